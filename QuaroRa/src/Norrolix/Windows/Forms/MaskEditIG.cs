/*
 * A masked edit box set up with a fixed single border, no auto-sizing and a 150 by 18 default
 * size. It also carries two boolean switches that default to true.
 */
using System;
using System.ComponentModel;
using System.Drawing;
using System.Windows.Forms;
using Ch.QuaroRa;
using Ch.Norrolix.Services;
using Janus.Windows.GridEX.EditControls;

namespace Ch.Norrolix.Windows.Forms
{
	[ToolboxBitmap(typeof(TextBox))]
	public class MaskEditIG : MaskEdit, IIsCustomizableControl, IIsIGControl
	{
		private bool allowControlCustomizingHide = true;
		private bool allowControlCustomizingReadOnly = true;
		
		public MaskEditIG()
		{
            try
            {
                InitializeComponent();
                AutoSize = false;
                BorderStyle = BorderStyle.FixedSingle;
            }
            catch (Exception ex)
            {
                // Setup exceptions go to LoggerIG.FatalEx and are not rethrown, so construction
                // still completes.
                LoggerIG.FatalEx(this, ex);
            }
		}

        /// <summary>
        /// The body is empty, so the constructor's call adds no designer setup.
        /// </summary>
        private new void InitializeComponent()
        {
        }

        #region -- Properties --
        /// <summary>
        /// This matches the value the constructor sets, so the designer does not store it.
        /// </summary>
        [DefaultValue(typeof(BorderStyle), "FixedSingle")]
		public new BorderStyle BorderStyle
		{
			get
			{
				// The cast reaches the inherited property that this one hides; without it the
				// getter would call itself.
				return ((TextBoxBase)this).BorderStyle;
			}

			set
			{
				((TextBoxBase)this).BorderStyle = value;
			}
		}

		protected override Size DefaultSize
		{
			get
			{
				return new Size(150, 18);
			}
		}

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

		[DefaultValue(true)]
		public bool AllowControlCustomizingHide { get => allowControlCustomizingHide; set => allowControlCustomizingHide = value; }

		[DefaultValue(true)]
		public bool AllowControlCustomizingReadOnly { get => allowControlCustomizingReadOnly; set => allowControlCustomizingReadOnly = value; }
		#endregion
	}
}
