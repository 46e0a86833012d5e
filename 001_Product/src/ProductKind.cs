/*
 * The kinds of recipe that frmProduct defines (its title names them): a product made from
 * matters, or a merged matter made from waste (zayeat) matters. The number is the matter kind of
 * the made matter that the form's matter lists are filtered by (as Restaurant.frmMatter.MatterKind
 * Product and Merge). State: the open states that callers give a form's _State. frmMergedProduct:
 * frmProduct of the merged kind, as the main window's tile opens it (a tile's form takes no arguments).
 */
namespace Product
{
    public enum ProductKind
    {
        Product = 3,
        MergedMatter = 6
    }

    public static class State
    {
        /// <summary>The form starts a new record when it opens.</summary>
        public const int Inserting = 1;
    }

    public class frmMergedProduct : frmProduct
    {
        public frmMergedProduct() : base(ProductKind.MergedMatter, -1)
        {
        }
    }
}
