using System.Collections.Generic;
using LinqToDB.Mapping;
using Newtonsoft.Json;
namespace Talrafen.Core.Database.Models
{
	///<summary>Item property categories</summary>
	[Table(Schema = "dbo", Name = "sl_ItemProperty")]
    public class SlItemProperty
	{
		#region Columns
		///<summary>Property category ID</summary>
		[PrimaryKey, NotNull] 
		[Column("ip_Id")]
		public int IpId { get; set; }

		///<summary>Property category name</summary>
		[NotNull] 
		[Column("ip_Name")]
		public string IpName { get; set; }

		#endregion Columns

		#region Associations
		
		/// <summary>
		/// FK_it_ItemProp_sl_ItemProperty_BackReference
		/// </summary>
		[Association(ThisKey = "IpId", OtherKey = "IpPropertyId", CanBeNull = true)]
		public IEnumerable<ItItemProp> ItItemPropslItemProperties { get; set; }

		#endregion Associations

	}
}
