/*
 * Maps dbo.__BeforeDropOldTables, holding an id and optional SQL text per row.
 */
using System;

using LinqToDB;
using LinqToDB.Mapping;
namespace Talrafen.Core.Database.Models
{
	[Table("__BeforeDropOldTables", Schema="dbo")]
	public class BeforeDropOldTable
	{
		#region Columns
	
		[PrimaryKey, NotNull]
		public int    Id        { get; set; } // int
		
		/// <summary>
		/// Column name defaults to SQLUpdate.
		/// </summary>
		[Column, Nullable]
		public string SQLUpdate { get; set; } // nvarchar(-1)
		
		#endregion
	}
}
