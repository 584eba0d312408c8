/*
 * Maps rows of dbo.au_DescriptionImage, each tying one auction to one image; DiAuction and
 * DiRepository reach those rows through joins on the stored key columns.
 */
using LinqToDB;
using LinqToDB.Mapping;
namespace Talrafen.Core.Database.Models
{
	[Table("au_DescriptionImage", Schema="dbo")]
	public class AuDescriptionImage
	{
		#region Columns
	
		/// <summary>
		/// Not marked Identity, so inserts must supply the id.
		/// </summary>
		[PrimaryKey, NotNull, Column("di_Id")]
		public int    DiId           { get; set; } // int
		
		/// <summary>
		/// Key of the ImImage row (ImImage.ImId) reached through DiRepository.
		/// </summary>
		[NotNull, Column("di_RepositoryId")]
		public int    DiRepositoryId { get; set; } // int
		
		[NotNull, Column("di_AuctionId")]
		public int    DiAuctionId    { get; set; } // int
		
		#endregion

		#region Associations
		
		/// <summary>
		/// FK_au_DescriptionImage_au_Allegro (cols: di_AuctionId)
		/// </summary>
		[Association(ThisKey="DiAuctionId", OtherKey="AuId", CanBeNull=false)]
		public AuAuction DiAuction { get; set; }
		
		/// <summary>
		/// FK_au_DescriptionImage_im__Image (cols: di_RepositoryId)
		/// </summary>
		[Association(ThisKey="DiRepositoryId", OtherKey="ImId", CanBeNull=false)]
		public ImImage DiRepository { get; set; }
		
		#endregion
	}
}
