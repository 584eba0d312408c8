using System.Threading.Tasks;
using EasyConsole;
using Talrafen.Core.TalrafenWrapper;
using Serilog;

namespace Talrafen.App.Pages.Download
{
    partial class WadimaDownloader : EasyConsole.MenuPage
    {
        static string _name = "Wadima";
        /// <summary>
        /// Display calls Run on this field, so it must be assigned before the page is shown.
        /// </summary>
        private static TalrafenWrapperService _downloadService;

        public override void Display()
        {
            Log.Information($"Rozpoczynanie aktualizacji {_name}");
            // Blocks the console until the Wadima update finishes.
            Task.WaitAll(_downloadService.Run(false));
            Input.ReadString("Naciśnij [Enter] aby powrócić do menu");
            Program.NavigateHome();
        }
    }
}
