/*
 * Maps dbo.tr_Error for LinqToDB. Each row is an error description with an integer source code,
 * attached to one TrTransaction through TeParentId.
 */
using LinqToDB.Mapping;

namespace Talrafen.Core.Database.Models
{
    [Table(Schema = "dbo", Name = "tr_Error")]
    public class TrError
    {
        /// <summary>
        /// Identity marks TeId as database-generated, so LinqToDB leaves it out of inserts.
        /// </summary>
        [Column("te_Id"), PrimaryKey, Identity]
        public int TeId { get; set; }
        [Column("te_ParentId"), NotNull]
        public int TeParentId { get; set; }
        [Column("te_Description"), NotNull]
        public string TeDescription { get; set; }
        [Column("te_Source"), NotNull]
        public int TeSource { get; set; }

        [Association(ThisKey = "TeParentId", OtherKey = "TrId", CanBeNull = false)]
        public TrTransaction TeParent { get; set; }
    }
}
