using System.Drawing;
using Janus.Windows.GridEX;

namespace Ch.Norrolix.Windows.Forms
{
    /// <summary>
    /// Unbound, read-only column of key "Icon" that shows the same icon in every record of a
    /// GridExIG (which sets it per row while formatting) and in its header. Callers mark it as
    /// the card icon for the card view.
    /// </summary>
    public class GridExColumnIconIG : GridEXColumn
    {
        #region fields
        public const string CKey = "Icon";
        private Image image;
        #endregion

        #region constructor
        public GridExColumnIconIG(Image pImage, Image pHeaderImage)
            : base(CKey, ColumnType.Image, EditType.NoEdit)
        {
            this.image = pImage;
            this.HeaderImage = pHeaderImage;
            this.Caption = "";
            this.BoundMode = ColumnBoundMode.Unbound;
            this.Bound = false;
            this.AllowSort = false;
            this.AllowGroup = false;
            this.Width = 24;
        }
        #endregion

        #region properties
        /// <summary>
        /// The icon of each record.
        /// </summary>
        public Image PImage
        {
            get { return this.image; }
        }
        #endregion
    }
}
