using System.Collections.Generic;

namespace Talrafen.Core.Database.Models
{
	/// <summary>
	/// Website Definition
	/// </summary>
	[LinqToDB.Mapping.TableAttribute(Schema="dbo", Name="st__Site")]
	public class StSite
	{
		/// <summary>
		/// Id
		/// </summary>
		[LinqToDB.Mapping.ColumnAttribute("st_Id"), LinqToDB.Mapping.PrimaryKeyAttribute, LinqToDB.Mapping.NotNullAttribute     ] 
		public int                        StId                 { get; set; } // st_Id

		/// <summary>
		/// Foreign key with Service Provider
		/// </summary>
		[LinqToDB.Mapping.ColumnAttribute("st_SvcProvId"), LinqToDB.Mapping.NotNullAttribute     ] 
		public int                        StSvcProvId          { get; set; } // st_SvcProvId

		/// <summary>
		/// Site Id
		/// </summary>
		[LinqToDB.Mapping.ColumnAttribute("st_SiteId"), LinqToDB.Mapping.NotNullAttribute     ] 
		public int                        StSiteId             { get; set; } // st_SiteId

		/// <summary>
		/// Currency for the website
		/// </summary>
		[LinqToDB.Mapping.ColumnAttribute("st_Currency"), LinqToDB.Mapping.NotNullAttribute     ] 
		public string                     StCurrency           { get; set; } // st_Currency

		#region Associations

		/// <summary>
		/// FK_au__Auction_st__Site_BackReference
		/// </summary>
		[LinqToDB.Mapping.AssociationAttribute(ThisKey="StId", OtherKey="AuSiteId", CanBeNull=true)]
		public IEnumerable<AuAuction> AuAuctionstSites { get; set; }

		/// <summary>
		/// FK_it_ItemSite_st__Site_BackReference
		/// </summary>
		[LinqToDB.Mapping.AssociationAttribute(ThisKey="StId", OtherKey="IsSiteId", CanBeNull=true)]
		public IEnumerable<ItItemSite> ItItemSitestSites { get; set; }

		/// <summary>
		/// FK_reg_OrderEventTrackerFail_st__Site_BackReference
		/// </summary>
		[LinqToDB.Mapping.AssociationAttribute(ThisKey="StId", OtherKey="OetfSiteId", CanBeNull=true)]
		public IEnumerable<RegOrderEventTrackerFail> RegOrderEventTrackerFailsstSites { get; set; }

		/// <summary>
		/// FK_reg_Site_st__Site_BackReference
		/// </summary>
		[LinqToDB.Mapping.AssociationAttribute(ThisKey="StId", OtherKey="RsSiteId", CanBeNull=true)]
		public IEnumerable<RegSite> RegSitestSites { get; set; }

		/// <summary>
		/// FK_st_Category_st__Site_BackReference
		/// </summary>
		[LinqToDB.Mapping.AssociationAttribute(ThisKey="StId", OtherKey="CatSiteId", CanBeNull=true)]
		public IEnumerable<StCategory> StCategoriesstSites { get; set; }

		/// <summary>
		/// FK_st_SiteData_st__Site_BackReference
		/// </summary>
		[LinqToDB.Mapping.AssociationAttribute(ThisKey="StId", OtherKey="SdSiteId", CanBeNull=true)]
		public IEnumerable<StSiteData> StSiteDatastSites { get; set; }

		#endregion
	}
}
