using LinqToDB.Mapping;
using Newtonsoft.Json;
namespace Talrafen.Core.Database.Models
{
	///<summary>User Currencies</summary>
	[Table(Schema = "dbo", Name = "sl_Currency")]
    public class SlCurrency
	{
		#region Columns
		///<summary>Currency ID</summary>
		[PrimaryKey, NotNull] 
		[Column("cy_Id")]
		public int CyId { get; set; }

		///<summary>Name</summary>
		[NotNull] 
		[Column("cy_Name")]
		public string CyName { get; set; }

		///<summary>Symbol</summary>
		[NotNull] 
		[Column("cy_Symbol")]
		public string CySymbol { get; set; }

		///<summary>Country name</summary>
		[NotNull] 
		[Column("cy_Country")]
		public string CyCountry { get; set; }

		///<summary>Multiplier</summary>
		[NotNull] 
		[Column("cy_Multiplier")]
		public decimal CyMultiplier { get; set; }

		#endregion Columns
	}
}
