/*
 * Maps dbo.ep_UserMapping, which pairs a user of an external-program registration with a row of
 * sl_User. UmEPRegistrationId is required and UmEPRegistration joins it to EpRegistration.PrId as
 * an inner join; UmFhUserId is nullable, so UmFhUser is a left join and stays null for a mapping
 * with no linked user.
 */
using LinqToDB;
using LinqToDB.Mapping;

namespace Talrafen.Core.Database.Models
{
	#pragma warning disable 1591

	[Table("ep_UserMapping", Schema="dbo")]
	public partial class EpUserMapping
	{
		[Column("um_Id"             , IsPrimaryKey=true, CanBeNull=false)] public int     UmId              { get; set; } // int
		[Column("um_EPRegistrationId",                    CanBeNull=false)] public int     UmEPRegistrationId { get; set; } // int
		[Column("um_FhUserId"       ,                    CanBeNull=true )] public int?    UmFhUserId        { get; set; } // int
		/// <summary>
		/// Only the user name is required here; password, role, role password and the program-side
		/// user id may all be null, so readers must allow for each being absent.
		/// </summary>
		[Column("um_EpUser"         ,                    CanBeNull=false)] public string  UmEpUser          { get; set; } // varchar(50)
		[Column("um_EpUserPwd"      ,                    CanBeNull=true )] public string  UmEpUserPwd       { get; set; } // varchar(50)
		[Column("um_EpRole"         ,                    CanBeNull=true )] public string  UmEpRole          { get; set; } // varchar(50)
		[Column("um_EpRolePwd"      ,                    CanBeNull=true )] public string  UmEpRolePwd       { get; set; } // varchar(50)
		[Column("um_EpUserId"       ,                    CanBeNull=true )] public int?    UmEpUserId        { get; set; } // int

		#region Associations

		/// <summary>
		/// FK_ep_UserMapping_ep__Registration
		/// </summary>
		[Association(ThisKey="UmEPRegistrationId", OtherKey="PrId", CanBeNull=false)]
		public EpRegistration UmEPRegistration { get; set; }

		/// <summary>
		/// FK_ep_UserMapping_sl_User
		/// </summary>
		[Association(ThisKey="UmFhUserId", OtherKey="UsrId", CanBeNull=true)]
		public SlUser UmFhUser { get; set; }

		#endregion
	}

	#pragma warning restore 1591
}
