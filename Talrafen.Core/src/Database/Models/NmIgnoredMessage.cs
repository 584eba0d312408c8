/*
 * Maps dbo.nm_IgnoredMessages, pairing a user id with a notifier message, to NmIgnoredMessage for
 * LinqToDB.
 */
using LinqToDB;
using LinqToDB.Mapping;

namespace Talrafen.Core.Database.Models
{
	[Table(Schema="dbo", Name="nm_IgnoredMessages")]
	public class NmIgnoredMessage
	{
		[Column("nm_IgnoredId" ), PrimaryKey, NotNull] public int NmIgnoredId { get; set; }
		[Column("nm_UserId"    ), NotNull            ] public int NmUserId    { get; set; }
		/// <summary>
		/// Joins to NmNotifierMessage on its NmId, not on that class's own NmMessageId column,
		/// despite the shared name.
		/// </summary>
		[Column("nm_MessageId" ), NotNull            ] public int NmMessageId { get; set; }

		#region Associations

		/// <summary>
		/// FK_nm_IgnoredMessages_nm_NotifierMessage
		/// </summary>
		[Association(ThisKey="NmMessageId", OtherKey="NmId", CanBeNull=false)]
		public NmNotifierMessage NmMessage { get; set; }

		#endregion
	}
}
