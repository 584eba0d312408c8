/*
 * Maps rows of the dbo.adr__Address table to AdrAddress objects for LinqToDB queries and writes.
 * Each property is bound to one column by its Column attribute. Four nullable integer keys link an
 * address to a customer, package, post-buy form and transaction through the association
 * properties. Those associations stay null unless a query loads them, for example with LoadWith,
 * or navigates through them inside a query expression.
 */
namespace Talrafen.Core.Database.Models
{
    using System;
    using LinqToDB;
    using LinqToDB.Async;
    using LinqToDB.Common;
    using LinqToDB.Configuration;
    using LinqToDB.Data;
    using LinqToDB.DataProvider;
    using LinqToDB.Expressions;
    using LinqToDB.Linq;
    using LinqToDB.Mapping;
    using LinqToDB.Reflection;
    using LinqToDB.SqlQuery;
    using LinqToDB.Tools;

    #nullable disable
    /// <summary>
    /// Schema and Name decide the table named in generated SQL, here [dbo].[adr__Address], whatever
    /// the class is called.
    /// </summary>
    [Table(Schema="dbo", Name="adr__Address")]
    public class AdrAddress
    {
        /// <summary>
        /// AdrId is the only primary key, so LinqToDB's entity Update and Delete find the row by it
        /// alone. Nothing marks it as identity, so Insert sends the property's value, which is 0 if
        /// it was never set.
        /// </summary>
        [Column("adr_Id"),            PrimaryKey, NotNull] public int      AdrId            { get; set; } // int
        [Column("adr_Type"),          Nullable           ] public int?     AdrType          { get; set; } // int
        /// <summary>
        /// NotNull only describes the column to LinqToDB. With nullable annotations disabled, the
        /// property can still be null in C#, and the lengths in the trailing comments are not
        /// checked before the value is sent.
        /// </summary>
        [Column("adr_Name"),          NotNull            ] public string   AdrName          { get; set; } // nvarchar(200)
        [Column("adr_Address1"),      NotNull            ] public string   AdrAddress1      { get; set; } // nvarchar(50)
        [Column("adr_Address2"),      NotNull            ] public string   AdrAddress2      { get; set; } // nvarchar(50)
        [Column("adr_ZipCode"),       NotNull            ] public string   AdrZipCode       { get; set; } // nvarchar(10)
        [Column("adr_City"),          NotNull            ] public string   AdrCity          { get; set; } // nvarchar(50)
        [Column("adr_Country"),       NotNull            ] public string   AdrCountry       { get; set; } // nvarchar(50)
        /// <summary>
        /// This key and the three below each back one association, and all of them use
        /// CanBeNull=true. Navigating one in a query therefore becomes a left join: a null or
        /// unmatched key yields a null object, and the address row is still returned.
        /// </summary>
        [Column("adr_TransId"),       Nullable           ] public int?     AdrTransId       { get; set; } // int
        [Column("adr_PackageId"),     Nullable           ] public int?     AdrPackageId     { get; set; } // int
        [Column("adr_CustomerId"),    Nullable           ] public int?     AdrCustomerId    { get; set; } // int
        [Column("adr_PostBuyFormId"), Nullable           ] public int?     AdrPostBuyFormId { get; set; } // int
        [Column("adr_Company"),       NotNull            ] public string   AdrCompany       { get; set; } // nvarchar(50)
        [Column("adr_NIP"),           NotNull            ] public string   AdrNip           { get; set; } // nvarchar(50)
        [Column("adr_PhoneNumber"),   NotNull            ] public string   AdrPhoneNumber   { get; set; } // nvarchar(50)
        /// <summary>
        /// AdrEmail is the only string here mapped as Nullable, so it may read back as null.
        /// </summary>
        [Column("adr_Email"),         Nullable           ] public string   AdrEmail         { get; set; } // nvarchar(50)

        #region Associations

        /// <summary>
        /// FK_adr__Address_cs__Customer
        /// </summary>
        [Association(ThisKey="AdrCustomerId", OtherKey="CsId", CanBeNull=true)]
        public CsCustomer AdrCustomer { get; set; }

        /// <summary>
        /// FK_adr__Address_pc__Package
        /// </summary>
        [Association(ThisKey="AdrPackageId", OtherKey="PcId", CanBeNull=true)]
        public PcPackage AdrPackage { get; set; }

        /// <summary>
        /// FK_adr__Address_pb__PostBuyFormData
        /// </summary>
        [Association(ThisKey="AdrPostBuyFormId", OtherKey="PbId", CanBeNull=true)]
        public PbPostBuyFormData AdrPostBuyForm { get; set; }

        /// <summary>
        /// FK_adr__Address_tr__Transaction
        /// </summary>
        [Association(ThisKey="AdrTransId", OtherKey="TrId", CanBeNull=true)]
        public TrTransaction AdrTran { get; set; }

        #endregion
    }
}
