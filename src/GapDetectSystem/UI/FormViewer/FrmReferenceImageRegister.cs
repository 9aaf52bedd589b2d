/*
 * Lets the user load an image file and save it as ProjectFolder/ReferenceImage/<ccdIndex>.bmp,
 * creating the folder if needed. The constructor fixes that path and previews any image already
 * saved there. Loading a file replaces the preview, and registering writes only an image loaded in
 * this dialog.
 */
using SysaLix.GapDetectSystem.Settings;
using DevExpress.XtraEditors;
using SysaLix.GapDetectSystem.Forms;
using System;
using System.Drawing;
using System.IO;
using System.Windows.Forms;

namespace SysaLix.GapDetectSystem.UI.FormViewer
{
    /// <summary>
    /// 基准图像注册: picks an image and registers it as the reference image of one image flow, in
    /// the project's folder.
    /// </summary>
    public class FrmReferenceImageRegister : FrmBase
    {
        private readonly PictureBox pbImage = new PictureBox { Dock = DockStyle.Fill, SizeMode = PictureBoxSizeMode.Zoom, BackColor = Color.Black };
        private readonly string _imagePath;
        private Bitmap _image;

        public FrmReferenceImageRegister(int ccdIndex)
        {
            // Example: ccdIndex 2 gives ReferenceImage/2.bmp under the project folder current when
            // the form is built; a later project change does not move it.
            _imagePath = Path.Combine(SettingManager.ProjectSetting.ProjectFolder, "ReferenceImage", ccdIndex + ".bmp");
            Text = "基准图像注册 - 图像" + ccdIndex;
            ClientSize = new Size(640, 520);
            StartPosition = FormStartPosition.CenterParent;
            var pnlButtons = new FlowLayoutPanel { Dock = DockStyle.Bottom, Height = 36, FlowDirection = FlowDirection.RightToLeft };
            var btnCancel = new Button { Text = "取消", DialogResult = DialogResult.Cancel };
            var btnOK = new Button { Text = "注册", DialogResult = DialogResult.OK };
            var btnLoad = new Button { Text = "加载图像" };
            pnlButtons.Controls.AddRange(new Control[] { btnCancel, btnOK, btnLoad });
            Controls.Add(pbImage);
            Controls.Add(pnlButtons);
            CancelButton = btnCancel;
            btnLoad.Click += BtnLoad_Click;
            btnOK.Click += BtnOK_Click;
            // The saved image is only shown, not kept in _image, so registering still needs an
            // image loaded with the button.
            if (File.Exists(_imagePath))
                pbImage.Image = SysaLix.Imaging.BitmapHelper.LoadBitmap(_imagePath);
        }

        private void BtnLoad_Click(object sender, EventArgs e)
        {
            using var dialog = new OpenFileDialog { Filter = "图像|*.bmp;*.png;*.jpg;*.tif" };
            if (dialog.ShowDialog(this) != DialogResult.OK) return;
            _image = SysaLix.Imaging.BitmapHelper.LoadBitmap(dialog.FileName);
            pbImage.Image = _image;
        }

        private void BtnOK_Click(object sender, EventArgs e)
        {
            if (_image == null)
            {
                XtraMessageBox.Show("请先加载图像", Text, MessageBoxButtons.OK, MessageBoxIcon.Information);
                // None keeps the dialog open; otherwise the button's DialogResult.OK would close
                // it.
                DialogResult = DialogResult.None;
                return;
            }
            Directory.CreateDirectory(Path.GetDirectoryName(_imagePath));
            // Always saved as BMP, whatever format was loaded, and any earlier reference image at
            // that path is overwritten.
            _image.Save(_imagePath, System.Drawing.Imaging.ImageFormat.Bmp);
        }
    }
}
