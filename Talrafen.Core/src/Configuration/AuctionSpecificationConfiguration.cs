/*
 * Holds three string settings for auction specifications: a path, and the start characters of the
 * success group and of the error group. All three are set through the constructor and can still be
 * written afterwards.
 */
namespace Talrafen.Core.Configuration
{
    public class AuctionSpecificationConfiguration
    {
        public string TalrafenPath { get; set; }
        public string SucceedGroupStartCharacter { get; set; }
        public string ErrorGroupStartCharacter { get; set; }
        public AuctionSpecificationConfiguration(
            string talrafenPath,
            string succeedGroupStartCharacter,
            string errorGroupStartCharacter)
        {
            TalrafenPath = talrafenPath;
            SucceedGroupStartCharacter = succeedGroupStartCharacter;
            ErrorGroupStartCharacter = errorGroupStartCharacter;
        }
    }
}
