namespace Talrafen.Core.Database.Models
{
    using LinqToDB.Mapping;
    using System;

    /// <summary>
    /// Database table: [dbo].[rn_ReturnedNumber]
    /// </summary>
    [Table("rn_ReturnedNumber", Schema="dbo")]
    public class RnReturnedNumber
    {
        /// <summary>
        /// Database column: [rn_Id], Type: int, Nullable: False
        /// </summary>
        [PrimaryKey, NotNull]
        [Column("rn_Id")]
        public int RnId { get; set; }

        /// <summary>
        /// Database column: [rn_SendingNumbersPoolId], Type: int, Nullable: False
        /// </summary>
        [NotNull]
        [Column("rn_SendingNumbersPoolId")]
        public int RnSendingNumbersPoolId { get; set; }

        /// <summary>
        /// Database column: [rn_Number], Type: string, Nullable: False
        /// </summary>
        [NotNull]
        [Column("rn_Number")]
        public string RnNumber { get; set; }
        #region Associations

        /// <summary>
        /// Association [FK_rn_ReturnedNumber_sl_SendingNumbersPool] (dbo.sl_SendingNumbersPool), ThisKey: (RnSendingNumbersPoolId), OtherKey: (NpId)
        /// Back reference:
        /// - RnReturnedNumberslSendingNumbersPools
        /// </summary>
        [Association(ThisKey="RnSendingNumbersPoolId", OtherKey="NpId", CanBeNull=false)]
        public SlSendingNumbersPool RnSendingNumbersPool { get; set; } = null!;

        #endregion
    }



}
