/*
 * Maps dbo.nm_NotifierMessage to NmNotifierMessage for LinqToDB, and links each message to the
 * rows of nm_IgnoredMessages that point at its nm_Id.
 */
using System;
using System.Collections.Generic;

using LinqToDB;
using LinqToDB.Mapping;

namespace Talrafen.Core.Database.Models
{
	[Table(Schema="dbo", Name="nm_NotifierMessage")]
	public class NmNotifierMessage
	{
		[Column("nm_Id"                ), PrimaryKey, NotNull] public int       NmId                   { get; set; }
		/// <summary>
		/// nm_MessageId is a separate NotNull column; the ignored-message link below keys on NmId
		/// instead.
		/// </summary>
		[Column("nm_MessageId"         ), NotNull            ] public int       NmMessageId            { get; set; }
		[Column("nm_Title"             ), NotNull            ] public string    NmTitle                { get; set; }
		[Column("nm_Text"              ), Nullable           ] public string    NmText                 { get; set; }
		[Column("nm_CategoryId"        ), NotNull            ] public int       NmCategoryId           { get; set; }
		[Column("nm_SubcategoryId"     ), NotNull            ] public int       NmSubcategoryId        { get; set; }
		/// <summary>
		/// Only the text and notification time are nullable; every other column here is NotNull.
		/// </summary>
		[Column("nm_NotificationTime"  ), Nullable           ] public DateTime? NmNotificationTime     { get; set; }

		#region Associations

		/// <summary>
		/// CanBeNull=true gives an outer join, so a message with no ignore rows still appears in
		/// queries that go through this collection.
		/// </summary>
		[Association(ThisKey="NmId", OtherKey="NmMessageId", CanBeNull=true)]
		public IEnumerable<NmIgnoredMessage> NmIgnoredMessagesnmNotifierMessages { get; set; }

		#endregion
	}
}
