/*
 * Maps dbo.insx_Parametr, settings rows keyed by IxpId. The settings fall into a Tw group and a Kl
 * group, which share five kinds of setting. The Tw group has one extra column,
 * IxpTwStanMagazynowy. Two back-reference collections list the XcsSzum and XitSzum rows whose
 * parameter id points at this row.
 */
using System;
using System.Collections.Generic;

using LinqToDB;
using LinqToDB.Mapping;

namespace Talrafen.Core.Database.Models {
    [Table(Schema="dbo", Name="insx_Parametr")]
    public class InsxParametr {
        [Column("ixp_Id"), PrimaryKey, NotNull] public Int32 IxpId { get; set; } // int
        /// <summary>
        /// Every flag maps to a bit column and every count to an int, and all of them are NotNull.
        /// If a new row leaves one unset, the C# default of false or 0 is what gets inserted.
        /// </summary>
        [Column("ixp_TwWlaczInstynkt"), NotNull] public Boolean IxpTwWlaczInstynkt { get; set; } // bit
        [Column("ixp_TwLiczbaPozycji"), NotNull] public Int32 IxpTwLiczbaPozycji { get; set; } // int
        [Column("ixp_TwStanMagazynowy"), NotNull] public Int32 IxpTwStanMagazynowy { get; set; } // int
        [Column("ixp_TwWarunekAnd"), NotNull] public Boolean IxpTwWarunekAnd { get; set; } // bit
        [Column("ixp_TwSortujAlfabetycznie"), NotNull] public Boolean IxpTwSortujAlfabetycznie { get; set; } // bit
        [Column("ixp_TwMinimalnaLiczbaZnakow"), NotNull] public Int32 IxpTwMinimalnaLiczbaZnakow { get; set; } // int
        [Column("ixp_KlWlaczInstynkt"), NotNull] public Boolean IxpKlWlaczInstynkt { get; set; } // bit
        [Column("ixp_KlLiczbaPozycji"), NotNull] public Int32 IxpKlLiczbaPozycji { get; set; } // int
        [Column("ixp_KlWarunekAnd"), NotNull] public Boolean IxpKlWarunekAnd { get; set; } // bit
        [Column("ixp_KlSortujAlfabetycznie"), NotNull] public Boolean IxpKlSortujAlfabetycznie { get; set; } // bit
        [Column("ixp_KlMinimalnaLiczbaZnakow"), NotNull] public Int32 IxpKlMinimalnaLiczbaZnakow { get; set; } // int

        #region Associations

        /// <summary>
        /// FK_xcs_Szum_ins_Parametr_BackReference
        /// </summary>
        [Association(ThisKey="IxpId", OtherKey="SzcsParamId", CanBeNull=true)]
        public IEnumerable<XcsSzum> XcsSzuminsxParametrs { get; set; }

        /// <summary>
        /// FK_xit_Szum_ins_Parametr_BackReference
        /// </summary>
        [Association(ThisKey="IxpId", OtherKey="SzitParamId", CanBeNull=true)]
        public IEnumerable<XitSzum> XitSzuminsxParametrs { get; set; }
        #endregion
    }
}
