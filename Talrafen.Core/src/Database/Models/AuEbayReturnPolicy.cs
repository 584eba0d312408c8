/*
 * Maps dbo.au_EbayReturnPolicy, holding the return and warranty options attached to an eBay
 * auction record.
 */
using System;

using LinqToDB;
using LinqToDB.Mapping;
namespace Talrafen.Core.Database.Models
{
	[Table("au_EbayReturnPolicy", Schema="dbo")]
	public class AuEbayReturnPolicy
	{
		#region Columns
	
		[NotNull, Column("aurp_Id")]
		public int   AurpId                  { get; set; } // int
		
		/// <summary>
		/// No association is declared for this key, so reaching the related row takes an explicit
		/// join in the query.
		/// </summary>
		[NotNull, Column("aurp_EbayAuctionId")]
		public int   AurpEbayAuctionId       { get; set; } // int
		
		[Nullable, Column("aurp_Description")]
		public string AurpDescription         { get; set; } // nvarchar(-1)
		
		[Nullable, Column("aurp_EAN")]
		public string AurpEan                 { get; set; } // nvarchar(20)
		
		[Nullable, Column("aurp_Refund")]
		public int?  AurpRefund              { get; set; } // int
		
		/// <summary>
		/// Required flag, while the other policy values (returns within, refund, shipping payer,
		/// warranty) are nullable ints that may stay null.
		/// </summary>
		[NotNull, Column("aurp_ReturnsAccepted")]
		public bool  AurpReturnsAccepted     { get; set; } // bit
		
		[Nullable, Column("aurp_ReturnsWithin")]
		public int?  AurpReturnsWithin       { get; set; } // int
		
		[Nullable, Column("aurp_ShippingCostPaidBy")]
		public int?  AurpShippingCostPaidBy  { get; set; } // int
		
		[Nullable, Column("aurp_WarrantyDuration")]
		public int?  AurpWarrantyDuration    { get; set; } // int
		
		[Nullable, Column("aurp_WarrantyType")]
		public int?  AurpWarrantyType        { get; set; } // int
		
		#endregion
	}
}
