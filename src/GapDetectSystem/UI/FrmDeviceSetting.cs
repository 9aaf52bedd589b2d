/*
 * Edits SettingManager.DeviceSetting. The constructor copies its values into the editors, clamping
 * the axis and image counts, and builds one AxisConfig speed row and one GroupAxisEnable group row
 * per axis. Changing the axis count adds or removes rows at the end, and OnLoad puts column
 * captions above the rows. OK writes every editor back into the same setting object and saves it;
 * nothing is written before that, so Cancel leaves the setting unchanged.
 */
using SysaLix.GapDetectSystem.Settings;
using SysaLix.GapDetectSystem.UserControls;
using SysaLix.GapDetectSystem.Forms;
using System;
using System.Collections.Generic;
using System.Drawing;
using System.Linq;
using System.Windows.Forms;

namespace SysaLix.GapDetectSystem.UI
{
    /// <summary>
    /// 设备设定: the device addresses and modes, and per axis its speeds (AxisConfig) and its name
    /// and step groups (GroupAxisEnable). OK writes them to SettingManager.DeviceSetting and saves it.
    /// </summary>
    public class FrmDeviceSetting : FrmBase
    {
        private readonly TextBox tbMotionCardIp = new TextBox { Name = "tbMotionCardIp", Width = 150 };
        private readonly TextBox tbMasterIp = new TextBox { Name = "tbMasterIp", Width = 150 };
        private readonly TextBox tbScannerIp = new TextBox { Name = "tbScannerIp", Width = 150 };
        private readonly NumericUpDown nudAxisCount = new NumericUpDown { Name = "nudAxisCount", Minimum = 1, Maximum = 15 };
        private readonly NumericUpDown nudTriggerHeight = new NumericUpDown { Name = "nudTriggerHeight", DecimalPlaces = 3, Increment = 0.001M, Maximum = 1000 };
        private readonly NumericUpDown nudFlowCount = new NumericUpDown { Name = "nudFlowCount", Minimum = 1, Maximum = 40 };
        private readonly CheckBox cbLocalTest = new CheckBox { Name = "cbLocalTest", Text = "本地测试", AutoSize = true };
        private readonly CheckBox cbOffline = new CheckBox { Name = "cbOffline", Text = "离线(不用运动卡)", AutoSize = true };
        private readonly FlowLayoutPanel pnlSpeeds = new FlowLayoutPanel { Dock = DockStyle.Fill, FlowDirection = FlowDirection.TopDown, WrapContents = false, AutoScroll = true };
        private readonly FlowLayoutPanel pnlGroups = new FlowLayoutPanel { Dock = DockStyle.Fill, FlowDirection = FlowDirection.TopDown, WrapContents = false, AutoScroll = true };
        /// <summary>
        /// Entry i edits axis i, and ShowAxes keeps both lists the same length.
        /// </summary>
        private readonly List<AxisConfig> axisConfigs = new List<AxisConfig>();
        private readonly List<GroupAxisEnable> groupEnables = new List<GroupAxisEnable>();

        public FrmDeviceSetting()
        {
            Text = "设备设定";
            ClientSize = new Size(960, 620);
            StartPosition = FormStartPosition.CenterParent;
            MinimizeBox = false;

            var setting = SettingManager.DeviceSetting;
            tbMotionCardIp.Text = setting.MotionCardIp;
            tbMasterIp.Text = setting.MasterIp;
            tbScannerIp.Text = setting.ScannerIP;
            // Clamped because NumericUpDown throws on a Value outside its range. Example: a saved
            // AxisCount of 20 shows 15 and 0 shows 1, and saving then stores the clamped count.
            nudAxisCount.Value = Math.Max(1, Math.Min(15, setting.AxisCount));
            nudTriggerHeight.Value = (decimal)setting.TriggerHeight;
            nudFlowCount.Value = Math.Max(1, Math.Min(40, setting.ImageProcessFlowCount));
            cbLocalTest.Checked = setting.IsLocalTest;
            cbOffline.Checked = setting.IsOffline;

            // Six columns hold three caption and editor pairs per row; the two check boxes take
            // one cell each after them.
            var pnlDevice = new TableLayoutPanel { Dock = DockStyle.Top, AutoSize = true, ColumnCount = 6, Padding = new Padding(8) };
            AddField(pnlDevice, "运动卡IP", tbMotionCardIp);
            AddField(pnlDevice, "主控IP", tbMasterIp);
            AddField(pnlDevice, "扫码枪IP", tbScannerIp);
            AddField(pnlDevice, "轴数", nudAxisCount);
            AddField(pnlDevice, "触发高度", nudTriggerHeight);
            AddField(pnlDevice, "图像数量", nudFlowCount);
            pnlDevice.Controls.Add(cbLocalTest);
            pnlDevice.Controls.Add(cbOffline);

            var tabs = new TabControl { Dock = DockStyle.Fill };
            tabs.TabPages.Add(new TabPage("轴速度"));
            tabs.TabPages.Add(new TabPage("轴分组"));
            tabs.TabPages[0].Controls.Add(pnlSpeeds);
            tabs.TabPages[1].Controls.Add(pnlGroups);

            var pnlButtons = new FlowLayoutPanel { Dock = DockStyle.Bottom, Height = 36, FlowDirection = FlowDirection.RightToLeft };
            var btnCancel = new Button { Text = "取消", DialogResult = DialogResult.Cancel };
            var btnOK = new Button { Name = "btnOK", Text = "确定", DialogResult = DialogResult.OK };
            pnlButtons.Controls.AddRange(new Control[] { btnCancel, btnOK });
            Controls.Add(tabs);
            // The Fill tab control was added first, so these top and bottom panels are docked
            // before it and it takes the space that is left.
            Controls.Add(pnlDevice);
            Controls.Add(pnlButtons);
            AcceptButton = btnOK;
            CancelButton = btnCancel;

            // Builds the rows before the handler is attached; from then on the handler follows
            // each change of the axis count.
            ShowAxes((int)nudAxisCount.Value);
            nudAxisCount.ValueChanged += (s, e) => ShowAxes((int)nudAxisCount.Value);
            btnOK.Click += (s, e) => SaveSetting();
        }

        private static void AddField(TableLayoutPanel panel, string caption, Control editor)
        {
            panel.Controls.Add(new Label { Text = caption, AutoSize = true, Anchor = AnchorStyles.Left });
            panel.Controls.Add(editor);
        }

        /// <summary>
        /// One speed row and one group row per axis: rows are added for new axes, with their saved
        /// values or the defaults, and removed from the end; the others keep their edits.
        /// </summary>
        private void ShowAxes(int count)
        {
            var setting = SettingManager.DeviceSetting;
            // Only indices from the current row count up to count are new, so growing keeps the
            // rows already shown with their edits. Example: going from 4 to 6 axes adds rows 4 and
            // 5.
            for (int i = axisConfigs.Count; i < count; i++)
            {
                var config = new AxisConfig();
                config.SetIndex(i);
                // An axis with no saved config gets a default AxisBaseConfig that carries only its
                // index.
                config.SetConfig(setting.AllAxisConfig.TryGetValue(i, out var saved) ? saved : new Common.AxisBaseConfig { Index = i });
                axisConfigs.Add(config);
                pnlSpeeds.Controls.Add(config);

                var group = new GroupAxisEnable();
                group.SetIndex(i);
                // GroupAxisEnable.SetAxisName reads a saved name from the device setting; a new
                // axis gets its name in the dialog only, until OK.
                if (i < setting.AllAxisName.Count) group.SetAxisName(i);
                else group.Controls["tBAxisName"].Text = "A" + i;
                // AllGroupAxisEnable holds one bit mask per group. It is padded with zeros and cut
                // to four entries, and bit i of each mask gives this axis's check in that group.
                // Example: masks [5, 2] become [5, 2, 0, 0], so axis 0 is in group 1 and axis 1 is
                // in group 2.
                group.SetEnable(setting.AllGroupAxisEnable.Concat(new int[4]).Take(4).Select(m => (m & (1 << i)) != 0).ToList());
                groupEnables.Add(group);
                pnlGroups.Controls.Add(group);
            }
            // Shrinking removes rows from the end; disposing a control also takes it out of its
            // panel.
            while (axisConfigs.Count > count)
            {
                // Index count is the first surplus row every time, because RemoveAt shifts the
                // rest down.
                axisConfigs[count].Dispose();
                axisConfigs.RemoveAt(count);
                groupEnables[count].Dispose();
                groupEnables.RemoveAt(count);
            }
        }

        /// <summary>
        /// Column captions over the rows, placed once the rows are laid out.
        /// </summary>
        protected override void OnLoad(EventArgs e)
        {
            base.OnLoad(e);
            // Each caption takes its x from the named child control of row 0. That row always
            // exists, because the axis count is at least 1.
            AddHeader(pnlSpeeds, axisConfigs[0], ("lIndex", "轴"), ("nudHighSpeed", "高速"), ("nudLowSpeed", "低速"),
                ("nudFlyBeatSpeed", "飞拍速度"), ("nudHomeSpeed", "回零速度"), ("nudClimbSpeed", "爬行速度"), ("nudACCTime", "加速时间"), ("nudDECTime", "减速时间"));
            AddHeader(pnlGroups, groupEnables[0], ("lIndex", "轴"), ("cbEnableG1", "组1"), ("cbEnableG2", "组2"),
                ("cbEnableG3", "组3"), ("cbEnableG4", "组4"), ("tBAxisName", "轴名"));
        }

        private static void AddHeader(FlowLayoutPanel panel, Control row, params (string control, string caption)[] columns)
        {
            var header = new Panel { Size = new Size(row.Width, 22) };
            foreach (var (control, caption) in columns)
            {
                header.Controls.Add(new Label { Text = caption, AutoSize = true, Location = new Point(row.Controls[control].Left, 2) });
            }
            panel.Controls.Add(header);
            // Index 0 puts the header first in the top-down flow, above every axis row.
            panel.Controls.SetChildIndex(header, 0);
        }

        private void SaveSetting()
        {
            var setting = SettingManager.DeviceSetting;
            setting.MotionCardIp = tbMotionCardIp.Text.Trim();
            setting.MasterIp = tbMasterIp.Text.Trim();
            setting.ScannerIP = tbScannerIp.Text.Trim();
            setting.AxisCount = axisConfigs.Count;
            setting.TriggerHeight = (float)nudTriggerHeight.Value;
            setting.ImageProcessFlowCount = (int)nudFlowCount.Value;
            setting.IsLocalTest = cbLocalTest.Checked;
            setting.IsOffline = cbOffline.Checked;
            // Configs of axes beyond the new count stay in AllAxisConfig, so raising the count
            // later shows their saved values again.
            foreach (var config in axisConfigs.Select(c => c.GetConfig()))
            {
                setting.AllAxisConfig[config.Index] = config;
            }
            // Names of the shown axes replace the first entries and saved names beyond them are
            // kept. Example: 3 rows and 5 saved names give the 3 edited names followed by saved
            // names 3 and 4.
            setting.AllAxisName = groupEnables.Select(g => g.GetAxisName()).Concat(setting.AllAxisName.Skip(groupEnables.Count)).ToList();
            // Builds one mask for each group 1 to 4 as the sum of GetGroupEnableValue(g) over all
            // rows; ShowAxes reads bit i of these masks back as axis i's check.
            setting.AllGroupAxisEnable = Enumerable.Range(1, 4).Select(g => groupEnables.Sum(a => a.GetGroupEnableValue(g))).ToList();
            SettingManager.SaveDeviceSetting();
        }
    }
}
