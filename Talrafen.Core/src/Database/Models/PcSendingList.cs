/*
 * Maps dbo.pc_SendingList rows to a LinqToDB entity with an optional deliverer reference.
 */
using System;
using LinqToDB;
using LinqToDB.Mapping;

namespace Talrafen.Core.Database.Models
{
	[Table("pc_SendingList", Schema="dbo")]
	public class PcSendingList
	{
		#region column definitions

		[Column("pl_Id")]
		[PrimaryKey, NotNull]
		public int PlId { get; set; }


		[Column("pl_Symbol")]
		[NotNull]
		public string PlSymbol { get; set; }


		[Column("pl_CreationDate")]
		[NotNull]
		public DateTime PlCreationDate { get; set; }


		[Column("pl_SendingDate")]
		[Nullable]
		public DateTime? PlSendingDate { get; set; }


		/// <summary>
		/// PlPrinted is a nullable timestamp rather than a flag, so null covers the case where
		/// nothing is stored.
		/// </summary>
		[Column("pl_Printed")]
		[Nullable]
		public DateTime? PlPrinted { get; set; }


		[Column("pl_DelivererId")]
		[Nullable]
		public int? PlDelivererId { get; set; }

		#endregion

		#region foreign keys

		/// <summary>
		/// CanBeNull=true makes LinqToDB load PlDeliverer with a left join, so it is null whenever
		/// PlDelivererId is null.
		/// </summary>
		[Association(ThisKey=nameof(PlDelivererId), OtherKey=nameof(SlDeliverer.DrId), CanBeNull=true)]
		public SlDeliverer PlDeliverer { get; set; }

		#endregion

	}
}
