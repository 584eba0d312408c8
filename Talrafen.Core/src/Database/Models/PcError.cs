/*
 * Maps dbo.pc_Error, error rows attached to a package through PeParentId and the required PeParent
 * association.
 */
namespace Talrafen.Core.Database.Models
{
    // Auto-generated from LinqToDB.
    [LinqToDB.Mapping.TableAttribute(Schema = "dbo", Name = "pc_Error")]
    public class PcError
	{
		/// <summary>
		/// This is an identity column, so the database assigns the value on insert and LinqToDB
		/// leaves it out of the insert statement.
		/// </summary>
		[LinqToDB.Mapping.ColumnAttribute("pe_Id"),  LinqToDB.Mapping.PrimaryKeyAttribute,  LinqToDB.Mapping.IdentityAttribute] public int PeId { get; set; } // int
		/// <summary>
		/// This id joins to PcPackage.PcId. Because CanBeNull=false, an error is always loaded with
		/// an inner join to its package.
		/// </summary>
		[LinqToDB.Mapping.ColumnAttribute("pe_ParentId"), LinqToDB.Mapping.NotNullAttribute] public int PeParentId { get; set; } // int
		/// <summary>
		/// This is limited to 1000 characters and may not be null.
		/// </summary>
		[LinqToDB.Mapping.ColumnAttribute("pe_Description"), LinqToDB.Mapping.NotNullAttribute] public string PeDescription { get; set; } // nvarchar(1000)
		/// <summary>
		/// This is a not-null int whose meaning is not defined in the mapping.
		/// </summary>
		[LinqToDB.Mapping.ColumnAttribute("pe_Source"), LinqToDB.Mapping.NotNullAttribute] public int PeSource { get; set; } // int

		#region Associations
		/// <summary>
		/// FK_pc_Error_pc__Package
		/// </summary>
		[LinqToDB.Mapping.AssociationAttribute(ThisKey="PeParentId", OtherKey="PcId", CanBeNull=false)]
		public PcPackage PeParent { get; set; }
		#endregion
    }
}
