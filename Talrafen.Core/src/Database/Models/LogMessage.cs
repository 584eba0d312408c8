/*
 * Maps two integer columns of dbo.log_Message, with no primary key declared.
 */
using LinqToDB;
using LinqToDB.Mapping;

namespace Talrafen.Core.Database.Models
{
	[Table(Schema="dbo", Name="log_Message")]
	public class LogMessage
	{
		[Column("le_UserId"), NotNull] public int LeUserId { get; set; }
		[Column("le_Type"  ), NotNull] public int LeType   { get; set; }
	}
}
