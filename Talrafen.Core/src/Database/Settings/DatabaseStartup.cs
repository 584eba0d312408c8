/*
 * Startup step that first installs a DatabaseSettings, built from the Config connection string and
 * provider, as the process-wide DataConnection.DefaultSettings, then returns a DatabaseValidation
 * wrapping the result of DatabaseSettings.CheckDbConnection.
 */
using Talrafen.Core.Configuration;
using LinqToDB.Data;

namespace Talrafen.Core.Database.Settings
{
	public class DatabaseStartup : IStartupStep
	{
		private readonly Config _config;

		public DatabaseStartup(Config config)
		{
			_config = config;
		}

		public IStartupValidation Configure()
		{
			ConfigureDatabaseSettings(_config.ConnectionString, _config.DatabaseProvider);

			return new DatabaseValidation(DatabaseSettings.CheckDbConnection());
		}

		private void ConfigureDatabaseSettings(string connectionString, string providerName)
		{
			DataConnection.DefaultSettings = new DatabaseSettings(connectionString, providerName);
		}
	}
}
