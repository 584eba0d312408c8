using System;
using LinqToDB.Mapping;

namespace Talrafen.Core.Database.Models
{
	/// <summary>
	/// Maps one named parameter for a delivery, keyed by SpId and linked to it through
	/// SpDeliveryId. The value sits in whichever typed column suits it: text, int, money, date,
	/// binary or bit. Each of these columns is nullable, so readers must check the one they expect.
	/// </summary>
	[LinqToDB.Mapping.Table(Schema = "dbo", Name = "sl_PackageSynchronizationParams")]
	public class SlPackageSynchronizationParam
	{
		/// <summary>
		/// Column name is `sp_Id`.
		/// </summary>
		[Column("sp_Id"), PrimaryKey, NotNull]
		public int SpId { get; set; }
		/// <summary>
		/// Column name is `sp_DeliveryId`.
		/// </summary>
		[Column("sp_DeliveryId"), NotNull]
		public int SpDeliveryId { get; set; }
		/// <summary>
		/// Column name is `sp_Name`.
		/// </summary>
		[Column("sp_Name"), NotNull]
		public string SpName { get; set; }
		/// <summary>
		/// Column name is `sp_vvarchar`.
		/// </summary>
		[Column("sp_vvarchar"), Nullable]
		public string SpVvarchar { get; set; }
		/// <summary>
		/// Column name is `sp_vint`.
		/// </summary>
		[Column("sp_vint"), Nullable]
		public int? SpVint { get; set; }
		/// <summary>
		/// Column name is `sp_vmoney`.
		/// </summary>
		[Column("sp_vmoney"), Nullable]
		public decimal? SpVmoney { get; set; }
		/// <summary>
		/// Column name is `sp_vdatetime`.
		/// </summary>
		[Column("sp_vdatetime"), Nullable]
		public DateTime? SpVdatetime { get; set; }
		/// <summary>
		/// Column name is `sp_vbinary`.
		/// </summary>
		[Column("sp_vbinary"), Nullable]
		public byte[] SpVbinary { get; set; }
		/// <summary>
		/// Column name is `sp_vbit`.
		/// </summary>
		[Column("sp_vbit"), Nullable]
		public bool? SpVbit { get; set; }
	}
}
