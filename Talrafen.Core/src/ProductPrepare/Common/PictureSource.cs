namespace Talrafen.Core.ProductPrepare.Common
{
    /// <summary>
    /// Identifier and address of one picture in a listing.
    /// </summary>
    public class PictureSource
    {
        public int PictureId { get; }
        public string Url { get; }

        public PictureSource(int pictureId, string url)
        {
            this.PictureId = pictureId;
            this.Url = url;
        }
    }
}
