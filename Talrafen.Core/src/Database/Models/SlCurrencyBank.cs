using System.Collections.Generic;
using LinqToDB.Mapping;
using Newtonsoft.Json;
namespace Talrafen.Core.Database.Models
{
	///<summary>Currency exchange rate banks</summary>
	[Table(Schema = "dbo", Name = "sl_CurrencyBank")]
    public class SlCurrencyBank
	{
		#region Columns
		///<summary>Bank ID</summary>
		[PrimaryKey, NotNull] 
		[Column("cb_ID")]
		public int CbId { get; set; }

		///<summary>Bank URL</summary>
		[NotNull] 
		[Column("cb_Name")]
		public string CbName { get; set; }

		///<summary>xsd:bool</summary>
		[NotNull] 
		[Column("cb_Default")]
		public bool CbDefault { get; set; }

		#endregion Columns

		#region Associations
		
		/// <summary>
		/// FK_it_ItemSite_sl_CurrencyBank_BackReference
		/// </summary>
		[Association(ThisKey = "CbId", OtherKey = "IsAcExchangeRateBankId", CanBeNull = true)]
		public IEnumerable<ItItemSite> ItItemSiteslCurrencyBanks { get; set; }

		/// <summary>
		/// FK_sl_CurrencyExchangeRates_sl_CurrencyBank_BackReference
		/// </summary>
		[Association(ThisKey = "CbId", OtherKey = "ErBankId", CanBeNull = true)]
		public IEnumerable<SlCurrencyExchangeRate> SlCurrencyExchangeRatesslCurrencyBanks { get; set; }

		#endregion Associations

	}
}
