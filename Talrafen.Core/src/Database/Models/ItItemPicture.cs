/*
 * Maps dbo.it_ItemPictures, where each row links one item to one image with an integer order
 * value, to ItItemPicture for LinqToDB.
 */
using LinqToDB;
using LinqToDB.Mapping;

namespace Talrafen.Core.Database.Models
{
	[Table(Schema="dbo", Name="it_ItemPictures")]
	public class ItItemPicture
	{
		[Column("pc_Id"           ), PrimaryKey, NotNull] public int PcId           { get; set; }
		/// <summary>
		/// Both foreign keys are NotNull and their associations set CanBeNull=false, so queries
		/// through PcItem or PcPicture use inner joins.
		/// </summary>
		[Column("pc_ItemId"       ), NotNull            ] public int PcItemId       { get; set; }
		[Column("pc_PictureId"    ), NotNull            ] public int PcPictureId    { get; set; }
		[Column("pc_PictureOrder" ), NotNull            ] public int PcPictureOrder { get; set; }

		#region Associations

		/// <summary>
		/// FK_it_ItemPictures_it__Item
		/// </summary>
		[Association(ThisKey="PcItemId", OtherKey="ItId", CanBeNull=false)]
		public ItItem  PcItem    { get; set; }

		/// <summary>
		/// FK_it_ItemPictures_im__Image
		/// </summary>
		[Association(ThisKey="PcPictureId", OtherKey="ImId", CanBeNull=false)]
		public ImImage PcPicture { get; set; }

		#endregion
	}
}
