/*
 * Maps dbo.it_ExternalCustomAttributesDict, a dictionary whose rows pair two names of up to 50
 * characters with three flags and an optional index. ItExternalCustomAttribute rows refer to it by
 * EcaAttributeId, and they can be reached from here through the back-reference collection.
 */
using System;
using System.Collections.Generic;

using LinqToDB;
using LinqToDB.Mapping;

namespace Talrafen.Core.Database.Models {
    [Table(Schema="dbo", Name="it_ExternalCustomAttributesDict")]
    public class ItExternalCustomAttributesDict {
        /// <summary>
        /// The database generates this value through Identity. Inserts omit it, and
        /// InsertWithIdentity returns the new id, which can then be stored in EcaAttributeId.
        /// </summary>
        [Column("ecd_Id"), PrimaryKey, Identity] public Int32 EcdId { get; set; } // int
        [Column("ecd_TalrafenName"), NotNull] public String EcdTalrafenName { get; set; } // nvarchar(50)
        [Column("ecd_ExternalName"), NotNull] public String EcdExternalName { get; set; } // nvarchar(50)
        [Column("ecd_IsStandard"), NotNull] public Boolean EcdIsStandard { get; set; } // bit
        [Column("ecd_StandardIndex"), Nullable] public Int32? EcdStandardIndex { get; set; } // int
        [Column("ecd_Invalidated"), NotNull] public Boolean EcdInvalidated { get; set; } // bit
        [Column("ecd_IsSQL"), NotNull] public Boolean EcdIsSQL { get; set; } // bit

        #region Associations

        /// <summary>
        /// FK_it_ExternalCustomAttributes_it_ExternalCustomAttributesDict_BackReference
        /// </summary>
        [Association(ThisKey="EcdId", OtherKey="EcaAttributeId", CanBeNull=true)]
        public IEnumerable<ItExternalCustomAttribute> ItExternalCustomAttributesitExternalCustomAttributesDicts { get; set; }
        #endregion
    }
}
