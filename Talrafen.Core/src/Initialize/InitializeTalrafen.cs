using System.Threading.Tasks;

namespace Talrafen.Core.Initialize
{
    public interface IInitializeTalrafen
    {
        Task Initialize();
    }

    /// <summary>
    /// Makes sure the custom attributes the importers write (EAN, colour, size) exist.
    /// </summary>
    public class InitializeTalrafen : IInitializeTalrafen
    {
        private readonly InitializeTalrafenDataAccess _access = new InitializeTalrafenDataAccess();

        public Task Initialize()
        {
            return _access.InitializeCustomAttributes();
        }
    }
}
