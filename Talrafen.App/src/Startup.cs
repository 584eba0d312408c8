/*
 * Entry point. It builds Configure, which loads settings and checks the database, then sets up the
 * Serilog logger. The logger's minimum level comes from that configuration, and it writes to the
 * console and to daily files under Logs in the base directory. Finally it runs the menu program.
 */
using System;
using System.IO;
using System.Threading.Tasks;
using EasyConsole;
using Talrafen.Core.Configuration;
using Talrafen.Core.Configuration.ServerSideShop;
using Talrafen.Core.Database.Settings;
using Serilog;
using Serilog.Events;

namespace Talrafen.App
{
    static class Startup
    {
        public static Configure Configure { get; private set; }

        static async Task Main(string[] args)
        {
            Configure = new Configure();

            // The console sink accepts Verbose, so the configured MinimumLevel alone decides what
            // reaches both outputs.
            Log.Logger = new LoggerConfiguration()
                .MinimumLevel.Is(Configure.Config.LogEventLevel)
                .WriteTo
                .Console(LogEventLevel.Verbose,
                    "[{Timestamp:HH:mm:ss} {Level:u3}] {Message:lj}{NewLine}{Exception}")
                .WriteTo.RollingFile(Path.Combine(AppDomain.CurrentDomain.BaseDirectory, "Logs", "app-{Date}.log"))
                .CreateLogger();

            // MainProgram is created only after Configure is assigned, because every page
            // constructor reads Startup.Configure.Config.
            new MainProgram().Run();
        }
    }
}
