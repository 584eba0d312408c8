namespace Talrafen.Core.Enums
{
    /// <summary>
    /// Supplier that provides a product; None means no store.
    /// </summary>
    public enum StoreEnum
    {
        None,
        Cyranor,
        Kentex,
        Wadima,
        Vmb,
        Momtobe,
        Quarinia
    }
}
