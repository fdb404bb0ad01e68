/*
 * Shows a small fixed-border dialog whose only content is a label that fills the client area with
 * centered text. The constructor builds every control itself, so the form can be shown right after
 * it is created. It stays out of the taskbar and is meant to be shown over another window.
 */
using System.Windows.Forms;

namespace Prototype.Fez.BootloaderUtil
{
    /// <summary>
    /// A small "please wait" window.
    /// </summary>
    public class fWait : Form
    {
        private Label lblWait;

        public fWait()
        {
            this.lblWait = new System.Windows.Forms.Label();
            // Layout is paused while the label and form are set up. ResumeLayout(false) at the end
            // resumes it without forcing an extra layout pass.
            this.SuspendLayout();
            // 
            // lblWait
            // 
            this.lblWait.Dock = System.Windows.Forms.DockStyle.Fill;
            this.lblWait.Font = new System.Drawing.Font("Segoe UI", 11F);
            this.lblWait.Name = "lblWait";
            this.lblWait.Text = "Vui lòng chờ...";
            // Because the label is docked to fill the form, MiddleCenter keeps the text centered
            // in the 240 by 80 client area.
            this.lblWait.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            // 
            // fWait
            // 
            this.ClientSize = new System.Drawing.Size(240, 80);
            this.Controls.Add(this.lblWait);
            this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.FixedDialog;
            this.Name = "fWait";
            this.ShowInTaskbar = false;
            this.StartPosition = System.Windows.Forms.FormStartPosition.CenterParent;
            this.Text = "Please wait";
            this.ResumeLayout(false);
        }
    }
}
