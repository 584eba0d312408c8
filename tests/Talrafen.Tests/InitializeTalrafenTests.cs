using System.Linq;
using System.Threading.Tasks;
using Talrafen.Core.Database.Models;
using Talrafen.Core.Initialize;
using Xunit;

namespace Talrafen.Tests
{
    [Collection("stand-ins")]
    public class InitializeTalrafenTests
    {
        private readonly StandIns _standIns;

        public InitializeTalrafenTests(StandIns standIns) => _standIns = standIns;

        [Fact]
        public async Task Initialize_creates_EAN_KOLOR_and_ROZMIAR_once_and_only_once()
        {
            _standIns.ResetDatabase();

            await new InitializeTalrafen().Initialize();
            await new InitializeTalrafen().Initialize();

            using var db = new NowaDB();
            Assert.Equal(new[] { "EAN", "KOLOR", "ROZMIAR" },
                db.SlCustomAttributes.OrderBy(c => c.CatId).Select(c => c.CatName).ToList());
        }
    }
}
