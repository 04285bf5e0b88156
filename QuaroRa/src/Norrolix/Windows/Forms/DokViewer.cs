/*
 * A user control that shows one page of a document at a time in a scrollable picture box, falling
 * back to a message label when there is nothing to draw. ShowDocument, also reached through the
 * PFile setter, stores the file, sizes the track bar to the page count and shows page 0. The back
 * and next buttons and the track bar all go through ShowPage, which clamps the index, swaps in the
 * new image, disposes the old one and moves the track bar to match.
 */
using System;
using System.ComponentModel;
using System.Drawing;
using System.IO;
using System.Windows.Forms;
using Ch.QuaroRa;

namespace Ch.Norrolix.Windows.Forms
{
    /// <summary>
    /// Shows a document (DateiHandler) page by page: a page image of a multi-page file, the file
    /// itself when it is an image, else PDisplayMeldung. The tool strip pages back and forth, the
    /// track bar (PShowTrackBar) jumps to a page.
    /// </summary>
    public class DokViewer : UserControl
    {
        #region fields
        private ToolStrip tsPages;
        private ToolStripButton tsbBack;
        private ToolStripButton tsbNext;
        private ToolStripLabel tslPage;
        private Panel pnImage;
        private PictureBox pbImage;
        private Label lblMeldung;
        private TrackBar tbPages;
        private DateiHandler file = null;
        /// <summary>
        /// Zero-based index of the page shown; ShowPage keeps it current and the back and next
        /// buttons step from it.
        /// </summary>
        private int page = 0;
        private bool autoConvertToImage = false;
        private bool convertAllImgToTiff = false;
        private bool useXSP = true;
        #endregion

        #region constructor
        public DokViewer()
        {
            tsPages = new ToolStrip();
            tsbBack = new ToolStripButton("<");
            tsbNext = new ToolStripButton(">");
            tslPage = new ToolStripLabel();
            tsPages.Items.AddRange(new ToolStripItem[] { tsbBack, tslPage, tsbNext });
            // The buttons pass page ± 1 without checks and rely on ShowPage's clamping, so Back on
            // page 0 stays on page 0.
            tsbBack.Click += delegate { ShowPage(page - 1); };
            tsbNext.Click += delegate { ShowPage(page + 1); };
            tbPages = new TrackBar();
            tbPages.Dock = DockStyle.Bottom;
            tbPages.Minimum = 0;
            // Moving the track bar shows that page; ShowPage sets Value only when it differs,
            // which keeps this handler from running again.
            tbPages.ValueChanged += delegate { ShowPage(tbPages.Value); };
            pbImage = new PictureBox();
            pnImage = new Panel();
            pnImage.Dock = DockStyle.Fill;
            pnImage.AutoScroll = true;
            pnImage.Controls.Add(pbImage);
            lblMeldung = new Label();
            lblMeldung.Dock = DockStyle.Fill;
            lblMeldung.TextAlign = ContentAlignment.MiddleCenter;
            lblMeldung.Visible = false;
            // The fill controls are added first so that they are docked last and take only the
            // space left between the top tool strip and the bottom track bar.
            this.Controls.Add(pnImage);
            this.Controls.Add(lblMeldung);
            this.Controls.Add(tbPages);
            this.Controls.Add(tsPages);
        }
        #endregion

        #region properties
        /// <summary>
        /// The document shown; null clears the viewer.
        /// </summary>
        [Browsable(false)]
        [DesignerSerializationVisibility(DesignerSerializationVisibility.Hidden)]
        public DateiHandler PFile
        {
            get { return file; }
            // Setting the document keeps the tool strip's current visibility.
            set { ShowDocument(value, tsPages.Visible); }
        }

        [DefaultValue(true)]
        public bool PShowTrackBar
        {
            get { return tbPages.Visible; }
            set { tbPages.Visible = value; }
        }

        public bool PAllwoDrop
        {
            get { return this.AllowDrop; }
            set { this.AllowDrop = value; }
        }

        /// <summary>
        /// Callers convert a filed document to an image (tiff) first when this is set.
        /// </summary>
        public bool PAutoConvertToImage
        {
            get { return autoConvertToImage; }
            set { autoConvertToImage = value; }
        }

        public bool PConvertAllImgToTiff
        {
            get { return convertAllImgToTiff; }
            set { convertAllImgToTiff = value; }
        }

        public bool PUseXSP
        {
            get { return useXSP; }
            set { useXSP = value; }
        }

        public Color PBackgroundColor
        {
            get { return pnImage.BackColor; }
            set { pnImage.BackColor = value; }
        }

        public PictureBoxSizeMode PSizeMode
        {
            get { return pbImage.SizeMode; }
            set { pbImage.SizeMode = value; }
        }

        /// <summary>
        /// Text shown instead of a page when the document has no image to show.
        /// </summary>
        public string PDisplayMeldung
        {
            get { return lblMeldung.Text; }
            set { lblMeldung.Text = value; }
        }
        #endregion

        #region methods
        /// <summary>
        /// Shows the first page of pFile; pShowToolstrip shows the page tool strip.
        /// </summary>
        public void ShowDocument(DateiHandler pFile, bool pShowToolstrip)
        {
            file = pFile;
            // Only an existing file with pages has a page count; anything else counts as 0 pages.
            int lCount = (file != null && file.PExists && file.HasPages) ? file.PageCount : 0;
            // The track bar is zero-based, so 5 pages give a maximum of 4, and Math.Max keeps 0
            // pages at 0 instead of -1.
            tbPages.Maximum = Math.Max(0, lCount - 1);
            ShowToolstrip(pShowToolstrip);
            ShowPage(0);
        }

        public void ShowToolstrip(bool pShow)
        {
            tsPages.Visible = pShow;
        }

        private void ShowPage(int pPage)
        {
            // The previous image is kept so that it can be disposed after the new one has replaced
            // it.
            Image lOld = pbImage.Image;
            Image lImage = null;
            if (file != null && file.PExists)
            {
                if (file.HasPages)
                {
                    // The index is clamped into range; with 3 pages a request for 5 shows page 2,
                    // and -1 shows page 0.
                    page = Math.Max(0, Math.Min(pPage, file.PageCount - 1));
                    lImage = file.GetImage(page);
                    tslPage.Text = (page + 1) + " / " + file.PageCount;
                }
                else if (file.PIsImage)
                {
                    page = 0;
                    // The image is copied into a new Bitmap so that the file stream can be closed
                    // here; an image loaded by FromStream needs its stream to stay open for its
                    // lifetime.
                    using (FileStream lStream = new FileStream(file.PFullName, FileMode.Open, FileAccess.Read))
                    {
                        lImage = new Bitmap(Image.FromStream(lStream));
                    }
                    tslPage.Text = "";
                }
            }
            pbImage.Image = lImage;
            // The identity check keeps an image that is still displayed from being disposed.
            if (lOld != null && lOld != lImage)
            {
                lOld.Dispose();
            }
            // The message appears only when a file is set but there is nothing to draw; with no
            // file, the empty picture panel stays visible.
            lblMeldung.Visible = lImage == null && file != null;
            pnImage.Visible = !lblMeldung.Visible;
            // Value is set only when it differs, and only within Maximum, because a value above
            // Maximum makes TrackBar throw; page can keep an older value when no file is shown.
            if (tbPages.Value != page && page <= tbPages.Maximum)
            {
                tbPages.Value = page;
            }
        }
        #endregion
    }
}
