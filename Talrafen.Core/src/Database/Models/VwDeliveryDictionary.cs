/*
 * Maps dbo.vw_DeliveryDictionary. Its dm_, dr_ and map_ columns are renamed to Pascal-case
 * properties, and two unprefixed nullable int columns are added.
 */
using System;
using LinqToDB;
using LinqToDB.Mapping;

namespace Talrafen.Core.Database.Models
{
	[Table(Schema="dbo", Name="vw_DeliveryDictionary", IsView=true)]
	public class VwDeliveryDictionary
	{
		[NotNull           ] [Column("dm_Id"             )] public int   DmId              { get; set; }
		[NotNull           ] [Column("dr_Name"           )] public string DrName             { get; set; }
		[NotNull           ] [Column("dm_Name"           )] public string DmName             { get; set; }
		[NotNull           ] [Column("dm_PayOnDelivery"  )] public bool   DmPayOnDelivery      { get; set; }
		/// <summary>
		/// MapCount reads map_count, a non-nullable int, so every row carries a count even when
		/// that count is zero.
		/// </summary>
		[NotNull           ] [Column("map_count"         )] public int   MapCount            { get; set; }
		[NotNull           ] [Column("dm_DelivererId"    )] public int   DmDelivererId       { get; set; }
		[NotNull           ] [Column("dm_SynchronizationMode")] public int  DmSynchronizationMode{ get; set; }
		[NotNull           ] [Column("dm_IsActive"       )] public bool  DmIsActive          { get; set; }
		/// <summary>
		/// DeliveryService and SendingMethod use bare Column attributes, so their property names
		/// are the column names, and either may be null independently of the other.
		/// </summary>
		[Nullable          ] [Column                          ] public int?  DeliveryService     { get; set; }
		[Nullable          ] [Column                          ] public int?  SendingMethod       { get; set; }
	}
}
