using System.Collections.Generic;

namespace Talrafen.Core.Database.Models
{
	/// <summary>
	/// Regions
	/// </summary>
	[LinqToDB.Mapping.TableAttribute(Schema="dbo", Name="st_Region")]
	public class StRegion
	{
		/// <summary>
		/// Id
		/// </summary>
		[LinqToDB.Mapping.ColumnAttribute("sr_Id"), LinqToDB.Mapping.PrimaryKeyAttribute, LinqToDB.Mapping.NotNullAttribute     ] 
		public int                        SrId                 { get; set; } // sr_Id

		/// <summary>
		/// Foreign key with Service Provider - dbo.sp__ServiceProvider
		/// </summary>
		[LinqToDB.Mapping.ColumnAttribute("sr_SvcProvId"), LinqToDB.Mapping.NotNullAttribute     ] 
		public int                        SrSvcProvId          { get; set; } // sr_SvcProvId

		/// <summary>
		/// Foreign key with Site - dbo.st__Site
		/// </summary>
		[LinqToDB.Mapping.ColumnAttribute("sr_SiteId"), LinqToDB.Mapping.NotNullAttribute     ] 
		public int                        SrSiteId             { get; set; } // sr_SiteId

		/// <summary>
		/// Name
		/// </summary>
		[LinqToDB.Mapping.ColumnAttribute("sr_Name"), LinqToDB.Mapping.NotNullAttribute     ] 
		public string                     SrName               { get; set; } // sr_Name

		/// <summary>
		/// Unique ID among representing eligible entity in all websites
		/// </summary>
		[LinqToDB.Mapping.ColumnAttribute("sr_Ident"), LinqToDB.Mapping.NullableAttribute    ] 
		public int?                       SrIdent              { get; set; } // sr_Ident

		/// <summary>
		/// Unique ID among representing eligible entity within the website
		/// </summary>
		[LinqToDB.Mapping.ColumnAttribute("sr_Code"), LinqToDB.Mapping.NullableAttribute     ] 
		public string?                    SrCode               { get; set; } // sr_Code

		/// <summary>
		/// Expired (Only 'true' is written in export file)
		/// </summary>
		[LinqToDB.Mapping.ColumnAttribute("sr_Expired"), LinqToDB.Mapping.NullableAttribute  ] 
		public bool?                      SrExpired            { get; set; } // sr_Expired

		#region Associations

		/// <summary>
		/// FK_au__Auction_st_Region_BackReference
		/// </summary>
		[LinqToDB.Mapping.AssociationAttribute(ThisKey="SrId", OtherKey="AuRegionId", CanBeNull=true)]
		public IEnumerable<AuAuction> AuAuctionstRegions { get; set; }

		#endregion
	}
}
