/*
 * Shows the Material keyboard recipe in a property grid and calls its Save when the save button is
 * clicked. The caller must set Material before the form is shown, because Load reads its Name for
 * the title and binds the grid to it.
 */
using KeyBoardDetect.Material;
using SysaLix.GapDetectSystem.Forms;
using System.Drawing;
using System.Windows.Forms;

namespace SysaLix.GapDetectSystem.Material.LDS
{
    /// <summary>
    /// 键盘测量料号设置: edits the key-height recipe of a material and saves it on OK.
    /// </summary>
    public class frmLDSSetting : FrmBase
    {
        private readonly PropertyGrid pgMaterial = new PropertyGrid { Dock = DockStyle.Fill };

        public frmLDSSetting()
        {
            Text = "键盘测量料号设置";
            ClientSize = new Size(480, 520);
            StartPosition = FormStartPosition.CenterParent;
            var pnlButtons = new FlowLayoutPanel { Dock = DockStyle.Bottom, Height = 36, FlowDirection = FlowDirection.RightToLeft };
            var btnCancel = new Button { Text = "取消", DialogResult = DialogResult.Cancel };
            var btnOK = new Button { Text = "保存", DialogResult = DialogResult.OK };
            pnlButtons.Controls.AddRange(new Control[] { btnCancel, btnOK });
            Controls.Add(pgMaterial);
            Controls.Add(pnlButtons);
            AcceptButton = btnOK;
            CancelButton = btnCancel;
            // The property grid writes each edit straight into Material, so cancelling does not
            // undo edits; it only skips the write done by Save.
            btnOK.Click += (s, e) => Material.Save();
            Load += (s, e) => { Text += " - " + Material.Name; pgMaterial.SelectedObject = Material; };
        }

        public Keyboard Material { get; set; }
    }
}
