/*
 * Maps dbo.em_Template, a message template with a name, subject, body text, an HTML switch and a
 * string of attachments. Most of the class is nine back-references from TrAutoMsgParam: each joins
 * et_Id to a different column of that table (TmTransPayment, TmTransBegin, TmPackageSent and so
 * on), so one template can be reached from several columns and several params rows at once. The
 * numbered property names follow the foreign key names, not the joined column, so pick a property
 * by its OtherKey. Like every association here, these collections are null unless a query loads
 * them.
 */
using System.Collections.Generic;

using LinqToDB;
using LinqToDB.Mapping;

namespace Talrafen.Core.Database.Models
{
	#pragma warning disable 1591

	[Table("em_Template", Schema="dbo")]
	public partial class EmTemplate
	{
		[Column("et_Id"                , IsPrimaryKey=true, CanBeNull=false)] public int    EtId                { get; set; } // int
		/// <summary>
		/// Required name of up to 80 characters, shorter than the 255 allowed for the subject.
		/// </summary>
		[Column("et_Name"              ,                    CanBeNull=false)] public string EtName              { get; set; } // varchar(80)
		[Column("et_Subject"           ,                    CanBeNull=false)] public string EtSubject           { get; set; } // varchar(255)
		/// <summary>
		/// SQL text column, so the body has no length cap, unlike the varchar(255) subject; it is
		/// required, so null cannot be written.
		/// </summary>
		[Column("et_Text"              ,                    CanBeNull=false)] public string EtText              { get; set; } // text
		/// <summary>
		/// Required bit kept apart from EtText; the text column itself carries no marker of its
		/// format.
		/// </summary>
		[Column("et_HTML"              ,                    CanBeNull=false)] public bool   EtHtml              { get; set; } // bit
		/// <summary>
		/// All attachments share this one non-null varchar(800) column rather than a child table;
		/// how the string is split is not defined in this class.
		/// </summary>
		[Column("et_AttachmentsString" ,                    CanBeNull=false)] public string EtAttachmentsString { get; set; } // varchar(800)

		#region Associations

		/// <summary>
		/// FK_tr_AutoMsgParams_em_Template1_BackReference
		/// </summary>
		[Association(ThisKey="EtId", OtherKey="TmTransOnDeliveryPayment", CanBeNull=true)]
		public IEnumerable<TrAutoMsgParam> FkTrAutoMsgParamsEmTemplate1BackReferences { get; set; }

		/// <summary>
		/// FK_tr_AutoMsgParams_em_Template2_BackReference
		/// </summary>
		[Association(ThisKey="EtId", OtherKey="TmPackageSent", CanBeNull=true)]
		public IEnumerable<TrAutoMsgParam> FkTrAutoMsgParamsEmTemplate2BackReferences { get; set; }

		/// <summary>
		/// FK_tr_AutoMsgParams_em_Template3_BackReference
		/// </summary>
		[Association(ThisKey="EtId", OtherKey="TmTransBegin", CanBeNull=true)]
		public IEnumerable<TrAutoMsgParam> FkTrAutoMsgParamsEmTemplate3BackReferences { get; set; }

		/// <summary>
		/// FK_tr_AutoMsgParams_em_Template4_BackReference
		/// </summary>
		[Association(ThisKey="EtId", OtherKey="TmTransGroupCreated", CanBeNull=true)]
		public IEnumerable<TrAutoMsgParam> FkTrAutoMsgParamsEmTemplate4BackReferences { get; set; }

		/// <summary>
		/// FK_tr_AutoMsgParams_em_Template5_BackReference
		/// </summary>
		[Association(ThisKey="EtId", OtherKey="TmPackageOnDeliverySent", CanBeNull=true)]
		public IEnumerable<TrAutoMsgParam> FkTrAutoMsgParamsEmTemplate5BackReferences { get; set; }

		/// <summary>
		/// FK_tr_AutoMsgParams_em_Template6_BackReference
		/// </summary>
		[Association(ThisKey="EtId", OtherKey="TmPackageCreated", CanBeNull=true)]
		public IEnumerable<TrAutoMsgParam> FkTrAutoMsgParamsEmTemplate6BackReferences { get; set; }

		/// <summary>
		/// FK_tr_AutoMsgParams_em_Template7_BackReference
		/// </summary>
		[Association(ThisKey="EtId", OtherKey="TmTransOverdue", CanBeNull=true)]
		public IEnumerable<TrAutoMsgParam> FkTrAutoMsgParamsEmTemplate7BackReferences { get; set; }

		/// <summary>
		/// FK_tr_AutoMsgParams_em_Template8_BackReference
		/// </summary>
		[Association(ThisKey="EtId", OtherKey="TmTransDeliveryAddressChanged", CanBeNull=true)]
		public IEnumerable<TrAutoMsgParam> FkTrAutoMsgParamsEmTemplate8BackReferences { get; set; }

		/// <summary>
		/// FK_tr_AutoMsgParams_em_Template_BackReference
		/// </summary>
		[Association(ThisKey="EtId", OtherKey="TmTransPayment", CanBeNull=true)]
		public IEnumerable<TrAutoMsgParam> TrAutoMsgParamsemTemplates { get; set; }

		#endregion
	}

	#pragma warning restore 1591
}
