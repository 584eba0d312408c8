namespace Talrafen.Core.Database.Models
{
    using LinqToDB.Mapping;
    using System;

    /// <summary>
    /// Database table: [dbo].[pd_UserPermission]
    /// </summary>
    [Table("pd_UserPermission", Schema="dbo")]
    public class PdUserPermission
    {
        /// <summary>
        /// Database column: [up_Id], Type: int, Nullable: False
        /// </summary>
        [PrimaryKey, NotNull]
        [Column("up_Id")]
        public int UpId { get; set; }

        /// <summary>
        /// Database column: [up_RightId], Type: int, Nullable: False
        /// </summary>
        [NotNull]
        [Column("up_RightId")]
        public int UpRightId { get; set; }

        /// <summary>
        /// Database column: [up_UserId], Type: int, Nullable: False
        /// </summary>
        [NotNull]
        [Column("up_UserId")]
        public int UpUserId { get; set; }
        #region Associations

        /// <summary>
        /// Association [FK_pd_UserPermission_sl_User] (dbo.sl_User), ThisKey: (UpUserId), OtherKey: (UsrId)
        /// Back reference:
        /// - PdUserPermissionslUsers
        /// </summary>
        [Association(ThisKey="UpUserId", OtherKey="UsrId", CanBeNull=false)]
        public SlUser UpUser { get; set; } = null!;

        #endregion
    }
}
