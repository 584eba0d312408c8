/*
 * Maps dbo.gr__KonfiguracjaEx, which repeats the columns of gr__Konfiguracja under a cge_ prefix
 * and adds a required service number, an optional SQL text of up to 1000 characters and a
 * last-update version string. Like that table it has no associations, and its four image columns
 * are read whole into byte[].
 */
using LinqToDB;
using LinqToDB.Mapping;

namespace Talrafen.Core.Database.Models
{
	#pragma warning disable 1591

	[Table("gr__KonfiguracjaEx", Schema="dbo")]
	public partial class GrKonfiguracjaEx
	{
		[Column("cge_Section"           ,                    CanBeNull=false)] public string CgeSection           { get; set; } // varchar(20)
		[Column("cge_User"              ,                    CanBeNull=false)] public int    CgeUser              { get; set; } // int
		[Column("cge_Version"           ,                    CanBeNull=true )] public string CgeVersion           { get; set; } // varchar(15)
		[Column("cge_BinListInfo"       ,                    CanBeNull=true )] public byte[] CgeBinListInfo       { get; set; } // image(2147483647)
		[Column("cge_BinColumns"        ,                    CanBeNull=true )] public byte[] CgeBinColumns        { get; set; } // image(2147483647)
		[Column("cge_BinTables"         ,                    CanBeNull=true )] public byte[] CgeBinTables         { get; set; } // image(2147483647)
		[Column("cge_BinVisibility"     ,                    CanBeNull=true )] public byte[] CgeBinVisibility     { get; set; } // image(2147483647)
		/// <summary>
		/// Required int, so every row carries a service value, unlike the nullable version and SQL
		/// columns.
		/// </summary>
		[Column("cge_Service"           ,                    CanBeNull=false)] public int    CgeService           { get; set; } // int
		/// <summary>
		/// Held as plain text in the row; this class neither parses nor runs it.
		/// </summary>
		[Column("cge_Sql"               ,                    CanBeNull=true )] public string CgeSql               { get; set; } // varchar(1000)
		/// <summary>
		/// varchar(15), the same size as CgeVersion.
		/// </summary>
		[Column("cge_LastUpdateVersion" ,                    CanBeNull=true )] public string CgeLastUpdateVersion { get; set; } // varchar(15)

	}

	#pragma warning restore 1591
}
