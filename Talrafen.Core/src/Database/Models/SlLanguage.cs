using System.Collections.Generic;
using LinqToDB.Mapping;
using Newtonsoft.Json;
namespace Talrafen.Core.Database.Models
{
	///<summary>HTML template languages</summary>
	[Table(Schema = "dbo", Name = "sl_Language")]
    public class SlLanguage
	{
		#region Columns
		///<summary>Language ID</summary>
		[PrimaryKey, NotNull] 
		[Column("ln_Id")]
		public int LnId { get; set; }

		///<summary>Language symbol in language :)</summary>
		[NotNull] 
		[Column("ln_Symbol")]
		public string LnSymbol { get; set; }

		///<summary>Language</summary>
		[NotNull] 
		[Column("ln_Name")]
		public string LnName { get; set; }

		#endregion Columns

		#region Associations
		
		/// <summary>
		/// FK_tp_HtmlTemplate_sl_Language_BackReference
		/// </summary>
		[Association(ThisKey = "LnId", OtherKey = "TpLanguageId", CanBeNull = true)]
		public IEnumerable<TpHtmlTemplate> TpHtmlTemplateslLanguages { get; set; }

		#endregion Associations

	}
}
