/*
 * Maps dbo.it_ItemProp, a link table pairing one item with one property, so LinqToDB can resolve
 * both sides through inner-join associations.
 */
using LinqToDB;
using LinqToDB.Mapping;

namespace Talrafen.Core.Database.Models
{
	[Table(Schema="dbo", Name="it_ItemProp")]
	public class ItItemProp
	{
		[Column("ip_Id"        ), PrimaryKey, NotNull] public int IpId         { get; set; }
		[Column("ip_ItemId"    ), NotNull            ] public int IpItemId     { get; set; }
		/// <summary>
		/// Joins to SlItemProperty on its IpId, a name this class also uses for its own key column.
		/// </summary>
		[Column("ip_PropertyId"), NotNull            ] public int IpPropertyId { get; set; }

		#region Associations

		/// <summary>
		/// FK_it_ItemProp_it__Item
		/// </summary>
		[Association(ThisKey="IpItemId", OtherKey="ItId", CanBeNull=false)]
		public ItItem         IpItem     { get; set; }

		/// <summary>
		/// FK_it_ItemProp_sl_ItemProperty
		/// </summary>
		[Association(ThisKey="IpPropertyId", OtherKey="IpId", CanBeNull=false)]
		public SlItemProperty IpProperty { get; set; }

		#endregion
	}
}
