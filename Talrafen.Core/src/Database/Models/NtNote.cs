/*
 * Maps rows of dbo.nt_Note onto an entity for free-text notes. A note is tied to some record
 * through an object id and object type pair rather than a declared foreign key. The optional user
 * who created it is reachable through the NeUser association.
 */
namespace Talrafen.Core.Database.Models
{
    // Auto-generated from LinqToDB.
    [LinqToDB.Mapping.TableAttribute(Schema = "dbo", Name = "nt_Note")]
    public class NtNote
	{
		/// <summary>
		/// This is the primary key. The mapping has no IdentityAttribute, so the value a caller
		/// sets on insert is the value sent.
		/// </summary>
		[LinqToDB.Mapping.ColumnAttribute("ne_id"),  LinqToDB.Mapping.PrimaryKeyAttribute,  LinqToDB.Mapping.NotNullAttribute] public int NeId { get; set; } // int
		/// <summary>
		/// This id is nullable while the type column below is not. A note can therefore carry a
		/// type and no object id. No association resolves this pair.
		/// </summary>
		[LinqToDB.Mapping.ColumnAttribute("ne_ObjectId"), LinqToDB.Mapping.NullableAttribute] public int? NeObjectId { get; set; } // int
		[LinqToDB.Mapping.ColumnAttribute("ne_ObjectType"), LinqToDB.Mapping.NotNullAttribute] public int NeObjectType { get; set; } // int
		/// <summary>
		/// The table stores this order value, but the mapping itself does not sort notes by it.
		/// </summary>
		[LinqToDB.Mapping.ColumnAttribute("ne_Order"), LinqToDB.Mapping.NotNullAttribute] public int NeOrder { get; set; } // int
		[LinqToDB.Mapping.ColumnAttribute("ne_CreationDate"), LinqToDB.Mapping.NotNullAttribute] public System.DateTime NeCreationDate { get; set; } // datetime
		/// <summary>
		/// The NeUser association joins on this column to SlUser.UsrId. A null here leaves the
		/// association null, which CanBeNull=true allows.
		/// </summary>
		[LinqToDB.Mapping.ColumnAttribute("ne_UserId"), LinqToDB.Mapping.NullableAttribute] public int? NeUserId { get; set; } // int
		/// <summary>
		/// This text column is not-null, so an insert with a null content violates the mapping.
		/// </summary>
		[LinqToDB.Mapping.ColumnAttribute("ne_Content"), LinqToDB.Mapping.NotNullAttribute] public string NeContent { get; set; } // text
		[LinqToDB.Mapping.ColumnAttribute("ne_ToPrint"), LinqToDB.Mapping.NotNullAttribute] public bool NeToPrint { get; set; } // bit
		/// <summary>
		/// These five not-null bit flags map to bool. Each must hold true or false, never null.
		/// </summary>
		[LinqToDB.Mapping.ColumnAttribute("ne_ToStatuses"), LinqToDB.Mapping.NotNullAttribute] public bool NeToStatuses { get; set; } // bit
		[LinqToDB.Mapping.ColumnAttribute("ne_ToDocument"), LinqToDB.Mapping.NotNullAttribute] public bool NeToDocument { get; set; } // bit
		[LinqToDB.Mapping.ColumnAttribute("ne_Important"), LinqToDB.Mapping.NotNullAttribute] public bool NeImportant { get; set; } // bit
		[LinqToDB.Mapping.ColumnAttribute("ne_Done"), LinqToDB.Mapping.NotNullAttribute] public bool NeDone { get; set; } // bit
		[LinqToDB.Mapping.ColumnAttribute("ne_DefaultTemplate"), LinqToDB.Mapping.NotNullAttribute] public bool NeDefaultTemplate { get; set; } // bit

		#region Associations
		/// <summary>
		/// FK_nt_Note_sl_User
		/// </summary>
		[LinqToDB.Mapping.AssociationAttribute(ThisKey="NeUserId", OtherKey="UsrId", CanBeNull=true)]
		public SlUser NeUser { get; set; }
		#endregion
    }
}
