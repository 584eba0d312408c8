/*
 * Maps each row of the dbo.vw_Comment view to a flat LinqToDB entity. It brings columns with tp_,
 * tr_, cs_, tc_, reg_ and rs_ prefixes together in one object. The view delivers these columns
 * already combined, so callers read them from a single row type without writing joins in LINQ.
 * Per-property NotNull or Nullable attributes set which columns may be NULL, and the nullable
 * value columns use C# nullable types.
 */
using System;
using LinqToDB;
using LinqToDB.Mapping;

namespace Talrafen.Core.Database.Models
{
	[Table(Schema="dbo", Name="vw_Comment", IsView=true)]
	public class VwComment
	{
		/// <summary>
		/// TpComplete is an int while the neighbouring tp_ flags are bool, so it is compared as a
		/// number rather than as true or false.
		/// </summary>
		[NotNull           ] [Column("tp_Complete"       )] public int       TpComplete       { get; set; }
		[NotNull           ] [Column("tp_PayOnDelivery"  )] public bool      TpPayOnDelivery  { get; set; }
		[NotNull           ] [Column("tp_PackingComplete")] public bool      TpPackingComplete{ get; set; }
		[NotNull           ] [Column("tp_DeliveryComplete")] public bool     TpDeliveryComplete{ get; set; }
		[NotNull           ] [Column("tp_Paid"           )] public bool      TpPaid           { get; set; }
		[NotNull           ] [Column("tp_OwnerId"        )] public int       TpOwnerId        { get; set; }
		[NotNull           ] [Column("tp_Id"             )] public int       TpId             { get; set; }
		[NotNull           ] [Column("tr_Id"             )] public int       TrId             { get; set; }
		[NotNull           ] [Column("cs_Id"             )] public int       CsId             { get; set; }
		/// <summary>
		/// TrCreationDate is a non-nullable DateTime, unlike the tc_ received and sent dates below,
		/// which may be null.
		/// </summary>
		[NotNull           ] [Column("tr_CreationDate"   )] public DateTime TrCreationDate   { get; set; }
		[NotNull           ] [Column("tr_Source"         )] public string    TrSource         { get; set; }
		[NotNull           ] [Column("cs_Nick"           )] public string    CsNick           { get; set; }
		[NotNull           ] [Column("cs_Rank"           )] public int       CsRank           { get; set; }
		[NotNull           ] [Column("cs_Name"           )] public string    CsName           { get; set; }
		[Nullable          ] [Column("cs_ExtServiceId"   )] public string    CsExtServiceId   { get; set; }
		/// <summary>
		/// The tc_ received and sent score, date and text are all nullable. A row can therefore
		/// exist with none of them on either side, so check HasValue on the scores and dates before
		/// use.
		/// </summary>
		[Nullable          ] [Column("tc_ReceivedScore"  )] public int?      TcReceivedScore  { get; set; }
		[Nullable          ] [Column("tc_ReceivedDate"   )] public DateTime? TcReceivedDate   { get; set; }
		[Nullable          ] [Column("tc_ReceivedComment")] public string    TcReceivedComment{ get; set; }
		[Nullable          ] [Column("tc_SentScore"      )] public int?      TcSentScore      { get; set; }
		[Nullable          ] [Column("tc_SentDate"       )] public DateTime? TcSentDate       { get; set; }
		[Nullable          ] [Column("tc_SentComment"    )] public string    TcSentComment    { get; set; }
		[NotNull           ] [Column("reg_Username"      )] public string    RegUsername      { get; set; }
		[NotNull           ] [Column("reg_Description"   )] public string    RegDescription   { get; set; }
		[NotNull           ] [Column("rs_Name"           )] public string    RsName           { get; set; }
		/// <summary>
		/// TrAuctionId is nullable, so a row need not refer to an auction. TrRegId and TrSiteId
		/// below are mapped as non-nullable ints.
		/// </summary>
		[Nullable          ] [Column("tr_AuctionId"      )] public int?      TrAuctionId      { get; set; }
		[Nullable          ] [Column("tc_ExternalId"     )] public string    TcExternalId     { get; set; }
		[NotNull           ] [Column("tr_RegId"          )] public int       TrRegId          { get; set; }
		[NotNull           ] [Column("tr_SiteId"         )] public int       TrSiteId         { get; set; }
		[NotNull           ] [Column("tp_FeedbackState"  )] public int       TpFeedbackState  { get; set; }
		[NotNull           ] [Column("tr_CommentDisabled")] public bool      TrCommentDisabled{ get; set; }
	}
}
