/*
 * Maps rows of dbo.em_Rule for LinqToDB: each rule has a name, an enabled switch, a rank, an
 * operator and a flag stored as plain ints, and an optional group. Its words live in em_RuleWord
 * and are reached through EmRuleWordemRules, joined on er_Id = ew_RuleId, while ErGroup joins
 * er_GroupId to the email group's EgId. Association properties are filled only when a query asks
 * for them, for example through LoadWith, and stay null otherwise.
 */
using System.Collections.Generic;

using LinqToDB;
using LinqToDB.Mapping;

namespace Talrafen.Core.Database.Models
{
	#pragma warning disable 1591

	[Table("em_Rule", Schema="dbo")]
	public partial class EmRule
	{
		[Column("er_Id"          , IsPrimaryKey=true, CanBeNull=false)] public int                  ErId          { get; set; } // int
		[Column("er_Name"        ,                    CanBeNull=false)] public string               ErName        { get; set; } // varchar(50)
		/// <summary>
		/// Nullable, so a rule need not belong to a group; with a null id here ErGroup has no row
		/// to join and stays null.
		/// </summary>
		[Column("er_GroupId"     ,                    CanBeNull=true )] public int?                 ErGroupId     { get; set; } // int
		[Column("er_MarkAsRead"  ,                    CanBeNull=true )] public bool?                ErMarkAsRead  { get; set; } // bit
		[Column("er_Operator"    ,                    CanBeNull=false)] public int                  ErOperator    { get; set; } // int
		[Column("er_Enabled"     ,                    CanBeNull=false)] public bool                 ErEnabled     { get; set; } // bit
		[Column("er_Rank"        ,                    CanBeNull=false)] public int                  ErRank        { get; set; } // int
		[Column("er_Flag"        ,                    CanBeNull=false)] public int                  ErFlag        { get; set; } // int

		#region Associations

		/// <summary>
		/// FK_em_RuleWord_em_Rule_BackReference
		/// </summary>
		[Association(ThisKey="ErId", OtherKey="EwRuleId", CanBeNull=true)]
		public IEnumerable<EmRuleWord> EmRuleWordemRules { get; set; }

		/// <summary>
		/// FK_em_Rule_sl_EmailGroup
		/// </summary>
		[Association(ThisKey="ErGroupId", OtherKey="EgId", CanBeNull=true)]
		public SlEmailGroup ErGroup { get; set; }

		#endregion
	}

	#pragma warning restore 1591
}
