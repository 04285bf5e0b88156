using System;
using System.Drawing;
using System.Windows.Forms;
using Ch.Norrolix.Windows.Common;

namespace Ch.QuaroRa
{
    /// <summary>
    /// MessageBox mit eigenen Buttons (MsgButtonIG): gibt den Button zurück, mit dem sie geschlossen wurde
    /// </summary>
    public static class MessageBoxIG
    {
        /// <summary>
        /// Zeigt die MessageBox modal an
        /// </summary>
        /// <param name="pTitle">Titel des Fensters</param>
        /// <param name="pText">Meldung</param>
        /// <param name="pIcon">Symbol links der Meldung</param>
        /// <param name="pButtons">die Buttons von links nach rechts; Buttons mit PCloseOnClick schliessen die Box</param>
        /// <returns>der Button, mit dem die Box geschlossen wurde; beim Schliessen über das Fenster der
        /// Cancel-Button, oder null, wenn es keinen gibt</returns>
        public static MsgButtonIG Show(string pTitle, string pText, MsgIcon pIcon, params MsgButtonIG[] pButtons)
        {
            MsgButtonIG pressed = null;
            using (Form form = new Form())
            {
                form.Text = pTitle;
                form.FormBorderStyle = FormBorderStyle.FixedDialog;
                form.StartPosition = FormStartPosition.CenterScreen;
                form.MinimizeBox = false;
                form.MaximizeBox = false;
                form.ShowInTaskbar = false;
                form.AutoSize = true;
                form.AutoSizeMode = AutoSizeMode.GrowAndShrink;
                form.Padding = new Padding(10);

                Label label = new Label();
                label.Text = pText;
                label.AutoSize = true;
                label.MaximumSize = new Size(600, 0);
                label.Dock = DockStyle.Fill;

                Icon icon = GetIcon(pIcon);
                if (icon != null)
                {
                    PictureBox picture = new PictureBox();
                    picture.Image = icon.ToBitmap();
                    picture.SizeMode = PictureBoxSizeMode.AutoSize;
                    picture.Dock = DockStyle.Left;
                    form.Controls.Add(picture);
                }

                Panel buttons = new Panel();
                buttons.Dock = DockStyle.Bottom;
                buttons.Height = 35;
                buttons.Padding = new Padding(0, 8, 0, 0);
                // Dock Right legt den zuletzt hinzugefügten Button ganz links an, daher rückwärts
                for (int i = pButtons.Length - 1; i >= 0; i--)
                {
                    MsgButtonIG button = pButtons[i];
                    if (button.Dock == DockStyle.None) button.Dock = DockStyle.Right;
                    if (button.PAction == MsgBtnAction.Accept) form.AcceptButton = button;
                    if (button.PAction == MsgBtnAction.Cancel) form.CancelButton = button;
                    if (button.PCloseOnClick)
                    {
                        button.Click += delegate (object sender, EventArgs e)
                        {
                            pressed = (MsgButtonIG)sender;
                            form.Close();
                        };
                    }
                    buttons.Controls.Add(button);
                }

                form.Controls.Add(label);
                form.Controls.Add(buttons);
                form.Shown += delegate (object sender, EventArgs e)
                {
                    foreach (MsgButtonIG button in pButtons)
                    {
                        if (button.PIsFocused) button.Focus();
                    }
                };
                form.ShowDialog();
                // Die Buttons gehören dem Aufrufer, sie werden nicht mit dem Fenster entsorgt
                buttons.Controls.Clear();
            }
            if (pressed == null)
            {
                foreach (MsgButtonIG button in pButtons)
                {
                    if (button.PAction == MsgBtnAction.Cancel) pressed = button;
                }
            }
            return pressed;
        }

        private static Icon GetIcon(MsgIcon pIcon)
        {
            switch (pIcon)
            {
                case MsgIcon.Help:
                case MsgIcon.Fragezeichen:
                    return SystemIcons.Question;
                case MsgIcon.Stop:
                case MsgIcon.Abbruch:
                case MsgIcon.Alarm:
                case MsgIcon.LoeschenRot:
                case MsgIcon.LoeschenSchwarz:
                    return SystemIcons.Error;
                case MsgIcon.Achtung:
                    return SystemIcons.Warning;
                case MsgIcon.Info:
                case MsgIcon.Ok:
                case MsgIcon.Stern:
                    return SystemIcons.Information;
            }
            return null;
        }
    }
}
