using System;
using System.Collections.Generic;
using LinqToDB.Mapping;

namespace Talrafen.Core.Database.Models
{
	/// <summary>
	/// Maps a named pricing list. PlExternalServiceId is NotNull, so inserts must supply it.
	/// PlRegId is optional and, when set, points to a registration row.
	/// </summary>
	[LinqToDB.Mapping.Table(Schema = "dbo", Name = "sl_PricingList")]
	public class SlPricingList
	{
		/// <summary>
		/// Column name is `pl_Id`.
		/// </summary>
		[Column("pl_Id"), PrimaryKey, NotNull]
		public int PlId { get; set; }
		/// <summary>
		/// Column name is `pl_Name`.
		/// </summary>
		[Column("pl_Name"), NotNull]
		public string PlName { get; set; }
		/// <summary>
		/// Column name is `pl_RegId`.
		/// </summary>
		[Column("pl_RegId"), Nullable]
		public int? PlRegId { get; set; }
		/// <summary>
		/// Column name is `pl_ExternalServiceId`.
		/// </summary>
		[Column("pl_ExternalServiceId"), NotNull]
		public string PlExternalServiceId { get; set; }

		#region Associations
		/// <summary>
		/// One-to-many back reference to the rows whose PdPricingListId equals PlId. It is filled
		/// only when a query loads the association.
		/// </summary>
		[LinqToDB.Mapping.Association(ThisKey="PlId", OtherKey="PdPricingListId", CanBeNull=true)]
		public IEnumerable<PlPricingListData> PlPricingListDataslPricingLists { get; set; }

		/// <summary>
		/// FK_sl_PricingList_reg__Registration
		/// </summary>
		[LinqToDB.Mapping.Association(ThisKey="PlRegId", OtherKey="RegId", CanBeNull=true)]
		public RegRegistration PlReg { get; set; }
		#endregion
	}
}
