/*
 * Maps dbo.it_ExternalCustomAttributes, which holds one value per item and dictionary entry. It
 * joins to ItItem by EcaItemId and to ItExternalCustomAttributesDict by EcaAttributeId, and both
 * joins are required.
 */
using System;

using LinqToDB;
using LinqToDB.Mapping;

namespace Talrafen.Core.Database.Models {
    [Table(Schema="dbo", Name="it_ExternalCustomAttributes")]
    public class ItExternalCustomAttribute {
        /// <summary>
        /// Unlike EcdId in the dictionary table, EcaId is not marked Identity. LinqToDB therefore
        /// includes it in inserts, and the caller must supply a unique value.
        /// </summary>
        [Column("eca_Id"), PrimaryKey, NotNull] public Int32 EcaId { get; set; } // int
        [Column("eca_ItemId"), NotNull] public Int32 EcaItemId { get; set; } // int
        [Column("eca_AttributeId"), NotNull] public Int32 EcaAttributeId { get; set; } // int
        [Column("eca_Value"), NotNull] public String EcaValue { get; set; } // nvarchar(255)

        #region Associations

        /// <summary>
        /// FK_it_ExternalCustomAttributes_it_ExternalCustomAttributesDict
        /// </summary>
        [Association(ThisKey="EcaAttributeId", OtherKey="EcdId", CanBeNull=false)]
        public ItExternalCustomAttributesDict EcaAttribute { get; set; }

        /// <summary>
        /// FK_it_ExternalCustomAttributes_it__Item
        /// </summary>
        [Association(ThisKey="EcaItemId", OtherKey="ItId", CanBeNull=false)]
        public ItItem EcaItem { get; set; }
        #endregion
    }
}
