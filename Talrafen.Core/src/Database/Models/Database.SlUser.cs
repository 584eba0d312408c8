/*
 * Maps the sl_User table for LinqToDB: one row per user with name, surname, nick, password, an
 * active flag and optional registration and site ids. Ten one-to-many associations collect rows
 * from other tables whose user column equals UsrId. The associations are meant for use inside
 * LinqToDB queries or LoadWith, and a plain read of user rows does not fill them.
 */
using System;
using System.Collections.Generic;
using LinqToDB.Mapping;

namespace Talrafen.Core.Database.Models
{
	/// <summary>
	/// UsrPassword is mapped like every other NotNull string column, so any query that selects the
	/// whole entity reads it as well.
	/// </summary>
	[LinqToDB.Mapping.Table(Schema = "dbo", Name = "sl_User")]
	public class SlUser
	{
		/// <summary>
		/// Column name is `usr_Id`.
		/// </summary>
		[Column("usr_Id"), PrimaryKey, NotNull]
		public int UsrId { get; set; }
		/// <summary>
		/// Column name is `usr_Name`.
		/// </summary>
		[Column("usr_Name"), NotNull]
		public string UsrName { get; set; }
		/// <summary>
		/// Column name is `usr_SurName`.
		/// </summary>
		[Column("usr_SurName"), NotNull]
		public string UsrSurName { get; set; }
		/// <summary>
		/// Column name is `usr_RegId`.
		/// </summary>
		[Column("usr_RegId"), Nullable]
		public int? UsrRegId { get; set; }
		/// <summary>
		/// Column name is `usr_RegSiteId`.
		/// </summary>
		[Column("usr_RegSiteId"), Nullable]
		public int? UsrRegSiteId { get; set; }
		/// <summary>
		/// Column name is `usr_Password`.
		/// </summary>
		[Column("usr_Password"), NotNull]
		public string UsrPassword { get; set; }
		/// <summary>
		/// Column name is `usr_Active`.
		/// </summary>
		[Column("usr_Active"), NotNull]
		public bool UsrActive { get; set; }
		/// <summary>
		/// Column name is `usr_ShowNewsPageOnStartupDate`.
		/// </summary>
		[Column("usr_ShowNewsPageOnStartupDate"), Nullable]
		public DateTime? UsrShowNewsPageOnStartupDate { get; set; }
		/// <summary>
		/// Column name is `usr_Nick`.
		/// </summary>
		[Column("usr_Nick"), NotNull]
		public string UsrNick { get; set; }

		#region Associations
		[LinqToDB.Mapping.Association(ThisKey="UsrId", OtherKey="AuUserId", CanBeNull=true)]
		public IEnumerable<AuAuction> AuAuctionslUsers { get; set; }

		/// <summary>
		/// Links customers through CsAnonimisedByUser rather than an owner column, so it lists only
		/// customers tied to the user by that field.
		/// </summary>
		[LinqToDB.Mapping.Association(ThisKey="UsrId", OtherKey="CsAnonimisedByUser", CanBeNull=true)]
		public IEnumerable<CsCustomer> CsCustomerslUsers { get; set; }

		[LinqToDB.Mapping.Association(ThisKey="UsrId", OtherKey="EaUserId", CanBeNull=true)]
		public IEnumerable<EmAccount> EmAccountslUsers { get; set; }

		[LinqToDB.Mapping.Association(ThisKey="UsrId", OtherKey="UmFhUserId", CanBeNull=true)]
		public IEnumerable<EpUserMapping> EpUserMappingslUsers { get; set; }

		/// <summary>
		/// The ThisKey and OtherKey strings name properties, so renaming UsrId or LgUserId breaks
		/// this join without a compile error.
		/// </summary>
		[LinqToDB.Mapping.Association(ThisKey="UsrId", OtherKey="LgUserId", CanBeNull=true)]
		public IEnumerable<JbJob> JbJobslUsers { get; set; }

		[LinqToDB.Mapping.Association(ThisKey="UsrId", OtherKey="NeUserId", CanBeNull=true)]
		public IEnumerable<NtNote> NtNoteslUsers { get; set; }

		/// <summary>
		/// Packages are matched by PcOwnerId here, while SlSendingNumbersPool links packages
		/// through a different column.
		/// </summary>
		[LinqToDB.Mapping.Association(ThisKey="UsrId", OtherKey="PcOwnerId", CanBeNull=true)]
		public IEnumerable<PcPackage> PcPackageslUsers { get; set; }

		/// <summary>
		/// Matches PdAutoSyncParam rows on PaServerUserId.
		/// </summary>
		[LinqToDB.Mapping.Association(ThisKey="UsrId", OtherKey="PaServerUserId", CanBeNull=true)]
		public IEnumerable<PdAutoSyncParam> PdAutoSyncParamsslUsers { get; set; }

		[LinqToDB.Mapping.Association(ThisKey="UsrId", OtherKey="UpUserId", CanBeNull=true)]
		public IEnumerable<PdUserPermission> PdUserPermissionslUsers { get; set; }

		/// <summary>
		/// Holds CtxUserSite rows matched on CusUserId, even though the property name starts with
		/// PdUserSite.
		/// </summary>
		[LinqToDB.Mapping.Association(ThisKey="UsrId", OtherKey="CusUserId", CanBeNull=true)]
		public IEnumerable<CtxUserSite> PdUserSiteslUsers { get; set; }
		#endregion
	}
}
