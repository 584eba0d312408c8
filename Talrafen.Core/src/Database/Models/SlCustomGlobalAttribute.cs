using LinqToDB.Mapping;
using Newtonsoft.Json;
namespace Talrafen.Core.Database.Models
{
	///<summary>Auxiliary attributes</summary>
	[Table(Schema = "dbo", Name = "sl_CustomGlobalAttributes")]
    public class SlCustomGlobalAttribute
	{
		#region Columns
		///<summary>Attribute ID</summary>
		[PrimaryKey, NotNull] 
		[Column("cga_Id")]
		public int CgaId { get; set; }

		///<summary>Attribute name</summary>
		[NotNull] 
		[Column("cga_Name")]
		public string CgaName { get; set; }

		///<summary>Attribute data is HTML</summary>
		[NotNull] 
		[Column("cga_HTML")]
		public bool CgaHtml { get; set; }

		///<summary>Attribute data</summary>
		[NotNull] 
		[Column("cga_AttributeValue")]
		public string CgaAttributeValue { get; set; }

		#endregion Columns
	}
}
