using System.Collections.Generic;
using LinqToDB.Mapping;
using Newtonsoft.Json;
namespace Talrafen.Core.Database.Models
{
	///<summary>A list of carriers (delivery services)</summary>
	[Table(Schema = "dbo", Name = "sl_Deliverer")]
    public class SlDeliverer
	{
		#region Columns
		///<summary>Carrier ID</summary>
		[PrimaryKey, NotNull] 
		[Column("dr_Id")]
		public int DrId { get; set; }

		///<summary>Courier name</summary>
		[NotNull] 
		[Column("dr_Name")]
		public string DrName { get; set; }

		///<summary>Link to page to check the status of parcels dispatched by the carrier</summary>
		[Nullable] 
		[Column("dr_StatusLink")]
		public string DrStatusLink { get; set; }

		///<summary>Allegro carrier ID</summary>
		[NotNull] 
		[Column("dr_AllegroOperatorId")]
		public int DrAllegroOperatorId { get; set; }

		///<summary>Allegro carrier name<br/></summary>
		[NotNull] 
		[Column("dr_AllegroOperatorName")]
		public string DrAllegroOperatorName { get; set; }

		#endregion Columns

		#region Associations
		
		/// <summary>
		/// FK_TR_Default_sl_Deliverer_BackReference
		/// </summary>
		[Association(ThisKey = "DrId", OtherKey = "TdDelivererIdPOD", CanBeNull = true)]
		public IEnumerable<TrDefault> FkTrDefaultSlDeliverer1BackReferences { get; set; }

		/// <summary>
		/// FK_pc_Package_sl_Deliverer_BackReference
		/// </summary>
		[Association(ThisKey = "DrId", OtherKey = "PcDelivererId", CanBeNull = true)]
		public IEnumerable<PcPackage> PcPackageslDeliverers { get; set; }

		/// <summary>
		/// FK_pc_SendingList_sf_Deliverer_BackReference
		/// </summary>
		[Association(ThisKey = "DrId", OtherKey = "PlDelivererId", CanBeNull = true)]
		public IEnumerable<PcSendingList> PcSendingListslDeliverers { get; set; }

		/// <summary>
		/// FK_sl_Delivery_sl_Deliverer_BackReference
		/// </summary>
		[Association(ThisKey = "DrId", OtherKey = "DmDelivererId", CanBeNull = true)]
		public IEnumerable<SlDelivery> SlDeliveryslDeliverers { get; set; }

		/// <summary>
		/// FK_TR_Default_sl_Deliverer_BackReference
		/// </summary>
		[Association(ThisKey = "DrId", OtherKey = "TdDelivererId", CanBeNull = true)]
		public IEnumerable<TrDefault> TrDefaultslDeliverers { get; set; }

		/// <summary>
		/// FK_tr_Transaction_sl_Deliverer_BackReference
		/// </summary>
		[Association(ThisKey = "DrId", OtherKey = "TrDelivererId", CanBeNull = true)]
		public IEnumerable<TrTransaction> TrTransactionslDeliverers { get; set; }

		#endregion Associations

	}
}
