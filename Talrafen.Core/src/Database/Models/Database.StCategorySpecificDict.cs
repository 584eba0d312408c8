using LinqToDB.Mapping;

namespace Talrafen.Core.Database.Models
{
	/// <summary>
	/// Maps one allowed value of a category parameter. CsdId has no PrimaryKey attribute, so
	/// linq2db cannot key updates or deletes on it. Every row must belong to an existing parameter,
	/// as the CanBeNull=false association below shows.
	/// </summary>
	[LinqToDB.Mapping.Table(Schema = "dbo", Name = "st_CategorySpecificDict")]
	public class StCategorySpecificDict
	{
		/// <summary>
		/// Column name is `csd_Id`.
		/// </summary>
		[Column("csd_Id"), NotNull]
		public int CsdId { get; set; }
		/// <summary>
		/// Column name is `csd_CatSpecId`.
		/// </summary>
		[Column("csd_CatSpecId"), NotNull]
		public int CsdCatSpecId { get; set; }
		/// <summary>
		/// Column name is `csd_ExtId`.
		/// </summary>
		[Column("csd_ExtId"), NotNull]
		public string CsdExtId { get; set; }
		/// <summary>
		/// Column name is `csd_Value`.
		/// </summary>
		[Column("csd_Value"), NotNull]
		public string CsdValue { get; set; }
		/// <summary>
		/// Column name is `csd_Position`.
		/// </summary>
		[Column("csd_Position"), NotNull]
		public int CsdPosition { get; set; }

		#region Associations
		/// <summary>
		/// FK_st_CategorySpecificDict_st_CategorySpecific
		/// </summary>
		[LinqToDB.Mapping.Association(ThisKey="CsdCatSpecId", OtherKey="CsId", CanBeNull=false)]
		public StCategorySpecific CsdCatSpec { get; set; }
		#endregion
	}
}
