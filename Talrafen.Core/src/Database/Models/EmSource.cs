/*
 * Maps dbo.em_Source, which keeps a text source for one email: EsEmailId is required and EsEmail
 * joins it to EmEmail.EmId as an inner join.
 */
using LinqToDB;
using LinqToDB.Mapping;

namespace Talrafen.Core.Database.Models
{
	#pragma warning disable 1591

	[Table("em_Source", Schema="dbo")]
	public partial class EmSource
	{
		[Column("es_Id"     , IsPrimaryKey=true, CanBeNull=false)] public int    EsId      { get; set; } // int
		[Column("es_EmailId",                    CanBeNull=false)] public int    EsEmailId { get; set; } // int
		/// <summary>
		/// SQL text column that may be null even though the row and its email id must exist.
		/// </summary>
		[Column("es_Source" ,                    CanBeNull=true )] public string EsSource  { get; set; } // text

		#region Associations

		/// <summary>
		/// FK_em_Source_em__Email
		/// </summary>
		[Association(ThisKey="EsEmailId", OtherKey="EmId", CanBeNull=false)]
		public EmEmail EsEmail { get; set; }

		#endregion
	}

	#pragma warning restore 1591
}
