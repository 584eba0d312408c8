/*
 * Maps dbo.pc_SendingListPackage rows for LinqToDB; each row ties one package, by PpPackageId, to
 * the list id held in PpListId.
 */
using System;
using LinqToDB;
using LinqToDB.Mapping;

namespace Talrafen.Core.Database.Models
{
	[Table("pc_SendingListPackage", Schema="dbo")]
	public class PcSendingListPackage
	{
		#region column definitions

		[Column("pp_Id")]
		[PrimaryKey, NotNull]
		public int PpId { get; set; }


		[Column("pp_ListId")]
		[NotNull]
		public int PpListId { get; set; }


		[Column("pp_PackageId")]
		[NotNull]
		public int PpPackageId { get; set; }


		[Column("pp_SendingListNumber")]
		[Nullable]
		public int? PpSendingListNumber { get; set; }

		#endregion

		#region foreign keys

		/// <summary>
		/// CanBeNull=false makes loading PpPackage an inner join on PcPackage.PcId.
		/// PcPackage.PcSendingListPackagepcPackages is the matching collection on the other side.
		/// </summary>
		[Association(ThisKey=nameof(PpPackageId), OtherKey=nameof(PcPackage.PcId), CanBeNull=false)]
		public PcPackage PpPackage { get; set; }

		#endregion

	}
}
