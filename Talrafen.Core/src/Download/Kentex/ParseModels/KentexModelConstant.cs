/*
 * Fixed attribute labels used for lookups in parsed data. GetKentexProductGroup, for example,
 * compares Producer with each attribute's Name using ==, so case and spacing must match exactly.
 */
namespace Talrafen.Core.Download.Kentex.ParseModels
{
    public static class KentexModelConstant
    {
        public static string Color { get; } = "Kolor";
        public static string Genre { get; } = "Rodzaj";
        public static string Size { get; } = "Rozmiar";
        public static string Producer { get; } = "Producent";
        public static string Ean { get; } = "EAN";
        public static string GroupCode { get; } = "Kod zbiorczy";
        public static string Collection { get; } = "KOLEKCJA";
        public static string Shop { get; } = "SKLEP";
    }
}
