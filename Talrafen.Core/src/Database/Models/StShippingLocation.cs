namespace Talrafen.Core.Database.Models
{
	/// <summary>
	/// Shipping Locations
	/// </summary>
	[LinqToDB.Mapping.TableAttribute(Schema="dbo", Name="st_ShippingLocation")]
	public class StShippingLocation
	{
		/// <summary>
		/// Id
		/// </summary>
		[LinqToDB.Mapping.ColumnAttribute("ssl_Id"), LinqToDB.Mapping.NotNullAttribute     ] 
		public int                        SslId                { get; set; } // ssl_Id

		/// <summary>
		/// Foreign key with Service Provider - dbo.sp__ServiceProvider
		/// </summary>
		[LinqToDB.Mapping.ColumnAttribute("ssl_SvcProvId"), LinqToDB.Mapping.NotNullAttribute     ] 
		public int                        SslSvcProvId         { get; set; } // ssl_SvcProvId

		/// <summary>
		/// Foreign key with Site - dbo.st__Site
		/// </summary>
		[LinqToDB.Mapping.ColumnAttribute("ssl_SiteId"), LinqToDB.Mapping.NotNullAttribute     ] 
		public int                        SslSiteId            { get; set; } // ssl_SiteId

		/// <summary>
		/// Name
		/// </summary>
		[LinqToDB.Mapping.ColumnAttribute("ssl_Name"), LinqToDB.Mapping.NotNullAttribute     ] 
		public string                     SslName              { get; set; } // ssl_Name

		/// <summary>
		/// Unique ID among representing eligible entity in all websites
		/// </summary>
		[LinqToDB.Mapping.ColumnAttribute("ssl_Ident"), LinqToDB.Mapping.NullableAttribute   ] 
		public int?                       SslIdent             { get; set; } // ssl_Ident

		/// <summary>
		/// Unique ID among representing eligible entity within the website
		/// </summary>
		[LinqToDB.Mapping.ColumnAttribute("ssl_Code"), LinqToDB.Mapping.NullableAttribute    ] 
		public string?                    SslCode              { get; set; } // ssl_Code

		/// <summary>
		/// Expired (Only 'true' is written in export file)
		/// </summary>
		[LinqToDB.Mapping.ColumnAttribute("ssl_Expired"), LinqToDB.Mapping.NotNullAttribute     ] 
		public bool                       SslExpired           { get; set; } // ssl_Expired
	}
}
