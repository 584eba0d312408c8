/*
 * Menu page for the Wadima update. Besides the Shops entry and TalrafenConfiguration, the factory
 * receives a string dictionary converted from the entry's AdditionalData. Display runs the service
 * with false, blocks until it finishes, then returns home after Enter.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using System.Threading.Tasks;
using EasyConsole;
using Newtonsoft.Json.Linq;
using Talrafen.Core.TalrafenWrapper;
using Serilog;

namespace Talrafen.App.Pages.Download
{
    class WadimaDownloader : EasyConsole.MenuPage
    {
        static string _name = "Wadima";
        private static TalrafenWrapperService _downloadService;

        public WadimaDownloader(Program program) : base("Aktualizacja " + _name, program)
        {
            var config = Startup.Configure.Config.TalrafenConfiguration;
            var shopConfiguration = Startup.Configure.Config.Shops.Where(s => s.Name == _name).FirstOrDefault();
            if (shopConfiguration == null)
            {
                Log.Error(_name + " configuration is missing");
                Environment.Exit(1);
            }

            // AdditionalData holds the material dictionary: material code -> material text.
            var materialDictionary = ((JObject)shopConfiguration.AdditionalData)?.ToObject<Dictionary<string, string>>();
            // materialDictionary is null when AdditionalData is null, and is passed on as is. For
            // example, an AdditionalData object {"A1": "x"} becomes a dictionary with key "A1"
            // mapped to "x". A value that is not a JObject makes the cast above throw.
            _downloadService = TalrafenWrapperFactory.Wadima(shopConfiguration, config, materialDictionary);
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
