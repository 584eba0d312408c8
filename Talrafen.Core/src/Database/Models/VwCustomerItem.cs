/*
 * Maps dbo.vw_CustomerItems rows, each pairing non-nullable CustomerId and FileItem ints with an
 * ItemName and Quantity that may be null. The view name is plural though the class name is
 * singular.
 */
using System;
using LinqToDB;
using LinqToDB.Mapping;

namespace Talrafen.Core.Database.Models
{
	[Table(Schema="dbo", Name="vw_CustomerItems", IsView=true)]
	public class VwCustomerItem
	{
		[NotNull ] [Column] public int     CustomerId { get; set; }
		[NotNull ] [Column] public int     FileItem   { get; set; }
		[Nullable] [Column] public string  ItemName   { get; set; }
		[Nullable] [Column] public int?    Quantity   { get; set; }
	}
}
