/*
 * Menu page for the Kentex update, built like the other shop downloaders. The Shops entry whose
 * Name equals _name is paired with TalrafenConfiguration via TalrafenWrapperFactory.Kentex, and
 * Display runs the service with false, blocking until it completes.
 */
using System;
using System.Linq;
using System.Threading.Tasks;
using EasyConsole;
using Talrafen.Core.TalrafenWrapper;
using Serilog;

namespace Talrafen.App.Pages.Download
{
    internal class KentexDownloader : EasyConsole.MenuPage
    {
        private static string _name = "Kentex";
        private static TalrafenWrapperService _downloadService;

        public KentexDownloader(Program program) : base("Aktualizacja " + _name, program)
        {
            var config = Startup.Configure.Config.TalrafenConfiguration;
            // The lookup uses _name, so changing that field also changes which configuration entry
            // is required and what the page title shows.
            var shopConfiguration = Startup.Configure.Config.Shops.Where(s => s.Name == _name).FirstOrDefault();
            if (shopConfiguration == null)
            {
                Log.Error(_name + " configuration is missing");
                Environment.Exit(1);
            }

            _downloadService = TalrafenWrapperFactory.Kentex(shopConfiguration, config);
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
