/*
 * Immutable pair of an EAN code and a stock count, built by WadimaAvailableDownlader.
 */
namespace Talrafen.Core.TalrafenUpdater.WadimaAvailableUpdater
{
    public class WadimaAvailable
    {
        public string Ean { get; }
        public int Available { get; }

        public WadimaAvailable(string ean, int available)
        {
            Ean = ean;
            Available = available;
        }
    }
}
