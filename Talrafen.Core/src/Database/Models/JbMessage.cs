/*
 * Maps dbo.jb_Message rows to JbMessage for LinqToDB with no associations declared, so JmJobId is
 * joined to a job only by writing that join in the query.
 */
using System;

using LinqToDB;
using LinqToDB.Mapping;

namespace Talrafen.Core.Database.Models
{
	[Table(Schema="dbo", Name="jb_Message")]
	public class JbMessage
	{
		[Column("jm_Id"        ), PrimaryKey, NotNull] public int       JmId        { get; set; }
		[Column("jm_JobId"     ), NotNull            ] public int       JmJobId     { get; set; }
		[Column("jm_Time"      ), NotNull            ] public DateTime  JmTime      { get; set; }
		[Column("jm_Text"      ), NotNull            ] public string    JmText      { get; set; }
		[Column("jm_Status"    ), NotNull            ] public int       JmStatus    { get; set; }
		/// <summary>
		/// Both object columns are nullable and read back as null when unset.
		/// </summary>
		[Column("jm_ObjectLot" ), Nullable           ] public int?      JmObjectLot { get; set; }
		[Column("jm_ObjectId"  ), Nullable           ] public int?      JmObjectId  { get; set; }
	}
}
