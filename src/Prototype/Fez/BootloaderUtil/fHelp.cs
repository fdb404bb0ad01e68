/*
 * Builds a fixed-size help dialog entirely in code, with a label listing the keyboard shortcuts
 * and an OK button that closes it. When it is shown with ShowDialog, pressing the button or Enter
 * returns DialogResult.OK to the caller.
 */
using System.Windows.Forms;

namespace Prototype.Fez.BootloaderUtil
{
    /// <summary>
    /// Lists the keyboard shortcuts that fMain_KeyDown handles.
    /// </summary>
    public class fHelp : Form
    {
        private Label lblShortcuts;
        private Button btnClose;

        public fHelp()
        {
            this.lblShortcuts = new System.Windows.Forms.Label();
            this.btnClose = new System.Windows.Forms.Button();
            // Layout is suspended while the controls are created and placed, and ResumeLayout at
            // the end applies it in one pass.
            this.SuspendLayout();
            // 
            // lblShortcuts
            // 
            this.lblShortcuts.Font = new System.Drawing.Font("Segoe UI", 10F);
            this.lblShortcuts.Location = new System.Drawing.Point(12, 12);
            this.lblShortcuts.Name = "lblShortcuts";
            // The label keeps this fixed size, so adding shortcut lines may also need a taller
            // label and client area.
            this.lblShortcuts.Size = new System.Drawing.Size(336, 170);
            this.lblShortcuts.Text = "Alt+O : Open the COM port\n"
                + "Alt+Q : Close the COM port\n"
                + "Alt+R : Refresh the port list\n"
                + "Alt+U : Read all parameters\n"
                + "Alt+D : Write all parameters\n"
                + "Alt+F : Factory default parameters\n"
                + "Ctrl+Del : Clear the terminals";
            // 
            // btnClose
            // 
            this.btnClose.DialogResult = System.Windows.Forms.DialogResult.OK;
            this.btnClose.Location = new System.Drawing.Point(273, 190);
            this.btnClose.Name = "btnClose";
            this.btnClose.Size = new System.Drawing.Size(75, 26);
            this.btnClose.Text = "OK";
            // 
            // fHelp
            // 
            this.AcceptButton = this.btnClose;
            this.ClientSize = new System.Drawing.Size(360, 228);
            this.Controls.Add(this.lblShortcuts);
            this.Controls.Add(this.btnClose);
            // A fixed border with no maximize or minimize box keeps the absolute control positions
            // valid.
            this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.FixedDialog;
            this.MaximizeBox = false;
            this.MinimizeBox = false;
            this.Name = "fHelp";
            // CenterParent takes effect when the dialog is shown with an owner.
            this.StartPosition = System.Windows.Forms.FormStartPosition.CenterParent;
            this.Text = "Help";
            this.ResumeLayout(false);
        }
    }
}
