using System.Collections.Generic;
using LinqToDB.Mapping;
using Newtonsoft.Json;
namespace Talrafen.Core.Database.Models
{
	///<summary>Carrier Services</summary>
	[Table(Schema = "dbo", Name = "sl_Delivery")]
    public class SlDelivery
	{
		#region Columns
		///<summary>Service ID</summary>
		[PrimaryKey, NotNull] 
		[Column("dm_Id")]
		public int DmId { get; set; }

		///<summary>Service Name</summary>
		[NotNull] 
		[Column("dm_Name")]
		public string DmName { get; set; }

		///<summary>Carrier  ID</summary>
		[NotNull] 
		[Column("dm_DelivererId")]
		public int DmDelivererId { get; set; }

		///<summary>Payment on delivery, COD <br/></summary>
		[NotNull] 
		[Column("dm_PayOnDelivery")]
		public bool DmPayOnDelivery { get; set; }

		///<summary>Priority handling</summary>
		[NotNull] 
		[Column("dm_Priority")]
		public bool DmPriority { get; set; }

		///<summary>Insurance of the consignment</summary>
		[NotNull] 
		[Column("dm_Assurance")]
		public bool DmAssurance { get; set; }

		///<summary>Careful handling</summary>
		[NotNull] 
		[Column("dm_Carrefully")]
		public bool DmCarrefully { get; set; }

		///<summary>Oversized</summary>
		[NotNull] 
		[Column("dm_HugeGabarit")]
		public bool DmHugeGabarit { get; set; }

		///<summary>Disposable poste restante</summary>
		[NotNull] 
		[Column("dm_PosteRestante")]
		public bool DmPosteRestante { get; set; }

		///<summary>Return receipt</summary>
		[NotNull] 
		[Column("dm_ReceiveConfirmation")]
		public bool DmReceiveConfirmation { get; set; }

		///<summary>Reference number for a consignment</summary>
		[Nullable] 
		[Column("dm_SendingNumbersPoolTypeId")]
		public int? DmSendingNumbersPoolTypeId { get; set; }

		///<summary>Synchronization </summary>
		[NotNull] 
		[Column("dm_SynchronizationMode")]
		public int DmSynchronizationMode { get; set; }

		///<summary>Copies the ransom value to the parcel value</summary>
		[NotNull] 
		[Column("dm_KopiujWartoscPobraniaDoWartosciPaczki")]
		public bool DmKopiujWartoscPobraniaDoWartosciPaczki { get; set; }

		///<summary>Active options</summary>
		[NotNull] 
		[Column("dm_IsActive")]
		public bool DmIsActive { get; set; }

		#endregion Columns

		#region Associations
		
		/// <summary>
		/// FK_sl_Delivery_sl_Deliverer
		/// </summary>
		[Association(ThisKey = "DmDelivererId", OtherKey = "DrId", CanBeNull = false)]
		public SlDeliverer DmDeliverer { get; set; }

		/// <summary>
		/// FK_sl_Delivery_sl_SendingNumbersPoolType
		/// </summary>
		[Association(ThisKey = "DmSendingNumbersPoolTypeId", OtherKey = "NptId", CanBeNull = true)]
		public SlSendingNumbersPoolType DmSendingNumbersPoolType { get; set; }

		/// <summary>
		/// FK_ds_DeliveryToShippingMap_sl_Delivery_BackReference
		/// </summary>
		[Association(ThisKey = "DmId", OtherKey = "DsDeliveryId", CanBeNull = true)]
		public IEnumerable<DsDeliveryToShippingMap> DsDeliveryToShippingMapslDeliveries { get; set; }

		/// <summary>
		/// FK_TR_Transaction_sl_Delivery_1_BackReference
		/// </summary>
		[Association(ThisKey = "DmId", OtherKey = "TrDeliveryId", CanBeNull = true)]
		public IEnumerable<TrTransaction> FkTrTransactionSlDelivery1BackReferences { get; set; }

		/// <summary>
		/// FK_pc_Package_sl_Delivery_BackReference
		/// </summary>
		[Association(ThisKey = "DmId", OtherKey = "PcDeliveryId", CanBeNull = true)]
		public IEnumerable<PcPackage> PcPackageslDeliveries { get; set; }

		/// <summary>
		/// FK_pc_Package_sl_Delivery_1_BackReference
		/// </summary>
		[Association(ThisKey = "DmId", OtherKey = "PcDeliveryId", CanBeNull = true)]
		public IEnumerable<PcPackage> PcPackageslPrzekazanieTowarus { get; set; }

		/// <summary>
		/// FK_pf_Delivery_sl_Delivery_BackReference
		/// </summary>
		[Association(ThisKey = "DmId", OtherKey = "PdDeliveryId", CanBeNull = true)]
		public IEnumerable<PfDelivery> PfDeliveryslDeliveries { get; set; }

		/// <summary>
		/// FK_TR_Default_sl_Delivery_1_BackReference
		/// </summary>
		[Association(ThisKey = "DmId", OtherKey = "TdDeliveryId", CanBeNull = true)]
		public IEnumerable<TrDefault> TdDefaultslDeliveries { get; set; }

		/// <summary>
		/// FK_TR_Default_sl_Delivery_2_BackReference
		/// </summary>
		[Association(ThisKey = "DmId", OtherKey = "TdDeliveryIdPOD", CanBeNull = true)]
		public IEnumerable<TrDefault> TrDefaultslDeliveries { get; set; }

		/// <summary>
		/// FK_tr_Transaction_sl_Delivery_BackReference
		/// </summary>
		[Association(ThisKey = "DmId", OtherKey = "TrDeliveryId", CanBeNull = true)]
		public IEnumerable<TrTransaction> TrTransactionslDeliveries { get; set; }

		#endregion Associations

	}
}
