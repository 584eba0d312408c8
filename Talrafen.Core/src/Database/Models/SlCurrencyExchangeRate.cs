using System.Collections.Generic;
using LinqToDB.Mapping;
using Newtonsoft.Json;
namespace Talrafen.Core.Database.Models
{
	///<summary>Currency exchange rate list header</summary>
	[Table(Schema = "dbo", Name = "sl_CurrencyExchangeRates")]
    public class SlCurrencyExchangeRate
	{
		#region Columns
		///<summary>Currency exchange rate list ID</summary>
		[PrimaryKey, NotNull] 
		[Column("er_ID")]
		public int ErId { get; set; }

		///<summary>Currency exchange rate list creation date</summary>
		[NotNull] 
		[Column("er_Data")]
		public System.DateTime ErData { get; set; }

		///<summary>Giving bank ID</summary>
		[NotNull] 
		[Column("er_BankId")]
		public int ErBankId { get; set; }

		///<summary>Current rate</summary>
		[NotNull] 
		[Column("er_Name")]
		public string ErName { get; set; }

		#endregion Columns

		#region Associations
		
		/// <summary>
		/// FK_sl_CurrencyExchangeRates_sl_CurrencyBank
		/// </summary>
		[Association(ThisKey = "ErBankId", OtherKey = "CbId", CanBeNull = false)]
		public SlCurrencyBank ErBank { get; set; }

		/// <summary>
		/// FK_sl_CurrencyExchangeRatesEntry_sl_CurrencyExchangeRates_BackReference
		/// </summary>
		[Association(ThisKey = "ErId", OtherKey = "EreExchangeRatesId", CanBeNull = true)]
		public IEnumerable<SlCurrencyExchangeRatesEntry> SlCurrencyExchangeRatesEntryslCurrencyExchangeRates { get; set; }

		#endregion Associations
	}
}
