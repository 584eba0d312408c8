/*
 * Maps dbo.gr__Konfiguracja, rows carrying a section name, a user id, a version string and four
 * binary blobs. The blobs are SQL image columns read whole into byte[], so a row can be large to
 * load, and their layout is not defined in this class.
 */
using LinqToDB;
using LinqToDB.Mapping;

namespace Talrafen.Core.Database.Models
{
	#pragma warning disable 1591

	[Table("gr__Konfiguracja", Schema="dbo")]
	public partial class GrKonfiguracja
	{
		[Column("cg_Section"     ,                    CanBeNull=false)] public string CgSection       { get; set; } // varchar(20)
		/// <summary>
		/// A required int rather than int?, so every row holds a user value; there is no
		/// association to a user table.
		/// </summary>
		[Column("cg_User"        ,                    CanBeNull=false)] public int    CgUser          { get; set; } // int
		[Column("cg_Version"     ,                    CanBeNull=true )] public string CgVersion       { get; set; } // varchar(15)
		[Column("cg_BinListInfo" ,                    CanBeNull=true )] public byte[] CgBinListInfo   { get; set; } // image(2147483647)
		[Column("cg_BinColumns"  ,                    CanBeNull=true )] public byte[] CgBinColumns    { get; set; } // image(2147483647)
		[Column("cg_BinTables"   ,                    CanBeNull=true )] public byte[] CgBinTables     { get; set; } // image(2147483647)
		[Column("cg_BinVisibility",                   CanBeNull=true )] public byte[] CgBinVisibility { get; set; } // image(2147483647)

	}

	#pragma warning restore 1591
}
