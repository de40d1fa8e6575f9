/*
 * Main window: a borderless 1000×600 form centred on the screen, holding a restore label and one
 * screen at a time. Its Load handler puts the email registration screen in.
 */
using System;
using System.Windows.Forms;
using Mibelor.PC.Common;
using Mibelor.PC.UI.EN;

namespace Mibelor.PC.UI
{
    /// <summary>
    /// 主窗体: holds one screen at a time, see Globals.AddControl.
    /// </summary>
    public class MainForm : Form
    {
        public Label lb_restore;

        public MainForm()
        {
            lb_restore = new Label();
            lb_restore.Location = new System.Drawing.Point(940, 10);
            lb_restore.Size = new System.Drawing.Size(24, 24);
            Controls.Add(lb_restore);
            FormBorderStyle = FormBorderStyle.None;
            StartPosition = FormStartPosition.CenterScreen;
            Size = new System.Drawing.Size(1000, 600);
            // Set before Load fires, because Globals.AddControl adds screens to Globals.Parent.
            Globals.Parent = this;
            Load += new EventHandler(MainForm_Load);
        }

        private void MainForm_Load(object sender, EventArgs e)
        {
            Globals.AddControl<RegEmail>();
        }
    }
}
