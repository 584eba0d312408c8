/*
 * Maps the dbo.vw_CommentsPrepared view into flat rows that combine columns with au_, ss_, st_,
 * cs_, tr_ and reg_ prefixes.
 */
using System;
using LinqToDB;
using LinqToDB.Mapping;

namespace Talrafen.Core.Database.Models
{
	[Table(Schema="dbo", Name="vw_CommentsPrepared", IsView=true)]
	public class VwCommentsPrepared
	{
		/// <summary>
		/// AuRegId and AuSiteId are nullable ints. StSiteId and AuSvcProvId are mapped
		/// non-nullable, so only those two are declared always present.
		/// </summary>
		[Nullable ] [Column("au_RegId"        )] public int?  AuRegId        { get; set; }
		[NotNull  ] [Column("ss_ProgId"       )] public string SsProgId       { get; set; }
		[NotNull  ] [Column("ss_Name"         )] public string SsName         { get; set; }
		[NotNull  ] [Column("st_SiteId"       )] public int   StSiteId       { get; set; }
		[NotNull  ] [Column("au_SvcProvId"    )] public int   AuSvcProvId    { get; set; }
		[Nullable ] [Column("au_Number"       )] public string AuNumber       { get; set; }
		[Nullable ] [Column("cs_ExtServiceId" )] public string CsExtServiceId { get; set; }
		/// <summary>
		/// TrId is a non-nullable int, but the tr_Number string next to it may be null, so TrId is
		/// the only tr_ value the mapping guarantees.
		/// </summary>
		[NotNull  ] [Column("tr_Id"           )] public int   TrId           { get; set; }
		[Nullable ] [Column("tr_Number"       )] public string TrNumber       { get; set; }
		[NotNull  ] [Column("cs_Nick"         )] public string CsNick         { get; set; }
		[NotNull  ] [Column("reg_Username"    )] public string RegUsername    { get; set; }
		[Nullable ] [Column("au_SiteId"       )] public int?  AuSiteId       { get; set; }
	}
}
