/*
 * Maps dbo.em_Signature, a signature text keyed by registration and site ids; it declares no
 * associations, so any join to other tables must be written in the query.
 */
using LinqToDB;
using LinqToDB.Mapping;

namespace Talrafen.Core.Database.Models
{
	#pragma warning disable 1591

	[Table("em_Signature", Schema="dbo")]
	public partial class EmSignature
	{
		/// <summary>
		/// IsIdentity lets the database assign es_Id, so LinqToDB leaves it out of INSERT
		/// statements, and InsertWithIdentity returns the new value.
		/// </summary>
		[Column("es_Id"    , IsPrimaryKey=true, IsIdentity=true)] public int     EsId    { get; set; } // int
		[Column("es_RegId" ,                    CanBeNull=false)] public int     EsRegId { get; set; } // int
		[Column("es_SiteId",                    CanBeNull=false)] public int     EsSiteId { get; set; } // int
		[Column("es_Text"  ,                    CanBeNull=true )] public string  EsText  { get; set; } // text

	}

	#pragma warning restore 1591
}
