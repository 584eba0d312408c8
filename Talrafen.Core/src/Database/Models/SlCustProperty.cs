using System.Collections.Generic;
using LinqToDB.Mapping;
using Newtonsoft.Json;
namespace Talrafen.Core.Database.Models
{
	///<summary>User Properties</summary>
	[Table(Schema = "dbo", Name = "sl_CustProperty")]
    public class SlCustProperty
	{
		#region Columns
		///<summary>Property ID</summary>
		[PrimaryKey, NotNull] 
		[Column("cp_Id")]
		public int CpId { get; set; }

		///<summary>Property name</summary>
		[NotNull] 
		[Column("cp_Name")]
		public string CpName { get; set; }

		#endregion Columns

		#region Associations
		
		/// <summary>
		/// FK_cs_CustomerProp_sl_CustProperty_BackReference
		/// </summary>
		[Association(ThisKey = "CpId", OtherKey = "CpPropId", CanBeNull = true)]
		public IEnumerable<CsCustomerProp> CsCustomerPropslCustProperties { get; set; }

		#endregion Associations

	}
}
