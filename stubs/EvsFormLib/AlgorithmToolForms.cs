// Stand-in for the vision engine's tool dialogs (SysaLix.EvsFormLib.Tools): pick a tool type; edit a tool.
using System.Drawing;
using System.Linq;
using System.Windows.Forms;
using SysaLix.EVSCore.AlgorithmTools;
using SysaLix.Plugin.EVSAlogrithmTools.Tools.Measurement;

namespace SysaLix.EvsFormLib.Tools
{
    /// <summary>Lists the tool types; OK with one chosen sets AddAlgorithmToolInfo.</summary>
    public class FrmSelectAlgorithmTool : Form
    {
        private static readonly AlgorithmToolInfo[] ToolInfos =
        {
            new AlgorithmToolInfo("线线距离", typeof(Distance4Line2Line)),
            new AlgorithmToolInfo("圆心距离", typeof(Distance4Circle2Circle)),
            new AlgorithmToolInfo("同心度", typeof(CircularConcentricity)),
            new AlgorithmToolInfo("同心圆间距", typeof(Distance4ConcentricCircles)),
            new AlgorithmToolInfo("基准面高度", typeof(HeightOnDatumPlane)),
            new AlgorithmToolInfo("区域到平面距离", typeof(Distance4R2Plane)),
            new AlgorithmToolInfo("高度差", typeof(HeightDifference)),
        };

        private readonly ListBox _list = new ListBox { Dock = DockStyle.Fill, IntegralHeight = false };

        public FrmSelectAlgorithmTool()
        {
            Text = "添加算法";
            ClientSize = new Size(320, 300);
            StartPosition = FormStartPosition.CenterParent;
            _list.Items.AddRange(ToolInfos.Cast<object>().ToArray());
            _list.DoubleClick += (s, e) => { if (_list.SelectedItem != null) DialogResult = DialogResult.OK; };
            Controls.Add(_list);
            Controls.Add(DialogButtons.Create(this));
        }

        public AlgorithmToolInfo AddAlgorithmToolInfo { get; private set; }

        protected override void OnFormClosing(FormClosingEventArgs e)
        {
            AddAlgorithmToolInfo = DialogResult == DialogResult.OK ? _list.SelectedItem as AlgorithmToolInfo : null;
            base.OnFormClosing(e);
        }
    }

    /// <summary>Edits a tool's inputs (ROIs, options) and limits in place; the image, if given, shows its ROIs.</summary>
    public class FrmEditAlgorithmTool : Form
    {
        public FrmEditAlgorithmTool(IAlgorithmTool tool, Bitmap image)
        {
            Text = $"编辑算法 - {tool.Name}";
            ClientSize = new Size(image == null ? 360 : 760, 420);
            StartPosition = FormStartPosition.CenterParent;
            var grid = new PropertyGrid { Dock = DockStyle.Fill, SelectedObject = tool, ToolbarVisible = false };
            Controls.Add(grid);
            if (image != null)
            {
                var picture = new PictureBox { Dock = DockStyle.Left, Width = 400, Image = image, SizeMode = PictureBoxSizeMode.Zoom };
                picture.Paint += (s, e) => DrawRois(e.Graphics, picture, tool.Rois);
                grid.PropertyValueChanged += (s, e) => picture.Invalidate();
                Controls.Add(picture);
            }
            Controls.Add(DialogButtons.Create(this));
        }

        private static void DrawRois(Graphics g, PictureBox picture, Rectangle[] rois)
        {
            var image = picture.Image;
            var scale = System.Math.Min((float)picture.Width / image.Width, (float)picture.Height / image.Height);
            g.TranslateTransform((picture.Width - image.Width * scale) / 2, (picture.Height - image.Height * scale) / 2);
            g.ScaleTransform(scale, scale);
            using (var pen = new Pen(Color.Lime, 1 / scale))
                foreach (var roi in rois) g.DrawRectangle(pen, roi);
        }
    }

    /// <summary>Editor of tools that compute from other tools' results.</summary>
    public class FrmMathematicalOperationsTool : FrmEditAlgorithmTool
    {
        public FrmMathematicalOperationsTool(IAlgorithmTool tool) : base(tool, null)
        {
            Text = $"数学运算 - {tool.Name}";
        }
    }

    internal static class DialogButtons
    {
        /// <summary>The OK/Cancel bar at the bottom of a dialog.</summary>
        public static Control Create(Form form)
        {
            var ok = new Button { Text = "确定", DialogResult = DialogResult.OK, Width = 80 };
            var cancel = new Button { Text = "取消", DialogResult = DialogResult.Cancel, Width = 80 };
            var bar = new FlowLayoutPanel { Dock = DockStyle.Bottom, Height = 36, FlowDirection = FlowDirection.RightToLeft };
            bar.Controls.Add(cancel);
            bar.Controls.Add(ok);
            form.AcceptButton = ok;
            form.CancelButton = cancel;
            return bar;
        }
    }
}
