/*
 * Maps the dbo.vw_ExchangeRateTable view to VwExchangeRateTable; every column is NotNull.
 */
using LinqToDB;
using LinqToDB.Common;
using LinqToDB.Mapping;
using System;
using System.Linq.Expressions;

namespace Talrafen.Core.Database.Models {
    [Table("vw_ExchangeRateTable", Schema = "dbo", IsView = true)]
    public class VwExchangeRateTable {
        /// <summary>
        /// A bare Column attribute uses the property name as the column name, so IDENT reads the
        /// column IDENT.
        /// </summary>
        [Column, NotNull] public int      IDENT   { get; set; } // int
        [Column, NotNull] public string   BANK    { get; set; } // nvarchar(128)
        [Column, NotNull] public string   NAME    { get; set; } // nvarchar(128)
        /// <summary>
        /// Only this property renames its column, binding BankId to BANK_ID.
        /// </summary>
        [Column("BANK_ID"), NotNull] public int      BankId  { get; set; } // int
        [Column, NotNull] public DateTime DATA    { get; set; } // datetime
    }
}
