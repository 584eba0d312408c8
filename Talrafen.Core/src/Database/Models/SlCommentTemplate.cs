using LinqToDB.Mapping;
using Newtonsoft.Json;
namespace Talrafen.Core.Database.Models
{
	///<summary>Comment templates</summary>
	[Table(Schema = "dbo", Name = "sl_CommentTemplate")]
    public class SlCommentTemplate
	{
		#region Columns
		///<summary>Template ID</summary>
		[PrimaryKey, NotNull] 
		[Column("ct_Id")]
		public int CtId { get; set; }

		///<summary>Notation</summary>
		[NotNull] 
		[Column("ct_Score")]
		public int CtScore { get; set; }

		///<summary>Name</summary>
		[Nullable] 
		[Column("ct_Name")]
		public string CtName { get; set; }

		///<summary>Opinion</summary>
		[NotNull] 
		[Column("ct_Text")]
		public string CtText { get; set; }

		///<summary>Is automatic</summary>
		[NotNull] 
		[Column("ct_Automatic")]
		public bool CtAutomatic { get; set; }

		#endregion Columns
	}
}
