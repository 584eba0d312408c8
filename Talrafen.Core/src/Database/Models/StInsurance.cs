using System.Collections.Generic;

namespace Talrafen.Core.Database.Models
{
	/// <summary>
	/// Insurance options
	/// </summary>
	[LinqToDB.Mapping.TableAttribute(Schema="dbo", Name="st_Insurance")]
	public class StInsurance
	{
		/// <summary>
		/// Id
		/// </summary>
		[LinqToDB.Mapping.ColumnAttribute("si_Id"), LinqToDB.Mapping.PrimaryKeyAttribute, LinqToDB.Mapping.NotNullAttribute     ] 
		public int                        SiId                 { get; set; } // si_Id

		/// <summary>
		/// Foreign key with Service Provider - dbo.sp__ServiceProvider
		/// </summary>
		[LinqToDB.Mapping.ColumnAttribute("si_SvcProvId"), LinqToDB.Mapping.NotNullAttribute     ] 
		public int                        SiSvcProvId          { get; set; } // si_SvcProvId

		/// <summary>
		/// Foreign key with Site - dbo.st__Site
		/// </summary>
		[LinqToDB.Mapping.ColumnAttribute("si_SiteId"), LinqToDB.Mapping.NotNullAttribute     ] 
		public int                        SiSiteId             { get; set; } // si_SiteId

		/// <summary>
		/// Name
		/// </summary>
		[LinqToDB.Mapping.ColumnAttribute("si_Name"), LinqToDB.Mapping.NullableAttribute     ] 
		public string?                    SiName               { get; set; } // si_Name

		/// <summary>
		/// Unique ID among representing eligible entity in all websites
		/// </summary>
		[LinqToDB.Mapping.ColumnAttribute("si_Ident"), LinqToDB.Mapping.NullableAttribute    ] 
		public int?                       SiIdent              { get; set; } // si_Ident

		/// <summary>
		/// Unique ID among representing eligible entity within the website
		/// </summary>
		[LinqToDB.Mapping.ColumnAttribute("si_Code"), LinqToDB.Mapping.NullableAttribute     ] 
		public string?                    SiCode               { get; set; } // si_Code

		/// <summary>
		/// Expired (Only 'true' is written in export file)
		/// </summary>
		[LinqToDB.Mapping.ColumnAttribute("si_Expired"), LinqToDB.Mapping.NotNullAttribute     ] 
		public bool                       SiExpired            { get; set; } // si_Expired

		#region Associations

		/// <summary>
		/// FK_au_eBay_st_Insurance_Dom_BackReference
		/// </summary>
		[LinqToDB.Mapping.AssociationAttribute(ThisKey="SiId", OtherKey="AebInsuranceDomId", CanBeNull=true)]
		public IEnumerable<AuEbay> AuEbaystInsuranceDoms { get; set; }

		/// <summary>
		/// FK_au_eBay_st_Insurance_Intl_BackReference
		/// </summary>
		[LinqToDB.Mapping.AssociationAttribute(ThisKey="SiId", OtherKey="AebInsuranceIntlId", CanBeNull=true)]
		public IEnumerable<AuEbay> AuEbaystInsuranceIntls { get; set; }

		#endregion
	}
}
