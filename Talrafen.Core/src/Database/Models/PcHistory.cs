/*
 * Maps dbo.pc_History, time-stamped history entries for a package made by a user. Each entry's
 * body is stored as XML.
 */
namespace Talrafen.Core.Database.Models
{
    // Auto-generated from LinqToDB.
    [LinqToDB.Mapping.TableAttribute(Schema = "dbo", Name = "pc_History")]
    public class PcHistory
	{
		/// <summary>
		/// This is the primary key with no identity attribute, so the caller supplies the value.
		/// </summary>
		[LinqToDB.Mapping.ColumnAttribute("ph_Id"),  LinqToDB.Mapping.PrimaryKeyAttribute,  LinqToDB.Mapping.NotNullAttribute] public int PhId { get; set; } // int
		/// <summary>
		/// This id joins to PcPackage.PcId through the required PhPackage association.
		/// </summary>
		[LinqToDB.Mapping.ColumnAttribute("ph_PackageId"), LinqToDB.Mapping.NotNullAttribute] public int PhPackageId { get; set; } // int
		[LinqToDB.Mapping.ColumnAttribute("ph_Time"), LinqToDB.Mapping.NotNullAttribute] public System.DateTime PhTime { get; set; } // datetime
		/// <summary>
		/// This is a not-null int with no association declared here, unlike NtNote's user column.
		/// </summary>
		[LinqToDB.Mapping.ColumnAttribute("ph_UserId"), LinqToDB.Mapping.NotNullAttribute] public int PhUserId { get; set; } // int
		/// <summary>
		/// The xml column is carried as a string. Content that is not well-formed XML is rejected
		/// by the database on write.
		/// </summary>
		[LinqToDB.Mapping.ColumnAttribute("ph_Entry"), LinqToDB.Mapping.NotNullAttribute] public string PhEntry { get; set; } // xml

		#region Associations
		/// <summary>
		/// FK_pc_History_pc__Package
		/// </summary>
		[LinqToDB.Mapping.AssociationAttribute(ThisKey="PhPackageId", OtherKey="PcId", CanBeNull=false)]
		public PcPackage PhPackage { get; set; }
		#endregion
    }
}
