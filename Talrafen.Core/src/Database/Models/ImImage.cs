/*
 * Maps dbo.im__Image, which holds binary image and preview data along with path, checksum,
 * address, dimension and size columns. Five back-reference collections, each keyed on ImId, link
 * it to auction pictures, auction thumbnails, description images, item pictures and template
 * images. These collections are filled only when a query loads them, for example with LoadWith;
 * otherwise they stay null.
 */
using System;
using System.Collections.Generic;

using LinqToDB;
using LinqToDB.Mapping;

namespace Talrafen.Core.Database.Models {
    [Table(Schema="dbo", Name="im__Image")]
    public class ImImage {
        [Column("im_Id"), PrimaryKey, NotNull] public Int32 ImId { get; set; } // int
        [Column("im_Name"), NotNull] public String ImName { get; set; } // nvarchar(255)
        /// <summary>
        /// Named with a Column suffix because C# forbids a member that shares the name of its
        /// enclosing class ImImage. The database column is still im_Image.
        /// </summary>
        [Column("im_Image"), Nullable] public Byte[] ImImageColumn { get; set; } // image
        [Column("im_Preview"), Nullable] public Byte[] ImPreview { get; set; } // image
        [Column("im_SrcPath"), NotNull] public String ImSrcPath { get; set; } // nvarchar(450)
        [Column("im_CheckSum"), Nullable] public String ImCheckSum { get; set; } // nvarchar(255)
        [Column("im_FtpAddress"), Nullable] public String ImFtpAddress { get; set; } // nvarchar(450)
        [Column("im_HttpAddress"), Nullable] public String ImHttpAddress { get; set; } // nvarchar(450)
        /// <summary>
        /// SQL Server datetime rounds to about 3.33 ms steps. A time written here as 12:00:00.001
        /// therefore reads back as 12:00:00.000, so comparisons must allow for that rounding.
        /// </summary>
        [Column("im_FtpAddressLastMod"), Nullable] public DateTime? ImFtpAddressLastMod { get; set; } // datetime(23,3)
        /// <summary>
        /// Width, height and size are nullable, so code that reads them must handle null, for
        /// example with HasValue or ??, before doing arithmetic.
        /// </summary>
        [Column("im_Width"), Nullable] public Int32? ImWidth { get; set; } // int
        [Column("im_Height"), Nullable] public Int32? ImHeight { get; set; } // int
        [Column("im_Size"), Nullable] public Int32? ImSize { get; set; } // int
        /// <summary>
        /// Unlike the FTP and HTTP addresses, this column is NotNull, so a new row needs a non-null
        /// value here before insert.
        /// </summary>
        [Column("im_AllegroLocation"), NotNull] public String ImAllegroLocation { get; set; } // nvarchar(450)
        [Column("im_AllegroExpiresAt"), Nullable] public DateTime? ImAllegroExpiresAt { get; set; } // datetime(23,3)

        #region Associations

        /// <summary>
        /// FK_ap__Picture_im__Image_BackReference
        /// </summary>
        [Association(ThisKey="ImId", OtherKey="ApPictureId", CanBeNull=true)]
        public IEnumerable<AuPicture> ApPictureimImages { get; set; }

        /// <summary>
        /// FK_au__Auction_im__Image_BackReference
        /// </summary>
        [Association(ThisKey="ImId", OtherKey="AuThumbnailId", CanBeNull=true)]
        public IEnumerable<AuAuction> AuAuctionimImages { get; set; }

        /// <summary>
        /// FK_au_DescriptionImage_im__Image_BackReference
        /// </summary>
        [Association(ThisKey="ImId", OtherKey="DiRepositoryId", CanBeNull=true)]
        public IEnumerable<AuDescriptionImage> AuDescriptionImageimImages { get; set; }

        /// <summary>
        /// FK_it_ItemPicture_im__Image_BackReference
        /// </summary>
        [Association(ThisKey="ImId", OtherKey="PcPictureId", CanBeNull=true)]
        public IEnumerable<ItItemPicture> ItItemPicturesimImages { get; set; }

        /// <summary>
        /// FK_tp_Image_im__Image_BackReference
        /// </summary>
        [Association(ThisKey="ImId", OtherKey="TiRepositoryId", CanBeNull=true)]
        public IEnumerable<TpImage> TpImageimImages { get; set; }
        #endregion
    }
}
