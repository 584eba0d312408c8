using System.Collections.Generic;

namespace Talrafen.Core.Database.Models
{
	/// <summary>
	/// Durations
	/// </summary>
	[LinqToDB.Mapping.TableAttribute(Schema="dbo", Name="st_Duration")]
	public class StDuration
	{
		/// <summary>
		/// Id
		/// </summary>
		[LinqToDB.Mapping.ColumnAttribute("sd_Id"), LinqToDB.Mapping.PrimaryKeyAttribute, LinqToDB.Mapping.NotNullAttribute     ] 
		public int                        SdId                 { get; set; } // sd_Id

		/// <summary>
		/// Foreign key with Service Provider - dbo.sp__ServiceProvider
		/// </summary>
		[LinqToDB.Mapping.ColumnAttribute("sd_SvcProvId"), LinqToDB.Mapping.NotNullAttribute     ] 
		public int                        SdSvcProvId          { get; set; } // sd_SvcProvId

		/// <summary>
		/// Foreign key with Site - dbo.st__Site
		/// </summary>
		[LinqToDB.Mapping.ColumnAttribute("sd_SiteId"), LinqToDB.Mapping.NotNullAttribute     ] 
		public int                        SdSiteId             { get; set; } // sd_SiteId

		/// <summary>
		/// Name
		/// </summary>
		[LinqToDB.Mapping.ColumnAttribute("sd_Name"), LinqToDB.Mapping.NotNullAttribute     ] 
		public string                     SdName               { get; set; } // sd_Name

		/// <summary>
		/// Unique ID among representing eligible entity within the website
		/// </summary>
		[LinqToDB.Mapping.ColumnAttribute("sd_Code"), LinqToDB.Mapping.NullableAttribute     ] 
		public string?                    SdCode               { get; set; } // sd_Code

		/// <summary>
		/// Unique ID among representing eligible entity in all websites
		/// </summary>
		[LinqToDB.Mapping.ColumnAttribute("sd_Ident"), LinqToDB.Mapping.NullableAttribute    ] 
		public int?                       SdIdent              { get; set; } // sd_Ident

		/// <summary>
		/// Expired (Only 'true' is written in export file)
		/// </summary>
		[LinqToDB.Mapping.ColumnAttribute("sd_Expired"), LinqToDB.Mapping.NullableAttribute  ] 
		public bool?                      SdExpired            { get; set; } // sd_Expired

		#region Associations

		/// <summary>
		/// FK_au__Auction_st_Duration_BackReference
		/// </summary>
		[LinqToDB.Mapping.AssociationAttribute(ThisKey="SdId", OtherKey="AuDurationId", CanBeNull=true)]
		public IEnumerable<AuAuction> AuAuctionstDurations { get; set; }

		#endregion
	}
}
