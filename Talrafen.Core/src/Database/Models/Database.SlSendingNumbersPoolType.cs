/*
 * Maps the sl_SendingNumbersPoolType lookup table for LinqToDB as an id and name, with collections
 * of the deliveries and pools that point at NptId.
 */
using System.Collections.Generic;
using LinqToDB.Mapping;

namespace Talrafen.Core.Database.Models
{
	[LinqToDB.Mapping.Table(Schema = "dbo", Name = "sl_SendingNumbersPoolType")]
	public class SlSendingNumbersPoolType
	{
		/// <summary>
		/// Column name is `npt_Id`.
		/// </summary>
		[Column("npt_Id"), PrimaryKey, NotNull]
		public int NptId { get; set; }
		/// <summary>
		/// Column name is `npt_Name`.
		/// </summary>
		[Column("npt_Name"), NotNull]
		public string NptName { get; set; }

		#region Associations
		/// <summary>
		/// Matches SlDelivery rows on DmSendingNumbersPoolTypeId.
		/// </summary>
		[LinqToDB.Mapping.Association(ThisKey="NptId", OtherKey="DmSendingNumbersPoolTypeId", CanBeNull=true)]
		public IEnumerable<SlDelivery> SlDeliveryslSendingNumbersPoolTypes { get; set; }

		/// <summary>
		/// The inverse of the NpType association on SlSendingNumbersPool, collecting pools whose
		/// NpType equals NptId.
		/// </summary>
		[LinqToDB.Mapping.Association(ThisKey="NptId", OtherKey="NpType", CanBeNull=true)]
		public IEnumerable<SlSendingNumbersPool> SlSendingNumbersPoolslSendingNumbersPoolTypes { get; set; }
		#endregion
	}
}
