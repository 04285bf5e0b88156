using System;
using System.Windows.Forms;
using Ch.QuaroRa;
using Ch.Norrolix.Windows.Common;

namespace Ch.Norrolix.Tutoris.RALVIZAErfToolZH2018
{
    /// <summary>
    /// Start des Erfassungstools: Dienste aus, dann das Erfassungsfenster
    /// </summary>
    public static class Program
    {
        [STAThread]
        public static void Main()
        {
            // Both service interfaces are switched off as in FenneNex and DorriLia; the tool works on files only.
            ConfigurationBase.SetToConfig(InterfaceBase.ConfigKeys.IHServices.ToString(), ActInfo.ActivationState.Off.ToString());
            ConfigurationBase.SetToConfig(InterfaceBase.ConfigKeys.ISServices.ToString(), ActInfo.ActivationState.Off.ToString());
            Application.EnableVisualStyles();
            Application.Run(new FrmErfassung());
        }
    }
}
