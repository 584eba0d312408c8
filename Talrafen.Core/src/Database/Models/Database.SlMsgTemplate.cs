using LinqToDB.Mapping;

namespace Talrafen.Core.Database.Models
{
	/// <summary>
	/// Maps one row of the dbo.sl_MsgTemplate table, keyed by McId.
	/// </summary>
	[LinqToDB.Mapping.Table(Schema = "dbo", Name = "sl_MsgTemplate")]
	public class SlMsgTemplate
	{
		/// <summary>
		/// Column name is `mc_Id`.
		/// </summary>
		[Column("mc_Id"), PrimaryKey, NotNull]
		public int McId { get; set; }
		/// <summary>
		/// Column name is `mc_Text`.
		/// </summary>
		[Column("mc_Text"), NotNull]
		public string McText { get; set; }
	}
}
