/*
 * Plain LinqToDB connection-string entry holding a name, provider and connection string, never
 * marked global.
 */
using LinqToDB.Configuration;

namespace Talrafen.Core.Database.Settings
{
	public class ConnectionStringSettings : IConnectionStringSettings
	{
		public string ConnectionString { get; set; }
		public string Name { get; set; }

		public string ProviderName { get; set; }

		public bool IsGlobal => false;
	}
}
