/*
 * Menu page for the Momtobe update. The Shops entry named "Momtobe" and TalrafenConfiguration go
 * to TalrafenWrapperFactory.Momtobe once at construction. Display runs Run(false), blocks until
 * done, then waits for Enter.
 */
using System;
using System.Linq;
using System.Threading.Tasks;
using EasyConsole;
using Talrafen.Core.TalrafenWrapper;
using Serilog;

namespace Talrafen.App.Pages.Download
{
    class MomtobeDownloader : EasyConsole.MenuPage
    {
        static string _name = "Momtobe";
        private static TalrafenWrapperService _downloadService;

        public MomtobeDownloader(Program program) : base("Aktualizacja " + _name, program)
        {
            var config = Startup.Configure.Config.TalrafenConfiguration;
            // The name here is a literal separate from _name, so the title and the lookup must be
            // changed together.
            var shopConfiguration = Startup.Configure.Config.Shops.Where(s => s.Name == "Momtobe")
                .FirstOrDefault();
            if (shopConfiguration == null)
            {
                Log.Error("Momtobe configuration is missing");
                Environment.Exit(1);
            }


            _downloadService =
                TalrafenWrapperFactory.Momtobe(shopConfiguration, config);
        }

        public override void Display()
        {
            Log.Information($"Rozpoczynanie aktualizacji {_name}");
            // Task.WaitAll on one task blocks the console thread, and an exception from Run
            // surfaces here wrapped in AggregateException.
            Task.WaitAll(_downloadService.Run(false));
            Input.ReadString("Naciśnij [Enter] aby powrócić do menu");
            Program.NavigateHome();
        }
    }
}
