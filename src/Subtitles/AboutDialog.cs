/*
 * Shows a static help dialog whose step numbers and arrows are taken from designer image lists in
 * the constructor; disposal releases those lists, and the link opens a mail client.
 */
using System.Diagnostics;
using System.Drawing;
using System.Windows.Forms;

namespace Subtitles
{
    #region Class
    public partial class AboutDialog : Form
    {
        public AboutDialog()
        {
            InitializeComponent();
            // Must follow InitializeComponent, which loads the image lists. Numbers 3 and 4 appear
            // twice on the form, so Num3aPB and Num4aPB reuse images 2 and 3.
            Num1PB.Image = NumIL.Images[0];
            Num2PB.Image = NumIL.Images[1];
            Num3PB.Image = NumIL.Images[2];
            Num3aPB.Image = NumIL.Images[2];
            Num4PB.Image = NumIL.Images[3];
            Num4aPB.Image = NumIL.Images[3];
            Num5PB.Image = NumIL.Images[4];
            Arrow1PB.Image = ArrowAIL.Images[0];
            Arrow2PB.Image = ArrowBIL.Images[0];
            Arrow3PB.Image = ArrowCIL.Images[0];
            Arrow4PB.Image = ArrowCIL.Images[0];
        }
        #region Dispose
        /// <summary>
        /// The components container owns the four image lists, so disposing it frees them.
        /// </summary>
        protected override void Dispose(bool Disposing) { if (Disposing && components != null) components.Dispose(); base.Dispose(Disposing); }
        #endregion
        #region Events

        #region EmailLL.LinkClicked
        /// <summary>
        /// Passes a mailto URI to the shell's default mail handler.
        /// </summary>
        private void EmailLL_LinkClicked(object Sender, LinkLabelLinkClickedEventArgs e) { Process.Start("mailto:author@subadjuster.example"); }
        #endregion

        #endregion
    }
    #endregion
}
