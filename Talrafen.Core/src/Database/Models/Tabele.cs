/*
 * Maps each row of the dbo.__Tabele table to a Tabele object through LinqToDB attributes, with no
 * primary key or associations declared.
 */
namespace Talrafen.Core.Database.Models
{
	[LinqToDB.Mapping.TableAttribute(Schema="dbo", Name="__Tabele")]
	public class Tabele
	{
		/// <summary>
		/// The database column name differs from the property name, so the attribute states it.
		/// </summary>
		[LinqToDB.Mapping.ColumnAttribute("Nazwa_tabeli"), LinqToDB.Mapping.NotNullAttribute     ] 
		public string NazwaTabeli { get; set; } // Nazwa_tabeli

		[LinqToDB.Mapping.ColumnAttribute("Przedrostek_atrybutu"), LinqToDB.Mapping.NotNullAttribute     ] 
		public string PrzedrostekAtrybutu { get; set; } // Przedrostek_atrybutu

		/// <summary>
		/// Without a name argument, ColumnAttribute maps to a column with the property's own name.
		/// </summary>
		[LinqToDB.Mapping.ColumnAttribute, LinqToDB.Mapping.NotNullAttribute     ] 
		public string Opis { get; set; } // Opis

		[LinqToDB.Mapping.ColumnAttribute, LinqToDB.Mapping.NullableAttribute    ] 
		public string? Autor { get; set; } // Autor

		[LinqToDB.Mapping.ColumnAttribute, LinqToDB.Mapping.NotNullAttribute     ] 
		public bool Skonczona { get; set; } // Skonczona

		[LinqToDB.Mapping.ColumnAttribute, LinqToDB.Mapping.NullableAttribute    ] 
		public string? Duplikaty { get; set; } // Duplikaty
	}
}
