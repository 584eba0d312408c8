using System.Collections.Generic;
using LinqToDB.Mapping;
using Newtonsoft.Json;
namespace Talrafen.Core.Database.Models
{
	///<summary>User defined groups</summary>
	[Table(Schema = "dbo", Name = "sl_ItemGroup")]
    public class SlItemGroup
	{
		#region Columns
		///<summary>Group ID</summary>
		[PrimaryKey, NotNull] 
		[Column("ig_Id")]
		public int IgId { get; set; }

		///<summary>Group name</summary>
		[NotNull] 
		[Column("ig_Name")]
		public string IgName { get; set; }

		#endregion Columns

		#region Associations
		
		/// <summary>
		/// FK_it_Item_sl_ItemGroup_BackReference
		/// </summary>
		[Association(ThisKey = "IgId", OtherKey = "ItGroupId", CanBeNull = true)]
		public IEnumerable<ItItem> ItItemslItemGroups { get; set; }

		#endregion Associations

	}
}
