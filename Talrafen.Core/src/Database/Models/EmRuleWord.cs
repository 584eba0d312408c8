/*
 * Maps dbo.em_RuleWord rows, each holding one word of a rule together with an int field code;
 * EwRule joins EwRuleId to EmRule.ErId and is the reverse side of EmRule.EmRuleWordemRules.
 */
using LinqToDB;
using LinqToDB.Mapping;

namespace Talrafen.Core.Database.Models
{
	#pragma warning disable 1591

	[Table("em_RuleWord", Schema="dbo")]
	public partial class EmRuleWord
	{
		[Column("ew_Id"    , IsPrimaryKey=true, CanBeNull=false)] public int    EwId     { get; set; } // int
		/// <summary>
		/// Not nullable, which matches EwRule being declared with CanBeNull=false, so LinqToDB
		/// joins it as an inner join.
		/// </summary>
		[Column("ew_RuleId",                    CanBeNull=false)] public int    EwRuleId { get; set; } // int
		[Column("ew_Field" ,                    CanBeNull=false)] public int    EwField  { get; set; } // int
		[Column("ew_Word"  ,                    CanBeNull=false)] public string EwWord   { get; set; } // varchar(100)

		#region Associations

		/// <summary>
		/// FK_em_RuleWord_em_Rule
		/// </summary>
		[Association(ThisKey="EwRuleId", OtherKey="ErId", CanBeNull=false)]
		public EmRule EwRule { get; set; }

		#endregion
	}

	#pragma warning restore 1591
}
