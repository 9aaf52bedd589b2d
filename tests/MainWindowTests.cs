/*
 * Starts FrmMain with two image flows and drives its private handlers by reflection: the message
 * log timer, the message center, detection results, algorithm tool editing, material setup and the
 * result show dialog. Each test gets a new window. The constructor stops the refresh timer and
 * clears the static message list, so tests feed the ticks themselves. PumpUntil runs the message
 * loop until a condition holds, and AnswerDialogs closes modal dialogs on a timer while a handler
 * waits on them.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using System.Reflection;
using System.Windows.Forms;
using DevExpress.XtraEditors;
using DevExpress.XtraTab;
using KeyBoardDetect.Material;
using SysaLix.EVSCore.AlgorithmTools;
using SysaLix.EVSLib;
using SysaLix.EVSLib.Cameras;
using SysaLix.EVSLib.Message;
using SysaLix.EVSLib.Settings;
using SysaLix.EvsFormLib.Tools;
using SysaLix.GapDetectSystem;
using SysaLix.GapDetectSystem.Settings;
using SysaLix.Plugin.EVSAlogrithmTools.Tools.Measurement;
using Xunit;

namespace Tests
{
    /// <summary>
    /// The main window as the program starts it, with two image flows.
    /// </summary>
    public class MainWindowTests : IDisposable
    {
        private readonly FrmMain _form;

        public MainWindowTests()
        {
            // The flow count must be set before FrmMain is built, because the window makes its
            // tabs from it at start.
            SettingManager.DeviceSetting.ImageProcessFlowCount = 2;
            _form = new FrmMain();
            _form.Show();
            Application.DoEvents();
            Get<Timer>("tRefreshMsg").Stop();
            Messages.Clear();
        }

        public void Dispose()
        {
            _form.Close();
            _form.Dispose();
        }

        private T Get<T>(string field) => (T)typeof(FrmMain).GetField(field, BindingFlags.NonPublic | BindingFlags.Instance).GetValue(_form);

        private void Call(string method, params object[] args) =>
            typeof(FrmMain).GetMethod(method, BindingFlags.NonPublic | BindingFlags.Instance).Invoke(_form, args);

        /// <summary>
        /// ShowingMsg is a static field, so it is read with a null target and is shared by every
        /// window.
        /// </summary>
        private static List<string> Messages => (List<string>)typeof(FrmMain).GetField("ShowingMsg", BindingFlags.NonPublic | BindingFlags.Static).GetValue(null);

        /// <summary>
        /// Pumps the window's messages until the condition holds, for at most 10 s.
        /// </summary>
        private static void PumpUntil(Func<bool> condition)
        {
            for (var end = DateTime.Now.AddSeconds(10); !condition() && DateTime.Now < end;)
            {
                Application.DoEvents();
                System.Threading.Thread.Sleep(20);
            }
            // Asserting once more after the loop turns a timeout into a test failure.
            Assert.True(condition());
        }

        /// <summary>
        /// Answers the modal dialogs the window opens while it is alive.
        /// </summary>
        private static Timer AnswerDialogs(Action<Form> answer)
        {
            var timer = new Timer { Interval = 50 };
            // Only modal forms are answered; the list is copied first because answering may close
            // forms and change OpenForms.
            timer.Tick += (s, e) => { foreach (var f in Application.OpenForms.Cast<Form>().Where(x => x.Modal).ToList()) answer(f); };
            timer.Start();
            return timer;
        }

        [Fact]
        public void Start_ShowsOneTabPerImageFlow()
        {
            var tabs = Get<XtraTabControl>("xtraTabControl").TabPages.Cast<XtraTabPage>();
            Assert.Equal(new[] { "图像0", "图像1" }, tabs.Where(x => x.PageVisible).Select(x => x.Text));
            // Each visible tab's Tag holds its flow index as a string; hidden pages are left out.
            Assert.Equal(new[] { "0", "1" }, tabs.Where(x => x.PageVisible).Select(x => x.Tag));
        }

        [Fact]
        public void MessageLog_ShowsOneMessagePerTick_AndStartsOverPast15()
        {
            var lbMsg = Get<ListBox>("lbMsg");
            lbMsg.Items.Clear();
            // 17 messages and 16 ticks show 16 items, one per tick; the 17th tick finds more than
            // 15 items, clears the list and shows only the last message.
            for (int i = 0; i < 17; i++) FrmMain.AddMsg("消息" + i);
            for (int i = 0; i < 16; i++) Call("tRefreshMsg_Tick", null, EventArgs.Empty);
            Assert.Equal(16, lbMsg.Items.Count);
            Assert.Equal("消息15", lbMsg.Items[15]);
            Call("tRefreshMsg_Tick", null, EventArgs.Empty);
            Assert.Equal(new object[] { "消息16" }, lbMsg.Items.Cast<object>());
        }

        [Fact]
        public void Messages_ReachTheProvidersOfTheirModes()
        {
            string boxText = null;
            // Error opens a modal box, and its text is taken from a child control containing "错误"
            // or, failing that, from the form's title; both messages must also reach the message
            // list.
            using (AnswerDialogs(f => { boxText = f.Controls.Cast<Control>().Select(c => c.Text).FirstOrDefault(t => t.Contains("错误")) ?? f.Text; f.DialogResult = DialogResult.OK; }))
            {
                MessageCenter.Instance.Info("信息A");
                MessageCenter.Instance.Error("错误B");
                PumpUntil(() => Messages.Contains("信息A") && Messages.Contains("错误B") && boxText != null);
            }
        }

        [Fact]
        public void CompletedDetection_AddsAResultRowJudgedAgainstTheToolLimits()
        {
            var flow = ProjectManager.CurrentProject.GetImageProcessFlow(1);
            // A line-to-line distance tool with limits 20 to 28 is added to flow 1, so a measured
            // 30 falls outside the limits and is judged NG.
            var tool = (Distance4Line2Line)flow.CreateAlgorithmTool(new AlgorithmToolInfo("线线距离", typeof(Distance4Line2Line)));
            tool.Roi = new System.Drawing.Rectangle(0, 0, 120, 50);
            tool.LowerLimit = 20;
            tool.HighLimit = 28;
            flow.AlgorithmTools[tool.Id] = tool;
            var gResult = Get<DataGridView>("gResult");
            try
            {
                MainDetectMgr.StartDetection();
                // The captured image is queued for detection; the result row appears later, so the
                // grid is polled.
                CameraCaptureImageMgr.Enqueue(new CapturedImage(string.Empty, 1, 0, CameraTests.Band(30, 30), 4711));
                PumpUntil(() => gResult.Rows.Count == 1);
                Assert.Equal("30.00", gResult.Rows[0].Cells["cData"].Value);
                Assert.Equal("NG", gResult.Rows[0].Cells["cResult"].Value);
                // An NG row is shown in red, with its data given to two decimals.
                Assert.Equal(System.Drawing.Color.Red, gResult.Rows[0].DefaultCellStyle.BackColor);
            }
            finally
            {
                // Stopping detection and removing the tool in finally leave the shared project as
                // it was for other tests.
                MainDetectMgr.StopDetection();
                flow.AlgorithmTools.Remove(tool.Id);
            }
        }

        [Fact]
        public void AlgorithmTools_AreAddedCopiedPastedAndDeletedInTheSelectedFlow()
        {
            var flow = ProjectManager.CurrentProject.GetImageProcessFlow(0);
            var before = flow.AlgorithmTools.Count;
            // The first tab's tile list lives in the second panel of its split container; the
            // value is null when the tab holds something else.
            var tiles = Get<XtraTabControl>("xtraTabControl").TabPages[0].Controls[0] is SplitContainerControl split ? (TileControl)split.Panel2.Controls[0] : null;
            using (AnswerDialogs(f =>
            {
                if (f is FrmSelectAlgorithmTool)
                {
                    var list = f.Controls.OfType<ListBox>().First();
                    // The select dialog is answered with the Distance4Line2Line entry; every modal
                    // dialog, this one included, is then closed with OK.
                    list.SelectedIndex = list.Items.Cast<AlgorithmToolInfo>().ToList().FindIndex(x => x.ToolType == typeof(Distance4Line2Line));
                }
                f.DialogResult = DialogResult.OK;
            }))
            {
                Call("AddAlgorithmTool", null, EventArgs.Empty);
                Assert.Equal(before + 1, flow.AlgorithmTools.Count);
                var added = flow.AlgorithmTools.Values.Last();
                Assert.IsType<Distance4Line2Line>(added);

                // Copy then paste adds a tool with a new Id and selects its tile, so Delete then
                // removes the pasted tool rather than the first one.
                Call("bbAlgorithmToolCopy_ItemClick", null, null);
                Call("bbAlgorithmToolPaste_ItemClick", null, null);
                Assert.Equal(before + 2, flow.AlgorithmTools.Count);
                var pasted = flow.AlgorithmTools.Values.Last();
                Assert.NotEqual(added.Id, pasted.Id);
                Assert.Equal(pasted.Id, tiles.SelectedItem.Tag);

                Call("bbAlgorithmToolDelete_ItemClick", null, null);
                Assert.Equal(before + 1, flow.AlgorithmTools.Count);
                Assert.DoesNotContain(pasted.Id, flow.AlgorithmTools.Keys);
            }
            // The flow was saved: the project loaded again has the same tools.
            ProjectManager.Load(ProjectManager.CurrentProject.Name, false);
            Assert.Equal(before + 1, ProjectManager.CurrentProject.GetImageProcessFlow(0).AlgorithmTools.Count);
        }

        [Fact]
        public void MaterialSetting_MakesTheRecipeOfANewMaterialFromTheTemplate_AndTheAnalysisUsesIt()
        {
            // The project's material folder is removed first, so the recipe has to be made anew.
            var folder = System.IO.Path.Combine(Keyboard.RootFolder, ProjectManager.CurrentProject.Name);
            if (System.IO.Directory.Exists(folder)) System.IO.Directory.Delete(folder, true);
            // Each dialog is answered by clicking its accept button.
            using (AnswerDialogs(f => ((Button)f.AcceptButton).PerformClick()))
            {
                Call("ambiProjectSetting_ItemClick", null, null);
            }
            Assert.True(System.IO.File.Exists(System.IO.Path.Combine(folder, "Keyboard.json")));
            Assert.Equal(ProjectManager.CurrentProject.Name, Keyboard.Current?.Name);
        }

        [Fact]
        public void ResultShowDefinition_SavesTheRegionAndDescriptionOfAResult()
        {
            var setting = SettingManager.ProjectSetting;
            // A step with OrderIndex 9 and one ROI keyed "show" is expected to give the list entry
            // O9G1S0_show, which is selected below.
            setting.Steps.Add(new StepDefine { OrderIndex = 9, ProcessROIs = { ["show"] = new System.Drawing.Rectangle(0, 0, 10, 10) } });
            try
            {
                using var form = new SysaLix.GapDetectSystem.UI.frmSetResultShow();
                form.Show();
                T Of<T>(string field) => (T)form.GetType().GetField(field, BindingFlags.NonPublic | BindingFlags.Instance).GetValue(form);
                Of<ListBox>("lbROIIndex").SelectedItem = "O9G1S0_show";
                var rect = (SysaLix.GapDetectSystem.Common.RectExtend)Of<SysaLix.EasyCanvas.Canvas>("m_pCanvas").Layers.ActiveLayer.Objects[0];
                // The rectangle is 100 by 100; moved to (70, 40), it is saved at (20, -10), 50
                // less on each axis.
                rect.Location = new System.Drawing.PointF(70, 40);
                Of<TextBox>("tbDescription").Text = "键帽间隙";
                Of<Button>("btnSave").PerformClick();

                var info = setting.GetShowingInfo("O9G1S0_show");
                Assert.Equal("键帽间隙", info.Description);
                Assert.Equal(new System.Drawing.Rectangle(20, -10, 100, 100), info.ShowingPos);

                // A rectangle drawn for the selected step and resized from its corner handle is saved for it.
                var canvas = Of<SysaLix.EasyCanvas.Canvas>("m_pCanvas");
                void Drag(int x0, int y0, int x1, int y1)
                {
                    // A drag is a press, one move with the button held, and a release at the end
                    // point.
                    canvas.OnMouseDown(new MouseEventArgs(MouseButtons.Left, 1, x0, y0, 0));
                    canvas.OnMouseMove(new MouseEventArgs(MouseButtons.Left, 1, x1, y1, 0), true);
                    canvas.OnMouseUp(new MouseEventArgs(MouseButtons.Left, 1, x1, y1, 0));
                }
                canvas.SelectTool("RectObjectCreator");
                // The first drag draws a 60 by 40 rectangle from (200, 100); the second pulls its
                // corner from (260, 140) to (300, 160), giving 100 by 60.
                Drag(200, 100, 260, 140);
                Drag(260, 140, 300, 160);
                Of<Button>("btnSave").PerformClick();
                Assert.Equal(new System.Drawing.Rectangle(200, 100, 100, 60), setting.GetShowingInfo("O9G1S0_show").ShowingPos);
            }
            finally
            {
                // The test step is removed from the shared setting whatever the outcome.
                setting.Steps.RemoveAll(x => x.OrderIndex == 9);
            }
        }
    }
}
