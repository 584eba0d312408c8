/*
 * Maps dbo.vw_CommentsPreparedAuto to rows of three non-nullable int columns. It imports no System
 * namespace because no DateTime or other System type is used.
 */
using LinqToDB;
using LinqToDB.Mapping;

namespace Talrafen.Core.Database.Models
{
	[Table(Schema="dbo", Name="vw_CommentsPreparedAuto", IsView=true)]
	public class VwCommentsPreparedAuto
	{
		[NotNull] [Column("tp_RegId")] public int TpRegId { get; set; }
		[NotNull] [Column("tp_Id"   )] public int TpId    { get; set; }
		[NotNull] [Column("rs_SiteId")] public int RsSiteId { get; set; }
	}
}
