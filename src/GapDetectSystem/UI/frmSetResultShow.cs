/*
 * Lets the user pick a process step, place the rectangle where that step's result is shown over a
 * background image, and save those rectangles and the image into the project settings. Step names
 * from the settings fill the list, and the canvas's active layer holds at most one red rectangle
 * at a time, tagged with the step it belongs to. Changing the selected step first writes the
 * rectangle on the layer back to the settings under its tag, then loads the newly selected step's
 * rectangle and description. Loading a file replaces the background and clears the layer, and Save
 * writes the current rectangle and the background image as a bmp.
 */
using SysaLix.GapDetectSystem.Settings;
using System;
using System.Drawing;
using System.Drawing.Imaging;
using System.Windows.Forms;
using SysaLix.EasyCanvas;
using SysaLix.EasyCanvas.WindowsForms;
using SysaLix.GapDetectSystem.Common;
using Point = System.Drawing.Point;
using Size = System.Drawing.Size;

namespace SysaLix.GapDetectSystem.UI
{
    public partial class frmSetResultShow : DevExpress.XtraEditors.XtraForm
    {
        /// <summary>
        /// Taken from CanvasPanel in initCanvas, so it stays null until the constructor has built
        /// the panel.
        /// </summary>
        private SysaLix.EasyCanvas.Canvas m_pCanvas;
        private CanvasPanel CanvasPanel;
        private System.Windows.Forms.Panel pCanvas;
        private System.Windows.Forms.Button btnSave;
        private System.Windows.Forms.Panel pLeft;
        private System.Windows.Forms.Panel pRight;
        private System.Windows.Forms.Button btnLoadFromLocal;
        private System.Windows.Forms.ListBox lbROIIndex;
        private System.Windows.Forms.OpenFileDialog openImageDlg;
        private System.Windows.Forms.Label label1;
        private System.Windows.Forms.TextBox tbDescription;
        private System.Windows.Forms.Label label8;

        /// <summary>
        /// Must run after CanvasPanel exists; it wires the mouse and key events and adds a
        /// rectangle creator and a region selection tool that can select only RectExtend objects
        /// and drops itself when a selection finishes.
        /// </summary>
        private void initCanvas()
        {
            m_pCanvas = CanvasPanel.Canvas;
            this.CanvasPanel.ScaleLevel = new ScaleLevelExtend();
            this.CanvasPanel.MouseWheel += CanvasMouseWheel;
            this.CanvasPanel.MouseDoubleClick += Canvas_CCD_MouseDoubleClick;
            m_pCanvas.MouseDown += _canvas_MouseDown;
            m_pCanvas.MouseUp += _canvas_MouseUp;
            m_pCanvas.MouseMove += _canvas_MouseMove;
            m_pCanvas.ScaleChanged += (sender, args) => { };
            m_pCanvas.KeyDown += (sender, args) => { _keyCtrlDown = args.KeyData.HasFlag(Keys.Control); };
            m_pCanvas.KeyUp += (sender, args) => { _keyCtrlDown = args.KeyData.HasFlag(Keys.Control); };
            var creator = new SysaLix.EasyCanvas.CreationTools.RectObjectCreator();
            creator.ObjectCreated += Creator_ObjectCreated;
            m_pCanvas.AddTool(creator);
            var regionTool = new SysaLix.EasyCanvas.Tools.RegionSelectionTool();
            regionTool.Finished += (sender, args) =>
            {
                m_pCanvas.CancelSelectTool();
            };
            regionTool.Selecting += (sender, args) =>
            {
                args.CanSelect = args.Object is RectExtend;
            };
            m_pCanvas.AddTool(regionTool);
        }

        /// <summary>
        /// A right double-click fits the image to the view; a left double-click does nothing.
        /// </summary>
        void Canvas_CCD_MouseDoubleClick(object sender, System.Windows.Forms.MouseEventArgs e)
        {
            if (m_pCanvas == null) return;
            switch (e.Button)
            {
                case System.Windows.Forms.MouseButtons.Left:
                    break;
                case System.Windows.Forms.MouseButtons.Right:
                    AutoFitImage();
                    break;
            }
        }

        private void AutoFitImage()
        {
            if (m_pCanvas == null || (m_pCanvas.Image == null)) return;
            m_pCanvas.FitView();
        }

        /// <summary>
        /// A negative Delta zooms out and any other value zooms in, stepping to the next level from
        /// ScaleLevel; because the constructor sets ChangeScaleOnMouseWheel to false, this handler
        /// is what does the zooming.
        /// </summary>
        private void CanvasMouseWheel(object sender, System.Windows.Forms.MouseEventArgs e)
        {
            float oldScale = m_pCanvas.Scale;

            var zoom = e.Delta < 0 ? Zoom.Out : Zoom.In;
            var newScale = this.CanvasPanel.ScaleLevel.GetNextScale(oldScale, zoom);
            if (_keyCtrlDown)
            {
                m_pCanvas.SetScale(newScale, e.Location);
            }
            else
            {
                m_pCanvas.SetScale(newScale);
            }

            m_pCanvas.Invalidate();
        }

        /// <summary>
        /// The new object's stroke is set to red before its values are copied into a RectExtend,
        /// which then replaces whatever the layer held; with no step selected its Tag is an empty
        /// string.
        /// </summary>
        private void Creator_ObjectCreated(object sender, EasyCanvas.ObjectEventArgs e)
        {
            e.Data.Style.Stroke.Color = Color.Red;
            RectExtend obj = new RectExtend();
            StaticCopy2.CopyValueFrom(obj, e.Data);
            // The drawn rectangle belongs to the selected step and takes the place of its
            // rectangle, as the layer holds at most the rectangle of the selected step.
            obj.Tag = lbROIIndex.SelectedItem ?? "";
            m_pCanvas.Layers.ActiveLayer.Objects.Clear();
            m_pCanvas.Layers.ActiveLayer.Objects.Add(obj);
            m_pCanvas.CancelSelectTool();
        }

        /// <summary>
        /// The empty override keeps the base form from handling the wheel, so wheel input is
        /// handled only by the canvas panel.
        /// </summary>
        protected override void OnMouseWheel(System.Windows.Forms.MouseEventArgs e)
        {
        }

        private bool UseMultiSelect = false;
        /// <summary>
        /// Follows the Ctrl state from the canvas key events; the wheel handler uses it to choose
        /// whether zooming keeps the point under the mouse fixed.
        /// </summary>
        private bool _keyCtrlDown = false;

        /// <summary>
        /// Holding the right button switches to the tool named "PanTool" for dragging the view, and
        /// releasing it in _canvas_MouseUp cancels that tool again.
        /// </summary>
        private void _canvas_MouseDown(object sender, CanvasMouseEventArgs e)
        {
            if (e.Button == MouseButtons.Right)
            {
                m_pCanvas.SelectTool("PanTool");
            }
            else if (UseMultiSelect)
            {
                if (_keyCtrlDown)
                {
                    return;
                }
                else
                {
                }
            }
        }

        private void _canvas_MouseUp(object sender, CanvasMouseEventArgs e)
        {
            if (e.Button == MouseButtons.Right)
            {
                m_pCanvas.CancelSelectTool();
            }
        }

        /// <summary>
        /// Redraws on every move so the canvas follows tool and cursor changes.
        /// </summary>
        private void _canvas_MouseMove(object sender, CanvasMouseEventArgs e)
        {
            m_pCanvas.Invalidate();
        }

        /// <summary>
        /// InitializeComponent must come first because it creates pCanvas, which hosts the
        /// CanvasPanel that initCanvas reads the canvas from; the step list is filled last.
        /// </summary>
        public frmSetResultShow()
        {
            InitializeComponent();
            this.SuspendLayout();
            this.pCanvas.SuspendLayout();
            CanvasPanel = new CanvasPanel();
            CanvasPanel.Dock = DockStyle.Fill;
            CanvasPanel.ScaleLevel = new ScaleLevelExtend();
            CanvasPanel.ChangeScaleOnMouseWheel = false;
            this.pCanvas.Controls.Add(this.CanvasPanel);
            initCanvas();
            this.pCanvas.ResumeLayout(false);
            this.ResumeLayout(false);
            RefreshShowItem();
        }

        /// <summary>
        /// Clearing first keeps repeated calls from adding duplicate names; items keep the order
        /// returned by GetProcessFlowName.
        /// </summary>
        private void RefreshShowItem()
        {
            lbROIIndex.Items.Clear();
            var stepNames = SettingManager.ProjectSetting.GetProcessFlowName();
            foreach (var name in stepNames)
            {
                lbROIIndex.Items.Add(name);
            }
        }

        /// <summary>
        /// Saves the current step's rectangle and the background image, then sets DialogResult to
        /// OK, which closes the form when it is shown as a dialog.
        /// </summary>
        private void btnSave_Click(object sender, EventArgs e)
        {
            SaveROIInfo();
            SaveROIImage();
            this.DialogResult = DialogResult.OK;
        }

        /// <summary>
        /// Only 8-bit indexed and 24-bit RGB bitmaps are accepted; the loaded bitmap is disposed on
        /// both paths because SetImage keeps its own clone, and a load exception shows the format
        /// message.
        /// </summary>
        private void btnLoadFromLocal_Click(object sender, EventArgs e)
        {
            DialogResult result = openImageDlg.ShowDialog();
            if (result == DialogResult.OK)
            {
                string filePath = openImageDlg.FileName;
                try
                {
                    Bitmap getBitmap = SysaLix.Imaging.BitmapHelper.LoadBitmap(filePath);
                    if (getBitmap.PixelFormat == PixelFormat.Format8bppIndexed
                        || getBitmap.PixelFormat == PixelFormat.Format24bppRgb)
                    {
                        SetImage(getBitmap);
                    }
                    else
                    {
                        getBitmap?.Dispose();
                        MessageBox.Show("图像输入格式有误!");
                        return;
                    }

                    getBitmap?.Dispose();
                }
                catch (Exception ee)
                {
                    MessageBox.Show("图像输入格式有误,需为8位图像或者24位图像!");
                }
            }
            else
            {
            }
        }

        /// <summary>
        /// Disposes the previous background before setting a clone, so the caller may dispose its
        /// bitmap; rectangles are cleared because they were placed on the old image.
        /// </summary>
        private void SetImage(Bitmap bmp)
        {
            m_pCanvas.Image?.Dispose();
            m_pCanvas.SetBackgroundImage((Bitmap)bmp.Clone());
            m_pCanvas.Layers.ActiveLayer.Objects.Clear();
            m_pCanvas.Invalidate();
        }

        /// <summary>
        /// Frees the canvas and the resources it holds when the form closes.
        /// </summary>
        private void frmSetResultShow_FormClosing(object sender, FormClosingEventArgs e)
        {
            m_pCanvas.Dispose();
        }

        private void lbROIIndex_SelectedIndexChanged(object sender, EventArgs e)
        {
            // Runs before the new step is loaded, while the layer still holds the previous step's
            // rectangle and tbDescription its text; switching from step A to step B thus saves A's
            // edits under A before B's rectangle and description replace them.
            SaveROIInfo();
            if (lbROIIndex.SelectedIndex >= 0 && lbROIIndex.SelectionMode == SelectionMode.One)
            {
                var name = lbROIIndex.SelectedItem.ToString();
                var cfg = SettingManager.ProjectSetting.GetShowingInfo(name);
                var rect = cfg.ShowingPos;
                tbDescription.Text = cfg.Description;
                ShowRectange(rect, name, "");
            }
        }

        /// <summary>
        /// Converts a top-left based Rectangle into a centre based RectExtend: X=10, Y=20,
        /// Width=100, Height=50 gives Location (60, 45); the layer is cleared first so it holds
        /// just this one rectangle.
        /// </summary>
        private void ShowRectange(System.Drawing.Rectangle rct, string tag, string txt)
        {
            m_pCanvas.Layers.ActiveLayer.Objects.Clear();
            RectExtend rctExtend = new RectExtend()
            {
                Location = new PointF(rct.X + rct.Width / 2f,
                    rct.Y + rct.Height / 2f),
                Width = rct.Width,
                Height = rct.Height,
                Tag = tag,
                TextAngle = 0,
                Text = txt,
                TextVisable = true,
            };
            rctExtend.Style.Stroke.Color = Color.Red;
            m_pCanvas.Layers.ActiveLayer.Objects.Add(rctExtend);
            m_pCanvas.Invalidate();
        }

        /// <summary>
        /// Reverses the centre conversion: Location (60, 45), Width 100, Height 50 gives x=10,
        /// y=20; the int casts truncate fractions toward zero. Only the first object is saved, and
        /// nothing is written when the layer is empty.
        /// </summary>
        private void SaveROIInfo()
        {
            if (m_pCanvas.Layers.ActiveLayer.Objects.Count > 0)
            {
                foreach (var item in m_pCanvas.Layers.ActiveLayer.Objects)
                {
                    // The rectangle's Tag holds the step name it was loaded or drawn for, and that
                    // name is the settings key it is saved under.
                    string tag = item.Tag.ToString();
                    RectExtend obj = (RectExtend)item;
                    int x = (int)(obj.Location.X - obj.Width / 2f);
                    int y = (int)(obj.Location.Y - obj.Height / 2f);
                    int width = (int)obj.Width;
                    int height = (int)obj.Height;
                    Rectangle rct = new Rectangle(x, y, width, height);
                    string description = tbDescription.Text.Trim();
                    SettingManager.ProjectSetting.SetShowingInfo(tag, rct, description);
                    break;
                }
            }
        }

        //存储ROI图像
        private void SaveROIImage()
        {
            // Writes nothing when there is no image or its format is neither 8-bit indexed nor
            // 24-bit RGB; the clone leaves the canvas image untouched.
            if (m_pCanvas.Image != null)
            {
                if (m_pCanvas.Image.PixelFormat == PixelFormat.Format8bppIndexed
                    || m_pCanvas.Image.PixelFormat == PixelFormat.Format24bppRgb)
                {
                    var bmp = (Bitmap)m_pCanvas.Image.Clone();
                    var bitmapSaveFilePath = SettingManager.ProjectSetting.GetShowingBackgroundImagePath();
                    // For 8-bit images each palette entry i becomes the gray (i, i, i), so the
                    // file is saved as grayscale whatever palette the source had; the palette is
                    // assigned back because Bitmap.Palette returns a copy.
                    if (m_pCanvas.Image.PixelFormat == PixelFormat.Format8bppIndexed)
                    {
                        ColorPalette palette = bmp.Palette;
                        for (int i = 0; i < palette.Entries.Length; i++)
                            palette.Entries[i] = Color.FromArgb(i, i, i);
                        bmp.Palette = palette;
                    }
                    else
                    {
                    }

                    bmp.Save(bitmapSaveFilePath, ImageFormat.Bmp);
                    bmp?.Dispose();
                }
            }
        }
    }
}
