/*
 * Maps rows of dbo.log__Sync to LogSync for LinqToDB, with no associations declared.
 */
using System;

using LinqToDB;
using LinqToDB.Mapping;

namespace Talrafen.Core.Database.Models
{
	[Table(Schema="dbo", Name="log__Sync")]
	public class LogSync
	{
		/// <summary>
		/// LogId is an identity column, so LinqToDB leaves it out of generated INSERT statements
		/// and the database assigns it; InsertWithIdentity returns the new value.
		/// </summary>
		[Column("log_Id"    ), PrimaryKey, Identity] public int       LogId    { get; set; }
		[Column("log_JobId" ), NotNull             ] public double    LogJobId { get; set; }
		[Column("log_Date"  ), NotNull             ] public DateTime  LogDate  { get; set; }
		[Column("log_UserId"), NotNull             ] public int       LogUserId { get; set; }
		/// <summary>
		/// Object type and object id are nullable and read back as null when unset.
		/// </summary>
		[Column("log_ObjType"), Nullable            ] public int?      LogObjType { get; set; }
		[Column("log_ObjId" ), Nullable            ] public int?      LogObjId { get; set; }
		[Column("log_Text"  ), NotNull             ] public string    LogText  { get; set; }
		[Column("log_Status"), NotNull             ] public int       LogStatus { get; set; }
		[Column("log_Level" ), NotNull             ] public int       LogLevel { get; set; }
	}
}
