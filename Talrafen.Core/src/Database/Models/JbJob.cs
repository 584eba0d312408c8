/*
 * Maps dbo.jb__Job to JbJob for LinqToDB; its columns carry the lg_ prefix, which the property
 * names follow. Each job must reference a user, reached through the inner-join LgUser association.
 */
using System;

using LinqToDB;
using LinqToDB.Mapping;

namespace Talrafen.Core.Database.Models
{
	[Table(Schema="dbo", Name="jb__Job")]
	public class JbJob
	{
		[Column("lg_Id"           ), PrimaryKey, NotNull] public int       LgId            { get; set; }
		[Column("lg_UserId"       ), NotNull            ] public int       LgUserId        { get; set; }
		[Column("lg_Type"         ), NotNull            ] public int       LgType          { get; set; }
		[Column("lg_Subtype"      ), NotNull            ] public int       LgSubtype       { get; set; }
		[Column("lg_Begin"        ), NotNull            ] public DateTime  LgBegin         { get; set; }
		/// <summary>
		/// End, affected count and result are nullable, so a row can exist with only its begin time
		/// set, and these then read back as null.
		/// </summary>
		[Column("lg_End"          ), Nullable           ] public DateTime? LgEnd           { get; set; }
		[Column("lg_AffectedCount"), Nullable           ] public int?      LgAffectedCount { get; set; }
		[Column("lg_Result"       ), Nullable           ] public int?      LgResult        { get; set; }

		#region Associations

		/// <summary>
		/// FK_jb__Job_sl_User
		/// </summary>
		[Association(ThisKey="LgUserId", OtherKey="UsrId", CanBeNull=false)]
		public SlUser LgUser { get; set; }

		#endregion
	}
}
