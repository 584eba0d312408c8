/*
 * Maps dbo.it_CustomAttributes, which stores one attribute value of up to 255 characters for a
 * given item and attribute definition, together with the IaConvertToHtml flag.
 */
using System;

using LinqToDB;
using LinqToDB.Mapping;

namespace Talrafen.Core.Database.Models {
    [Table(Schema="dbo", Name="it_CustomAttributes")]
    public class ItCustomAttribute {
        [Column("ia_Id"), PrimaryKey, NotNull] public Int32 IaId { get; set; } // int
        [Column("ia_ItemId"), NotNull] public Int32 IaItemId { get; set; } // int
        [Column("ia_AttributeId"), NotNull] public Int32 IaAttributeId { get; set; } // int
        [Column("ia_AttributeValue"), NotNull] public String IaAttributeValue { get; set; } // nvarchar(255)
        [Column("ia_ConvertToHtml"), NotNull] public Boolean IaConvertToHtml { get; set; } // bit

        #region Associations

        /// <summary>
        /// FK_it_CustomAttributes_sl_CustomAttributes
        /// </summary>
        [Association(ThisKey="IaAttributeId", OtherKey="CatId", CanBeNull=false)]
        public SlCustomAttribute IaAttribute { get; set; }

        /// <summary>
        /// FK_it_CustomAttributes_it__Item
        /// </summary>
        [Association(ThisKey="IaItemId", OtherKey="ItId", CanBeNull=false)]
        public ItItem IaItem { get; set; }
        #endregion
    }
}
