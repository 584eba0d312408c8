using System;
using System.Collections.Generic;
using LinqToDB.Mapping;

namespace Talrafen.Core.Database.Models
{
	/// <summary>
	/// Maps a shop category. CatId is the local key, while CatCatId and CatParentId are string ids.
	/// CatParentId is NotNull, so a top-level row still stores some string there. CatLeaf,
	/// CatVirtual and CatPosition may be null, so treat null apart from false or zero.
	/// </summary>
	[LinqToDB.Mapping.Table(Schema = "dbo", Name = "st_Category")]
	public class StCategory
	{
		/// <summary>
		/// Column name is `cat_Id`.
		/// </summary>
		[Column("cat_Id"), PrimaryKey, NotNull]
		public int CatId { get; set; }
		/// <summary>
		/// Column name is `cat_SiteId`.
		/// </summary>
		[Column("cat_SiteId"), NotNull]
		public int CatSiteId { get; set; }
		/// <summary>
		/// Column name is `cat_CatId`.
		/// </summary>
		[Column("cat_CatId"), NotNull]
		public string CatCatId { get; set; }
		/// <summary>
		/// Column name is `cat_ParentId`.
		/// </summary>
		[Column("cat_ParentId"), NotNull]
		public string CatParentId { get; set; }
		/// <summary>
		/// Column name is `cat_Name`.
		/// </summary>
		[Column("cat_Name"), NotNull]
		public string CatName { get; set; }
		/// <summary>
		/// Column name is `cat_Leaf`.
		/// </summary>
		[Column("cat_Leaf"), Nullable]
		public bool? CatLeaf { get; set; }
		/// <summary>
		/// Column name is `cat_Expired`.
		/// </summary>
		[Column("cat_Expired"), NotNull]
		public bool CatExpired { get; set; }
		/// <summary>
		/// Column name is `cat_Virtual`.
		/// </summary>
		[Column("cat_Virtual"), Nullable]
		public bool? CatVirtual { get; set; }
		/// <summary>
		/// Column name is `cat_Position`.
		/// </summary>
		[Column("cat_Position"), Nullable]
		public int? CatPosition { get; set; }
		/// <summary>
		/// Column name is `cat_RegId`.
		/// </summary>
		[Column("cat_RegId"), Nullable]
		public int? CatRegId { get; set; }

		#region Associations
		/// <summary>
		/// Auctions placed in this category through AuShopCatId.
		/// </summary>
		[LinqToDB.Mapping.Association(ThisKey="CatId", OtherKey="AuShopCatId", CanBeNull=true)]
		public IEnumerable<AuAuction> AuAuctionstCategories { get; set; }

		/// <summary>
		/// FK_st_Category_reg__Registration
		/// </summary>
		[LinqToDB.Mapping.Association(ThisKey="CatRegId", OtherKey="RegId", CanBeNull=true)]
		public RegRegistration CatReg { get; set; }

		/// <summary>
		/// FK_st_Categories_st__Site
		/// </summary>
		[LinqToDB.Mapping.Association(ThisKey="CatSiteId", OtherKey="StId", CanBeNull=false)]
		public StSite CatSite { get; set; }
		#endregion
	}
}
