/*
 * Menu page for the Vmb update. The Shops entry named "Vmb" and TalrafenConfiguration build the
 * service once, and Display runs it with false, blocks until it completes, then waits for Enter
 * before returning home.
 */
using System;
using System.Linq;
using System.Threading.Tasks;
using EasyConsole;
using Talrafen.Core.TalrafenWrapper;
using Serilog;

namespace Talrafen.App.Pages.Download
{
    class VmbDownloader : EasyConsole.MenuPage
    {
        private static string _name = "Vmb";
        private static TalrafenWrapperService _downloadService;

        public VmbDownloader(Program program) : base("Aktualizacja " + _name, program)
        {
            var config = Startup.Configure.Config.TalrafenConfiguration;
            var shopConfiguration = Startup.Configure.Config.Shops.Where(s => s.Name == "Vmb")
                .FirstOrDefault();
            if (shopConfiguration == null)
            {
                Log.Error("Vmb configuration is missing");
                Environment.Exit(1);
            }

            // The service is created once here and reused by every later Display of this page.
            _downloadService = TalrafenWrapperFactory.Vmb(shopConfiguration, config);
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
