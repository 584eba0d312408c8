using System;

namespace Talrafen.Core.Database.Models
{
	/// <summary>
	/// Website properties
	/// </summary>
	[LinqToDB.Mapping.TableAttribute(Schema="dbo", Name="st_SiteData")]
	public class StSiteData
	{
		/// <summary>
		/// Id
		/// </summary>
		[LinqToDB.Mapping.ColumnAttribute("sd_Id"), LinqToDB.Mapping.PrimaryKeyAttribute, LinqToDB.Mapping.NotNullAttribute     ] 
		public int                        SdId                 { get; set; } // sd_Id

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
		/// Varchar value
		/// </summary>
		[LinqToDB.Mapping.ColumnAttribute("sd_vvarchar"), LinqToDB.Mapping.NullableAttribute ] 
		public string?                    SdVvarchar           { get; set; } // sd_vvarchar

		/// <summary>
		/// Integer value
		/// </summary>
		[LinqToDB.Mapping.ColumnAttribute("sd_vint"), LinqToDB.Mapping.NullableAttribute     ] 
		public int?                       SdVint               { get; set; } // sd_vint

		/// <summary>
		/// Money value
		/// </summary>
		[LinqToDB.Mapping.ColumnAttribute("sd_vmoney"), LinqToDB.Mapping.NullableAttribute   ] 
		public decimal?                   SdVmoney             { get; set; } // sd_vmoney

		/// <summary>
		/// Datetime
		/// </summary>
		[LinqToDB.Mapping.ColumnAttribute("sd_vdatetime"), LinqToDB.Mapping.NullableAttribute] 
		public DateTime?                  SdVdatetime          { get; set; } // sd_vdatetime

		/// <summary>
		/// Binary value
		/// </summary>
		[LinqToDB.Mapping.ColumnAttribute("sd_vbinary"), LinqToDB.Mapping.NullableAttribute  ] 
		public byte[]                     SdVbinary            { get; set; } // sd_vbinary

		/// <summary>
		/// Big Int value
		/// </summary>
		[LinqToDB.Mapping.ColumnAttribute("sd_vbigint"), LinqToDB.Mapping.NullableAttribute  ] 
		public long?                      SdVbigint            { get; set; } // sd_vbigint

		#region Associations

		/// <summary>
		/// FK_st_SiteData_st__Site
		/// </summary>
		[LinqToDB.Mapping.AssociationAttribute(ThisKey="SdSiteId", OtherKey="StId", CanBeNull=false)]
		public StSite SdSite { get; set; }

		#endregion
	}
}
