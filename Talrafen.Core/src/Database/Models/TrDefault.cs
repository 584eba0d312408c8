/*
 * Maps dbo.tr_Default for LinqToDB as a row of default settings keyed by TdId. Deliverer and
 * delivery ids come in a plain and a POD variant, and so do the three auto-packing flags. Each id
 * links through a left-join association to SlDeliverer, SlDelivery or SlTransProperty, so a null
 * id yields a null navigation.
 */
using System;
using LinqToDB.Mapping;

namespace Talrafen.Core.Database.Models
{
    [Table(Schema = "dbo", Name = "tr_Default")]
    public class TrDefault
    {
        [Column("td_Id"), PrimaryKey, NotNull]
        public int TdId { get; set; }
        /// <summary>
        /// TdDelivererId and TdDelivererIdPOD both point at SlDeliverer.DrId. TdDeliverer follows
        /// the first and TrDefaultslDeliverer the second, and the delivery ids pair the same way
        /// with TdDelivery and TrDefaultslDelivery.
        /// </summary>
        [Column("td_DelivererId"), Nullable]
        public int? TdDelivererId { get; set; }
        [Column("td_DelivererIdPOD"), Nullable]
        public int? TdDelivererIdPOD { get; set; }
        [Column("td_DeliveryId"), Nullable]
        public int? TdDeliveryId { get; set; }
        [Column("td_DeliveryIdPOD"), Nullable]
        public int? TdDeliveryIdPOD { get; set; }
        /// <summary>
        /// TdPackageCreationMethod, TdDoneDocCreationMethod and TdPackageUpdateMethod are plain
        /// integer codes with no enum mapped here, and only the first of them is nullable.
        /// </summary>
        [Column("td_PackageCreationMethod"), Nullable]
        public int? TdPackageCreationMethod { get; set; }
        [Column("td_DoneDocCreationMethod"), NotNull]
        public int TdDoneDocCreationMethod { get; set; }
        /// <summary>
        /// These three POD flags mirror the three non-POD flags that follow, name for name. All six
        /// are non-null bits, so an unset property is written as false.
        /// </summary>
        [Column("td_AutoPackingPOD"), NotNull]
        public bool TdAutoPackingPOD { get; set; }
        [Column("td_AutoPackingPODChangeOnly"), NotNull]
        public bool TdAutoPackingPODChangeOnly { get; set; }
        [Column("td_AutoPackingAskPOD"), NotNull]
        public bool TdAutoPackingAskPOD { get; set; }
        [Column("td_AutoPacking"), NotNull]
        public bool TdAutoPacking { get; set; }
        [Column("td_AutoPackingChangeOnly"), NotNull]
        public bool TdAutoPackingChangeOnly { get; set; }
        [Column("td_AutoPackingAsk"), NotNull]
        public bool TdAutoPackingAsk { get; set; }
        /// <summary>
        /// TdDefaultCost is an int while TdOwnDefaultCost is a decimal. Both are non-null, so an
        /// unset property is written as 0.
        /// </summary>
        [Column("td_DefaultCost"), NotNull]
        public int TdDefaultCost { get; set; }
        [Column("td_OwnDefaultCost"), NotNull]
        public decimal TdOwnDefaultCost { get; set; }
        [Column("td_OverdueDays"), Nullable]
        public int? TdOverdueDays { get; set; }
        [Column("td_PackageUpdateMethod"), NotNull]
        public int TdPackageUpdateMethod { get; set; }
        /// <summary>
        /// The mapping declares both template columns non-null, although the C# string type allows
        /// null.
        /// </summary>
        [Column("td_UserAddedTransactionSourceTemplate"), NotNull]
        public string TdUserAddedTransactionSourceTemplate { get; set; }
        [Column("td_GroupTransactionSourceTemplate"), NotNull]
        public string TdGroupTransactionSourceTemplate { get; set; }
        [Column("td_ManualTransactionProperty1"), Nullable]
        public int? TdManualTransactionProperty1 { get; set; }
        [Column("td_ManualTransactionProperty2"), Nullable]
        public int? TdManualTransactionProperty2 { get; set; }
        [Column("td_ManualTransactionProperty3"), Nullable]
        public int? TdManualTransactionProperty3 { get; set; }

        /// <summary>
        /// OtherKey TpId names SlTransProperty's key. Property 1 maps to TrDefaultslTransProperty,
        /// and properties 2 and 3 map to the navigations with those suffixes.
        /// </summary>
        [Association(ThisKey = "TdManualTransactionProperty2", OtherKey = "TpId", CanBeNull = true)]
        public SlTransProperty FkTrDefaultSlTransProperty2 { get; set; }
        [Association(ThisKey = "TdManualTransactionProperty3", OtherKey = "TpId", CanBeNull = true)]
        public SlTransProperty FkTrDefaultSlTransProperty3 { get; set; }
        [Association(ThisKey = "TdDelivererId", OtherKey = "DrId", CanBeNull = true)]
        public SlDeliverer TdDeliverer { get; set; }
        [Association(ThisKey = "TdDeliveryId", OtherKey = "DmId", CanBeNull = true)]
        public SlDelivery TdDelivery { get; set; }
        [Association(ThisKey = "TdDelivererIdPOD", OtherKey = "DrId", CanBeNull = true)]
        public SlDeliverer TrDefaultslDeliverer { get; set; }
        [Association(ThisKey = "TdDeliveryIdPOD", OtherKey = "DmId", CanBeNull = true)]
        public SlDelivery TrDefaultslDelivery { get; set; }
        [Association(ThisKey = "TdManualTransactionProperty1", OtherKey = "TpId", CanBeNull = true)]
        public SlTransProperty TrDefaultslTransProperty { get; set; }
    }
}
