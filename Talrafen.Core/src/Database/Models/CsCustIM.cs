/*
 * Maps dbo.cs_CustIM, the instant-messenger contacts of a customer, pairing the customer with an
 * SlInstantMessenger type and a free-text info value.
 */
using LinqToDB;
using LinqToDB.Mapping;
namespace Talrafen.Core.Database.Models
{
	[Table("cs_CustIM", Schema="dbo")]
	public class CsCustIM
	{
		#region Columns
	
		[PrimaryKey, NotNull, Column("cm_Id")]
		public int  CmId         { get; set; } // int
		
		[NotNull, Column("cm_CustomerId")]
		public int  CmCustomerId { get; set; } // int
		
		/// <summary>
		/// Refers to SlInstantMessenger.ImId via CmIMType, not to ImImage, even though both use the
		/// key name ImId.
		/// </summary>
		[NotNull, Column("cm_IMTypeId")]
		public int  CmIMTypeId   { get; set; } // int
		
		/// <summary>
		/// Required text with no format checks here.
		/// </summary>
		[NotNull, Column("cm_Info")]
		public string CmInfo       { get; set; } // nvarchar(-1)
		
		#endregion

		#region Associations
		
		/// <summary>
		/// FK_cs_CustIM_cs__Customer (cols: cm_CustomerId)
		/// </summary>
		[Association(ThisKey="CmCustomerId", OtherKey="CsId", CanBeNull=false)]
		public CsCustomer CmCustomer { get; set; }
		
		/// <summary>
		/// FK_cs_CustIM_sl_InstantMessenger (cols: cm_IMTypeId)
		/// </summary>
		[Association(ThisKey="CmIMTypeId", OtherKey="ImId", CanBeNull=false)]
		public SlInstantMessenger CmIMType { get; set; }
		
		#endregion
	}
}
