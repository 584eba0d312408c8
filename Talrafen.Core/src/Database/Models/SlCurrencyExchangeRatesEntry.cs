using LinqToDB.Mapping;
using Newtonsoft.Json;
namespace Talrafen.Core.Database.Models
{
	///<summary>Exchange rate list contents</summary>
	[Table(Schema = "dbo", Name = "sl_CurrencyExchangeRatesEntry")]
    public class SlCurrencyExchangeRatesEntry
	{
		#region Columns
		///<summary>Auto ID</summary>
		[PrimaryKey, NotNull] 
		[Column("ere_Id")]
		public int EreId { get; set; }

		///<summary>Currency exchange rate list ID</summary>
		[NotNull] 
		[Column("ere_ExchangeRatesId")]
		public int EreExchangeRatesId { get; set; }

		///<summary>Currency ID (symbol)</summary>
		[NotNull] 
		[Column("ere_CurrencyId")]
		public string EreCurrencyId { get; set; }

		///<summary>Currency purchase rate</summary>
		[NotNull] 
		[Column("ere_Purchase")]
		public decimal ErePurchase { get; set; }

		///<summary>Currency sell rate</summary>
		[NotNull] 
		[Column("ere_Sell")]
		public decimal EreSell { get; set; }

		///<summary>Average currency rate</summary>
		[NotNull] 
		[Column("ere_Avg")]
		public decimal EreAvg { get; set; }

		#endregion Columns

		#region Associations
		
		/// <summary>
		/// FK_sl_CurrencyExchangeRatesEntry_sl_CurrencyExchangeRates
		/// </summary>
		[Association(ThisKey = "EreExchangeRatesId", OtherKey = "ErId", CanBeNull = false)]
		public SlCurrencyExchangeRate EreExchangeRate { get; set; }

		#endregion Associations
	}
}
