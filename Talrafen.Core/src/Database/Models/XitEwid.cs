/*
 * Maps rows of dbo.xit_Ewid for linq2db. ItxIdSource and ItxEntry are NotNull, and the three int
 * columns may be NULL. The trailing comments give each column's SQL type.
 */
using System;
using LinqToDB;
using LinqToDB.Data;
using LinqToDB.DataProvider;
using LinqToDB.Mapping;
using LinqToDB.SqlQuery;

namespace Talrafen.Core.Database.Models
{
	[Table(Schema="dbo", Name="xit_Ewid")]
	public class XitEwid
	{
		[Column("itx_IdSource"    ), NotNull] public int      ItxIdSource { get; set; } // int
		[Column("itx_Level"       ), Nullable] public int?    ItxLevel    { get; set; } // int
		[Column("itx_IdFrom"      ), Nullable] public int?    ItxIdFrom   { get; set; } // int
		[Column("itx_Entry"       ), NotNull] public string   ItxEntry    { get; set; } // ntext
		[Column("itx_Rank"        ), Nullable] public int?    ItxRank     { get; set; } // int
	}
}
