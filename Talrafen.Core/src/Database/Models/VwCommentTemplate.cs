/*
 * Maps the dbo.vw_CommentTemplate view to rows holding an id, a score, a name, a text and an
 * automatic flag, where only CtName may be null.
 */
using System;
using LinqToDB;
using LinqToDB.Mapping;

namespace Talrafen.Core.Database.Models
{
	[Table(Schema="dbo", Name="vw_CommentTemplate", IsView=true)]
	public class VwCommentTemplate
	{
		[NotNull ] [Column("ct_Id"       )] public int    CtId        { get; set; }
		[NotNull ] [Column("ct_Score"    )] public int    CtScore     { get; set; }
		[Nullable] [Column("ct_Name"     )] public string CtName      { get; set; }
		[NotNull ] [Column("ct_Text"     )] public string CtText      { get; set; }
		[NotNull ] [Column("ct_Automatic")] public bool   CtAutomatic { get; set; }
	}
}
