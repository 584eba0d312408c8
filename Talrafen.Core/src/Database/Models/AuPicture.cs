/*
 * Maps dbo.au_Picture, the ordered picture slots of an auction. ApAuction joins as an inner join,
 * while ApPicture joins ImImage as a left join because its key is nullable.
 */
using System;

using LinqToDB;
using LinqToDB.Mapping;
namespace Talrafen.Core.Database.Models
{
	[Table("au_Picture", Schema="dbo")]
	public class AuPicture
	{
		#region Columns
	
		[PrimaryKey, NotNull, Column("ap_Id")]
		public int  ApId           { get; set; } // int
		
		[NotNull, Column("ap_AuctionId")]
		public int  ApAuctionId    { get; set; } // int
		
		/// <summary>
		/// May be null, leaving the slot without an image; ApPicture is then null.
		/// </summary>
		[Nullable, Column("ap_PictureId")]
		public int? ApPictureId    { get; set; } // int
		
		[Nullable, Column("ap_TagId")]
		public int? ApTagId        { get; set; } // int
		
		/// <summary>
		/// Required position used for ordering; this mapping does not make it unique per auction.
		/// </summary>
		[NotNull, Column("ap_PictureOrder")]
		public int  ApPictureOrder { get; set; } // int
		
		#endregion

		#region Associations
		
		/// <summary>
		/// FK_ap_Picture_it__Item (cols: ap_AuctionId)
		/// </summary>
		[Association(ThisKey="ApAuctionId", OtherKey="AuId", CanBeNull=false)]
		public AuAuction ApAuction { get; set; }
		
		/// <summary>
		/// FK_ap_Picture_im__Image (cols: ap_PictureId)
		/// </summary>
		[Association(ThisKey="ApPictureId", OtherKey="ImId", CanBeNull=true)]
		public ImImage ApPicture { get; set; }
		
		#endregion
	}
}
