/*
 * Maps dbo.md__MetaData, keyed by md_id, to MdMetaData; the update time and the data string are
 * both nullable and read back as null when unset.
 */
using System;

using LinqToDB;
using LinqToDB.Mapping;

namespace Talrafen.Core.Database.Models
{
	[Table(Schema="dbo", Name="md__MetaData")]
	public class MdMetaData
	{
		[Column("md_id"       ), PrimaryKey, NotNull] public int       MdId       { get; set; }
		[Column("md_UpdateAt" ), Nullable           ] public DateTime? MdUpdateAt { get; set; }
		[Column("md_data"     ), Nullable           ] public string    MdData     { get; set; }
	}
}
