using System.Collections.Generic;

namespace Talrafen.Core.Database.Models
{
	/// <summary>
	/// Ship To Country
	/// </summary>
	[LinqToDB.Mapping.TableAttribute(Schema="dbo", Name="st_Country")]
	public class StCountry
	{
		/// <summary>
		/// Id
		/// </summary>
		[LinqToDB.Mapping.ColumnAttribute("sc_Id"), LinqToDB.Mapping.PrimaryKeyAttribute, LinqToDB.Mapping.NotNullAttribute     ] 
		public int                        ScId                 { get; set; } // sc_Id

		/// <summary>
		/// Foreign key with Service Provider - dbo.sp__ServiceProvider
		/// </summary>
		[LinqToDB.Mapping.ColumnAttribute("sc_SvcProvId"), LinqToDB.Mapping.NotNullAttribute     ] 
		public int                        ScSvcProvId          { get; set; } // sc_SvcProvId

		/// <summary>
		/// Foreign key with Site - dbo.st__Site
		/// </summary>
		[LinqToDB.Mapping.ColumnAttribute("sc_SiteId"), LinqToDB.Mapping.NotNullAttribute     ] 
		public int                        ScSiteId             { get; set; } // sc_SiteId

		/// <summary>
		/// Name
		/// </summary>
		[LinqToDB.Mapping.ColumnAttribute("sc_Name"), LinqToDB.Mapping.NotNullAttribute     ] 
		public string                     ScName               { get; set; } // sc_Name

		/// <summary>
		/// Unique ID among representing eligible entity in all websites
		/// </summary>
		[LinqToDB.Mapping.ColumnAttribute("sc_Ident"), LinqToDB.Mapping.NullableAttribute    ] 
		public int?                       ScIdent              { get; set; } // sc_Ident

		/// <summary>
		/// Unique ID among representing eligible entity within the website
		/// </summary>
		[LinqToDB.Mapping.ColumnAttribute("sc_Code"), LinqToDB.Mapping.NullableAttribute     ] 
		public string?                    ScCode               { get; set; } // sc_Code

		/// <summary>
		/// Expired (Only 'true' is written in export file)
		/// </summary>
		[LinqToDB.Mapping.ColumnAttribute("sc_Expired"), LinqToDB.Mapping.NullableAttribute  ] 
		public bool?                      ScExpired            { get; set; } // sc_Expired

		#region Associations

		/// <summary>
		/// FK_au__Auction_st_Country_BackReference
		/// </summary>
		[LinqToDB.Mapping.AssociationAttribute(ThisKey="ScId", OtherKey="AuCountryId", CanBeNull=true)]
		public IEnumerable<AuAuction> AuAuctionstCountries { get; set; }

		#endregion
	}
}
