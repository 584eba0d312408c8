using System.Collections.Generic;

namespace Talrafen.Core.Database.Models
{
	/// <summary>
	/// Seller Payment Options
	/// </summary>
	[LinqToDB.Mapping.TableAttribute(Schema="dbo", Name="st_Payment")]
	public class StPayment
	{
		/// <summary>
		/// Id
		/// </summary>
		[LinqToDB.Mapping.ColumnAttribute("sp_Id"), LinqToDB.Mapping.PrimaryKeyAttribute, LinqToDB.Mapping.NotNullAttribute     ] 
		public int                        SpId                 { get; set; } // sp_Id

		/// <summary>
		/// Foreign key with Service Provider - dbo.sp__ServiceProvider
		/// </summary>
		[LinqToDB.Mapping.ColumnAttribute("sp_SvcProvId"), LinqToDB.Mapping.NotNullAttribute     ] 
		public int                        SpSvcProvId          { get; set; } // sp_SvcProvId

		/// <summary>
		/// Foreign key with Site - dbo.st__Site
		/// </summary>
		[LinqToDB.Mapping.ColumnAttribute("sp_SiteId"), LinqToDB.Mapping.NotNullAttribute     ] 
		public int                        SpSiteId             { get; set; } // sp_SiteId

		/// <summary>
		/// Name
		/// </summary>
		[LinqToDB.Mapping.ColumnAttribute("sp_Name"), LinqToDB.Mapping.NotNullAttribute     ] 
		public string                     SpName               { get; set; } // sp_Name

		/// <summary>
		/// Unique ID among representing eligible entity in all websites
		/// </summary>
		[LinqToDB.Mapping.ColumnAttribute("sp_Ident"), LinqToDB.Mapping.NullableAttribute    ] 
		public int?                       SpIdent              { get; set; } // sp_Ident

		/// <summary>
		/// Unique ID among representing eligible entity within the website
		/// </summary>
		[LinqToDB.Mapping.ColumnAttribute("sp_Code"), LinqToDB.Mapping.NullableAttribute     ] 
		public string?                    SpCode               { get; set; } // sp_Code

		/// <summary>
		/// Expired (Only 'true' is written in export file)
		/// </summary>
		[LinqToDB.Mapping.ColumnAttribute("sp_Expired"), LinqToDB.Mapping.NullableAttribute  ] 
		public bool?                      SpExpired            { get; set; } // sp_Expired

		#region Associations

		/// <summary>
		/// FK_au__Payment_st_Payment_BackReference
		/// </summary>
		[LinqToDB.Mapping.AssociationAttribute(ThisKey="SpId", OtherKey="ApOptionId", CanBeNull=true)]
		public IEnumerable<AuPayment> AuPaymentstPayments { get; set; }

		#endregion
	}
}
