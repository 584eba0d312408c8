using System.Collections.Generic;
using LinqToDB.Mapping;
using Newtonsoft.Json;
namespace Talrafen.Core.Database.Models
{
	///<summary>User defined groups</summary>
	[Table(Schema = "dbo", Name = "sl_AuctionGroup")]
    public class SlAuctionGroup
	{
		#region Columns
		///<summary>Group ID</summary>
		[PrimaryKey, NotNull] 
		[Column("ag_Id")]
		public int AgId { get; set; }

		///<summary>Group name</summary>
		[NotNull] 
		[Column("ag_Name")]
		public string AgName { get; set; }

		#endregion Columns

		#region Associations
		
		/// <summary>
		/// FK_au_Auction_sl_AuctionGroup_BackReference
		/// </summary>
		[Association(ThisKey = "AgId", OtherKey = "AuGroupId", CanBeNull = true)]
		public IEnumerable<AuAuction> AuAuctionslAuctionGroups { get; set; }

		#endregion Associations

	}
}
