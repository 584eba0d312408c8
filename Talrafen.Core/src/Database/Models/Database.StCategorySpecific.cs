using System;
using System.Collections.Generic;
using LinqToDB.Mapping;

namespace Talrafen.Core.Database.Models
{
	/// <summary>
	/// Maps one parameter defined for a category. CsMinVal is nullable but CsMaxVal is not, and
	/// both hold values as strings, so numeric limits must be parsed before they are compared.
	/// CsRequired is an int rather than a bool.
	/// </summary>
	[LinqToDB.Mapping.Table(Schema = "dbo", Name = "st_CategorySpecific")]
	public class StCategorySpecific
	{
		/// <summary>
		/// Column name is `cs_Id`.
		/// </summary>
		[Column("cs_Id"), PrimaryKey, NotNull]
		public int CsId { get; set; }
		/// <summary>
		/// Column name is `cs_SvcProvId`.
		/// </summary>
		[Column("cs_SvcProvId"), NotNull]
		public int CsSvcProvId { get; set; }
		/// <summary>
		/// Column name is `cs_SiteId`.
		/// </summary>
		[Column("cs_SiteId"), NotNull]
		public int CsSiteId { get; set; }
		/// <summary>
		/// Column name is `cs_LeafCategoryExtId`.
		/// </summary>
		[Column("cs_LeafCategoryExtId"), Nullable]
		public string CsLeafCategoryExtId { get; set; }
		/// <summary>
		/// Column name is `cs_ParamExtId`.
		/// </summary>
		[Column("cs_ParamExtId"), Nullable]
		public string CsParamExtId { get; set; }
		/// <summary>
		/// Column name is `cs_Title`.
		/// </summary>
		[Column("cs_Title"), NotNull]
		public string CsTitle { get; set; }
		/// <summary>
		/// Column name is `cs_Type`.
		/// </summary>
		[Column("cs_Type"), NotNull]
		public int CsType { get; set; }
		/// <summary>
		/// Column name is `cs_Required`.
		/// </summary>
		[Column("cs_Required"), NotNull]
		public int CsRequired { get; set; }
		/// <summary>
		/// Column name is `cs_Position`.
		/// </summary>
		[Column("cs_Position"), NotNull]
		public int CsPosition { get; set; }
		/// <summary>
		/// Column name is `cs_MinVal`.
		/// </summary>
		[Column("cs_MinVal"), Nullable]
		public string CsMinVal { get; set; }
		/// <summary>
		/// Column name is `cs_MaxVal`.
		/// </summary>
		[Column("cs_MaxVal"), NotNull]
		public string CsMaxVal { get; set; }
		/// <summary>
		/// Column name is `cs_Unit`.
		/// </summary>
		[Column("cs_Unit"), Nullable]
		public string CsUnit { get; set; }
		/// <summary>
		/// Column name is `cs_VariantsAllowed`.
		/// </summary>
		[Column("cs_VariantsAllowed"), NotNull]
		public bool CsVariantsAllowed { get; set; }
		/// <summary>
		/// Column name is `cs_VariantsEqual`.
		/// </summary>
		[Column("cs_VariantsEqual"), NotNull]
		public bool CsVariantsEqual { get; set; }
		/// <summary>
		/// Column name is `cs_MultipleChoices`.
		/// </summary>
		[Column("cs_MultipleChoices"), NotNull]
		public bool CsMultipleChoices { get; set; }
		/// <summary>
		/// Column name is `cs_Range`.
		/// </summary>
		[Column("cs_Range"), NotNull]
		public bool CsRange { get; set; }
		/// <summary>
		/// Column name is `cs_Precision`.
		/// </summary>
		[Column("cs_Precision"), NotNull]
		public int CsPrecision { get; set; }
		/// <summary>
		/// Column name is `cs_AllowedNumberOfValues`.
		/// </summary>
		[Column("cs_AllowedNumberOfValues"), NotNull]
		public int CsAllowedNumberOfValues { get; set; }

		#region Associations
		/// <summary>
		/// The allowed values whose CsdCatSpecId equals CsId. Order them by CsdPosition when their
		/// sequence matters.
		/// </summary>
		[LinqToDB.Mapping.Association(ThisKey="CsId", OtherKey="CsdCatSpecId", CanBeNull=true)]
		public IEnumerable<StCategorySpecificDict> StCategorySpecificDictstCategorySpecifics { get; set; }
		#endregion
	}
}
