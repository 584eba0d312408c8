/*
 * Maps rows of dbo.gt__Obiekt for LinqToDB, with four scalar columns and four associations. Two
 * associations are back-reference collections of GtDefinicja and GtTransformacja rows whose keys
 * point at GtoId. The other two follow the nullable GtoPodstDefId and GtoPodstTransId keys, so
 * each resolves to a single row or to nothing.
 */
using System;
using System.Collections.Generic;

using LinqToDB;
using LinqToDB.Mapping;

namespace Talrafen.Core.Database.Models {
    [Table(Schema="dbo", Name="gt__Obiekt")]
    public class GtObiekt {
        [Column("gto_Id"), PrimaryKey, NotNull] public Int32 GtoId { get; set; } // int
        [Column("gto_Nazwa"), NotNull] public String GtoNazwa { get; set; } // nvarchar(255)
        /// <summary>
        /// Nullable, so GtoPodstDef is marked CanBeNull=true and LinqToDB joins it with a left
        /// join. A null key gives a null GtoPodstDef instead of dropping the row from the result.
        /// </summary>
        [Column("gto_PodstDefId"), Nullable] public Int32? GtoPodstDefId { get; set; } // int
        [Column("gto_PodstTransId"), Nullable] public Int32? GtoPodstTransId { get; set; } // int

        #region Associations

        /// <summary>
        /// FK_gt_Definicja_gt__Obiekt_BackReference
        /// </summary>
        [Association(ThisKey="GtoId", OtherKey="GtdObiektId", CanBeNull=true)]
        public IEnumerable<GtDefinicja> GtDefinicjagtObiekts { get; set; }

        /// <summary>
        /// FK_gt__Obiekt_gt_Definicja
        /// </summary>
        [Association(ThisKey="GtoPodstDefId", OtherKey="GtdId", CanBeNull=true)]
        public GtDefinicja GtoPodstDef { get; set; }

        /// <summary>
        /// FK_gt__Obiekt_gt_Transformacja
        /// </summary>
        [Association(ThisKey="GtoPodstTransId", OtherKey="GttId", CanBeNull=true)]
        public GtTransformacja GtoPodstTran { get; set; }

        /// <summary>
        /// FK_gt_Transformacja_gt__Obiekt_BackReference
        /// </summary>
        [Association(ThisKey="GtoId", OtherKey="GttObiektId", CanBeNull=true)]
        public IEnumerable<GtTransformacja> GtTransformacjagtObiekts { get; set; }
        #endregion
    }
}
