using System.Collections.Generic;

namespace Talrafen.Core.Database.Models
{
	/// <summary>
	/// Enhancement Options
	/// </summary>
	[LinqToDB.Mapping.TableAttribute(Schema="dbo", Name="st_Enhancement")]
	public class StEnhancement
	{
		/// <summary>
		/// Id
		/// </summary>
		[LinqToDB.Mapping.ColumnAttribute("se_Id"), LinqToDB.Mapping.PrimaryKeyAttribute, LinqToDB.Mapping.NotNullAttribute     ] 
		public int                        SeId                 { get; set; } // se_Id

		/// <summary>
		/// Foreign key with Service Provider - dbo.sp__ServiceProvider
		/// </summary>
		[LinqToDB.Mapping.ColumnAttribute("se_SvcProvId"), LinqToDB.Mapping.NotNullAttribute     ] 
		public int                        SeSvcProvId          { get; set; } // se_SvcProvId

		/// <summary>
		/// Foreign key with Site - dbo.st__Site
		/// </summary>
		[LinqToDB.Mapping.ColumnAttribute("se_SiteId"), LinqToDB.Mapping.NotNullAttribute     ] 
		public int                        SeSiteId             { get; set; } // se_SiteId

		/// <summary>
		/// Name
		/// </summary>
		[LinqToDB.Mapping.ColumnAttribute("se_Name"), LinqToDB.Mapping.NotNullAttribute     ] 
		public string                     SeName               { get; set; } // se_Name

		/// <summary>
		/// Unique ID among representing eligible entity in all websites
		/// </summary>
		[LinqToDB.Mapping.ColumnAttribute("se_Ident"), LinqToDB.Mapping.NullableAttribute    ] 
		public int?                       SeIdent              { get; set; } // se_Ident

		/// <summary>
		/// Unique ID among representing eligible entity within the website
		/// </summary>
		[LinqToDB.Mapping.ColumnAttribute("se_Code"), LinqToDB.Mapping.NullableAttribute     ] 
		public string?                    SeCode               { get; set; } // se_Code

		/// <summary>
		/// Expired (Only 'true' is written in export file)
		/// </summary>
		[LinqToDB.Mapping.ColumnAttribute("se_Expired"), LinqToDB.Mapping.NullableAttribute  ] 
		public bool?                      SeExpired            { get; set; } // se_Expired

		#region Associations

		/// <summary>
		/// FK_au__Enhancement_st_Enhancement_BackReference
		/// </summary>
		[LinqToDB.Mapping.AssociationAttribute(ThisKey="SeId", OtherKey="AeOptionId", CanBeNull=true)]
		public IEnumerable<AuEnhancement> AuEnhancementstEnhancements { get; set; }

		#endregion
	}
}
