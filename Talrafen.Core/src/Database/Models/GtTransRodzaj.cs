/*
 * Maps dbo.gt_TransRodzaj as a primary-key id and a non-nullable name, and declares no
 * associations.
 */
using System;

using LinqToDB;
using LinqToDB.Mapping;

namespace Talrafen.Core.Database.Models {
    [Table(Schema="dbo", Name="gt_TransRodzaj")]
    public class GtTransRodzaj {
        [Column("gtr_Id"), PrimaryKey, NotNull] public Int32 GtrId { get; set; } // int
        [Column("gtr_Nazwa"), NotNull] public String GtrNazwa { get; set; } // nvarchar(255)
    }
}
