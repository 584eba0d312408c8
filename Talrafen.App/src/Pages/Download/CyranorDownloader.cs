/*
 * Menu page that runs the Cyranor product update. The constructor finds the Shops entry named
 * "Cyranor", combines it with TalrafenConfiguration through TalrafenWrapperFactory.Cyranor, and
 * keeps the resulting service. Display starts Run(false), blocks until it finishes, then waits for
 * Enter and returns home.
 */
using System;
using System.Linq;
using System.Threading.Tasks;
using EasyConsole;
using Talrafen.Core.TalrafenWrapper;
using Serilog;

namespace Talrafen.App.Pages.Download
{
    class CyranorDownloader : EasyConsole.MenuPage
    {
        static string _name = "Cyranor";
        /// <summary>
        /// Static, so every instance of this page shares it, and each construction overwrites it.
        /// </summary>
        private static TalrafenWrapperService _downloadService;

        public CyranorDownloader(Program program) : base("Aktualizacja " + _name, program)
        {
            var config = Startup.Configure.Config.TalrafenConfiguration;
            var shopConfiguration = Startup.Configure.Config.Shops.Where(s => s.Name == "Cyranor")
                .FirstOrDefault();
            if(shopConfiguration == null)
            {
                Log.Error("Cyranor configuration is missing");
                // Runs at startup inside MainProgram construction, so a missing Cyranor entry ends
                // the process with code 1.
                Environment.Exit(1);
            }
                

            _downloadService =
                TalrafenWrapperFactory.Cyranor(shopConfiguration, config);
        }

        public override void Display()
        {
            Log.Information($"Rozpoczynanie aktualizacji {_name}");
            Task.WaitAll(_downloadService.Run(false));
            Input.ReadString("Naciśnij [Enter] aby powrócić do menu");
            Program.NavigateHome();
        }
    }
}
