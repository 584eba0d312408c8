/*
 * Maps dbo.it_ItemSite, holding per-site settings for one item, to ItItemSite for LinqToDB. Each
 * row must belong to an item, reached by inner join through IsItem. The site and the exchange-rate
 * bank are optional and reached by outer joins through IsSite and IsAcExchangeRateBank.
 */
using System;

using LinqToDB;
using LinqToDB.Mapping;

namespace Talrafen.Core.Database.Models
{
	[Table(Schema="dbo", Name="it_ItemSite")]
	public class ItItemSite
	{
		[Column("is_Id"                     ), PrimaryKey, NotNull ] public int      IsId                   { get; set; }
		[Column("is_ItemId"                 ), NotNull             ] public int      IsItemId               { get; set; }
		/// <summary>
		/// Nullable site key: a row with is_SiteId NULL still loads, with IsSiteId null and IsSite
		/// resolving to nothing.
		/// </summary>
		[Column("is_SiteId"                 ), Nullable            ] public int?     IsSiteId               { get; set; }
		/// <summary>
		/// The name, description, calculation type and price columns are nullable, so each reads
		/// back as null where the row stores no value; the property types reflect that with string,
		/// int? and decimal?.
		/// </summary>
		[Column("is_Name"                   ), Nullable            ] public string   IsName                 { get; set; }
		[Column("is_Description"            ), Nullable            ] public string   IsDescription          { get; set; }
		[Column("is_AutoCalcType"           ), Nullable            ] public int?     IsAutoCalcType         { get; set; }
		[Column("is_Price"                  ), Nullable            ] public decimal? IsPrice                { get; set; }
		/// <summary>
		/// The AC columns from here down are NotNull and always read back as plain values; only the
		/// bank id is allowed to be null.
		/// </summary>
		[Column("is_AC_ParamA_L"            ), NotNull             ] public decimal  IsAcParamAL            { get; set; }
		[Column("is_AC_ParamA_M"            ), NotNull             ] public decimal  IsAcParamAM            { get; set; }
		[Column("is_AC_ParamB"              ), NotNull             ] public decimal  IsAcParamB             { get; set; }
		[Column("is_AC_UseExchangeRate"     ), NotNull             ] public bool     IsAcUseExchangeRate    { get; set; }
		[Column("is_AC_ExchangeRateType"    ), NotNull             ] public int      IsAcExchangeRateType   { get; set; }
		[Column("is_AC_ExchangeRateBankId"  ), Nullable            ] public int?     IsAcExchangeRateBankId { get; set; }
		[Column("is_AC_ModifyPrice"         ), NotNull             ] public bool     IsAcModifyPrice        { get; set; }
		[Column("is_AC_ModifyPriceType"     ), NotNull             ] public int      IsAcModifyPriceType    { get; set; }

		#region Associations

		/// <summary>
		/// FK_it_ItemSite_sl_CurrencyBank
		/// </summary>
		[Association(ThisKey="IsAcExchangeRateBankId", OtherKey="CbId", CanBeNull=true)]
		public SlCurrencyBank IsAcExchangeRateBank { get; set; }

		/// <summary>
		/// FK_it_ItemSite_it__Item
		/// </summary>
		[Association(ThisKey="IsItemId", OtherKey="ItId", CanBeNull=false)]
		public ItItem         IsItem             { get; set; }

		/// <summary>
		/// FK_it_ItemSite_st__Site
		/// </summary>
		[Association(ThisKey="IsSiteId", OtherKey="StId", CanBeNull=true)]
		public StSite         IsSite             { get; set; }

		#endregion
	}
}
