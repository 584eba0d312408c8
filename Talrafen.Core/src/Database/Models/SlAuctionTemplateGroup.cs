using System.Collections.Generic;
using LinqToDB.Mapping;
using Newtonsoft.Json;
namespace Talrafen.Core.Database.Models
{
	///<summary>Template Groups</summary>
	[Table(Schema = "dbo", Name = "sl_AuctionTemplateGroup")]
    public class SlAuctionTemplateGroup
	{
		#region Columns
		///<summary>Auction template group ID</summary>
		[PrimaryKey, NotNull] 
		[Column("atg_Id")]
		public int AtgId { get; set; }

		///<summary>Name</summary>
		[NotNull] 
		[Column("atg_Name")]
		public string AtgName { get; set; }

		#endregion Columns

		#region Associations
		
		/// <summary>
		/// FK_au_Auction_sl_AuctionTemplateGroup_BackReference
		/// </summary>
		[Association(ThisKey = "AtgId", OtherKey = "AuTemplGroupId", CanBeNull = true)]
		public IEnumerable<AuAuction> AuAuctionslAuctionTemplateGroups { get; set; }

		#endregion Associations

	}
}
