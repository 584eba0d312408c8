/*
 * Menu page for the Quarinia update. Its service is built from TalrafenConfiguration and the entry
 * named "Quarinia" through TalrafenWrapperFactory.Quarinia. On display it runs the service with
 * false, blocks until done, and returns home after Enter.
 */
using System;
using System.Linq;
using System.Threading.Tasks;
using EasyConsole;
using Talrafen.Core.TalrafenWrapper;
using Serilog;

namespace Talrafen.App.Pages.Download
{
    class QuariniaDownloader : EasyConsole.MenuPage
    {
        static string _name = "Quarinia";
        private static TalrafenWrapperService _downloadService;

        public QuariniaDownloader(Program program) : base("Aktualizacja " + _name, program)
        {
            var config = Startup.Configure.Config.TalrafenConfiguration;
            // Unlike the other downloaders, Quarinia is read from ServerSideShops rather than
            // Shops.
            var shopConfiguration = Startup.Configure.Config.ServerSideShops.Where(s => s.Name == "Quarinia")
                .FirstOrDefault();
            // Null means no entry is named exactly "Quarinia". The == comparison is ordinal and
            // case-sensitive, so "quarinia" would not match.
            if (shopConfiguration == null)
            {
                Log.Error("Quarinia configuration is missing");
                Environment.Exit(1);
            }

            _downloadService =
                TalrafenWrapperFactory.Quarinia(shopConfiguration, config);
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
