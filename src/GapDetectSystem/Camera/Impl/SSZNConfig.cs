/*
 * Dialog that lists the controllers SsznCamControl reports, reads two settings from the chosen one
 * and writes the edited values back on OK. Load fills the combo box and selects the first entry.
 * That selection fires SelectedIndexChanged, which runs ReadSettings to reconnect the single _cam
 * connection to that address and load the values. BtnOK_Click writes through the same connection,
 * and FormClosed disconnects it. OK therefore cannot write until a controller has been selected
 * and connected.
 */
using Sszn;
using SysaLix.GapDetectSystem.Forms;
using System;
using System.Drawing;
using System.Windows.Forms;

namespace SysaLix.GapDetectSystem.Camera.Impl
{
    /// <summary>
    /// 深视3D相机设置: the controller's exposure (item 262) and batch points (item 10), the two
    /// settings SSZN3DCamera uses.
    /// </summary>
    public class SSZNConfig : FrmBase
    {
        internal const int ExposureItem = 262;
        internal const int BatchPointItem = 10;

        /// <summary>
        /// One connection object serves the dialog for its whole life: every reselection
        /// disconnects it first, and FormClosed releases it.
        /// </summary>
        private readonly SsznCamControl _cam = new SsznCamControl();
        private readonly ComboBox cmbController = new ComboBox { DropDownStyle = ComboBoxStyle.DropDownList, Location = new Point(110, 12), Width = 160 };
        private readonly NumericUpDown nudExposure = new NumericUpDown { Location = new Point(110, 44), Width = 160, Maximum = 100000 };
        private readonly NumericUpDown nudBatchPoint = new NumericUpDown { Location = new Point(110, 76), Width = 160, Maximum = 100000 };
        private readonly Label lblState = new Label { Location = new Point(12, 108), AutoSize = true };

        public SSZNConfig()
        {
            Text = "深视3D相机设置";
            ClientSize = new Size(290, 170);
            FormBorderStyle = FormBorderStyle.FixedDialog;
            StartPosition = FormStartPosition.CenterParent;
            MaximizeBox = MinimizeBox = false;
            var btnOK = new Button { Text = "确定", Location = new Point(110, 134) };
            var btnCancel = new Button { Text = "取消", Location = new Point(195, 134), DialogResult = DialogResult.Cancel };
            Controls.AddRange(new Control[]
            {
                new Label { Text = "控制器", Location = new Point(12, 15), AutoSize = true }, cmbController,
                new Label { Text = "曝光", Location = new Point(12, 47), AutoSize = true }, nudExposure,
                new Label { Text = "批处理行数", Location = new Point(12, 79), AutoSize = true }, nudBatchPoint,
                lblState, btnOK, btnCancel
            });
            AcceptButton = btnOK;
            CancelButton = btnCancel;
            btnOK.Click += BtnOK_Click;
            cmbController.SelectedIndexChanged += (s, e) => ReadSettings();
            Load += SSZNConfig_Load;
            FormClosed += (s, e) => _cam.DisconnectDevice();
        }

        private void SSZNConfig_Load(object sender, EventArgs e)
        {
            _cam.GetIPAddressList(out int num, out byte[][] ips);
            for (int i = 0; i < num; i++)
                cmbController.Items.Add(string.Join(".", ips[i]));
            if (num > 0)
                cmbController.SelectedIndex = 0;
            else
                lblState.Text = "未找到控制器";
        }

        private void ReadSettings()
        {
            // Drops the previous controller's connection before connecting to the newly selected
            // address.
            _cam.DisconnectDevice();
            // The || chain stops at the first nonzero status, so a failed connect skips both
            // reads, and a failed exposure read skips the batch read.
            if (_cam.ConnectDevice(cmbController.Text) != 0
                || _cam.getParam(0, -1, ExposureItem, out int exposure) != 0
                || _cam.getParam(0, -1, BatchPointItem, out int batchPoint) != 0)
            {
                lblState.Text = "控制器连接失败";
                return;
            }
            // Math.Min caps readings at the boxes' Maximum of 100000 so that assigning Value does
            // not throw; a reading of 150000 shows as 100000.
            nudExposure.Value = Math.Min(exposure, (int)nudExposure.Maximum);
            nudBatchPoint.Value = Math.Min(batchPoint, (int)nudBatchPoint.Maximum);
            lblState.Text = "";
        }

        private void BtnOK_Click(object sender, EventArgs e)
        {
            // Exposure is written before batch points. If the second write fails, the first stays
            // written and the dialog stays open showing the error text.
            if (_cam.Connected != 1
                || _cam.setParam(0, -1, ExposureItem, (int)nudExposure.Value) != 0
                || _cam.setParam(0, -1, BatchPointItem, (int)nudBatchPoint.Value) != 0)
            {
                lblState.Text = "设置写入失败";
                return;
            }
            // Set only after the writes: mono closes a modal form as soon as its DialogResult is set.
            DialogResult = DialogResult.OK;
        }
    }
}
