/*
 * Maps dbo.au_Error, error texts recorded against an auction; AeParent navigates to that auction.
 */
using LinqToDB;
using LinqToDB.Mapping;
namespace Talrafen.Core.Database.Models
{
	[Table("au_Error", Schema="dbo")]
	public class AuError
	{
		#region Columns
	
		/// <summary>
		/// Identity: the database assigns the id, so LinqToDB leaves it out of inserts and the
		/// value must be read back, for example with InsertWithInt32Identity.
		/// </summary>
		[PrimaryKey, Identity, Column("ae_Id")]
		public int    AeId          { get; set; } // int
		
		[NotNull, Column("ae_ParentId")]
		public int    AeParentId    { get; set; } // int
		
		[NotNull, Column("ae_Description")]
		public string AeDescription { get; set; } // nvarchar(-1)
		
		[NotNull, Column("ae_Source")]
		public int    AeSource      { get; set; } // int
		
		#endregion

		#region Associations
		
		/// <summary>
		/// FK_au_Error_au__Auction (cols: ae_ParentId)
		/// </summary>
		[Association(ThisKey="AeParentId", OtherKey="AuId", CanBeNull=false)]
		public AuAuction AeParent { get; set; }
		
		#endregion
	}
}
