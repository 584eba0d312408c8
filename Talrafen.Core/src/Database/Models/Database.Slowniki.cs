using System;
using LinqToDB.Mapping;

namespace Talrafen.Core.Database.Models
{
	/// <summary>
	/// Maps dbo.__Slowniki. No member carries a PrimaryKey attribute, so linq2db has no key to
	/// build updates or deletes from this type. IdTabeli is the only nullable column.
	/// </summary>
	[LinqToDB.Mapping.Table(Schema = "dbo", Name = "__Slowniki")]
	public class Slowniki
	{
		/// <summary>
		/// Column name is `Id`.
		/// </summary>
		[Column, NotNull]
		public int Id { get; set; }
		/// <summary>
		/// Column name is `Tabela`.
		/// </summary>
		[Column, NotNull]
		public string Tabela { get; set; }
		/// <summary>
		/// Column name is `SelectTwardosci`.
		/// </summary>
		[Column, NotNull]
		public string SelectTwardosci { get; set; }
		/// <summary>
		/// Column name is `Id_Tabeli`.
		/// </summary>
		[Column("Id_Tabeli"), Nullable]
		public string IdTabeli { get; set; }
	}
}
