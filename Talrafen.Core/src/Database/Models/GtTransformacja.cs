/*
 * Maps dbo.gt_Transformacja rows, each tied to exactly one GtObiekt through the non-nullable
 * GttObiektId. Its associations run three ways: GttObiekt leads to the owning row, one collection
 * holds the GtObiekt rows whose GtoPodstTransId names this row, and another holds the
 * GtTransObiekt link rows.
 */
using System;
using System.Collections.Generic;

using LinqToDB;
using LinqToDB.Mapping;

namespace Talrafen.Core.Database.Models {
    [Table(Schema="dbo", Name="gt_Transformacja")]
    public class GtTransformacja {
        [Column("gtt_Id"), PrimaryKey, NotNull] public Int32 GttId { get; set; } // int
        /// <summary>
        /// Non-nullable, so GttObiekt is marked CanBeNull=false and navigating it in a query makes
        /// LinqToDB use an inner join.
        /// </summary>
        [Column("gtt_ObiektId"), NotNull] public Int32 GttObiektId { get; set; } // int
        [Column("gtt_Nazwa"), NotNull] public String GttNazwa { get; set; } // nvarchar(255)
        [Column("gtt_RodzajId"), NotNull] public Int32 GttRodzajId { get; set; } // int
        /// <summary>
        /// The mapping treats this as opaque bytes that load whole with the row, so leave it out of
        /// projections that don't need it.
        /// </summary>
        [Column("gtt_Transformacja"), Nullable] public Byte[] GttTransformacja { get; set; } // image
        [Column("gtt_Schemat"), Nullable] public String GttSchemat { get; set; } // nvarchar(2147483647)

        #region Associations

        /// <summary>
        /// FK_gt__Obiekt_gt_Transformacja_BackReference
        /// </summary>
        [Association(ThisKey="GttId", OtherKey="GtoPodstTransId", CanBeNull=true)]
        public IEnumerable<GtObiekt> GtObiektgtTransformacjas { get; set; }

        /// <summary>
        /// FK_gt_Transformacja_gt__Obiekt
        /// </summary>
        [Association(ThisKey="GttObiektId", OtherKey="GtoId", CanBeNull=false)]
        public GtObiekt GttObiekt { get; set; }

        /// <summary>
        /// FK_gt_TransObiekt_gt_Transformacja_BackReference
        /// </summary>
        [Association(ThisKey="GttId", OtherKey="ToTransformacjaId", CanBeNull=true)]
        public IEnumerable<GtTransObiekt> GtTransObiektgtTransformacjas { get; set; }
        #endregion
    }
}
