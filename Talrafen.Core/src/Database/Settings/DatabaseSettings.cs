/*
 * Gives LinqToDB a settings object with a single connection-string entry named "nowa" and no
 * data-provider entries, reporting "SqlServer" as both default configuration and default provider.
 * The static CheckDbConnection creates a NowaDB and returns true only when its Connection state is
 * Open, disposing it either way; any exception is logged and gives false.
 */
using System;
using System.Collections.Generic;
using System.Data;
using System.Linq;
using Talrafen.Core.Database.Models;
using Serilog;
using LinqToDB.Common;
using LinqToDB.Configuration;
using LinqToDB.Data;

namespace Talrafen.Core.Database.Settings
{
	public class DatabaseSettings : ILinqToDBSettings
	{
		private const string DEFAULT_CONFIGURATION = "SqlServer";
		private const string DEFAULT_PROVIDER = "SqlServer";

		private readonly IConnectionStringSettings[] _connectionStrings;

		public DatabaseSettings(string connectionString, string providerName = null)
		{
			_connectionStrings = new IConnectionStringSettings[]
			{
				new ConnectionStringSettings
				{
					// A null providerName falls back to DefaultDataProvider, so new
					// DatabaseSettings(cs) gives this entry the provider "SqlServer".
					Name = "nowa",
					ProviderName = providerName ?? DefaultDataProvider,
					ConnectionString = connectionString
				}
			};
		}

		public IEnumerable<IDataProviderSettings> DataProviders => Enumerable.Empty<IDataProviderSettings>();

		public string DefaultConfiguration => DEFAULT_CONFIGURATION;

		public string DefaultDataProvider => DEFAULT_PROVIDER;

		public IEnumerable<IConnectionStringSettings> ConnectionStrings => _connectionStrings;

		public static bool CheckDbConnection()
		{
			using (var db = new NowaDB())
			{
				try
				{
					if(db.Connection.State == ConnectionState.Open)
					{
						return true;
					}

					return false;
				}
				catch (Exception ex)
				{
					Log.Error(ex, "Unable to connect to the database");
					return false;
				}
			}
		}
	}
}
