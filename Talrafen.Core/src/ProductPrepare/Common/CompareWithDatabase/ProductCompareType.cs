namespace Talrafen.Core.ProductPrepare.Common.CompareWithDatabase
{
    /// <summary>
    /// None and NoExistedInDb are other names of Add: a product that is not in the database yet.
    /// </summary>
    public enum ProductCompareType
    {
        Add,
        Update,
        Duplicate,
        None = Add,
        NoExistedInDb = Add
    }
}
