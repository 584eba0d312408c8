namespace Talrafen.Core.Database.Models
{
	using LinqToDB.Mapping;

	/// <summary>
	/// Schema       : dbo
	/// Table        : vw_ActiveSites
	/// Column       : IDENT, NAZWA_STRONY
	/// </summary>
	[Table(Schema="dbo", Name="vw_ActiveSites", IsView=true)]
	public class VwActiveSite
	{
		#region <columns>

		/// <summary>
		/// View column with no primary key marked. Read-only through this mapping.
		/// </summary>
		[Column("IDENT"), NotNull      ]
		public int IDENT { get; set; } // IDENT (int, not null)

		/// <summary>
		/// Nullable, so the site name can come back as null.
		/// </summary>
		[Column("NAZWA_STRONY"), Nullable]
		public string NazwaStrony { get; set; } // NAZWA_STRONY (varchar(20), null)
		#endregion
	}
}
