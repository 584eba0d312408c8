using System.Collections.Generic;
using LinqToDB.Mapping;
using Newtonsoft.Json;
namespace Talrafen.Core.Database.Models
{
	///<summary>List of instant messaging clients</summary>
	[Table(Schema = "dbo", Name = "sl_InstantMessenger")]
    public class SlInstantMessenger
	{
		#region Columns
		///<summary>IM ID</summary>
		[PrimaryKey, NotNull] 
		[Column("im_Id")]
		public int ImId { get; set; }

		///<summary>IM name</summary>
		[NotNull] 
		[Column("im_Name")]
		public string ImName { get; set; }

		#endregion Columns

		#region Associations
		
		/// <summary>
		/// FK_cs_CustIM_sl_InstantMessenger_BackReference
		/// </summary>
		[Association(ThisKey = "ImId", OtherKey = "CmIMTypeId", CanBeNull = true)]
		public IEnumerable<CsCustIM> CsCustIMslInstantMessengers { get; set; }

		#endregion Associations

	}
}
