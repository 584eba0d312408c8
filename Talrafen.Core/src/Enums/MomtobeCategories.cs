namespace Talrafen.Core.Enums
{
    /// <summary>
    /// Momtobe categories, parsed by name from the product's category text.
    /// </summary>
    public enum MomtobeCategories
    {
        Koszulki,
        Biustonosze,
        Figi
    }
}
