namespace Talrafen.Core.Database.Models
{
	using LinqToDB.Mapping;

	/// <summary>
	/// Schema       : dbo
	/// Table        : __Update
	/// Column       : Id, SQLUpdate
	/// </summary>
	[Table(Schema="dbo", Name="__Update")]
	public class Update
	{
		#region <columns>

		/// <summary>
		/// Column() with no name maps to the property name. No member is marked as primary key, so
		/// entity-based update or delete calls have no key to filter on.
		/// </summary>
		[Column(          ), NotNull]
		public int Id { get; set; } // int, not null

		/// <summary>
		/// Nullable, with a 2000-character limit.
		/// </summary>
		[Column(          ), Nullable]
		public string SQLUpdate { get; set; } // varchar(2000), null
		#endregion
	}
}
