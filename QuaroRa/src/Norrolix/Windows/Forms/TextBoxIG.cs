/*
 * Text box that fixes its border, auto-size setting and font when built, selects all of its text
 * whenever it gains focus, and can show a watermark. The watermark text is kept in PWatermark and
 * sent to WindowsAPI.SetCueText by UpdateWatermark from OnHandleCreated. UpdateWatermark skips the
 * call until a handle exists and the text is non-empty.
 */
using System;
using System.ComponentModel;
using System.Drawing;
using System.Windows.Forms;

using Ch.QuaroRa;
using Ch.Norrolix.Services;
using Ch.Norrolix.Windows.Common;
using Ch.Norrolix.Windows.Forms;

namespace Ch.Norrolix.Windows.Forms
{
    [ToolboxBitmap(typeof(TextBox))]
	public class TextBoxIG : TextBox, IIsCustomizableControl, IIsIGControl
	{
		/// <summary>
		/// Any exception during setup is logged through LoggerIG.FatalEx and swallowed, so the
		/// control is still created, possibly only partly configured.
		/// </summary>
		public TextBoxIG()
		{
			try
			{
				InitializeComponent();
				this.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
				// With AutoSize off, the height comes from DefaultSize or the designer instead of
				// the font.
				this.AutoSize = false;
				this.Font = new Font("Tahoma", 8.25F, FontStyle.Regular, GraphicsUnit.Point, ((System.Byte)(0)));
			}
			catch (System.Exception vException)
			{
				LoggerIG.FatalEx(this, vException);
			}
		}
		private bool allowControlCustomizingHide = true;
		[DefaultValue(true)]
		public bool AllowControlCustomizingHide
		{
			get { return allowControlCustomizingHide; }
			set { allowControlCustomizingHide = value; }
		}
		private bool allowControlCustomizingReadOnly = true;
		[DefaultValue(true)]
		public bool AllowControlCustomizingReadOnly
		{
			get { return allowControlCustomizingReadOnly; }
			set { allowControlCustomizingReadOnly = value; }
		}
		/// <summary>
		/// Setting this only stores the text, which reaches the native control on the next handle
		/// creation; to apply it to a control that is already shown, call SetWatermark.
		/// </summary>
		private string watermark = "";
		
		[System.ComponentModel.Browsable(true)]
		public string PWatermark
		{
			get
			{
				return watermark;
			}
			set
			{
				watermark = value;
			}
		}
		private void InitializeComponent()
		{
			this.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
			this.Enter += new System.EventHandler(TextBoxIG_Enter);
		}


		/// <summary>
		/// Every time the box gains focus, its whole content is selected, so typing replaces it.
		/// </summary>
		private void TextBoxIG_Enter(object sender, EventArgs e)
		{
			this.SelectAll();
		}


		protected override Size DefaultSize
		{
			get
			{
				return new Size(200, 18);
			}
		}

		/// <summary>
		/// The DefaultValue attribute matches the constructor's false, so the designer does not
		/// serialize it.
		/// </summary>
		[DefaultValue(false)]
		public override bool AutoSize
		{
			get
			{
				return base.AutoSize;
			}
			set
			{
				base.AutoSize = value;
			}
		}
		/// <summary>
		/// Hidden with new and made protected, so code holding a TextBoxIG reference cannot change
		/// the border. Through a TextBox reference the base property is still reachable.
		/// </summary>
		[DefaultValue(BorderStyle.FixedSingle)]
		protected new BorderStyle BorderStyle
		{
			get
			{
				return base.BorderStyle;
			}
			set
			{
				base.BorderStyle = value;
			}
		}
		private void UpdateWatermark()
		{
			if (this.IsHandleCreated && (PWatermark.Length > 0))
			{
				SetWatermark(PWatermark);
			}
		}

		protected override void OnHandleCreated(EventArgs e)
		{
			base.OnHandleCreated(e);
			UpdateWatermark();
		}
		 
		/// <summary>
		/// Sets the visible watermark text when the TextBox is empty and does not has the focus.
		/// </summary>
		public void SetWatermark(string pWatermarkText)
		{
			WindowsAPI.SetCueText(this, pWatermarkText);
		}
	}
}
