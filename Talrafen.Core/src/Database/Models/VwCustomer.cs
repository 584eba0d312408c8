/*
 * Maps the dbo.vw_Customer view to a LinqToDB entity. Every Column attribute is bare, so each
 * property name is also the SQL column name, and renaming a property changes the column queried.
 */
using System;
using LinqToDB;
using LinqToDB.Mapping;

namespace Talrafen.Core.Database.Models
{
	[Table(Schema="dbo", Name="vw_Customer", IsView=true)]
	public class VwCustomer
	{
		[NotNull ] [Column] public int       Ident             { get; set; }
		[NotNull ] [Column] public string    Name              { get; set; }
		[NotNull ] [Column] public string    Nick              { get; set; }
		[Nullable] [Column] public string    EMail             { get; set; }
		/// <summary>
		/// The transaction count, weight, payment, trusted and last-operation columns are nullable,
		/// so a row can lack any of them. Ident, Name, Nick, ExternalSymbol and Rank are mapped
		/// non-nullable.
		/// </summary>
		[Nullable] [Column] public int?      Transactions      { get; set; }
		[Nullable] [Column] public decimal?  TransWeight       { get; set; }
		[Nullable] [Column] public DateTime? LastOperationDate { get; set; }
		[Nullable] [Column] public decimal?  Payment           { get; set; }
		[Nullable] [Column] public int?      Trusted           { get; set; }
		[NotNull ] [Column] public string    ExternalSymbol    { get; set; }
		[Nullable] [Column] public int?      GroupId           { get; set; }
		[NotNull ] [Column] public int       Rank              { get; set; }
	}
}
