using System;
using System.Collections.Generic;
using LinqToDB.Mapping;

namespace Talrafen.Core.Database.Models
{
	/// <summary>
	/// Maps a service provider. SsProgId is required, while the auction and template prog ids may
	/// be null and must be checked before use.
	/// </summary>
	[LinqToDB.Mapping.Table(Schema = "dbo", Name = "sl_ServiceProvider")]
	public class SlServiceProvider
	{
		/// <summary>
		/// Column name is `ss_Id`.
		/// </summary>
		[Column("ss_Id"), PrimaryKey, NotNull]
		public int SsId { get; set; }
		/// <summary>
		/// Column name is `ss_Name`.
		/// </summary>
		[Column("ss_Name"), NotNull]
		public string SsName { get; set; }
		/// <summary>
		/// Column name is `ss_ProgId`.
		/// </summary>
		[Column("ss_ProgId"), NotNull]
		public string SsProgId { get; set; }
		/// <summary>
		/// Column name is `ss_AuctionProgId`.
		/// </summary>
		[Column("ss_AuctionProgId"), Nullable]
		public string SsAuctionProgId { get; set; }
		/// <summary>
		/// Column name is `ss_TemplateProgId`.
		/// </summary>
		[Column("ss_TemplateProgId"), Nullable]
		public string SsTemplateProgId { get; set; }

		#region Associations
		/// <summary>
		/// Customers whose CsSvcProvId equals SsId. The collection is populated only when the
		/// association is loaded.
		/// </summary>
		[LinqToDB.Mapping.Association(ThisKey="SsId", OtherKey="CsSvcProvId", CanBeNull=true)]
		public IEnumerable<CsCustomer> CsCustomerslServiceProviders { get; set; }
		#endregion
	}
}
