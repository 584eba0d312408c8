/*
 * Menu page that runs the Wadima stock-level update. Display creates a fresh
 * WadimaAvailableUpdaterService each time, blocks on Update(), then waits for Enter and returns
 * home. It reads no configuration and cannot end the process during construction.
 */
using EasyConsole;
using Talrafen.Core.TalrafenUpdater.WadimaAvailableUpdater;
using Serilog;

namespace Talrafen.App.Pages.Download
{
    class WadimaStateUpdater : EasyConsole.MenuPage
    {
        static string _name = "Wadima";
        public WadimaStateUpdater(Program program) : base($"Aktualizacja stanów magazynowych {_name}", program)
        {
        }

        public override void Display()
        {
            Log.Information($"Rozpoczynanie aktualizacji stanów magazynowych {_name}");
            new WadimaAvailableUpdaterService().Update().Wait();
            Input.ReadString("Naciśnij [Enter] aby powrócić do menu");
            Program.NavigateHome();
        }
    }
}
