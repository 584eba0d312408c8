/*
 * Holds the eBay listing data for one auction in dbo.au_Ebay: texts, contact, insurance,
 * promotion, dispatch and PayPal settings. AebAuction joins AuAuction as required, so LinqToDB
 * uses an inner join. AebInsuranceDom and AebInsuranceIntl are nullable and join StInsurance.SiId
 * as left joins. A missing insurance id therefore gives a null navigation rather than dropping the
 * row.
 */
using System;

using LinqToDB;
using LinqToDB.Mapping;
namespace Talrafen.Core.Database.Models
{
	[Table("au_Ebay", Schema="dbo")]
	public class AuEbay
	{
		#region Columns
	
		/// <summary>
		/// Not marked Identity, so the caller provides the id on insert.
		/// </summary>
		[PrimaryKey, NotNull, Column("aeb_Id")]
		public int    AebId               { get; set; } // int
		
		/// <summary>
		/// Foreign key to AuAuction.AuId; required, unlike the insurance keys below.
		/// </summary>
		[NotNull, Column("aeb_AuctionId")]
		public int    AebAuctionId        { get; set; } // int
		
		/// <summary>
		/// Optional, and no association is declared for it, so any lookup of the related row needs
		/// an explicit join in the query.
		/// </summary>
		[Nullable, Column("aeb_Cat2Id")]
		public int?   AebCat2Id           { get; set; } // int
		
		[Nullable, Column("aeb_Subtitle")]
		public string AebSubtitle         { get; set; } // nvarchar(120)
		
		[Nullable, Column("aeb_LotSize")]
		public int?   AebLotSize          { get; set; } // int
		
		[NotNull, Column("aeb_Description")]
		public string AebDescription      { get; set; } // nvarchar(-1)
		
		[Nullable, Column("aeb_HitCounter")]
		public int?   AebHitCounter       { get; set; } // int
		
		[Nullable, Column("aeb_Phone1")]
		public string AebPhone1           { get; set; } // nvarchar(20)
		
		[Nullable, Column("aeb_Phone2")]
		public string AebPhone2           { get; set; } // nvarchar(20)
		
		[NotNull, Column("aeb_SkypeChat")]
		public bool   AebSkypeChat        { get; set; } // bit
		
		[NotNull, Column("aeb_SkypeVoice")]
		public bool   AebSkypeVoice       { get; set; } // bit
		
		/// <summary>
		/// With AebInsuranceIntlId, one of two independent keys into the same StInsurance table;
		/// each has its own navigation property, so the domestic and international choices can
		/// differ or be absent separately.
		/// </summary>
		[Nullable, Column("aeb_InsuranceDomId")]
		public int?   AebInsuranceDomId   { get; set; } // int
		
		[Nullable, Column("aeb_InsuranceIntlId")]
		public int?   AebInsuranceIntlId  { get; set; } // int
		
		/// <summary>
		/// Money columns map to nullable decimal; the cost is kept apart from the insurance id, and
		/// nothing here ties a null id to a null cost.
		/// </summary>
		[Nullable, Column("aeb_InsuranceDomCost")]
		public decimal? AebInsuranceDomCost { get; set; } // money
		
		[Nullable, Column("aeb_InsuranceIntlCost")]
		public decimal? AebInsuranceIntlCost { get; set; } // money
		
		[NotNull, Column("aeb_AdditionalInfo")]
		public string AebAdditionalInfo   { get; set; } // nvarchar(-1)
		
		[NotNull, Column("aeb_PromotionalDom")]
		public bool   AebPromotionalDom   { get; set; } // bit
		
		[NotNull, Column("aeb_PromotionalIntl")]
		public bool   AebPromotionalIntl  { get; set; } // bit
		
		[NotNull, Column("aeb_DispatchTime")]
		public int    AebDispatchTime     { get; set; } // int
		
		[NotNull, Column("aeb_PayPalEmail")]
		public string AebPayPalEmail      { get; set; } // nvarchar(50)
		
		[NotNull, Column("aeb_PayPalImmediate")]
		public bool   AebPayPalImmediate  { get; set; } // bit
		
		#endregion

		#region Associations
		
		/// <summary>
		/// FK_au_Ebay_au__Auction (cols: aeb_AuctionId)
		/// </summary>
		[Association(ThisKey="AebAuctionId", OtherKey="AuId", CanBeNull=false)]
		public AuAuction AebAuction { get; set; }
		
		/// <summary>
		/// FK_au_Ebay_st_Insurance_Dom (cols: aeb_InsuranceDomId)
		/// </summary>
		[Association(ThisKey="AebInsuranceDomId", OtherKey="SiId", CanBeNull=true)]
		public StInsurance AebInsuranceDom { get; set; }
		
		/// <summary>
		/// FK_au_Ebay_st_Insurance_Intl (cols: aeb_InsuranceIntlId)
		/// </summary>
		[Association(ThisKey="AebInsuranceIntlId", OtherKey="SiId", CanBeNull=true)]
		public StInsurance AebInsuranceIntl { get; set; }
		
		#endregion
	}
}
