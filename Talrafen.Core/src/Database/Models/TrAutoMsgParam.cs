/*
 * Maps rows of dbo.tr_AutoMsgParams for LinqToDB, keyed by TmId, holding a disabled flag and a set
 * of nullable integer ids. Nine of those ids are tied through associations to EmTemplate.EtId, so
 * a query can load the matching template for each column. A null id means no template is linked
 * for that slot.
 */
using System;
using LinqToDB.Mapping;

namespace Talrafen.Core.Database.Models
{
    [Table(Schema = "dbo", Name = "tr_AutoMsgParams")]
    public class TrAutoMsgParam
    {
        [Column("tm_Id"), PrimaryKey, NotNull]
        public int TmId { get; set; }
        [Column("tm_TransPayment"), Nullable]
        public int? TmTransPayment { get; set; }
        [Column("tm_TransOnDeliveryPayment"), Nullable]
        public int? TmTransOnDeliveryPayment { get; set; }
        [Column("tm_PackageSent"), Nullable]
        public int? TmPackageSent { get; set; }
        [Column("tm_PackageOnDeliverySent"), Nullable]
        public int? TmPackageOnDeliverySent { get; set; }
        [Column("tm_TransBegin"), Nullable]
        public int? TmTransBegin { get; set; }
        [Column("tm_TransGroupCreated"), Nullable]
        public int? TmTransGroupCreated { get; set; }
        /// <summary>
        /// TmAccount and TmTransSetOnDeliveryPayment carry no association in this class, so
        /// reaching any row they refer to takes an explicit join in the query.
        /// </summary>
        [Column("tm_Account"), Nullable]
        public int? TmAccount { get; set; }
        [Column("tm_Disabled"), NotNull]
        public bool TmDisabled { get; set; }
        [Column("tm_TransOverdue"), Nullable]
        public int? TmTransOverdue { get; set; }
        [Column("tm_TransSetOnDeliveryPayment"), Nullable]
        public int? TmTransSetOnDeliveryPayment { get; set; }
        [Column("tm_PackageCreated"), Nullable]
        public int? TmPackageCreated { get; set; }
        [Column("tm_TransDeliveryAddressChanged"), Nullable]
        public int? TmTransDeliveryAddressChanged { get; set; }

        /// <summary>
        /// The numeric suffixes on these navigation names do not follow column order: suffix 1
        /// reads TmTransOnDeliveryPayment and suffix 2 reads TmPackageSent, so pick a navigation by
        /// its ThisKey. CanBeNull = true makes LinqToDB use a left join, so the property is null
        /// when the column is null or no EmTemplate has that EtId.
        /// </summary>
        [Association(ThisKey = "TmTransOnDeliveryPayment", OtherKey = "EtId", CanBeNull = true)]
        public EmTemplate FkTrAutoMsgParamsEmTemplate1 { get; set; }
        [Association(ThisKey = "TmPackageSent", OtherKey = "EtId", CanBeNull = true)]
        public EmTemplate FkTrAutoMsgParamsEmTemplate2 { get; set; }
        [Association(ThisKey = "TmTransBegin", OtherKey = "EtId", CanBeNull = true)]
        public EmTemplate FkTrAutoMsgParamsEmTemplate3 { get; set; }
        [Association(ThisKey = "TmTransGroupCreated", OtherKey = "EtId", CanBeNull = true)]
        public EmTemplate FkTrAutoMsgParamsEmTemplate4 { get; set; }
        [Association(ThisKey = "TmPackageOnDeliverySent", OtherKey = "EtId", CanBeNull = true)]
        public EmTemplate FkTrAutoMsgParamsEmTemplate5 { get; set; }
        [Association(ThisKey = "TmPackageCreated", OtherKey = "EtId", CanBeNull = true)]
        public EmTemplate FkTrAutoMsgParamsEmTemplate6 { get; set; }
        [Association(ThisKey = "TmTransOverdue", OtherKey = "EtId", CanBeNull = true)]
        public EmTemplate FkTrAutoMsgParamsEmTemplate7 { get; set; }
        [Association(ThisKey = "TmTransDeliveryAddressChanged", OtherKey = "EtId", CanBeNull = true)]
        public EmTemplate FkTrAutoMsgParamsEmTemplate8 { get; set; }
        /// <summary>
        /// This is the only template navigation without a numeric suffix, and it follows
        /// TmTransPayment.
        /// </summary>
        [Association(ThisKey = "TmTransPayment", OtherKey = "EtId", CanBeNull = true)]
        public EmTemplate TrAutoMsgParamsemTemplate { get; set; }
    }
}
