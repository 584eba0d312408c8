using System;
using System.Collections.Generic;
using LinqToDB.Mapping;

namespace Talrafen.Core.Database.Models
{
	/// <summary>
	/// Maps a pool of shipment numbers. NpFrom, NpTo and NpNextNumber are stored as strings, so
	/// comparing them as text and as numbers can give different orders; for example "9" sorts after
	/// "10" as text. NpType must name an existing pool type, as the CanBeNull=false association
	/// below shows. NpNumbersLeft is a separate int column, and nothing in this type keeps it in
	/// step with NpNextNumber.
	/// </summary>
	[LinqToDB.Mapping.Table(Schema = "dbo", Name = "sl_SendingNumbersPool")]
	public class SlSendingNumbersPool
	{
		/// <summary>
		/// Column name is `np_Id`.
		/// </summary>
		[Column("np_Id"), PrimaryKey, NotNull]
		public int NpId { get; set; }
		/// <summary>
		/// Column name is `np_Type`.
		/// </summary>
		[Column("np_Type"), NotNull]
		public int NpType { get; set; }
		/// <summary>
		/// Column name is `np_From`.
		/// </summary>
		[Column("np_From"), NotNull]
		public string NpFrom { get; set; }
		/// <summary>
		/// Column name is `np_To`.
		/// </summary>
		[Column("np_To"), NotNull]
		public string NpTo { get; set; }
		/// <summary>
		/// Column name is `np_CodePrefix`.
		/// </summary>
		[Column("np_CodePrefix"), NotNull]
		public string NpCodePrefix { get; set; }
		/// <summary>
		/// Column name is `np_CodeSuffix`.
		/// </summary>
		[Column("np_CodeSuffix"), NotNull]
		public string NpCodeSuffix { get; set; }
		/// <summary>
		/// Column name is `np_Notes`.
		/// </summary>
		[Column("np_Notes"), NotNull]
		public string NpNotes { get; set; }
		/// <summary>
		/// Column name is `np_NextNumber`.
		/// </summary>
		[Column("np_NextNumber"), NotNull]
		public string NpNextNumber { get; set; }
		/// <summary>
		/// Column name is `np_Active`.
		/// </summary>
		[Column("np_Active"), NotNull]
		public bool NpActive { get; set; }
		/// <summary>
		/// Column name is `np_ContractDate`.
		/// </summary>
		[Column("np_ContractDate"), Nullable]
		public DateTime? NpContractDate { get; set; }
		/// <summary>
		/// Column name is `np_ContractWith`.
		/// </summary>
		[Column("np_ContractWith"), NotNull]
		public string NpContractWith { get; set; }
		/// <summary>
		/// Column name is `np_SendingPlace`.
		/// </summary>
		[Column("np_SendingPlace"), NotNull]
		public string NpSendingPlace { get; set; }
		/// <summary>
		/// Column name is `np_CodeType`.
		/// </summary>
		[Column("np_CodeType"), NotNull]
		public int NpCodeType { get; set; }
		/// <summary>
		/// Column name is `np_NumbersLeft`.
		/// </summary>
		[Column("np_NumbersLeft"), NotNull]
		public int NpNumbersLeft { get; set; }
		/// <summary>
		/// Column name is `np_ContractNumber`.
		/// </summary>
		[Column("np_ContractNumber"), NotNull]
		public string NpContractNumber { get; set; }

		#region Associations
		/// <summary>
		/// Packages whose PcSendingNumberPoolId equals NpId. This is a back reference, so it stays
		/// unset unless the query loads it.
		/// </summary>
		[LinqToDB.Mapping.Association(ThisKey="NpId", OtherKey="PcSendingNumberPoolId", CanBeNull=true)]
		public IEnumerable<PcPackage> PcPackageslSendingNumbersPools { get; set; }

		/// <summary>
		/// Returned numbers whose RnSendingNumbersPoolId equals NpId. It is loaded only on request.
		/// </summary>
		[LinqToDB.Mapping.Association(ThisKey="NpId", OtherKey="RnSendingNumbersPoolId", CanBeNull=true)]
		public IEnumerable<RnReturnedNumber> RnReturnedNumberslSendingNumbersPools { get; set; }

		/// <summary>
		/// FK_sl_SendingNumbersPool_sl_SendingNumbersPoolType
		/// </summary>
		[LinqToDB.Mapping.Association(ThisKey="NpType", OtherKey="NptId", CanBeNull=false)]
		public SlSendingNumbersPoolType SlSendingNumbersPoolslSendingNumbersPoolType { get; set; }
		#endregion
	}
}
