/*
 * Stand-in for Telerik UI for WinForms' shape editor type CustomShape (Telerik.WinControls.OldShapeEditor),
 * which 002's frmMatter declares as a field of its designer; only the type.
 */
namespace Telerik.WinControls.OldShapeEditor
{
    public class CustomShape : System.ComponentModel.Component
    {
    }
}
