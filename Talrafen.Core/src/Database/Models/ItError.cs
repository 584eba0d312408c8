/*
 * Maps dbo.it_Error, which holds error descriptions of up to 1000 characters, each attached to an
 * ItItem through IeParentId.
 */
using System;

using LinqToDB;
using LinqToDB.Mapping;

namespace Talrafen.Core.Database.Models {
    [Table(Schema="dbo", Name="it_Error")]
    public class ItError {
        /// <summary>
        /// Identity means the database generates IeId. LinqToDB leaves it out of inserts, and
        /// InsertWithIdentity returns the new value.
        /// </summary>
        [Column("ie_Id"), PrimaryKey, Identity] public Int32 IeId { get; set; } // int
        [Column("ie_ParentId"), NotNull] public Int32 IeParentId { get; set; } // int
        [Column("ie_Description"), NotNull] public String IeDescription { get; set; } // nvarchar(1000)
        [Column("ie_Source"), NotNull] public Int32 IeSource { get; set; } // int

        #region Associations

        /// <summary>
        /// FK_it_Error_it__Item
        /// </summary>
        [Association(ThisKey="IeParentId", OtherKey="ItId", CanBeNull=false)]
        public ItItem IeParent { get; set; }
        #endregion
    }
}
