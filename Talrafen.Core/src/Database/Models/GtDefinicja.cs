/*
 * Maps dbo.gt_Definicja, a named binary definition that belongs to one GtObiekt through
 * GtdObiektId, joined to GtoId as an inner join. It is also the target of two back-references,
 * GtObiekt rows whose GtoPodstDefId equals this GtdId and GtTransObiekt rows whose ToDefinicjaId
 * does, so a definition can belong to one object while other objects point at it.
 */
using System.Collections.Generic;

using LinqToDB;
using LinqToDB.Mapping;

namespace Talrafen.Core.Database.Models
{
	#pragma warning disable 1591

	[Table("gt_Definicja", Schema="dbo")]
	public partial class GtDefinicja
	{
		[Column("gtd_Id"      , IsPrimaryKey=true, CanBeNull=false)] public int    GtdId       { get; set; } // int
		[Column("gtd_ObiektId",                    CanBeNull=false)] public int    GtdObiektId { get; set; } // int
		[Column("gtd_Nazwa"   ,                    CanBeNull=false)] public string GtdNazwa    { get; set; } // varchar(20)
		/// <summary>
		/// Image column read whole into byte[]; it may be null, so a definition can exist with a
		/// name but no content.
		/// </summary>
		[Column("gtd_Definicja",                   CanBeNull=true )] public byte[] GtdDefinicja { get; set; } // image(2147483647)

		#region Associations

		/// <summary>
		/// FK_gt_Definicja_gt__Obiekt
		/// </summary>
		[Association(ThisKey="GtdObiektId", OtherKey="GtoId", CanBeNull=false)]
		public GtObiekt GtdObiekt { get; set; }

		/// <summary>
		/// FK_gt__Obiekt_gt_Definicja_BackReference
		/// </summary>
		[Association(ThisKey="GtdId", OtherKey="GtoPodstDefId", CanBeNull=true)]
		public IEnumerable<GtObiekt> GtObiektgtDefinicjas { get; set; }

		/// <summary>
		/// FK_gt_TransObiekt_gt_Definicja_BackReference
		/// </summary>
		[Association(ThisKey="GtdId", OtherKey="ToDefinicjaId", CanBeNull=true)]
		public IEnumerable<GtTransObiekt> GtTransObiektgtDefinicjas { get; set; }

		#endregion
	}

	#pragma warning restore 1591
}
