using System;
using System.Drawing;
using System.Windows.Forms;

namespace Ch.Norrolix.Windows.Forms
{
    /// <summary>
    /// DropDownForm to edit a value in a larger editor than the grid cell or control offers.
    /// LoadData sets the editor type, the value and the size; after OK, PText holds the edited
    /// text.
    /// </summary>
    public class DropDownEditor : DropDownForm
    {
        #region enum
        public enum EditorTyp
        {
            /// <summary>multi-line text</summary>
            TextEditor
        }
        #endregion

        #region fields
        private TextBoxIG tbText;
        #endregion

        #region constructor
        public DropDownEditor()
        {
            this.tbText = new TextBoxIG();
            this.tbText.Multiline = true;
            this.tbText.AcceptsReturn = true;
            this.tbText.ScrollBars = ScrollBars.Vertical;
            this.PControl = this.tbText;
            this.PShowTakeButton = true;
            this.PShowStatusStrip = false;
            this.StartPosition = FormStartPosition.CenterParent;
        }
        #endregion

        #region properties
        /// <summary>
        /// The text in the editor.
        /// </summary>
        public string PText
        {
            get { return this.tbText.Text; }
            set { this.tbText.Text = value; }
        }
        #endregion

        #region methods
        /// <summary>
        /// Shows pText in an editor of type pEditorTyp in a form of client size pWidth x pHeight.
        /// </summary>
        public void LoadData(EditorTyp pEditorTyp, string pText, int pWidth, int pHeight)
        {
            this.PText = pText ?? "";
            this.ClientSize = new Size(pWidth, pHeight);
        }
        #endregion
    }
}
