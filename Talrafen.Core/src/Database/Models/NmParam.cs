/*
 * Maps one row of the dbo.nm_Params table onto a plain LinqToDB entity with no logic of its own.
 * Most scheduled tasks get two columns: a nullable "next" DateTime and a nullable int interval.
 * Callers read and write these through a LinqToDB data context; nothing in the class links a next
 * time to its interval.
 */
namespace Talrafen.Core.Database.Models
{
    // Auto-generated from LinqToDB.
    [LinqToDB.Mapping.TableAttribute(Schema = "dbo", Name = "nm_Params")]
    public class NmParam
	{
		/// <summary>
		/// This key column is marked not-null but has no PrimaryKeyAttribute, unlike the other
		/// models in this folder. Code that updates or deletes by key should therefore check how
		/// the row is identified.
		/// </summary>
		[LinqToDB.Mapping.ColumnAttribute("nm_ParamId"), LinqToDB.Mapping.NotNullAttribute] public int NmParamId { get; set; } // int

		/// <summary>
		/// Every schedule column below is nullable, so a caller must handle a null next time or a
		/// null interval before comparing times or adding the interval.
		/// </summary>
		[LinqToDB.Mapping.ColumnAttribute("nm_NextRSSDownload"), LinqToDB.Mapping.NullableAttribute] public System.DateTime? NmNextRSSDownload { get; set; } // datetime
		/// <summary>
		/// The unit of this interval is not stated in the mapping, and the same holds for every
		/// other interval column here.
		/// </summary>
		[LinqToDB.Mapping.ColumnAttribute("nm_RSSDownloadInterval"), LinqToDB.Mapping.NullableAttribute] public int? NmRSSDownloadInterval { get; set; } // int
		/// <summary>
		/// This column and the next follow the same pairing: a next-check time and its interval.
		/// </summary>
		[LinqToDB.Mapping.ColumnAttribute("nm_NextLicenseCheck"), LinqToDB.Mapping.NullableAttribute] public System.DateTime? NmNextLicenseCheck { get; set; } // datetime
		[LinqToDB.Mapping.ColumnAttribute("nm_LicenseCheckInterval"), LinqToDB.Mapping.NullableAttribute] public int? NmLicenseCheckInterval { get; set; } // int
		/// <summary>
		/// This is the next time for the connection-logging check, paired with the interval on the
		/// following line.
		/// </summary>
		[LinqToDB.Mapping.ColumnAttribute("nm_NextConnectionLoggingCheck"), LinqToDB.Mapping.NullableAttribute] public System.DateTime? NmNextConnectionLoggingCheck { get; set; } // datetime
		[LinqToDB.Mapping.ColumnAttribute("nm_ConnectionLoggingCheckInterval"), LinqToDB.Mapping.NullableAttribute] public int? NmConnectionLoggingCheckInterval { get; set; } // int
		/// <summary>
		/// This is the next time for the scheduler-off check, paired with the following interval.
		/// </summary>
		[LinqToDB.Mapping.ColumnAttribute("nm_NextSchedulerIsOffCheck"), LinqToDB.Mapping.NullableAttribute] public System.DateTime? NmNextSchedulerIsOffCheck { get; set; } // datetime
		[LinqToDB.Mapping.ColumnAttribute("nm_SchedulerIsOffCheckInterval"), LinqToDB.Mapping.NullableAttribute] public int? NmSchedulerIsOffCheckInterval { get; set; } // int
		/// <summary>
		/// This is the next time for the email-logging check, paired with the following interval.
		/// </summary>
		[LinqToDB.Mapping.ColumnAttribute("nm_NextEmailLoggingCheck"), LinqToDB.Mapping.NullableAttribute] public System.DateTime? NmNextEmailLoggingCheck { get; set; } // datetime
		[LinqToDB.Mapping.ColumnAttribute("nm_EmailLoggingCheckInterval"), LinqToDB.Mapping.NullableAttribute] public int? NmEmailLoggingCheckInterval { get; set; } // int
		/// <summary>
		/// This is the next time for old-log-entry removal, paired with the following interval.
		/// </summary>
		[LinqToDB.Mapping.ColumnAttribute("nm_NextOldLogEntriesRemoveCheck"), LinqToDB.Mapping.NullableAttribute] public System.DateTime? NmNextOldLogEntriesRemoveCheck { get; set; } // datetime
		[LinqToDB.Mapping.ColumnAttribute("nm_OldLogEntriesRemoveCheckInterval"), LinqToDB.Mapping.NullableAttribute] public int? NmOldLogEntriesRemoveCheckInterval { get; set; } // int
		/// <summary>
		/// This is the next time for the overdue-transactions check, paired with the following
		/// interval.
		/// </summary>
		[LinqToDB.Mapping.ColumnAttribute("nm_NextOverdueTransactionsCheck"), LinqToDB.Mapping.NullableAttribute] public System.DateTime? NmNextOverdueTransactionsCheck { get; set; } // datetime
		[LinqToDB.Mapping.ColumnAttribute("nm_OverdueTransactionsCheckInterval"), LinqToDB.Mapping.NullableAttribute] public int? NmOverdueTransactionsCheckInterval { get; set; } // int
		/// <summary>
		/// This interval has no matching "next" DateTime column, so nothing in this row records
		/// when a badge update is due.
		/// </summary>
		[LinqToDB.Mapping.ColumnAttribute("nm_BadgeUpdateInterval"), LinqToDB.Mapping.NullableAttribute] public int? NmBadgeUpdateInterval { get; set; } // int
		/// <summary>
		/// This is the next garbage-collector run time, paired with the following interval.
		/// </summary>
		[LinqToDB.Mapping.ColumnAttribute("nm_NextGarbageCollectorRun"), LinqToDB.Mapping.NullableAttribute] public System.DateTime? NmNextGarbageCollectorRun { get; set; } // datetime
		[LinqToDB.Mapping.ColumnAttribute("nm_GarbageCollectorInterval"), LinqToDB.Mapping.NullableAttribute] public int? NmGarbageCollectorInterval { get; set; } // int
		/// <summary>
		/// This is the next database-check time, paired with the following interval.
		/// </summary>
		[LinqToDB.Mapping.ColumnAttribute("nm_NextDataBaseCheck"), LinqToDB.Mapping.NullableAttribute] public System.DateTime? NmNextDataBaseCheck { get; set; } // datetime
		[LinqToDB.Mapping.ColumnAttribute("nm_DataBaseCheckInterval"), LinqToDB.Mapping.NullableAttribute] public int? NmDataBaseCheckInterval { get; set; } // int
		/// <summary>
		/// This is the next help-links update time, paired with the following interval.
		/// </summary>
		[LinqToDB.Mapping.ColumnAttribute("nm_NextHelpLinksUpdateCheck"), LinqToDB.Mapping.NullableAttribute] public System.DateTime? NmNextHelpLinksUpdateCheck { get; set; } // datetime
		[LinqToDB.Mapping.ColumnAttribute("nm_HelpLinksUpdateInterval"), LinqToDB.Mapping.NullableAttribute] public int? NmHelpLinksUpdateInterval { get; set; } // int
		/// <summary>
		/// This is the last pair: the next latest-version update time and its interval.
		/// </summary>
		[LinqToDB.Mapping.ColumnAttribute("nm_NextLatestVersionUpdateCheck"), LinqToDB.Mapping.NullableAttribute] public System.DateTime? NmNextLatestVersionUpdateCheck { get; set; } // datetime
		[LinqToDB.Mapping.ColumnAttribute("nm_LatestVersionUpdateInterval"), LinqToDB.Mapping.NullableAttribute] public int? NmLatestVersionUpdateInterval { get; set; } // int
	}
}
