/*
 * Maps dbo.ep_ExternalProgram, a named program with a ProgId string;
 * EpRegistrationepExternalPrograms lists the registrations whose PrProgramTypeId equals this row's
 * EpId.
 */
using System.Collections.Generic;

using LinqToDB;
using LinqToDB.Mapping;

namespace Talrafen.Core.Database.Models
{
	#pragma warning disable 1591

	[Table("ep_ExternalProgram", Schema="dbo")]
	public partial class EpExternalProgram
	{
		[Column("ep_Id"    , IsPrimaryKey=true, CanBeNull=false)] public int    EpId     { get; set; } // int
		[Column("ep_Name"  ,                    CanBeNull=false)] public string EpName   { get; set; } // varchar(50)
		/// <summary>
		/// Required varchar(50); this class only stores it as text and does nothing further with
		/// it.
		/// </summary>
		[Column("ep_ProgId",                    CanBeNull=false)] public string EpProgId { get; set; } // varchar(50)

		#region Associations

		/// <summary>
		/// FK_ep__Registration_ep_ExternalProgram_BackReference
		/// </summary>
		[Association(ThisKey="EpId", OtherKey="PrProgramTypeId", CanBeNull=true)]
		public IEnumerable<EpRegistration> EpRegistrationepExternalPrograms { get; set; }

		#endregion
	}

	#pragma warning restore 1591
}
