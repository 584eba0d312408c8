using System.Collections.Generic;
using LinqToDB.Mapping;
using Newtonsoft.Json;
namespace Talrafen.Core.Database.Models
{
	///<summary>Groups of E-mail addresses to whom rules can assigned</summary>
	[Table(Schema = "dbo", Name = "sl_EmailGroup")]
    public class SlEmailGroup
	{
		#region Columns
		///<summary>Group ID</summary>
		[PrimaryKey, NotNull] 
		[Column("eg_Id")]
		public int EgId { get; set; }

		///<summary>Group name</summary>
		[NotNull] 
		[Column("eg_Name")]
		public string EgName { get; set; }

		#endregion Columns

		#region Associations
		
		/// <summary>
		/// FK_em_Email_sl_EMailGroup_BackReference
		/// </summary>
		[Association(ThisKey = "EgId", OtherKey = "EmGroupId", CanBeNull = true)]
		public IEnumerable<EmEmail> EmEmailslEmailGroups { get; set; }

		/// <summary>
		/// FK_em_Rule_sl_EMailGroup_BackReference
		/// </summary>
		[Association(ThisKey = "EgId", OtherKey = "ErGroupId", CanBeNull = true)]
		public IEnumerable<EmRule> EmRuleslEmailGroups { get; set; }

		#endregion Associations

	}
}
