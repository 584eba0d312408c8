using LinqToDB.Mapping;
using Newtonsoft.Json;
namespace Talrafen.Core.Database.Models
{
	///<summary>Custom number generation counters</summary>
	[Table(Schema = "dbo", Name = "sl_CustomCounter")]
    public class SlCustomCounter
	{
		#region Columns
		///<summary>Counter ID</summary>
		[PrimaryKey, NotNull] 
		[Column("cc_Id")]
		public int CcId { get; set; }

		///<summary>Name</summary>
		[NotNull] 
		[Column("cc_Name")]
		public string CcName { get; set; }

		///<summary>Next number</summary>
		[NotNull] 
		[Column("cc_NextValue")]
		public int CcNextValue { get; set; }

		#endregion Columns
	}
}
