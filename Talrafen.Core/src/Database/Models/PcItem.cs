/*
 * Maps dbo.pc_Item, one line of a package: a quantity and unit weight that optionally point to a
 * catalogue item and a transaction item. The package link is required, while both item links are
 * nullable and load with outer joins. The pt_ column prefix is shared with
 * PbPostBuyFormTransaction, but the two classes map different tables.
 */
using LinqToDB.Mapping;

namespace Talrafen.Core.Database.Models
{
    // Auto-generated from LinqToDB.
    [LinqToDB.Mapping.TableAttribute(Schema = "dbo", Name = "pc_Item")]
    public class PcItem
	{
		/// <summary>
		/// This is the primary key with no identity attribute.
		/// </summary>
		[LinqToDB.Mapping.ColumnAttribute("pt_Id"),  LinqToDB.Mapping.PrimaryKeyAttribute,  LinqToDB.Mapping.NotNullAttribute] public int PtId { get; set; } // int
		/// <summary>
		/// This id joins to PcPackage.PcId. With CanBeNull=false, every item belongs to exactly one
		/// package.
		/// </summary>
		[LinqToDB.Mapping.ColumnAttribute("pt_PackageId"), LinqToDB.Mapping.NotNullAttribute] public int PtPackageId { get; set; } // int
		/// <summary>
		/// This id joins to TrItem.TtId. When it is null, PtTransItem stays null.
		/// </summary>
		[LinqToDB.Mapping.ColumnAttribute("pt_TransItemId"), LinqToDB.Mapping.NullableAttribute] public int? PtTransItemId { get; set; } // int
		/// <summary>
		/// This id joins to ItItem.ItId. When it is null, PtItem stays null, so a line can exist
		/// without a catalogue item.
		/// </summary>
		[LinqToDB.Mapping.ColumnAttribute("pt_ItemId"), LinqToDB.Mapping.NullableAttribute] public int? PtItemId { get; set; } // int
		/// <summary>
		/// This is a not-null int that defaults to 0 when it is not set.
		/// </summary>
		[LinqToDB.Mapping.ColumnAttribute("pt_Quantity"), LinqToDB.Mapping.NotNullAttribute] public int PtQuantity { get; set; } // int
		/// <summary>
		/// This is a decimal with no precision given in the mapping comment. It holds the weight of
		/// one unit, separate from the quantity.
		/// </summary>
		[LinqToDB.Mapping.ColumnAttribute("pt_UnitWeight"), LinqToDB.Mapping.NotNullAttribute] public decimal PtUnitWeight { get; set; } // decimal

		#region Associations
		/// <summary>
		/// FK_pc_Item_it__Item
		/// </summary>
		[LinqToDB.Mapping.AssociationAttribute(ThisKey="PtItemId", OtherKey="ItId", CanBeNull=true)]
		public ItItem PtItem { get; set; }

		/// <summary>
		/// FK_pc_TransPaczki_pc__Paczka
		/// </summary>
		[LinqToDB.Mapping.AssociationAttribute(ThisKey="PtPackageId", OtherKey="PcId", CanBeNull=false)]
		public PcPackage PtPackage { get; set; }

		/// <summary>
		/// FK_pc_Item_tr_Item
		/// </summary>
		[LinqToDB.Mapping.AssociationAttribute(ThisKey="PtTransItemId", OtherKey="TtId", CanBeNull=true)]
		public TrItem PtTransItem { get; set; }
		#endregion
    }
}
