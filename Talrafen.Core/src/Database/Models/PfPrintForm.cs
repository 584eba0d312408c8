namespace Talrafen.Core.Database.Models
{
    using LinqToDB.Mapping;
    using System;
    using System.Collections.Generic;

    /// <summary>
    /// Database table: [dbo].[pf_PrintForm]
    /// </summary>
    [Table("pf_PrintForm", Schema="dbo")]
    public class PfPrintForm
    {
        /// <summary>
        /// Database column: [pf_Id], Type: int, Nullable: False
        /// </summary>
        [PrimaryKey, NotNull]
        [Column("pf_Id")]
        public int PfId { get; set; }

        /// <summary>
        /// Database column: [pf_Description], Type: string, Nullable: False
        /// </summary>
        [NotNull]
        [Column("pf_Description")]
        public string PfDescription { get; set; }

        /// <summary>
        /// Database column: [pf_Form], Type: byte[], Nullable: True
        /// </summary>
        [Nullable]
        [Column("pf_Form")]
        public byte[]? PfForm { get; set; }

        /// <summary>
        /// Database column: [pf_Ready], Type: bool, Nullable: False
        /// </summary>
        [NotNull]
        [Column("pf_Ready")]
        public bool PfReady { get; set; }

        /// <summary>
        /// Database column: [pf_Common], Type: bool, Nullable: False
        /// </summary>
        [NotNull]
        [Column("pf_Common")]
        public bool PfCommon { get; set; }

        /// <summary>
        /// Database column: [pf_Type], Type: int, Nullable: False
        /// </summary>
        [NotNull]
        [Column("pf_Type")]
        public int PfType { get; set; }

        /// <summary>
        /// Database column: [pf_PrinterName], Type: string, Nullable: True
        /// </summary>
        [Nullable]
        [Column("pf_PrinterName")]
        public string? PfPrinterName { get; set; }

        /// <summary>
        /// Database column: [pf_NumberOfCopies], Type: int, Nullable: False
        /// </summary>
        [NotNull]
        [Column("pf_NumberOfCopies")]
        public int PfNumberOfCopies { get; set; }

        /// <summary>
        /// Database column: [pf_SelectedDefault], Type: bool, Nullable: False
        /// </summary>
        [NotNull]
        [Column("pf_SelectedDefault")]
        public bool PfSelectedDefault { get; set; }

        /// <summary>
        /// Database column: [pf_ExternalDeliverer], Type: int, Nullable: True
        /// </summary>
        [Nullable]
        [Column("pf_ExternalDeliverer")]
        public int? PfExternalDeliverer { get; set; }
        #region Associations

        /// <summary>
        /// Association [FK_pf_Delivery_pf_PrintForm] (dbo.pf_Delivery), ThisKey: (PfId), OtherKey: (PdPrintFormId)
        /// Back reference:
        /// - PfDeliverypfPrintForms
        /// </summary>
        [Association(ThisKey="PfId", OtherKey="PdPrintFormId", CanBeNull=true)]
        public IEnumerable<PfDelivery>? PfDeliverypfPrintForms { get; set; }

        #endregion
    }



}
