namespace Talrafen.Core.Database.Models
{
    using LinqToDB.Mapping;
    using System;

    /// <summary>
    /// Database table: [dbo].[reg_Data]
    /// </summary>
    [Table("reg_Data", Schema="dbo")]
    public class RegData
    {
        /// <summary>
        /// Database column: [rd_Id], Type: int, Nullable: False
        /// </summary>
        [PrimaryKey, NotNull]
        [Column("rd_Id")]
        public int RdId { get; set; }

        /// <summary>
        /// Database column: [rd_RegId], Type: int, Nullable: False
        /// </summary>
        [NotNull]
        [Column("rd_RegId")]
        public int RdRegId { get; set; }

        /// <summary>
        /// Database column: [rd_Name], Type: string, Nullable: False
        /// </summary>
        [NotNull]
        [Column("rd_Name")]
        public string RdName { get; set; }

        /// <summary>
        /// Database column: [rd_vvarchar], Type: string, Nullable: True
        /// </summary>
        [Nullable]
        [Column("rd_vvarchar")]
        public string? RdVvarchar { get; set; }

        /// <summary>
        /// Database column: [rd_vint], Type: int, Nullable: True
        /// </summary>
        [Nullable]
        [Column("rd_vint")]
        public int? RdVint { get; set; }

        /// <summary>
        /// Database column: [rd_vmoney], Type: decimal, Nullable: True
        /// </summary>
        [Nullable]
        [Column("rd_vmoney")]
        public decimal? RdVmoney { get; set; }

        /// <summary>
        /// Database column: [rd_vdatetime], Type: DateTime, Nullable: True
        /// </summary>
        [Nullable]
        [Column("rd_vdatetime")]
        public DateTime? RdVdatetime { get; set; }

        /// <summary>
        /// Database column: [rd_vbinary], Type: byte[], Nullable: True
        /// </summary>
        [Nullable]
        [Column("rd_vbinary")]
        public byte[]? RdVbinary { get; set; }

        /// <summary>
        /// Database column: [rd_vbigint], Type: long, Nullable: True
        /// </summary>
        [Nullable]
        [Column("rd_vbigint")]
        public long? RdVbigint { get; set; }
        #region Associations

        /// <summary>
        /// Association [FK_reg_Data_reg__Registration] (dbo.reg__Registration), ThisKey: (RdRegId), OtherKey: (RegId)
        /// Back reference:
        /// - RegDataregRegistrations
        /// </summary>
        [Association(ThisKey="RdRegId", OtherKey="RegId", CanBeNull=false)]
        public RegRegistration RdReg { get; set; } = null!;

        #endregion
    }
}
