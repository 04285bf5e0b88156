/*
 * Covers a visible control with a screenshot of its own client area, placed in a child panel at
 * the front, so the screen keeps that picture until the shadow is removed. All state is static, so
 * at most one shadow exists at a time, and a non-null shadowShot means one is set. The sender
 * passed to SetShadowPanel becomes the owner, and RemoveShadowPanel refuses any other sender. If
 * the owner calls SetShadowPanel again while set, ignoreStack counts those calls, and the same
 * number of later removals by that owner are swallowed before the real one. Debug flags draw text
 * or a frame on the shot, save it as a JPEG in the user temp folder, and ShowImage opens that
 * file.
 */
using System;
using System.Windows.Forms;
using Ch.QuaroRa;
using System.Drawing;

namespace Ch.Norrolix.Windows.Common
{
    /// <summary>		
    /// it is used for a shadowpanel behaviour. Ready for use in all controls and forms 
    /// To activate the Debugmode you must enable the flags: <br/>
    /// ShadowPanel.PIsActiv = true;<br/>
    /// ShadowPanel.PWithFrame = true;<br/>
    /// ShadowPanel.PWithText = true;<br/>
    /// ShadowPanel.ShowImage();<br/>
    /// Example:
    ///    private void SimpleShadowPanelExampleForm_Load(object sender, EventArgs e)
    ///    {
    ///      if (!ShadowPanel.SetShadowPanel(this, this)) { return; };
    ///      DoAction();
    ///      ShadowPanel.RemoveShadowPanel(this);
    ///    }
    /// </summary>
    public class ShadowPanel
    {
        private static bool isActiv = true;
        public static bool PIsActiv
        {
            get { return isActiv; }
            set { isActiv = value; }
        }
        /// <summary>
        /// Number of owner removals still to be swallowed; only the current owner's repeated
        /// SetShadowPanel calls raise it.
        /// </summary>
        private static int ignoreStack = 0;
        private static object shadowOwner = null;
        /// <summary>
        /// The control covered by the shadow; it holds the panel while set and is cleared on
        /// removal.
        /// </summary>
        private static Control to = null;
        private static Panel shadowPanel1 = null;
        private static Panel shadowPanel2 = null;
        private static Bitmap shadowShot = null;

        private static bool withFrame = false;
        public static bool PWithFrame
        {
            get { return withFrame; }
            set { withFrame = value; }
        }

        private static bool withText = false;
        public static bool PWithText
        {
            get { return withText; }
            set { withText = value; }
        }


        /// <summary>	
        /// TestMode for Debugging
        ///  ShadowPanel.ShowImage()  Show the ShadowPanel in the WindowsImageViewer
        /// </summary>
        private static bool PTestOn
        {
            // Debug mode needs the feature active and at least one of the frame or text flags set;
            // it enables the JPEG dump and extra message pumping.
            get
            {

                if (isActiv && (withFrame || withText))
                {
                    return true; ;
                }
                return false;
            }
        }




        public static void ResetIgnoreStack()
        {
            ignoreStack = 0;
        }
        /// <summary>	
        /// true if shadowpanel is set
        /// </summary>
        public static bool PIsSet
        {
            get
            {
                if (shadowShot == null)
                {
                    return false;
                }
                return true;
            }
        }
        /// <summary>
        /// Static callers may pass a Type as sender; its own name is used then, because GetType on
        /// a Type object would give the runtime type's name.
        /// </summary>
        private static string POwnerName
        {
            get
            {
                if (shadowOwner == null)
                {
                    return "";
                }

                if (shadowOwner is Type)
                {
                    return ((Type)shadowOwner).Name;
                }
                return shadowOwner.GetType().Name;
            }
        }

        private static string POwnerFullName
        {
            get
            {
                if (shadowOwner == null)
                {
                    return "";
                }

                if (shadowOwner is Type)
                {
                    return ((Type)shadowOwner).FullName;
                }
                return shadowOwner.GetType().FullName;
            }
        }

        ///	<param name="pTarget">ControlTarget</param>
        /// <param name="pSender">The caller, <code>this</code> can be used</param>
        public static bool SetShadowPanel(Control pTarget, object pSender)
        {
            // When the feature is off, the call reports success without doing anything, so callers
            // proceed normally.
            if (!PIsActiv)
            {
                shadowOwner = null;
                return true;
            }
            if (pSender == null || pTarget == null || pTarget.IsDisposed || (!pTarget.Visible))
            {
                return false;
            }
            // While a shadow exists, a repeat call by the same owner adds to ignoreStack and a
            // call by another sender is just refused.
            if (shadowShot != null)
            {
                LoggerIG.Debug(typeof(ShadowPanel), "SetShadowPanel ignored for: " + pTarget.GetType().FullName + " from: " + POwnerFullName + " because shadowpanel already set", LoggerIG.Priority.DEBUG);

                if (shadowOwner != null && pSender != null && shadowOwner == pSender)
                {
                    ignoreStack++;
                }
                return false;
            }
            Graphics g = null;
            try
            {
                // No shot exists at this point, so this call only resets ignoreStack to 0 and
                // returns true.
                if (!RemoveShadowPanel(pSender))
                {
                    return false;
                }
                to = pTarget;
                shadowOwner = pSender;
                Rectangle rect = to.RectangleToScreen(to.ClientRectangle);

                using (Graphics control = Graphics.FromHwnd(to.Handle))
                {
                    // Width and height are at least 1 because Bitmap rejects a zero size.
                    // CopyFromScreen takes the screen pixels, so anything overlapping the control
                    // is captured too.
                    shadowShot = new Bitmap(Math.Max(1, rect.Width), Math.Max(1, rect.Height), control);
                    g = Graphics.FromImage(shadowShot);
                    g.CopyFromScreen(rect.Left, rect.Top, 0, 0, shadowShot.Size,
                                       CopyPixelOperation.SourceCopy);
                }

                if (withText)
                {
                    float v = 100;
                    // Tiles the text from (100,100) in steps of 300 across and 50 down, stopping
                    // 100 px before each edge. An 800×400 area gets columns at 100 and 400 and
                    // rows at 100, 150, 200 and 250, which makes 8 strings.
                    while (v < rect.Height - 100)
                    {
                        float h = 100;

                        while (h < rect.Width - 100)
                        {
                            g.DrawString("Please wait " + POwnerName,
                                    new Font("Arial", 14, FontStyle.Bold), Brushes.Black, h, v);
                            h += 300;
                        }
                        v = v + 50;
                    }
                }
                if (withFrame)
                {
                    try
                    {
                        // A 5-pixel red border inset 5 pixels from each edge of the shot.
                        g.DrawRectangle(new Pen(Color.Red, 5), 5, 5, shadowShot.Width - 10, shadowShot.Height - 10);
                    }
                    catch
                    {
                    }
                }

                if (PTestOn)
                {
                    try
                    {
                        String tempfilename = System.IO.Path.Combine(ConfigurationBase.PInstance.PUserLocalTempFolder.FullName, "ShadowPanel.jpeg");
                        shadowShot.Save(tempfilename, System.Drawing.Imaging.ImageFormat.Jpeg);
                    }
                    catch (Exception ex)
                    {
                        LoggerIG.FatalEx(typeof(ShadowPanel), ex);
                    }
                }
                //Anzeigen des Panels

                //Avoid a strange artefact
                if (shadowPanel1 != null)
                {
                    shadowPanel1.Dispose();
                    shadowPanel1 = null;
                }
                shadowPanel1 = new Panel();
                if (shadowPanel2 != null)
                {
                    shadowPanel2.Dispose();
                    shadowPanel2 = null;
                }

                // shadowPanel2 is disposed and left null, so only shadowPanel1 is shown.
                MakeShadowPanel(shadowPanel1);

                to.Controls.Add(shadowPanel1);
                // Child index 0 puts the panel in front of the control's other children, so the
                // picture covers them.
                to.Controls.SetChildIndex(shadowPanel1, 0);
                if (PTestOn)
                {
                    Application.DoEvents();
                }
            }
            catch (Exception ex)
            {
                // Failures are logged at info level, and the method still returns true afterwards.
                LoggerIG.InfoEx(typeof(ShadowPanel),
                    ex, LoggerIG.Priority.INFO);
            }
            finally
            {
                if (g != null)
                {
                    g.Dispose();
                }
            }
            return true;
        }


        /// <summary>
        /// The panel is sized to the bitmap and anchored at (0,0) without docking, so it covers
        /// exactly the captured client area.
        /// </summary>
        private static void MakeShadowPanel(Panel pPanel)
        {
            PictureBox img = new PictureBox();
            img.Dock = DockStyle.Fill;
            img.SizeMode = PictureBoxSizeMode.AutoSize;
            img.Image = shadowShot;
            pPanel.Controls.Add(img);
            pPanel.Width = shadowShot.Width;
            pPanel.Height = shadowShot.Height;
            pPanel.Dock = DockStyle.None;
            pPanel.BorderStyle = BorderStyle.None;
            pPanel.Location = new Point(0, 0);
        }

        ///<summary>	
        ///Removes a ShadowPanel</summary>
        ///<returns>false for error detect or no master</returns>
        public static bool RemoveShadowPanel(object pSender)
        {
            //RemoveShadowPanel will be called 2 times from Forms (->FormWindowstate).
            //It is not cleaniest way, but it works.
            if (shadowShot == null)
            {
                ignoreStack = 0;

                return true;
            }
            // Swallows one removal per extra SetShadowPanel by the owner. For example, an owner
            // calling Set twice leaves ignoreStack at 1: its first Remove returns false and keeps
            // the shadow, and its second Remove clears it.
            if (ignoreStack > 0 && shadowOwner != null && pSender != null && pSender == shadowOwner)
            {
                ignoreStack--;
                ignoreStack = Math.Max(0, ignoreStack);

                return false;
            }
            // A different sender can never clear another owner's shadow; the comparison is by
            // reference.
            if (shadowOwner != null && pSender != null && pSender != shadowOwner)
            {
                return false;
            }

            if (to == null)
            {
                return true;
            }
            // Panels come off the control before the bitmap is disposed, so no PictureBox is left
            // showing it.
            ClearShadowPanel(shadowPanel1);
            ClearShadowPanel(shadowPanel2);
            if (shadowShot != null)
            {
                shadowShot.Dispose();
            }

            shadowShot = null;
            shadowOwner = null;
            to = null;
            ignoreStack = 0;
            if (PTestOn)
            {
                Application.DoEvents();
            }
            return true;
        }
        /// <summary>
        /// Removes every occurrence of the panel from the covered control, then disposes its
        /// children and the panel. Errors are swallowed so removal continues.
        /// </summary>
        private static void ClearShadowPanel(Panel pPanel)
        {
            try
            {
                if (pPanel == null)
                {
                    return;
                }
                while (to.Controls.Contains(pPanel))
                {
                    to.Controls.Remove(pPanel);
                }
                foreach (Control c in pPanel.Controls)
                {
                    try
                    {
                        c.Dispose();
                    }
                    catch
                    {
                    }
                }
                pPanel.Dispose();
            }
            catch
            {
            }
        }
        /// <summary>
        /// Starts the JPEG written in debug mode by its file name; a missing file or failed start
        /// is ignored, and the Process object is always disposed.
        /// </summary>
        public static void ShowImage()
        {
            System.Diagnostics.Process helpProc = new System.Diagnostics.Process();

            try
            {
                String tempfilename = System.IO.Path.Combine(ConfigurationBase.PInstance.PUserLocalTempFolder.FullName, "ShadowPanel.jpeg");
                helpProc.StartInfo.FileName = tempfilename;
                helpProc.Start();
            }
            catch
            {
            }
            finally
            {
                helpProc.Dispose();
            }
        }

        /// <summary>
        /// Shows a ShadowPanelManager dialog modally and blocks until it closes.
        /// </summary>
        public static void ManageShadowPanel()
        {
            ShadowPanelManager sppm = new ShadowPanelManager();

            sppm.ShowDialog();
        }
    }
}
