/*
 * Maps dbo.cs_CustEmail, the e-mail addresses of a customer, joined to CsCustomer through
 * CeCustomer.
 */
using LinqToDB;
using LinqToDB.Mapping;
namespace Talrafen.Core.Database.Models
{
	[Table("cs_CustEmail", Schema="dbo")]
	public class CsCustEmail
	{
		#region Columns
	
		[PrimaryKey, NotNull, Column("ce_Id")]
		public int    CeId         { get; set; } // int
		
		[NotNull, Column("ce_CustomerId")]
		public int    CeCustomerId { get; set; } // int
		
		[NotNull, Column("ce_email")]
		public string CeEmail      { get; set; } // nvarchar(-1)
		
		/// <summary>
		/// Flags a default address; this mapping does not limit how many rows per customer have it
		/// set, so readers picking one must handle zero or several.
		/// </summary>
		[NotNull, Column("ce_default")]
		public bool   CeDefault    { get; set; } // bit
		
		#endregion

		#region Associations
		
		/// <summary>
		/// FK_cs_CustEmail_cs__Customer (cols: ce_CustomerId)
		/// </summary>
		[Association(ThisKey="CeCustomerId", OtherKey="CsId", CanBeNull=false)]
		public CsCustomer CeCustomer { get; set; }
		
		#endregion
	}
}
