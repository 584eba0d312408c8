/*
 * Maps dbo.xit_Szum rows, keyed by SzitId, for linq2db. SzitParamId links each row to the
 * InsxParametr whose IxpId matches it. CanBeNull=false makes linq2db use an inner join when a
 * query navigates SzitParam.
 */
using LinqToDB;
using LinqToDB.Data;
using LinqToDB.DataProvider;
using LinqToDB.Mapping;
using LinqToDB.SqlQuery;

namespace Talrafen.Core.Database.Models
{
	[Table(Schema="dbo", Name="xit_Szum")]
	public class XitSzum
	{
		[Column("szit_Id"         ), PrimaryKey, NotNull] public int          SzitId      { get; set; } // int
		[Column("szit_ParamId"    ), NotNull            ] public int          SzitParamId { get; set; } // int
		[Column("szit_Item"       ), NotNull            ] public string       SzitItem    { get; set; } // ntext

		#region Associations

		/// <summary>
		/// FK_xit_Szum_insx_Parametr
		/// </summary>
		[Association(ThisKey="SzitParamId", OtherKey="IxpId", CanBeNull=false)]
		public InsxParametr SzitParam { get; set; }

		#endregion
	}
}
