/*
 * Maps dbo.pb_PostBuyFormTransaction, a link row between one post-buy form data row and one
 * transaction, carrying amount and quantity. Both associations are marked CanBeNull=false, so
 * LinqToDB loads them with an inner join and a link row is expected to have both targets.
 */
namespace Talrafen.Core.Database.Models
{
    // Auto-generated from LinqToDB.
    [LinqToDB.Mapping.TableAttribute(Schema = "dbo", Name = "pb_PostBuyFormTransaction")]
    public class PbPostBuyFormTransaction
	{
		/// <summary>
		/// This is the primary key with no identity attribute.
		/// </summary>
		[LinqToDB.Mapping.ColumnAttribute("pt_Id"),  LinqToDB.Mapping.PrimaryKeyAttribute,  LinqToDB.Mapping.NotNullAttribute] public int PtId { get; set; } // int
		/// <summary>
		/// This key joins to PbPostBuyFormData.PbId. It is the other side of that class's
		/// PbPostBuyFormTransactionspbPostBuyFormData collection.
		/// </summary>
		[LinqToDB.Mapping.ColumnAttribute("pt_PostBuyFormDataId"), LinqToDB.Mapping.NotNullAttribute] public int PtPostBuyFormDataId { get; set; } // int
		/// <summary>
		/// This id joins to TrTransaction.TrId. It is an int, while
		/// PbPostBuyFormData.PbTransactionId is a bigint.
		/// </summary>
		[LinqToDB.Mapping.ColumnAttribute("pt_TransactionId"), LinqToDB.Mapping.NotNullAttribute] public int PtTransactionId { get; set; } // int
		/// <summary>
		/// This is a nullable int with no association. It is kept alongside PtTransactionId.
		/// </summary>
		[LinqToDB.Mapping.ColumnAttribute("pt_OrigTransactionId"), LinqToDB.Mapping.NullableAttribute] public int? PtOrigTransactionId { get; set; } // int
		[LinqToDB.Mapping.ColumnAttribute("pt_Amount"), LinqToDB.Mapping.NullableAttribute] public decimal? PtAmount { get; set; } // decimal(10, 2)
		[LinqToDB.Mapping.ColumnAttribute("pt_Quantity"), LinqToDB.Mapping.NullableAttribute] public int? PtQuantity { get; set; } // int
		/// <summary>
		/// This is a nullable bigint with no association declared here.
		/// </summary>
		[LinqToDB.Mapping.ColumnAttribute("pt_ExternalDealId"), LinqToDB.Mapping.NullableAttribute] public long? PtExternalDealId { get; set; } // bigint

		#region Associations
		/// <summary>
		/// FK_pb_PostBuyFormTransactions_pb__PostBuyFormData
		/// </summary>
		[LinqToDB.Mapping.AssociationAttribute(ThisKey="PtPostBuyFormDataId", OtherKey="PbId", CanBeNull=false)]
		public PbPostBuyFormData PtPostBuyFormData { get; set; }

		/// <summary>
		/// FK_pb_PostBuyFormTransactions_tr__Transaction
		/// </summary>
		[LinqToDB.Mapping.AssociationAttribute(ThisKey="PtTransactionId", OtherKey="TrId", CanBeNull=false)]
		public TrTransaction PtTransaction { get; set; }
		#endregion
    }
}
