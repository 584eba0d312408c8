/*
 * Maps dbo.ep_RegData, named values attached to one EpRegistration through ErdRegId, which ErdReg
 * joins to EpRegistration.PrId as an inner join. Apart from the id, registration id and name,
 * every column is nullable and of a different SQL type (varchar, int, money, datetime, binary,
 * bit), giving one value slot per type; the row itself holds no column that says which slot is in
 * use.
 */
using System;

using LinqToDB;
using LinqToDB.Mapping;

namespace Talrafen.Core.Database.Models
{
	#pragma warning disable 1591

	[Table("ep_RegData", Schema="dbo")]
	public partial class EpRegData
	{
		[Column("erd_Id"       ,                    CanBeNull=false)] public int       ErdId        { get; set; } // int
		[Column("erd_RegId"    ,                    CanBeNull=false)] public int       ErdRegId     { get; set; } // int
		[Column("erd_Name"     ,                    CanBeNull=false)] public string    ErdName      { get; set; } // varchar(50)
		[Column("erd_vvarchar" ,                    CanBeNull=true )] public string    ErdVvarchar  { get; set; } // varchar(255)
		[Column("erd_vint"     ,                    CanBeNull=true )] public int?      ErdVint      { get; set; } // int
		/// <summary>
		/// SQL money maps to decimal?, so amounts keep exact decimal digits with no floating-point
		/// rounding.
		/// </summary>
		[Column("erd_vmoney"   ,                    CanBeNull=true )] public decimal?  ErdVmoney    { get; set; } // money
		[Column("erd_vdatetime",                    CanBeNull=true )] public DateTime? ErdVdatetime { get; set; } // datetime
		/// <summary>
		/// Read whole into a byte array, so a large value is loaded into memory in full with the
		/// row.
		/// </summary>
		[Column("erd_vbinary"  ,                    CanBeNull=true )] public byte[]    ErdVbinary   { get; set; } // blob
		[Column("erd_vbit"     ,                    CanBeNull=true )] public bool?     ErdVbit      { get; set; } // bit

		#region Associations

		/// <summary>
		/// FK_ep_RegData_ep__Registration
		/// </summary>
		[Association(ThisKey="ErdRegId", OtherKey="PrId", CanBeNull=false)]
		public EpRegistration ErdReg { get; set; }

		#endregion
	}

	#pragma warning restore 1591
}
