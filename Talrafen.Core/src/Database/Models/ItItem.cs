/*
 * Maps each row of the dbo.it__Item table to an ItItem object for LinqToDB, with one property per
 * column and attribute-declared links to the tables that refer to an item or that an item refers
 * to. Every association joins on ItId except ItGroup and ItRegistration, which follow the item's
 * own nullable foreign keys. The navigation properties are filled only when a query asks for them,
 * for example through LoadWith, and otherwise stay null. Used inside a query expression, they
 * become joins or subqueries instead.
 */
using System;
using System.Collections.Generic;

using LinqToDB;
using LinqToDB.Mapping;

namespace Talrafen.Core.Database.Models
{
	/// <summary>
	/// Schema and Name must match the database exactly, because LinqToDB uses them as given to
	/// build the qualified table name in generated SQL.
	/// </summary>
	[Table(Schema="dbo", Name="it__Item")]
	public class ItItem
	{
		/// <summary>
		/// ItId is the only key column, so entity-level Update and Delete calls locate the row by
		/// it alone; each one-to-many association below joins another table back to this value.
		/// </summary>
		[Column("it_Id"  ), PrimaryKey, NotNull    ] public int                           ItId           { get; set; }
		[Column("it_Name"), NotNull                ] public string                        ItName         { get; set; }
		[Column("it_Symbol"), NotNull                ] public string                        ItSymbol       { get; set; }
		[Column("it_Price"), NotNull                ] public decimal                       ItPrice        { get; set; }
		/// <summary>
		/// Nullable group reference: a row with it_GroupId NULL loads as null here, and the ItGroup
		/// association then resolves to no group.
		/// </summary>
		[Column("it_GroupId"), Nullable               ] public int?                          ItGroupId      { get; set; }
		[Column("it_Stock"), NotNull                ] public decimal                       ItStock        { get; set; }
		[Column("it_OnAuctions"), NotNull                ] public decimal                       ItOnAuctions   { get; set; }
		[Column("it_Reserved"), NotNull                ] public decimal                       ItReserved     { get; set; }
		[Column("it_Min"), NotNull                ] public decimal                       ItMin          { get; set; }
		[Column("it_Linked"), NotNull                ] public bool                          ItLinked       { get; set; }
		[Column("it_ExternalItemId"), Nullable               ] public int?                          ItExternalItemId { get; set; }
		/// <summary>
		/// Nullable key behind ItRegistration, which joins it to PrId on the other side.
		/// </summary>
		[Column("it_RegistrationId"), Nullable               ] public int?                          ItRegistrationId { get; set; }
		[Column("it_Private"), NotNull                ] public bool                          ItPrivate      { get; set; }
		[Column("it_WWW"), NotNull                ] public string                        ItWww          { get; set; }
		[Column("it_Descr"), NotNull                ] public string                        ItDescr        { get; set; }
		[Column("it_CostPrice"), NotNull                ] public decimal                       ItCostPrice    { get; set; }
		[Column("it_Weight"), NotNull                ] public decimal                       ItWeight       { get; set; }
		[Column("it_Producer"), NotNull                ] public string                        ItProducer     { get; set; }
		[Column("it_SynchEPPrice"), NotNull                ] public bool                          ItSynchEPPrice { get; set; }
		[Column("it_ControlStock"), NotNull                ] public bool                          ItControlStock { get; set; }
		[Column("it_HasDescription2"), NotNull                ] public bool                          ItHasDescription2 { get; set; }
		[Column("it_EAN"), NotNull                ] public string                        ItEan          { get; set; }

		#region Associations

		/// <summary>
		/// CanBeNull=true makes these one-to-many links outer joins, so an item with no matching
		/// auctions still appears in a query that reaches through this property.
		/// </summary>
		[Association(ThisKey="ItId", OtherKey="AuProductId", CanBeNull=true)]
		public IEnumerable<AuAuction    > AuAuctionitItems       { get; set; }

		/// <summary>
		/// Both this link and ItCustomAttributesitItems join on a column named IaItemId, each in
		/// its own table.
		/// </summary>
		[Association(ThisKey="ItId", OtherKey="IaItemId", CanBeNull=true)]
		public IEnumerable<ItAuctionTemplate> ItAuctionTemplateitItems { get; set; }

		[Association(ThisKey="ItId", OtherKey="IaItemId", CanBeNull=true)]
		public IEnumerable<ItCustomAttribute  > ItCustomAttributesitItems { get; set; }

		[Association(ThisKey="ItId", OtherKey="IeParentId", CanBeNull=true)]
		public IEnumerable<ItError           > ItErroritItems         { get; set; }

		[Association(ThisKey="ItId", OtherKey="EcaItemId", CanBeNull=true)]
		public IEnumerable<ItExternalCustomAttribute> ItExternalCustomAttributesitItems { get; set; }

		/// <summary>
		/// FK_it__Item_sl_ItemGroup
		/// </summary>
		[Association(ThisKey="ItGroupId", OtherKey="IgId", CanBeNull=true)]
		public SlItemGroup       ItGroup                  { get; set; }

		[Association(ThisKey="ItId", OtherKey="PcItemId", CanBeNull=true)]
		public IEnumerable<ItItemPicture      > ItItemPicturesitItems  { get; set; }

		[Association(ThisKey="ItId", OtherKey="IpItemId", CanBeNull=true)]
		public IEnumerable<ItItemProp         > ItItemPropitItems      { get; set; }

		[Association(ThisKey="ItId", OtherKey="IsItemId", CanBeNull=true)]
		public IEnumerable<ItItemSite         > ItItemSiteitItems      { get; set; }

		/// <summary>
		/// FK_it__Item_ep__Registration
		/// </summary>
		[Association(ThisKey="ItRegistrationId", OtherKey="PrId", CanBeNull=true)]
		public EpRegistration    ItRegistration           { get; set; }

		[Association(ThisKey="ItId", OtherKey="PtItemId", CanBeNull=true)]
		public IEnumerable<PcItem             > PcItemitItems          { get; set; }

		[Association(ThisKey="ItId", OtherKey="TtItemId", CanBeNull=true)]
		public IEnumerable<TrItem             > TrTowartwTowars        { get; set; }

		#endregion
	}
}
