/*
 * The suite's Telerik button and check box; the lookup controls cast the button to RadButtonBase.
 */
namespace Components
{
    public class obneniaRadButton : Telerik.WinControls.UI.RadButton
    {
    }

    public class obneniaRadCheckBox : Telerik.WinControls.UI.RadCheckBox
    {
    }
}
