/*
 * Maps dbo.vw_DSIRegistration. The upper-case property names are the column names, because the
 * bare Column attributes take names from the properties, and only DESCR may be null.
 */
using System;
using LinqToDB;
using LinqToDB.Mapping;

namespace Talrafen.Core.Database.Models
{
	[Table(Schema="dbo", Name="vw_DSIRegistration", IsView=true)]
	public class VwDSIRegistration
	{
		[NotNull ] [Column] public int    IDENT { get; set; }
		[NotNull ] [Column] public string NAME  { get; set; }
		[Nullable] [Column] public string DESCR { get; set; }
		[NotNull ] [Column] public bool   DEF   { get; set; }
	}
}
