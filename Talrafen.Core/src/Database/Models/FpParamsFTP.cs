/*
 * Maps dbo.fp__ParamsFTP, one row of FTP and HTTP server settings plus proxy credentials, with no
 * associations to other tables. Every setting is nullable except FpUseFTP, so code reading a row
 * must handle one where only the id and that switch are set. The FTP and HTTP groups each hold a
 * URL and a path column of the same varchar(255) size.
 */
using LinqToDB;
using LinqToDB.Mapping;

namespace Talrafen.Core.Database.Models
{
	#pragma warning disable 1591

	[Table("fp__ParamsFTP", Schema="dbo")]
	public partial class FpParamsFTP
	{
		[Column("fp_Id"             , IsPrimaryKey=true, CanBeNull=false)] public int   FpId              { get; set; } // int
		[Column("fp_ServerURLFTP"   ,                    CanBeNull=true )] public string  FpServerURLFTP    { get; set; } // varchar(255)
		[Column("fp_ServerPathFTP"  ,                    CanBeNull=true )] public string  FpServerPathFTP   { get; set; } // varchar(255)
		[Column("fp_UsernameFTP"    ,                    CanBeNull=true )] public string  FpUsernameFTP     { get; set; } // varchar(255)
		[Column("fp_PasswordFTP"    ,                    CanBeNull=true )] public string  FpPasswordFTP     { get; set; } // varchar(255)
		[Column("fp_ServerURLHTTP"  ,                    CanBeNull=true )] public string  FpServerURLHTTP   { get; set; } // varchar(255)
		[Column("fp_ServerPathHTTP" ,                    CanBeNull=true )] public string  FpServerPathHTTP  { get; set; } // varchar(255)
		[Column("fp_ProxyUser"      ,                    CanBeNull=true )] public string  FpProxyUser       { get; set; } // varchar(255)
		[Column("fp_ProxyPassword"  ,                    CanBeNull=true )] public string  FpProxyPassword   { get; set; } // varchar(255)
		[Column("fp_ProxyDomain"    ,                    CanBeNull=true )] public string  FpProxyDomain     { get; set; } // varchar(255)
		/// <summary>
		/// bool? rather than bool: null is a third state next to true and false, so test HasValue
		/// before using Value.
		/// </summary>
		[Column("fp_ProxyNeedsAuth" ,                    CanBeNull=true )] public bool?   FpProxyNeedsAuth  { get; set; } // bit
		/// <summary>
		/// Nullable like FpProxyNeedsAuth, so the same null check applies before reading it.
		/// </summary>
		[Column("fp_PassiveMode"    ,                    CanBeNull=true )] public bool?   FpPassiveMode     { get; set; } // bit
		/// <summary>
		/// The one required setting besides the id, mapped to a plain bool, so it always reads as
		/// true or false.
		/// </summary>
		[Column("fp_UseFTP"         ,                    CanBeNull=false)] public bool    FpUseFTP          { get; set; } // bit

	}

	#pragma warning restore 1591
}
