/*
 * Maps customer, customer-detail, user-site, delivery-mapping and email tables in the dbo schema
 * to LINQ to DB entity classes, one class per table and one property per column. Column attributes
 * set the database column name, whether the value may be null and which column is the key;
 * Identity marks keys the database generates itself. Association attributes pair a local key
 * property with a key on another class so queries can navigate between tables, through collections
 * for one-to-many links and single references for many-to-one links. The classes hold no logic and
 * share no state, and navigation properties stay unset unless a query loads or projects them, for
 * example with LoadWith.
 */
using System;
using LinqToDB;
using LinqToDB.Mapping;

namespace Talrafen.Core.Database.Models
{
	/// <summary>
	/// Table: cs__Customer
	/// </summary>
	[Table("cs__Customer", Schema="dbo")]
	public class CsCustomer
	{
		/// <summary>
		/// CsId is the primary key but has no Identity flag, so LINQ to DB includes it in INSERT
		/// statements and the caller must set a unique value; a new object left at the default
		/// writes 0 as the key.
		/// </summary>
		[Column("cs_Id"),             NotNull, PrimaryKey      ] public int               CsId                 { get; set; }
		[Column("cs_Symbol"),         NotNull                  ] public string            CsSymbol             { get; set; }
		[Column("cs_Name"),           NotNull                  ] public string            CsName               { get; set; }
		[Column("cs_Surname"),        NotNull                  ] public string            CsSurname            { get; set; }
		/// <summary>
		/// Nullable int? columns like this one are optional links: a null value means no related
		/// row, and the matching association further down then resolves to null.
		/// </summary>
		[Column("cs_SvcProvId"),      Nullable                 ] public int?              CsSvcProvId          { get; set; }
		[Column("cs_Nick"),           NotNull                  ] public string            CsNick               { get; set; }
		[Column("cs_Rank"),           NotNull                  ] public int               CsRank               { get; set; }
		[Column("cs_ExternalCustomerId"), Nullable             ] public int?              CsExternalCustomerId { get; set; }
		[Column("cs_RegistrationId"), Nullable                 ] public int?              CsRegistrationId     { get; set; }
		[Column("cs_Description"),    NotNull                  ] public string            CsDescription        { get; set; }
		[Column("cs_GroupId"),        Nullable                 ] public int?              CsGroupId            { get; set; }
		[Column("cs_WWW"),            NotNull                  ] public string            CsWww                { get; set; }
		[Column("cs_ExtServiceId"),   Nullable                 ] public string            CsExtServiceId       { get; set; }
		[Column("cs_Company"),        NotNull                  ] public string            CsCompany            { get; set; }
		[Column("cs_NIP"),            NotNull                  ] public string            CsNip                { get; set; }
		/// <summary>
		/// Bool columns marked NotNull are value types, so a new object that never sets them
		/// inserts false.
		/// </summary>
		[Column("cs_Linked"),         NotNull                  ] public bool              CsLinked             { get; set; }
		[Column("cs_Activated"),      NotNull                  ] public bool              CsActivated          { get; set; }
		[Column("cs_AnonimisedByUser"), Nullable               ] public int?              CsAnonimisedByUser   { get; set; }
		[Column("cs_AnonimisationDate"), Nullable              ] public DateTime?         CsAnonimisationDate  { get; set; }

		/// <summary>
		/// Each collection association is one-to-many: rows of the other table whose key equals
		/// CsId belong to this customer, and a customer with no matching rows gets an empty set
		/// rather than being dropped.
		/// </summary>
		[Association(ThisKey="CsId", OtherKey="AdrCustomerId", CanBeNull=true)]
		public System.Collections.Generic.IEnumerable<AdrAddress> AdrAddresscsCustomers { get; set; }

		[Association(ThisKey="CsId", OtherKey="CeCustomerId", CanBeNull=true)]
		public System.Collections.Generic.IEnumerable<CsCustEmail> CsCustEmailcsCustomers { get; set; }

		[Association(ThisKey="CsId", OtherKey="CmCustomerId", CanBeNull=true)]
		public System.Collections.Generic.IEnumerable<CsCustIM> CsCustIMcsCustomers { get; set; }

		[Association(ThisKey="CsId", OtherKey="CpCustId", CanBeNull=true)]
		public System.Collections.Generic.IEnumerable<CsCustomerProp> CsCustomerPropcsCustomers { get; set; }

		/// <summary>
		/// Unlike the collections, this link starts from the nullable CsAnonimisedByUser column and
		/// points at the user table's UsrId; while that column is null the reference resolves to
		/// null.
		/// </summary>
		[Association(ThisKey="CsAnonimisedByUser", OtherKey="UsrId", CanBeNull=true)]
		public SlUser CsCustomerslUser { get; set; }

		[Association(ThisKey="CsId", OtherKey="CpCustomerId", CanBeNull=true)]
		public System.Collections.Generic.IEnumerable<CsCustPhone> CsCustPhonecsCustomers { get; set; }

		[Association(ThisKey="CsId", OtherKey="CeParentId", CanBeNull=true)]
		public System.Collections.Generic.IEnumerable<CsError> CsErrorcsCustomers { get; set; }

		/// <summary>
		/// Both this group link and the service-provider link below use nullable keys with
		/// CanBeNull=true, so LINQ to DB joins them with a left join and customers without a group
		/// or provider still appear.
		/// </summary>
		[Association(ThisKey="CsGroupId", OtherKey="CgId", CanBeNull=true)]
		public SlCustomerGroup CsGroup { get; set; }

		[Association(ThisKey="CsSvcProvId", OtherKey="SsId", CanBeNull=true)]
		public SlServiceProvider CsSvcProv { get; set; }

		[Association(ThisKey="CsId", OtherKey="EmCustomerId", CanBeNull=true)]
		public System.Collections.Generic.IEnumerable<EmEmail> EmEmailcsCustomers { get; set; }

		[Association(ThisKey="CsId", OtherKey="PcCustomerId", CanBeNull=true)]
		public System.Collections.Generic.IEnumerable<PcPackage> PcPaczkacsCustomers { get; set; }

		[Association(ThisKey="CsId", OtherKey="TrCustomerId", CanBeNull=true)]
		public System.Collections.Generic.IEnumerable<TrTransaction> TrTransactioncsCustomers { get; set; }
	}

	/// <summary>
	/// Table: cs_CustomerProp
	/// </summary>
	[Table("cs_CustomerProp", Schema="dbo")]
	public class CsCustomerProp
	{
		/// <summary>
		/// CpId here and CpId in CsCustPhone map to columns of the same name in different tables
		/// and are unrelated keys; neither has Identity, so each must be supplied on insert.
		/// </summary>
		[Column("cp_Id"),             NotNull, PrimaryKey      ] public int               CpId                 { get; set; }
		[Column("cp_CustId"),         NotNull                  ] public int               CpCustId             { get; set; }
		[Column("cp_PropId"),         NotNull                  ] public int               CpPropId             { get; set; }

		/// <summary>
		/// CanBeNull=false tells LINQ to DB the customer always exists, so navigating CpCust
		/// produces an inner join; a row whose CpCustId matches no customer drops out of such a
		/// query instead of yielding a null customer.
		/// </summary>
		[Association(ThisKey="CpCustId", OtherKey="CsId", CanBeNull=false)]
		public CsCustomer CpCust { get; set; }

		/// <summary>
		/// The key on the other side is named CpId on SlCustProperty, so this join compares
		/// CpPropId with that class's CpId, not with this row's own CpId.
		/// </summary>
		[Association(ThisKey="CpPropId", OtherKey="CpId", CanBeNull=false)]
		public SlCustProperty CpProp { get; set; }
	}

	/// <summary>
	/// Table: cs_CustPhone
	/// </summary>
	[Table("cs_CustPhone", Schema="dbo")]
	public class CsCustPhone
	{
		[Column("cp_Id"),             NotNull, PrimaryKey      ] public int               CpId                 { get; set; }
		[Column("cp_CustomerId"),     NotNull                  ] public int               CpCustomerId         { get; set; }
		[Column("cp_Phone"),          NotNull                  ] public string            CpPhone              { get; set; }
		[Column("cp_Default"),        NotNull                  ] public bool              CpDefault            { get; set; }

		/// <summary>
		/// This is the many-to-one side of the CsCustPhonecsCustomers collection on CsCustomer, and
		/// it is inner-joined because CanBeNull is false.
		/// </summary>
		[Association(ThisKey="CpCustomerId", OtherKey="CsId", CanBeNull=false)]
		public CsCustomer CpCustomer { get; set; }
	}

	/// <summary>
	/// Table: cs_Error
	/// </summary>
	[Table("cs_Error", Schema="dbo")]
	public class CsError
	{
		/// <summary>
		/// Identity marks ce_Id as generated by the database: LINQ to DB leaves it out of INSERT
		/// statements, and InsertWithIdentity returns the new value, for example 42, which the
		/// caller can assign back to CeId.
		/// </summary>
		[Column("ce_Id"),             PrimaryKey, Identity     ] public int               CeId                 { get; set; }
		/// <summary>
		/// CeParentId holds a customer key, matched against CsId both by CeParent here and by
		/// CsErrorcsCustomers on CsCustomer; the two attributes describe the same link from its two
		/// ends.
		/// </summary>
		[Column("ce_ParentId"),       NotNull                  ] public int               CeParentId           { get; set; }
		[Column("ce_Description"),    NotNull                  ] public string            CeDescription        { get; set; }
		[Column("ce_Source"),         NotNull                  ] public int               CeSource             { get; set; }

		[Association(ThisKey="CeParentId", OtherKey="CsId", CanBeNull=false)]
		public CsCustomer CeParent { get; set; }
	}

	/// <summary>
	/// Table: ctx_UserSite
	/// </summary>
	[Table("ctx_UserSite", Schema="dbo")]
	public class CtxUserSite
	{
		/// <summary>
		/// Each row pairs one user with one registration site, so a user linked to three sites has
		/// three rows; the key is generated by the database.
		/// </summary>
		[Column("cus_Id"),            PrimaryKey, Identity     ] public int               CusId                { get; set; }
		[Column("cus_UserId"),        NotNull                  ] public int               CusUserId            { get; set; }
		[Column("cus_RegSiteId"),     NotNull                  ] public int               CusRegSiteId         { get; set; }

		/// <summary>
		/// Both links of this pairing table are non-nullable, so a query that navigates either one
		/// uses an inner join and skips rows whose site or user is missing.
		/// </summary>
		[Association(ThisKey="CusRegSiteId", OtherKey="RsId", CanBeNull=false)]
		public RegSite CusRegSite { get; set; }

		[Association(ThisKey="CusUserId", OtherKey="UsrId", CanBeNull=false)]
		public SlUser CusUser { get; set; }
	}

	/// <summary>
	/// Table: ds_DeliveryToShippingMap
	/// </summary>
	[Table("ds_DeliveryToShippingMap", Schema="dbo")]
	public class DsDeliveryToShippingMap
	{
		/// <summary>
		/// Each row maps one delivery record, through DsDeliveryId, to a string held in
		/// DsServiceShippingId; DsId has no Identity flag and must be supplied on insert.
		/// </summary>
		[Column("ds_Id"),             NotNull, PrimaryKey      ] public int               DsId                 { get; set; }
		[Column("ds_DeliveryId"),     NotNull                  ] public int               DsDeliveryId         { get; set; }
		[Column("ds_ServiceShippingId"), NotNull               ] public string            DsServiceShippingId  { get; set; }

		/// <summary>
		/// DmId is the key on SlDelivery that DsDeliveryId is compared with in the inner join.
		/// </summary>
		[Association(ThisKey="DsDeliveryId", OtherKey="DmId", CanBeNull=false)]
		public SlDelivery DsDelivery { get; set; }
	}

	/// <summary>
	/// Table: em_Account
	/// </summary>
	[Table("em_Account", Schema="dbo")]
	public class EmAccount
	{
		/// <summary>
		/// EaUserId ties each account to one user through the EaUser association; EaId itself is
		/// not generated and must be set on insert.
		/// </summary>
		[Column("ea_Id"),             NotNull, PrimaryKey      ] public int               EaId                 { get; set; }
		[Column("ea_UserId"),         NotNull                  ] public int               EaUserId             { get; set; }
		[Column("ea_AccountName"),    NotNull                  ] public string            EaAccountName        { get; set; }
		[Column("ea_UserName"),       Nullable                 ] public string            EaUserName           { get; set; }
		[Column("ea_UserAddress"),    Nullable                 ] public string            EaUserAddress        { get; set; }
		[Column("ea_Login"),          NotNull                  ] public string            EaLogin              { get; set; }
		[Column("ea_Password"),       NotNull                  ] public string            EaPassword           { get; set; }
		[Column("ea_POP3"),           Nullable                 ] public string            EaPOP3               { get; set; }
		/// <summary>
		/// Port columns are NotNull ints, so a new account object that never sets EaPOP3Port or
		/// EaSMTPPort writes 0 for them.
		/// </summary>
		[Column("ea_POP3Port"),       NotNull                  ] public int               EaPOP3Port           { get; set; }
		[Column("ea_POP3SSL"),        NotNull                  ] public bool              EaPOP3SSL            { get; set; }
		[Column("ea_SMTP"),           Nullable                 ] public string            EaSmtp               { get; set; }
		[Column("ea_SMTPPort"),       NotNull                  ] public int               EaSMTPPort           { get; set; }
		[Column("ea_SMTPAuth"),       NotNull                  ] public bool              EaSMTPAuth           { get; set; }
		[Column("ea_SMTPSSL"),        NotNull                  ] public bool              EaSmtpssl            { get; set; }
		[Column("ea_Disabled"),       NotNull                  ] public bool              EaDisabled           { get; set; }
		[Column("ea_LeaveOnServer"),  NotNull                  ] public bool              EaLeaveOnServer      { get; set; }
		[Column("ea_Default"),        NotNull                  ] public bool              EaDefault            { get; set; }
		/// <summary>
		/// The encryption settings are stored as plain int columns; no enum mapping is declared
		/// here, so the stored number is read back unchanged.
		/// </summary>
		[Column("ea_POP3Encryption"), NotNull                  ] public int               EaPOP3Encryption     { get; set; }
		[Column("ea_SMTPEncryption"), NotNull                  ] public int               EaSMTPEncryption     { get; set; }

		/// <summary>
		/// Non-nullable link to the owning user; navigating it inner-joins the user table.
		/// </summary>
		[Association(ThisKey="EaUserId", OtherKey="UsrId", CanBeNull=false)]
		public SlUser EaUser { get; set; }
	}

	/// <summary>
	/// Table: em_Archive
	/// </summary>
	[Table("em_Archive", Schema="dbo")]
	public class EmArchive
	{
		/// <summary>
		/// Identity key generated by the database and left out of inserts.
		/// </summary>
		[Column("ear_Id"),            PrimaryKey, Identity     ] public int               EarId                { get; set; }
		[Column("ear_UIDL"),          NotNull                  ] public string            EarUidl              { get; set; }
		/// <summary>
		/// EarAccountId is nullable and has no Association attribute, so any join to an account row
		/// has to be written explicitly in the query.
		/// </summary>
		[Column("ear_AccountId"),     Nullable                 ] public int?              EarAccountId         { get; set; }
	}

	/// <summary>
	/// Table: em_Attachment
	/// </summary>
	[Table("em_Attachment", Schema="dbo")]
	public class EmAttachment
	{
		/// <summary>
		/// The key has no Identity flag, so the caller assigns EtId on insert.
		/// </summary>
		[Column("et_Id"),             NotNull, PrimaryKey      ] public int               EtId                 { get; set; }
		[Column("et_EmailId"),        NotNull                  ] public int               EtEmailId            { get; set; }
		[Column("et_Filename"),       NotNull                  ] public string            EtFilename           { get; set; }
		[Column("et_Filepath"),       NotNull                  ] public string            EtFilepath           { get; set; }

		/// <summary>
		/// Many-to-one side of EmAttachmentemEmails on EmEmail; an attachment whose email row is
		/// missing drops out of queries that navigate this inner join.
		/// </summary>
		[Association(ThisKey="EtEmailId", OtherKey="EmId", CanBeNull=false)]
		public EmEmail EtEmail { get; set; }
	}

	/// <summary>
	/// Table: em__Email
	/// </summary>
	[Table("em__Email", Schema="dbo")]
	public class EmEmail
	{
		/// <summary>
		/// EmId is not generated by the database and must be supplied on insert, like the other
		/// non-Identity keys here.
		/// </summary>
		[Column("em_Id"),             NotNull, PrimaryKey      ] public int               EmId                 { get; set; }
		[Column("em_Date"),           NotNull                  ] public DateTime          EmDate               { get; set; }
		[Column("em_UIDL"),           NotNull                  ] public string            EmUidl               { get; set; }
		[Column("em_MessageId"),      NotNull                  ] public string            EmMessageId          { get; set; }
		[Column("em_Subject"),        NotNull                  ] public string            EmSubject            { get; set; }
		[Column("em_From"),           NotNull                  ] public string            EmFrom               { get; set; }
		[Column("em_FromAddress"),    NotNull                  ] public string            EmFromAddress        { get; set; }
		[Column("em_FromName"),       NotNull                  ] public string            EmFromName           { get; set; }
		[Column("em_To"),             NotNull                  ] public string            EmTo                 { get; set; }
		/// <summary>
		/// EmDate is required, while EmReceived and EmSent are DateTime? and map SQL NULL to null,
		/// so code reading them must handle a missing value.
		/// </summary>
		[Column("em_Received"),       Nullable                 ] public DateTime?         EmReceived           { get; set; }
		[Column("em_Sent"),           Nullable                 ] public DateTime?         EmSent               { get; set; }
		[Column("em_Account"),        NotNull                  ] public string            EmAccount            { get; set; }
		[Column("em_AttachmentCount"), Nullable                ] public int?              EmAttachmentCount    { get; set; }
		[Column("em_Source"),         Nullable                 ] public string            EmSource             { get; set; }
		[Column("em_HTMLBody"),       Nullable                 ] public bool?             EmHTMLBody           { get; set; }
		[Column("em_Status"),         NotNull                  ] public int               EmStatus             { get; set; }
		[Column("em_AccountId"),      Nullable                 ] public int?              EmAccountId          { get; set; }
		/// <summary>
		/// These nullable keys each link the email to at most one row of another table through the
		/// associations below; any of them may be null, which leaves the matching reference null.
		/// </summary>
		[Column("em_TransId"),        Nullable                 ] public int?              EmTransId            { get; set; }
		[Column("em_PackageId"),      Nullable                 ] public int?              EmPackageId          { get; set; }
		[Column("em_AuctionId"),      Nullable                 ] public int?              EmAuctionId          { get; set; }
		[Column("em_CustomerId"),     Nullable                 ] public int?              EmCustomerId         { get; set; }
		[Column("em_PrevTransId"),    Nullable                 ] public int?              EmPrevTransId        { get; set; }
		[Column("em_Handled"),        NotNull                  ] public bool              EmHandled            { get; set; }
		[Column("em_Read"),           NotNull                  ] public bool              EmRead               { get; set; }
		[Column("em_GroupId"),        Nullable                 ] public int?              EmGroupId            { get; set; }
		[Column("em_Flag"),           NotNull                  ] public int               EmFlag               { get; set; }
		[Column("em_ReplyTo"),        Nullable                 ] public string            EmReplyTo            { get; set; }

		/// <summary>
		/// Collection of attachments whose EtEmailId equals EmId; it is the other end of
		/// EmAttachment.EtEmail.
		/// </summary>
		[Association(ThisKey="EmId", OtherKey="EtEmailId", CanBeNull=true)]
		public System.Collections.Generic.IEnumerable<EmAttachment> EmAttachmentemEmails { get; set; }

		[Association(ThisKey="EmAuctionId", OtherKey="AuId", CanBeNull=true)]
		public AuAuction EmAuction { get; set; }

		/// <summary>
		/// Other end of the EmEmailcsCustomers collection on CsCustomer, joined through the
		/// nullable EmCustomerId.
		/// </summary>
		[Association(ThisKey="EmCustomerId", OtherKey="CsId", CanBeNull=true)]
		public CsCustomer EmCustomer { get; set; }

		[Association(ThisKey="EmGroupId", OtherKey="EgId", CanBeNull=true)]
		public SlEmailGroup EmGroup { get; set; }

		[Association(ThisKey="EmPackageId", OtherKey="PcId", CanBeNull=true)]
		public PcPackage EmPackage { get; set; }

		/// <summary>
		/// EmPrevTran and EmTran both target TrTransaction but through different key columns, so a
		/// query navigating both joins the transaction table twice, once per key.
		/// </summary>
		[Association(ThisKey="EmPrevTransId", OtherKey="TrId", CanBeNull=true)]
		public TrTransaction EmPrevTran { get; set; }

		/// <summary>
		/// Collection of EmSource rows whose EsEmailId equals EmId; an email with none gets an
		/// empty set.
		/// </summary>
		[Association(ThisKey="EmId", OtherKey="EsEmailId", CanBeNull=true)]
		public System.Collections.Generic.IEnumerable<EmSource> EmSourceemEmails { get; set; }

		/// <summary>
		/// Current-transaction link through EmTransId, kept separate from the previous-transaction
		/// link above.
		/// </summary>
		[Association(ThisKey="EmTransId", OtherKey="TrId", CanBeNull=true)]
		public TrTransaction EmTran { get; set; }
	}
}
