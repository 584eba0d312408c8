/*
 * Maps dbo.pb__PostBuyFormData, the row that holds one post-buy form's amounts, payment details
 * and form-creation dates. PbId is the join point for every association: AdrAddress rows point
 * back through AdrPostBuyFormId, and PbPostBuyFormTransaction rows point back through
 * PtPostBuyFormDataId. Two further associations join PbId to PbId on this same table, one marked
 * CanBeNull=false and one CanBeNull=true. The collection associations are filled only when a query
 * loads them, so they may be null on a plain fetch.
 */
using System.Collections.Generic;
using LinqToDB.Mapping;

namespace Talrafen.Core.Database.Models
{
    // Auto-generated from LinqToDB.
    [LinqToDB.Mapping.TableAttribute(Schema = "dbo", Name = "pb__PostBuyFormData")]
    public class PbPostBuyFormData
	{
		/// <summary>
		/// This is the primary key with no identity attribute. It is the key for all four
		/// associations in this class.
		/// </summary>
		[LinqToDB.Mapping.ColumnAttribute("pb_Id"),  LinqToDB.Mapping.PrimaryKeyAttribute,  LinqToDB.Mapping.NotNullAttribute] public int PbId { get; set; } // int
		/// <summary>
		/// This is a bigint mapped to long. PbPostBuyFormTransaction.PtTransactionId, by contrast,
		/// is an int, so the two transaction ids are not the same type.
		/// </summary>
		[LinqToDB.Mapping.ColumnAttribute("pb_TransactionId"), LinqToDB.Mapping.NotNullAttribute] public long PbTransactionId { get; set; } // bigint
		[LinqToDB.Mapping.ColumnAttribute("pb_CustomerId"), LinqToDB.Mapping.NotNullAttribute] public int PbCustomerId { get; set; } // int
		/// <summary>
		/// The decimal(10, 2) columns hold at most eight digits before the point. For example,
		/// 99999999.99 fits, but 100000000.00 is rejected by the database.
		/// </summary>
		[LinqToDB.Mapping.ColumnAttribute("pb_Amount"), LinqToDB.Mapping.NullableAttribute] public decimal? PbAmount { get; set; } // decimal(10, 2)
		[LinqToDB.Mapping.ColumnAttribute("pb_PostageAmount"), LinqToDB.Mapping.NullableAttribute] public decimal? PbPostageAmount { get; set; } // decimal(10, 2)
		/// <summary>
		/// This is a not-null int. A row with no value set inserts 0.
		/// </summary>
		[LinqToDB.Mapping.ColumnAttribute("pb_Invoice"), LinqToDB.Mapping.NotNullAttribute] public int PbInvoice { get; set; } // int
		/// <summary>
		/// The string columns are capped by their nvarchar length: 2500 here, then 100, 50 and 250
		/// below. Longer strings are rejected by the database.
		/// </summary>
		[LinqToDB.Mapping.ColumnAttribute("pb_MessageToSeller"), LinqToDB.Mapping.NullableAttribute] public string PbMessageToSeller { get; set; } // nvarchar(2500)
		[LinqToDB.Mapping.ColumnAttribute("pb_InvoiceDataFormCreatedDate"), LinqToDB.Mapping.NullableAttribute] public System.DateTime? PbInvoiceDataFormCreatedDate { get; set; } // datetime
		[LinqToDB.Mapping.ColumnAttribute("pb_ShipmentAddressFormCreatedDate"), LinqToDB.Mapping.NullableAttribute] public System.DateTime? PbShipmentAddressFormCreatedDate { get; set; } // datetime
		[LinqToDB.Mapping.ColumnAttribute("pb_PayType"), LinqToDB.Mapping.NullableAttribute] public string PbPayType { get; set; } // nvarchar(100)
		/// <summary>
		/// This is a nullable bigint, null until a payment id is recorded.
		/// </summary>
		[LinqToDB.Mapping.ColumnAttribute("pb_PayId"), LinqToDB.Mapping.NullableAttribute] public long? PbPayId { get; set; } // bigint
		[LinqToDB.Mapping.ColumnAttribute("pb_PayStatus"), LinqToDB.Mapping.NullableAttribute] public string PbPayStatus { get; set; } // nvarchar(50)
		/// <summary>
		/// These three nullable dates hold the init, receive and cancel times. Any of them may be
		/// null.
		/// </summary>
		[LinqToDB.Mapping.ColumnAttribute("pb_DateInit"), LinqToDB.Mapping.NullableAttribute] public System.DateTime? PbDateInit { get; set; } // datetime
		[LinqToDB.Mapping.ColumnAttribute("pb_DateRecv"), LinqToDB.Mapping.NullableAttribute] public System.DateTime? PbDateRecv { get; set; } // datetime
		[LinqToDB.Mapping.ColumnAttribute("pb_DateCancel"), LinqToDB.Mapping.NullableAttribute] public System.DateTime? PbDateCancel { get; set; } // datetime
		/// <summary>
		/// This is a nullable int with no association declared in this class.
		/// </summary>
		[LinqToDB.Mapping.ColumnAttribute("pb_ShipmentId"), LinqToDB.Mapping.NullableAttribute] public int? PbShipmentId { get; set; } // int
		[LinqToDB.Mapping.ColumnAttribute("pb_GdAddressFormCreatedDate"), LinqToDB.Mapping.NullableAttribute] public System.DateTime? PbGdAddressFormCreatedDate { get; set; } // datetime
		[LinqToDB.Mapping.ColumnAttribute("pb_GdAdditionalInfo"), LinqToDB.Mapping.NullableAttribute] public string PbGdAdditionalInfo { get; set; } // nvarchar(250)
		/// <summary>
		/// This is a separate decimal(10, 2) amount, independent of PbAmount and PbPostageAmount.
		/// </summary>
		[LinqToDB.Mapping.ColumnAttribute("pb_PaymentAmount"), LinqToDB.Mapping.NullableAttribute] public decimal? PbPaymentAmount { get; set; } // decimal(10, 2)
		/// <summary>
		/// This is a not-null bit, false unless it is set.
		/// </summary>
		[LinqToDB.Mapping.ColumnAttribute("pb_IsSurcharge"), LinqToDB.Mapping.NotNullAttribute] public bool PbIsSurcharge { get; set; } // bit

		#region Associations
		/// <summary>
		/// BackReference: FK_pb__PostBuyFormData_ad_Adress
		/// </summary>
		[Association(ThisKey="PbId", OtherKey="AdrPostBuyFormId", CanBeNull=true)]
		public IEnumerable<AdrAddress> AdrAddresspbPostBuyFormData { get; set; }

		/// <summary>
		/// FK_pb__PostBuyFormData_pb__PostBuyFormData
		/// </summary>
		[LinqToDB.Mapping.AssociationAttribute(ThisKey="PbId", OtherKey="PbId", CanBeNull=false)]
		public PbPostBuyFormData Pb { get; set; }

		/// <summary>
		/// BackReference: FK_pb__PostBuyFormData_pb__PostBuyFormData
		/// </summary>
		[LinqToDB.Mapping.AssociationAttribute(ThisKey="PbId", OtherKey="PbId", CanBeNull=true)]
		public PbPostBuyFormData PbPostBuyFormDatapbPostBuyFormData { get; set; }

		/// <summary>
		/// BackReference: FK_pb_PostBuyFormTransaction_pb__PostBuyFormData
		/// </summary>
		[Association(ThisKey="PbId", OtherKey="PtPostBuyFormDataId", CanBeNull=true)]
		public IEnumerable<PbPostBuyFormTransaction> PbPostBuyFormTransactionspbPostBuyFormData { get; set; }
		#endregion
    }
}
