using System.Collections.Generic;
using LinqToDB.Mapping;
using Newtonsoft.Json;
namespace Talrafen.Core.Database.Models
{
	///<summary>User defined groups</summary>
	[Table(Schema = "dbo", Name = "sl_CustomerGroup")]
    public class SlCustomerGroup
	{
		#region Columns
		///<summary>Group ID</summary>
		[PrimaryKey, NotNull] 
		[Column("cg_Id")]
		public int CgId { get; set; }

		///<summary>Group name</summary>
		[NotNull] 
		[Column("cg_Name")]
		public string CgName { get; set; }

		#endregion Columns

		#region Associations
		
		/// <summary>
		/// FK_cs_Customer_sl_CustomerGroup_BackReference
		/// </summary>
		[Association(ThisKey = "CgId", OtherKey = "CsGroupId", CanBeNull = true)]
		public IEnumerable<CsCustomer> CsCustomerslCustomerGroups { get; set; }

		#endregion Associations

	}
}
