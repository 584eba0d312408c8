namespace Talrafen.Core.Database.Models
{
	using LinqToDB.Mapping;

	/// <summary>
	/// Schema       : dbo
	/// Table        : vw_ActiveUsers
	/// Column       : ident, name
	/// </summary>
	[Table(Schema="dbo", Name="vw_ActiveUsers", IsView=true)]
	public class VwActiveUser
	{
		#region <columns>

		/// <summary>
		/// View column with no primary key marked. Read-only through this mapping.
		/// </summary>
		[Column("ident"), NotNull]
		public int Ident { get; set; } // ident (int, not null)

		/// <summary>
		/// Required, at most 200 characters.
		/// </summary>
		[Column("name"), NotNull ]
		public string Name { get; set; } // name (varchar(200), not null)
		#endregion
	}
}
