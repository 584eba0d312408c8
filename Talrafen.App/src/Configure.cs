/*
 * Loads appsettings.json from the application's base directory into Config, then runs the database
 * startup check built from that Config and stores its outcome in IsSuccess. The check's
 * DisplayName is logged as information on success and as an error on failure. Both steps run in
 * the constructor, so an instance is fully populated once created.
 */
using System;
using System.IO;
using Newtonsoft.Json;
using Talrafen.Core.Configuration;
using Talrafen.Core.Database.Settings;
using Serilog;

namespace Talrafen.App
{
    public class Configure
    {
        public bool IsSuccess { get; }
        public Config Config { get; }

        public Configure()
        {
            Config = GetConfig();
            IStartupValidation startupValidation = new DatabaseStartup(Config).Configure();
            if (startupValidation.Success)
            {
                Log.Information(startupValidation.DisplayName);
                IsSuccess = true;
            }
            else
            {
                Log.Error(startupValidation.DisplayName);
                IsSuccess = false;
            }
        }

        private Config GetConfig()
        {
            var configPath = Path.Combine(AppDomain.CurrentDomain.BaseDirectory, "appsettings.json");
            // Stays null when the file is absent, because Config.FromFile is called only for an
            // existing path.
            Config config = null;
            if (File.Exists(configPath))
                config = Config.FromFile(configPath);

            return config;
        }
    }
}
