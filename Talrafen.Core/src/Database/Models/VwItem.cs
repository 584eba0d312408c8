/*
 * Maps the dbo.vw_Item view to VwItem for LinqToDB reads. Most properties use a bare Column
 * attribute, so each binds to a view column with the same name as the property; only Thumbnail and
 * ItHasDescription2 name their columns explicitly. Decimal properties keep the scale given in
 * their trailing SQL type comments.
 */
using LinqToDB;
using LinqToDB.Common;
using LinqToDB.Mapping;
using System;
using System.Linq.Expressions;

namespace Talrafen.Core.Database.Models {
    [Table("vw_Item", Schema = "dbo", IsView = true)]
    public class VwItem {
        [Column, NotNull] public int      Ident                 { get; set; } // int
        [Column, NotNull] public string Symbol                { get; set; } // nvarchar(63)
        [Column, NotNull] public string Name                  { get; set; } // nvarchar(254)
        /// <summary>
        /// Quantities such as Stock use scale 3 and money values use scale 2; a decimal(22,3)
        /// column, for example, holds 12.5 as 12.500.
        /// </summary>
        [Column, NotNull] public decimal  Stock                 { get; set; } // decimal(22,3)
        [Column, NotNull] public decimal  ReservedEP            { get; set; } // decimal(38,3)
        [Column, NotNull] public int      OnAuctions            { get; set; } // int
        [Column, NotNull] public int      AuctionsCount         { get; set; } // int
        [Column, NotNull] public int      Reserved              { get; set; } // int
        [Column, NotNull] public decimal  MinStock              { get; set; } // decimal(18,3)
        [Column, NotNull] public decimal  PurchaseCost          { get; set; } // decimal(18,2)
        /// <summary>
        /// NetPrice and VAT are nullable while GrossPrice is NotNull, so a row can carry a gross
        /// price with no net price or VAT value.
        /// </summary>
        [Column, Nullable] public decimal? NetPrice              { get; set; } // decimal(22,2)
        [Column, Nullable] public decimal? VAT                   { get; set; } // decimal(22,2)
        [Column, NotNull] public decimal  GrossPrice            { get; set; } // decimal(22,2)
        [Column, NotNull] public int      LinkWithExternalItem  { get; set; } // int
        [Column, Nullable] public bool?    Private               { get; set; } // bit
        [Column, Nullable] public int?     GroupId               { get; set; } // int
        [Column, NotNull] public decimal  Weight                { get; set; } // decimal(22,3)
        [Column, Nullable] public decimal? Availble              { get; set; } // decimal(38,3)
        [Column, Nullable] public int?     PicturesCount         { get; set; } // int
        /// <summary>
        /// The view column is the lower-case thumbnail; the Column name keeps that spelling while
        /// the property is capitalised.
        /// </summary>
        [Column("thumbnail"), Nullable] public int?     Thumbnail             { get; set; } // int
        [Column, NotNull] public int      OnPreparedReady       { get; set; } // int
        [Column, NotNull] public int      OnPreparedNotReady    { get; set; } // int
        [Column("it_HasDescription2"), NotNull] public bool     ItHasDescription2     { get; set; } // bit
        [Column, NotNull] public string   EAN                   { get; set; } // nvarchar(13)
        [Column, Nullable] public bool?    IsError               { get; set; } // bit
    }
}
