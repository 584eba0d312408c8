using System.Collections.Generic;

namespace Talrafen.Core.Database.Models
{
	/// <summary>
	/// Shipping Options
	/// </summary>
	[LinqToDB.Mapping.TableAttribute(Schema="dbo", Name="st_Shipping")]
	public class StShipping
	{
		/// <summary>
		/// Id
		/// </summary>
		[LinqToDB.Mapping.ColumnAttribute("ss_Id"), LinqToDB.Mapping.PrimaryKeyAttribute, LinqToDB.Mapping.NotNullAttribute     ] 
		public int                        SsId                 { get; set; } // ss_Id

		/// <summary>
		/// Foreign key with Service Provider - dbo.sp__ServiceProvider
		/// </summary>
		[LinqToDB.Mapping.ColumnAttribute("ss_SvcProvId"), LinqToDB.Mapping.NotNullAttribute     ] 
		public int                        SsSvcProvId          { get; set; } // ss_SvcProvId

		/// <summary>
		/// Foreign key with Site - dbo.st__Site
		/// </summary>
		[LinqToDB.Mapping.ColumnAttribute("ss_SiteId"), LinqToDB.Mapping.NotNullAttribute     ] 
		public int                        SsSiteId             { get; set; } // ss_SiteId

		/// <summary>
		/// Name
		/// </summary>
		[LinqToDB.Mapping.ColumnAttribute("ss_Name"), LinqToDB.Mapping.NotNullAttribute     ] 
		public string                     SsName               { get; set; } // ss_Name

		/// <summary>
		/// Unique ID among representing eligible entity in all websites
		/// </summary>
		[LinqToDB.Mapping.ColumnAttribute("ss_Ident"), LinqToDB.Mapping.NullableAttribute    ] 
		public int?                       SsIdent              { get; set; } // ss_Ident

		/// <summary>
		/// Unique ID among representing eligible entity within the website
		/// </summary>
		[LinqToDB.Mapping.ColumnAttribute("ss_Code"), LinqToDB.Mapping.NullableAttribute     ] 
		public string?                    SsCode               { get; set; } // ss_Code

		/// <summary>
		/// Expired (Only 'true' is written in export file)
		/// </summary>
		[LinqToDB.Mapping.ColumnAttribute("ss_Expired"), LinqToDB.Mapping.NullableAttribute  ] 
		public bool?                      SsExpired            { get; set; } // ss_Expired

		/// <summary>
		/// International shipping
		/// </summary>
		[LinqToDB.Mapping.ColumnAttribute("ss_Intl"), LinqToDB.Mapping.NullableAttribute     ] 
		public bool?                      SsIntl               { get; set; } // ss_Intl

		/// <summary>
		/// Visible
		/// </summary>
		[LinqToDB.Mapping.ColumnAttribute("ss_Show"), LinqToDB.Mapping.NullableAttribute     ] 
		public bool?                      SsShow               { get; set; } // ss_Show

		/// <summary>
		/// Field Id
		/// </summary>
		[LinqToDB.Mapping.ColumnAttribute("ss_Fid"), LinqToDB.Mapping.NullableAttribute      ] 
		public int?                       SsFid                { get; set; } // ss_Fid

		/// <summary>
		/// Mapping to UI elements
		/// </summary>
		[LinqToDB.Mapping.ColumnAttribute("ss_FieldType"), LinqToDB.Mapping.NullableAttribute] 
		public int?                       SsFieldType          { get; set; } // ss_FieldType

		/// <summary>
		/// Sorting in a group
		/// </summary>
		[LinqToDB.Mapping.ColumnAttribute("ss_Group"), LinqToDB.Mapping.NotNullAttribute     ] 
		public int                        SsGroup              { get; set; } // ss_Group

		#region Associations

		/// <summary>
		/// FK_au__Shipping_st_Shipping_BackReference
		/// </summary>
		[LinqToDB.Mapping.AssociationAttribute(ThisKey="SsId", OtherKey="AsOptionId", CanBeNull=true)]
		public IEnumerable<AuShipping> AuShippingstShippings { get; set; }

		/// <summary>
		/// FK_pl_PricingListData_st_Shipping_BackReference
		/// </summary>
		[LinqToDB.Mapping.AssociationAttribute(ThisKey="SsId", OtherKey="PdOptionId", CanBeNull=true)]
		public IEnumerable<PlPricingListData> PlPricingListDatastShippings { get; set; }

		#endregion
	}
}
