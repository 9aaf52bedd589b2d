/*
 * Lists the camera types, and for the chosen type the serial numbers that CameraFactory
 * enumerates. The settings button or a double-click on a serial opens that camera's own settings
 * dialog. Picking a type refills the serial list, and the type is read back from the combo box's
 * index.
 */
using GapLineProcess.Camera.Base;
using SysaLix.GapDetectSystem.Camera;
using DevExpress.XtraEditors;
using SysaLix.GapDetectSystem.Forms;
using System;
using System.Drawing;
using System.Linq;
using System.Windows.Forms;

namespace SysaLix.GapDetectSystem.UI
{
    /// <summary>
    /// 相机设定: the camera types, the serials found for the chosen type, and the chosen camera's
    /// own settings dialog.
    /// </summary>
    public class FrmCameraSetup : FrmBase
    {
        internal readonly ComboBox cmbType = new ComboBox { Dock = DockStyle.Top, DropDownStyle = ComboBoxStyle.DropDownList };
        internal readonly ListBox lbSerials = new ListBox { Dock = DockStyle.Fill };

        public FrmCameraSetup()
        {
            Text = "相机设定";
            ClientSize = new Size(300, 320);
            StartPosition = FormStartPosition.CenterParent;
            FormBorderStyle = FormBorderStyle.FixedDialog;
            MaximizeBox = MinimizeBox = false;
            var pnlButtons = new FlowLayoutPanel { Dock = DockStyle.Bottom, Height = 36, FlowDirection = FlowDirection.RightToLeft };
            var btnClose = new Button { Text = "关闭", DialogResult = DialogResult.Cancel };
            var btnConfig = new Button { Text = "设置" };
            pnlButtons.Controls.AddRange(new Control[] { btnClose, btnConfig });
            Controls.Add(lbSerials);
            Controls.Add(cmbType);
            Controls.Add(pnlButtons);
            CancelButton = btnClose;
            cmbType.SelectedIndexChanged += (s, e) =>
            {
                lbSerials.Items.Clear();
                // Cleared first so that serials of the previously chosen type do not stay in the
                // list.
                lbSerials.Items.AddRange(CameraFactory.Enumerate(SelectedType).ToArray<object>());
            };
            cmbType.Items.AddRange(CameraFactory.GetAllCameraType().ToArray<object>());
            // Set after the handler is attached, so the serials of the first type are filled in
            // while the form is built.
            cmbType.SelectedIndex = 0;
            btnConfig.Click += (s, e) => ShowCameraConfig();
            lbSerials.DoubleClick += (s, e) => ShowCameraConfig();
        }

        /// <summary>
        /// GetAllCameraType lists one name per CameraType value, in the enum's order.
        /// </summary>
        private CameraType SelectedType => (CameraType)Enum.GetValues(typeof(CameraType)).GetValue(cmbType.SelectedIndex);

        private void ShowCameraConfig()
        {
            // Nothing happens when no serial is selected.
            if (!(lbSerials.SelectedItem is string sn)) { return; }
            var camera = CameraFactory.GetCamera(SelectedType, sn);
            // A null camera from the factory shows nothing. A camera whose ShowConfig returns
            // false, as HikCamera's always does, gets the notice instead.
            if (camera != null && !camera.ShowConfig())
                XtraMessageBox.Show("该相机没有设置界面", "提示信息", MessageBoxButtons.OK, MessageBoxIcon.Information);
        }
    }
}
