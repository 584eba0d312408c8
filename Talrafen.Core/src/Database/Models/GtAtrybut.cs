/*
 * Maps dbo.gt_Atrybut, a name and value pair, both required strings of up to 250 characters, tied
 * to an object by two int ids, GtaIdObiektu and GtaIdObiektuGt.
 */
using LinqToDB;
using LinqToDB.Mapping;

namespace Talrafen.Core.Database.Models
{
	#pragma warning disable 1591

	[Table("gt_Atrybut", Schema="dbo")]
	public partial class GtAtrybut
	{
		[Column("gta_Id"        , IsPrimaryKey=true, CanBeNull=false)] public int    GtaId        { get; set; } // int
		[Column("gta_IdObiektu" ,                    CanBeNull=false)] public int    GtaIdObiektu { get; set; } // int
		[Column("gta_IdObiektuGt",                    CanBeNull=false)] public int    GtaIdObiektuGt { get; set; } // int
		[Column("gta_Nazwa"     ,                    CanBeNull=false)] public string GtaNazwa     { get; set; } // varchar(250)
		/// <summary>
		/// The value is always stored as a string, whatever kind of data it holds.
		/// </summary>
		[Column("gta_Wartosc"   ,                    CanBeNull=false)] public string GtaWartosc   { get; set; } // varchar(250)

	}

	#pragma warning restore 1591
}
