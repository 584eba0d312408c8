/*
 * Maps the sl_TransProperty table for LinqToDB as an id and name pair, and exposes, as association
 * collections, the rows of three other tables that refer to a property by its TpId.
 */
using System.Collections.Generic;
using LinqToDB.Mapping;

namespace Talrafen.Core.Database.Models
{
	[LinqToDB.Mapping.Table(Schema = "dbo", Name = "sl_TransProperty")]
	public class SlTransProperty
	{
		/// <summary>
		/// Column name is `tp_Id`.
		/// </summary>
		[Column("tp_Id"), PrimaryKey, NotNull]
		public int TpId { get; set; }
		/// <summary>
		/// Column name is `tp_Name`.
		/// </summary>
		[Column("tp_Name"), NotNull]
		public string TpName { get; set; }

		#region Associations
		/// <summary>
		/// Matches AuTransactionProperty rows whose AtpTransactionPropertyId equals TpId.
		/// </summary>
		[LinqToDB.Mapping.Association(ThisKey="TpId", OtherKey="AtpTransactionPropertyId", CanBeNull=true)]
		public IEnumerable<AuTransactionProperty> AuTransactionPropertyslTransProperties { get; set; }

		/// <summary>
		/// TrDefault refers to a property through three separate columns, so each column gets its
		/// own back-reference, and one TrDefault row can show up in more than one of these three
		/// collections.
		/// </summary>
		[LinqToDB.Mapping.Association(ThisKey="TpId", OtherKey="TdManualTransactionProperty2", CanBeNull=true)]
		public IEnumerable<TrDefault> FkTrDefaultSlTransProperty2BackReferences { get; set; }

		[LinqToDB.Mapping.Association(ThisKey="TpId", OtherKey="TdManualTransactionProperty3", CanBeNull=true)]
		public IEnumerable<TrDefault> FkTrDefaultSlTransProperty3BackReferences { get; set; }

		/// <summary>
		/// This third TrDefault collection matches on TdManualTransactionProperty1, despite its
		/// plainer name.
		/// </summary>
		[LinqToDB.Mapping.Association(ThisKey="TpId", OtherKey="TdManualTransactionProperty1", CanBeNull=true)]
		public IEnumerable<TrDefault> TrDefaultslTransProperties { get; set; }

		/// <summary>
		/// Matches TrProperty rows whose TpPropId equals TpId.
		/// </summary>
		[LinqToDB.Mapping.Association(ThisKey="TpId", OtherKey="TpPropId", CanBeNull=true)]
		public IEnumerable<TrProperty> TrPropertyslTransProperties { get; set; }
		#endregion
	}
}
