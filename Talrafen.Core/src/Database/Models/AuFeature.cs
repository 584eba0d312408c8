/*
 * Maps dbo.au_Features, code-and-value entries attached to an auction through FeObjectId.
 */
using System;

using LinqToDB;
using LinqToDB.Mapping;
namespace Talrafen.Core.Database.Models
{
	[Table("au_Features", Schema="dbo")]
	public class AuFeature
	{
		#region Columns
	
		[PrimaryKey, NotNull, Column("fe_Id")]
		public int    FeId       { get; set; } // int
		
		/// <summary>
		/// Joins AuAuction.AuId via FeObject, an inner join since the association is non-nullable.
		/// </summary>
		[NotNull, Column("fe_ObjectId")]
		public int    FeObjectId { get; set; } // int
		
		/// <summary>
		/// Required int code; FeComment and FeValue are both optional, so a row may carry only the
		/// code.
		/// </summary>
		[NotNull, Column("fe_Code")]
		public int    FeCode     { get; set; } // int
		
		[Nullable, Column("fe_Comment")]
		public string FeComment  { get; set; } // nvarchar(-1)
		
		[Nullable, Column("fe_Value")]
		public int?   FeValue    { get; set; } // int
		
		#endregion

		#region Associations
		
		/// <summary>
		/// FK_au_Features_au__Auction (cols: fe_ObjectId)
		/// </summary>
		[Association(ThisKey="FeObjectId", OtherKey="AuId", CanBeNull=false)]
		public AuAuction FeObject { get; set; }
		
		#endregion
	}
}
