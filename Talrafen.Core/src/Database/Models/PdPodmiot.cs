namespace Talrafen.Core.Database.Models
{
    using LinqToDB.Mapping;
    using System;
    using System.Collections.Generic;

    /// <summary>
    /// Database table: [dbo].[pd__Podmiot]
    /// </summary>
    [Table("pd__Podmiot", Schema="dbo")]
    public class PdPodmiot
    {
        /// <summary>
        /// Database column: [pd_Id], Type: int, Nullable: False
        /// </summary>
        [PrimaryKey, NotNull]
        [Column("pd_Id")]
        public int PdId { get; set; }

        /// <summary>
        /// Database column: [pd_Connected], Type: bool, Nullable: False
        /// </summary>
        [NotNull]
        [Column("pd_Connected")]
        public bool PdConnected { get; set; }

        /// <summary>
        /// Database column: [pd_BaseCurrency], Type: string, Nullable: False
        /// </summary>
        [NotNull]
        [Column("pd_BaseCurrency")]
        public string PdBaseCurrency { get; set; }

        /// <summary>
        /// Database column: [pd_ExchangeRateType], Type: int, Nullable: False
        /// </summary>
        [NotNull]
        [Column("pd_ExchangeRateType")]
        public int PdExchangeRateType { get; set; }

        /// <summary>
        /// Database column: [pd_Location], Type: string, Nullable: False
        /// </summary>
        [NotNull]
        [Column("pd_Location")]
        public string PdLocation { get; set; }

        /// <summary>
        /// Database column: [pd_IR_ThumbnailCX], Type: int, Nullable: False
        /// </summary>
        [NotNull]
        [Column("pd_IR_ThumbnailCX")]
        public int PdIrThumbnailCX { get; set; }

        /// <summary>
        /// Database column: [pd_IR_ThumbnailCY], Type: int, Nullable: False
        /// </summary>
        [NotNull]
        [Column("pd_IR_ThumbnailCY")]
        public int PdIrThumbnailCY { get; set; }

        /// <summary>
        /// Database column: [pd_Name], Type: string, Nullable: False
        /// </summary>
        [NotNull]
        [Column("pd_Name")]
        public string PdName { get; set; }

        /// <summary>
        /// Database column: [pd_Surname], Type: string, Nullable: False
        /// </summary>
        [NotNull]
        [Column("pd_Surname")]
        public string PdSurname { get; set; }

        /// <summary>
        /// Database column: [pd_Company], Type: bool, Nullable: False
        /// </summary>
        [NotNull]
        [Column("pd_Company")]
        public bool PdCompany { get; set; }

        /// <summary>
        /// Database column: [pd_CompanyName], Type: string, Nullable: False
        /// </summary>
        [NotNull]
        [Column("pd_CompanyName")]
        public string PdCompanyName { get; set; }

        /// <summary>
        /// Database column: [pd_NIP], Type: string, Nullable: False
        /// </summary>
        [NotNull]
        [Column("pd_NIP")]
        public string PdNip { get; set; }

        /// <summary>
        /// Database column: [pd_REGON], Type: string, Nullable: False
        /// </summary>
        [NotNull]
        [Column("pd_REGON")]
        public string PdRegon { get; set; }

        /// <summary>
        /// Database column: [pd_Address], Type: string, Nullable: False
        /// </summary>
        [NotNull]
        [Column("pd_Address")]
        public string PdAddress { get; set; }

        /// <summary>
        /// Database column: [pd_Community], Type: string, Nullable: False
        /// </summary>
        [NotNull]
        [Column("pd_Community")]
        public string PdCommunity { get; set; }

        /// <summary>
        /// Database column: [pd_PostCode], Type: string, Nullable: False
        /// </summary>
        [NotNull]
        [Column("pd_PostCode")]
        public string PdPostCode { get; set; }

        /// <summary>
        /// Database column: [pd_City], Type: string, Nullable: False
        /// </summary>
        [NotNull]
        [Column("pd_City")]
        public string PdCity { get; set; }

        /// <summary>
        /// Database column: [pd_Region], Type: string, Nullable: False
        /// </summary>
        [NotNull]
        [Column("pd_Region")]
        public string PdRegion { get; set; }

        /// <summary>
        /// Database column: [pd_Country], Type: string, Nullable: False
        /// </summary>
        [NotNull]
        [Column("pd_Country")]
        public string PdCountry { get; set; }

        /// <summary>
        /// Database column: [pd_wwwPage], Type: string, Nullable: False
        /// </summary>
        [NotNull]
        [Column("pd_wwwPage")]
        public string PdWwwPage { get; set; }

        /// <summary>
        /// Database column: [pd_emailAddress], Type: string, Nullable: False
        /// </summary>
        [NotNull]
        [Column("pd_emailAddress")]
        public string PdEmailAddress { get; set; }

        /// <summary>
        /// Database column: [pd_HtmlSignature], Type: string, Nullable: False
        /// </summary>
        [NotNull]
        [Column("pd_HtmlSignature")]
        public string PdHtmlSignature { get; set; }

        /// <summary>
        /// Database column: [pd_HtmlRules], Type: string, Nullable: False
        /// </summary>
        [NotNull]
        [Column("pd_HtmlRules")]
        public string PdHtmlRules { get; set; }

        /// <summary>
        /// Database column: [pd_Lirm], Type: byte[], Nullable: True
        /// </summary>
        [Nullable]
        [Column("pd_Lirm")]
        public byte[]? PdLirm { get; set; }

        /// <summary>
        /// Database column: [pd_Phone], Type: string, Nullable: True
        /// </summary>
        [Nullable]
        [Column("pd_Phone")]
        public string? PdPhone { get; set; }

        /// <summary>
        /// Database column: [pd_GUID], Type: Guid, Nullable: True
        /// </summary>
        [Nullable]
        [Column("pd_GUID")]
        public Guid? PdGuid { get; set; }

        /// <summary>
        /// Database column: [pd_GUID2], Type: string, Nullable: False
        /// </summary>
        [NotNull]
        [Column("pd_GUID2")]
        public string PdGUID2 { get; set; }

        /// <summary>
        /// Database column: [pd_TelemetriaZgoda], Type: bool, Nullable: True
        /// </summary>
        [Nullable]
        [Column("pd_TelemetriaZgoda")]
        public bool? PdTelemetriaZgoda { get; set; }

        /// <summary>
        /// Database column: [pd_TelemetriaZgodaPytano], Type: DateTime, Nullable: True
        /// </summary>
        [Nullable]
        [Column("pd_TelemetriaZgodaPytano")]
        public DateTime? PdTelemetriaZgodaPytano { get; set; }
        #region Associations

        /// <summary>
        /// Association [PdBankAccount_PdPodmiot] (dbo.pd_BankAccount), ThisKey: (PdId), OtherKey: (PdEntityId)
        /// Back reference:
        /// - PdBankAccountspdPodmiots
        /// </summary>
        [Association(ThisKey="PdId", OtherKey="PdEntityId", CanBeNull=true)]
        public IEnumerable<PdBankAccount>? PdBankAccountspdPodmiots { get; set; }

        #endregion
    }
}
