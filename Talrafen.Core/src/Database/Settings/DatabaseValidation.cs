/*
 * Startup validation result whose Success copies the constructor's connection flag and whose
 * DisplayName holds the matching success or failure message.
 */
using Talrafen.Core.Configuration;

namespace Talrafen.Core.Database.Settings
{
	public class DatabaseValidation : IStartupValidation
	{
		public bool Success { get; }
		public string DisplayName { get; }

		public DatabaseValidation(bool connected)
		{
			Success = connected;

			if (Success)
			{
				DisplayName = "Database connection established";
				return;
			}

			DisplayName = "Unable to connect to the database";
		}
	}
}
