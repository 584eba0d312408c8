using System.Collections.Generic;
using LinqToDB.Mapping;
using Newtonsoft.Json;
namespace Talrafen.Core.Database.Models
{
	///<summary>Predefined attributes</summary>
	[Table(Schema = "dbo", Name = "sl_CustomAttributes")]
    public class SlCustomAttribute
	{
		#region Columns
		///<summary>Attribute ID</summary>
		[PrimaryKey, NotNull] 
		[Column("cat_Id")]
		public int CatId { get; set; }

		///<summary>Attribute name</summary>
		[NotNull] 
		[Column("cat_Name")]
		public string CatName { get; set; }

		///<summary>Attribute data interpreted as HTML</summary>
		[NotNull] 
		[Column("cat_HTML")]
		public bool CatHtml { get; set; }

		#endregion Columns

		#region Associations
		
		/// <summary>
		/// FK_it_CustomAttribute_sl_CustomAttributes_BackReference
		/// </summary>
		[Association(ThisKey = "CatId", OtherKey = "IaAttributeId", CanBeNull = true)]
		public IEnumerable<ItCustomAttribute> ItCustomAttributesslCustomAttributes { get; set; }

		#endregion Associations

	}
}
