/*
 * Maps dbo.__Modyfikacja to Modyfikacja for LinqToDB.
 */
using System;

using LinqToDB;
using LinqToDB.Mapping;

namespace Talrafen.Core.Database.Models
{
	[Table(Schema="dbo", Name="__Modyfikacja")]
	public class Modyfikacja
	{
		/// <summary>
		/// A Column attribute without a name maps to a column named like the property, and no
		/// property here is a primary key.
		/// </summary>
		[Column, NotNull ] public int     Id       { get; set; }
		[Column, Nullable] public string  Kolumna  { get; set; }
		[Column, Nullable] public string  Tabela   { get; set; }
		[Column, Nullable] public string  Zrodlo   { get; set; }
	}
}
