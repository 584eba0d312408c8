/*
 * Maps dbo.vw_CustomerLookup to a narrow row where Ident, Nick, CustomerName and Rank are
 * non-nullable and only EMail may be null. The bare Column attributes take property names as
 * column names.
 */
using System;
using LinqToDB;
using LinqToDB.Mapping;

namespace Talrafen.Core.Database.Models
{
	[Table(Schema="dbo", Name="vw_CustomerLookup", IsView=true)]
	public class VwCustomerLookup
	{
		[NotNull ] [Column] public int    Ident        { get; set; }
		[NotNull ] [Column] public string Nick         { get; set; }
		[NotNull ] [Column] public string CustomerName { get; set; }
		[Nullable] [Column] public string EMail        { get; set; }
		[NotNull ] [Column] public int    Rank         { get; set; }
	}
}
