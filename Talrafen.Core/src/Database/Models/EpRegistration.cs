/*
 * Maps dbo.ep__Registration, one registration of an external program: PrProgramTypeId must point
 * at an EpExternalProgram, which PrProgramType joins as an inner join. Three back-reference
 * collections hang off PrId: the EpRegData values, the EpUserMapping rows and the ItItem rows that
 * carry this registration id, so the other ep_ tables and items all lead back here. Each
 * collection stays null unless the query that reads the registration loads it.
 */
using System;
using System.Collections.Generic;

using LinqToDB;
using LinqToDB.Mapping;

namespace Talrafen.Core.Database.Models
{
	#pragma warning disable 1591

	[Table("ep__Registration", Schema="dbo")]
	public partial class EpRegistration
	{
		[Column("pr_Id"           , IsPrimaryKey=true, CanBeNull=false)] public int      PrId            { get; set; } // int
		[Column("pr_ProgramTypeId",                    CanBeNull=false)] public int      PrProgramTypeId { get; set; } // int
		[Column("pr_RegDate"      ,                    CanBeNull=false)] public DateTime PrRegDate       { get; set; } // datetime
		/// <summary>
		/// Required bit; nothing in this class limits how many registrations may have it set.
		/// </summary>
		[Column("pr_Default"      ,                    CanBeNull=false)] public bool     PrDefault       { get; set; } // bit
		[Column("pr_Descr"        ,                    CanBeNull=false)] public string   PrDescr         { get; set; } // varchar(255)
		/// <summary>
		/// Nullable datetime, unlike PrRegDate, so a registration can exist with no value here.
		/// </summary>
		[Column("pr_ItemSynch"    ,                    CanBeNull=true )] public DateTime? PrItemSynch     { get; set; } // datetime
		/// <summary>
		/// char(128) is fixed length, so SQL Server pads shorter values with trailing spaces when
		/// storing them, and values read back may include that padding.
		/// </summary>
		[Column("pr_EPCALastHash" ,                    CanBeNull=false)] public string   PrEPCALastHash  { get; set; } // char(128)

		#region Associations

		/// <summary>
		/// FK_ep_RegData_ep__Registration_BackReference
		/// </summary>
		[Association(ThisKey="PrId", OtherKey="ErdRegId", CanBeNull=true)]
		public IEnumerable<EpRegData> EpRegDataepRegistrations { get; set; }

		/// <summary>
		/// FK_ep_UserMapping_ep__Registration_BackReference
		/// </summary>
		[Association(ThisKey="PrId", OtherKey="UmEPRegistrationId", CanBeNull=true)]
		public IEnumerable<EpUserMapping> EpUserMappingepRegistrations { get; set; }

		/// <summary>
		/// FK_it_Item_ep__RegistrationPrId_BackReference
		/// </summary>
		[Association(ThisKey="PrId", OtherKey="ItRegistrationId", CanBeNull=true)]
		public IEnumerable<ItItem> ItItemepRegistrations { get; set; }

		/// <summary>
		/// FK_ep__Registration_ep_ExternalProgram
		/// </summary>
		[Association(ThisKey="PrProgramTypeId", OtherKey="EpId", CanBeNull=false)]
		public EpExternalProgram PrProgramType { get; set; }

		#endregion
	}

	#pragma warning restore 1591
}
