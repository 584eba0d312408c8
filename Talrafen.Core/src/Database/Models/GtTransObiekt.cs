/*
 * Maps dbo.gt_TransObiekt, a row that pairs one transformation id with one definition id and an
 * optional user id. No member carries PrimaryKey, so LinqToDB calls that find a row by key, such
 * as updating or deleting an instance, have no key to match on. Write such changes as filtered
 * queries on the table instead.
 */
using System;

using LinqToDB;
using LinqToDB.Mapping;

namespace Talrafen.Core.Database.Models {
    [Table(Schema="dbo", Name="gt_TransObiekt")]
    public class GtTransObiekt {
        [Column("to_TransformacjaId"), NotNull] public Int32 ToTransformacjaId { get; set; } // int
        [Column("to_DefinicjaId"), NotNull] public Int32 ToDefinicjaId { get; set; } // int
        [Column("to_UzytkownikId"), Nullable] public Int32? ToUzytkownikId { get; set; } // int

        #region Associations

        /// <summary>
        /// FK_gt_TransObiekt_gt_Definicja
        /// </summary>
        [Association(ThisKey="ToDefinicjaId", OtherKey="GtdId", CanBeNull=false)]
        public GtDefinicja ToDefinicja { get; set; }

        /// <summary>
        /// FK_gt_TransObiekt_gt_Transformacja
        /// </summary>
        [Association(ThisKey="ToTransformacjaId", OtherKey="GttId", CanBeNull=false)]
        public GtTransformacja ToTransformacja { get; set; }
        #endregion
    }
}
