/*
 * Runs the main inspection window. It shows one tab per image process flow, with one tile per
 * algorithm tool, and draws the regions of the selected tool on the image view. It reacts to
 * event-bus notifications for tool refreshes, tool edit dialogs, finished detections and IO or
 * motion card changes. Its ribbon commands cover starting and stopping detection, editing tools,
 * projects, users and settings. FrmMain_Load runs InitGlobalSetting, then InitForm, then
 * ShowProject; FrmMain_FormClosing stops processing and devices, and FrmMain_FormClosed drops the
 * subscriptions and the Logic callbacks. SelectedCcdIndex and _selectedAlgorithmToolId decide
 * which flow and which tool the tile commands, the ROI drawing and the refresh handler act on.
 */
using DevExpress.Utils;
using DevExpress.Utils.Svg;
using DevExpress.XtraBars;
using DevExpress.XtraBars.Docking;
using DevExpress.XtraEditors;
using DevExpress.XtraEditors.Controls;
using DevExpress.XtraTab;
using SysaLix.EasyVisionSystem;
using SysaLix.EasyVisionSystem.AppCode;
using SysaLix.EasyVisionSystem.Notification;
using SysaLix.EVSCore;
using SysaLix.EVSCore.AlgorithmTools;
using SysaLix.EVSCore.Camera;
using SysaLix.EVSCore.Camera.Default;
using SysaLix.EVSCore.Common;
using SysaLix.EVSCore.Notification;
using SysaLix.EVSCore.Peripheral;
using SysaLix.EvsFormLib.Tools;
using SysaLix.EVSLib;
using SysaLix.EVSLib.Notification;
using SysaLix.EVSLib.Project;
using SysaLix.EVSLib.Settings;
using SysaLix.GapDetectSystem.Material;
using SysaLix.GapDetectSystem.Settings;
using SysaLix.GapDetectSystem.Tool;
using SysaLix.GapDetectSystem.UI.FormViewer;
using SysaLix.Log;
using SysaLix.Multilanguage.DevExpress;
using SysaLix.Plugin.EVSAlogrithmTools.Tools.Measurement;
using SysaLix.PluginCore.Json;
using SysaLix.PluginCore.Plugin;
using KeyBoardDetect.Inspector;
using SysaLix.Authority;
using SysaLix.EasyVisionSystem.MessageProvider;
using SysaLix.EVSLib.Cameras;
using SysaLix.EVSLib.Message;
using SysaLix.GapDetectSystem.Common;
using SysaLix.GapDetectSystem.Forms;
using SysaLix.GapDetectSystem.Material.LDS;
using SysaLix.GapDetectSystem.UI;
using SysaLix.Imaging;
using System;
using System.Collections;
using System.Collections.Generic;
using System.Diagnostics;
using System.IO;
using System.ComponentModel;
using System.Diagnostics.CodeAnalysis;
using System.Drawing;
using System.Linq;
using System.Windows.Forms;
using SysaLix.EvsFormLib;

namespace SysaLix.GapDetectSystem
{
    public partial class FrmMain : DevExpress.XtraBars.Ribbon.RibbonForm, IComponentForm
    {
        /// <summary>
        /// 初始化表单。
        /// </summary>
        private void InitForm()
        {
            this.Text = GetApplicationProductName();

            bsiVersion.Caption = this.GetVersionNumber();

            //初始化配置图像处理
            ImageProcessFlowConfig[] imageProcessFlows = ProjectManager.CurrentProject.ImageProcessFlows.ToArray();

            // Pages are matched to flows by position: page i shows flow i, and its Tag holds that
            // flow's Index as text, which FrmMain_Load and xtraTabControl_SelectedPageChanged
            // parse back into SelectedCcdIndex. Pages past the flow count are hidden rather than
            // removed, so page indices keep matching flow indices. With 4 pages and 2 flows, pages
            // 0 and 1 get names and handlers, and pages 2 and 3 are hidden.
            for (int i = 0; i < xtraTabControl.TabPages.Count; i++)
            {
                var tabPage = xtraTabControl.TabPages[i];
                if (i < imageProcessFlows.Length)
                {
                    tabPage.Text = imageProcessFlows[i].Name;
                    tabPage.Tag = imageProcessFlows[i].Index.ToString();
                    // The page layout is assumed fixed: a SplitContainerControl whose Panel1 holds
                    // the add button at position 0 and the settings button at position 1, and whose
                    // Panel2 holds the TileControl. Any other layout fails with a null reference
                    // here.
                    var splitContainerControl = (tabPage.Controls[0] as SplitContainerControl);
                    var tileControl = splitContainerControl
                        .Panel2.Controls[0] as TileControl;

                    var btnAddAlgorithm = splitContainerControl
                        .Panel1.Controls[0] as SimpleButton;
                    // Every page's add button shares one handler, which takes the target flow from
                    // SelectedCcdIndex rather than from the button's own page.
                    btnAddAlgorithm.Click += AddAlgorithmTool;

                    var btnAlgorithmSetting = splitContainerControl
                            .Panel1.Controls[1] as SimpleButton;
                    // With no docking, the settings button keeps the location and size it already
                    // has instead of stretching along a panel edge.
                    btnAlgorithmSetting.Dock = DockStyle.None;

                    // Selection must be enabled, because SelectedItemChanged drives the ROI
                    // drawing and the add, paste and right-click code set SelectedItem themselves;
                    // RowCount 1 keeps all tiles in one row, scrolled with buttons.
                    tileControl.AllowGroupHighlighting = true;
                    tileControl.AllowItemHover = true;
                    tileControl.AllowSelectedItem = true;
                    tileControl.BorderStyle = BorderStyles.NoBorder;
                    tileControl.Dock = System.Windows.Forms.DockStyle.Fill;
                    tileControl.HorizontalContentAlignment = DevExpress.Utils.HorzAlignment.Center;
                    tileControl.IndentBetweenGroups = 16;
                    tileControl.ItemImageAlignment = TileItemContentAlignment.TopCenter;
                    tileControl.ItemImageScaleMode = TileItemImageScaleMode.ZoomOutside;
                    tileControl.Location = new System.Drawing.Point(0, 0);
                    tileControl.Padding = new System.Windows.Forms.Padding(6, 3, 6, 3);
                    tileControl.RowCount = 1;
                    tileControl.ScrollMode = TileControlScrollMode.ScrollButtons;
                    tileControl.SelectedItemChanged += TileControl_SelectedItemChanged;
                }
                else
                {
                    tabPage.PageVisible = false;
                }
            }

            //订阅事件-算法工具刷新状态

            EventNotificationCenter.Subcribe<AlgorithmToolAppearanceRefreshNotificationData>(OnAlgorithmToolAppearanceRefreshHandler, ref _eventSubcribes, true);
            // Each handle is added to _eventSubcribes, which FrmMain_Closed disposes to end the
            // subscriptions; the list is passed by ref so the call can assign the field itself.
            EventNotificationCenter.Subcribe<AlgorithmToolShowModalEventNotificationData>(OnAlgorithmToolShowModalHandler, ref _eventSubcribes, true);
            EventNotificationCenter.Subcribe<ObjectDetectionEventNotificationData>(OnObjectDetectionEventHandler, ref _eventSubcribes, true);

            // The motion card and IO notifications only write a line to the message log.
            EventNotificationCenter.Subcribe<MotionCardConnectionStateChanged>(OnMotionCardConnectionStateChangedHandler, ref _eventSubcribes, true);
            EventNotificationCenter.Subcribe<InputStateChanged>(OnInputStateChangedHandler, ref _eventSubcribes, true);
            EventNotificationCenter.Subcribe<OutputStateChanged>(OnOutputStateChangedHandler, ref _eventSubcribes, true);

            // The start and stop notifications keep the two detection buttons in step with
            // MainDetectMgr; FrmMain_Closed removes these handlers again.
            MainDetectMgr.BeforeDetectionStartHandler += MainDetectMgr_BeforeDetectionStartHandler;
            MainDetectMgr.AfterDetectionStartHandler += MainDetectMgr_AfterDetectionStartHandler;
            MainDetectMgr.AfterDetectionStopHandler += MainDetectMgr_AfterDetectionStopHandler;
        }

        private void MainDetectMgr_BeforeDetectionStartHandler(object sender, CancelEventArgs e)
        {
        }

        private void MainDetectMgr_AfterDetectionStartHandler(object sender, EventArgs e)
        {
            RefreshDetectionButtons();
        }

        private void MainDetectMgr_AfterDetectionStopHandler(object sender, EventArgs e)
        {
            RefreshDetectionButtons();
        }

        /// <summary>
        /// Exactly one of the two buttons is enabled at a time; FrmMain_Load also calls this, so
        /// the first state matches the detection state at startup.
        /// </summary>
        private void RefreshDetectionButtons()
        {
            biStartDetection.Enabled = !MainDetectMgr.IsDetecting;
            biStopDetection.Enabled = MainDetectMgr.IsDetecting;
        }

        private void BbiRegisterReferenceImage_ItemClick(object sender, ItemClickEventArgs e)
        {
            // The ribbon item's Tag carries the flow index; a null Tag converts to 0, so such an
            // item works on flow 0.
            int index = Convert.ToInt32(e.Item.Tag);
            using var viewer = new FrmReferenceImageRegister(index);

            // The flow is saved only when the dialog returns OK; Cancel leaves the stored flow as
            // it was.
            if (viewer.ShowDialog() == DialogResult.OK)
            {
                //保存数据
                ProjectManager.CurrentProject.GetImageProcessFlow(index).Save();
            }
        }

        /// <summary>
        /// 算法工具刷新状态处理程序。
        /// </summary>
        /// <param name="e">算法工具刷新状态处理事件参数。</param>
        private void OnAlgorithmToolAppearanceRefreshHandler(AlgorithmToolAppearanceRefreshNotificationData e)
        {
            // SelectedCcdIndex 99 accepts notifications from every flow; any other value drops
            // those from other flows. With tab 1 selected, a refresh for CcdIndex 0 returns here
            // unchanged.
            if (SelectedCcdIndex != 99 && SelectedCcdIndex != e.CcdIndex)
            {
                return;
            }
            // A null or empty tool list has nothing to repaint.
            if (e.AlgorithmTools == null || e.AlgorithmTools.Length == 0) { return; }

            TileControl tileControl;
            if (SelectedCcdIndex < 99)
            {
                tileControl = (xtraTabControl.TabPages[SelectedCcdIndex].Controls[0] as SplitContainerControl).Panel2.Controls[0] as TileControl;
            }
            else
            {
                // With selection 99 the tiles are read from the last tab page, laid out like the
                // per-camera pages.
                tileControl = (xtraTabControl.TabPages[xtraTabControl.TabPages.Count - 1].Controls[0] as SplitContainerControl).Panel2.Controls[0] as TileControl;
            }
            

            try
            {
                // All tiles from every group are gathered once. Each tool is then matched by
                // comparing its Id with the tile's Tag text; a tool with no tile leaves target
                // null, and RefreshTileItemAppearance then returns without doing anything.
                var tileItems = tileControl.Groups.Cast<TileGroup>().SelectMany(x => x.Items.Cast<TileItem>()).ToArray();

                foreach (var tool in e.AlgorithmTools)
                {
                    TileItem target = null;
                    foreach (var tileItem in tileItems)
                    {
                        if (tileItem.Tag?.ToString() != tool.Id) { continue; }
                        target = tileItem;
                        break;
                    }

                    RefreshTileItemAppearance(target, tool);
                }
            }
            catch (Exception ex)
            {
                // Any exception from the lookup or the repaint is logged with the sequence and
                // flow index and is not passed on to the caller.
                LoggerHelper.Error($"物料:{e.Sequence}-{e.CcdIndex}刷新算法工具对应的TitleItem出错:{ex}!");
            }
        }

        /// <summary>
        /// 算法工具显示模式窗口处理程序。
        /// </summary>
        /// <param name="eventData">算法工具显示模式窗口处理事件参数。</param>
        private void OnAlgorithmToolShowModalHandler(AlgorithmToolShowModalEventNotificationData eventData)
        {
            // A null notification or a notification without a tool is ignored.
            if (eventData?.AlgorithmTool == null) { return; }

            // The dialogs edit the object that SerializingClone returns. eventData.AlgorithmTool
            // is replaced by it only on OK, so Cancel leaves the notification's tool as it came.
            var tool = eventData.AlgorithmTool.SerializingClone();
            // Init is given every tool of the flow named by the clone's CcdIndex, so that flow
            // index must exist in the current project.
            tool.Init(ProjectManager.CurrentProject.GetImageProcessFlow(tool.CcdIndex).AlgorithmTools.Values, true);

            DialogResult result;
            // Tools that implement IMathematicalOperationTool get their own editor; every other
            // tool goes to the generic editor, with null as its second argument.
            if (tool is IMathematicalOperationTool)
            {
                using var frmMathematicalOperations = new FrmMathematicalOperationsTool(tool);
                result = frmMathematicalOperations.ShowDialog();
            }
            else
            {
                using var frmEditAlgorithmTool = new FrmEditAlgorithmTool(tool, null);
                result = frmEditAlgorithmTool.ShowDialog();
            }

            // On OK the caller's callback decides what happens next: the add path saves the tool
            // and adds a tile, and the edit path saves the tool and repaints its tile and ROIs.
            if (result == DialogResult.OK)
            {
                eventData.AlgorithmTool = tool;
                eventData.OnDialogResultOk?.Invoke(eventData.AlgorithmTool);
            }
        }

        /// <summary>
        /// 对象检测事件处理程序。
        /// </summary>
        /// <param name="eventData">对象检测事件处理事件参数。</param>
        public void OnObjectDetectionEventHandler(ObjectDetectionEventNotificationData eventData)
        {
            // Only OnCompleted notifications are handled; every other event type returns at once.
            if (eventData.EventType != ObjectDetectionEventNotificationType.OnCompleted) { return; }
            // The sequence ties the notification to its detection run; if no run is found, the
            // error is logged and nothing is drawn or written.
            var projectDetection = MainDetectMgr.GetProjectDetection(eventData.Sequence);

            if (projectDetection == null)
            {
                LoggerHelper.Error($"未找到ProjectDetection，Sequence={eventData.Sequence}");
                return;
            }

            LoggerHelper.Info($"对象检测完成，Sequence:{projectDetection.Sequence}，NG: {projectDetection.IsNG}");

            //检测结果个数统计
            UpdateStatistics(MainDetectMgr.YieldStatistics, 0);

            //检测结果绘图
            foreach (var d in projectDetection.DetectionResult.Values)
            {
                // One ResultInfo is built per flow result, filled from that flow's tools, then
                // shown and written under that result's CCDIndex. When several matching tools run
                // in one flow, the last one wins for Is3D, dataResult, Min and Max, while Points
                // and Rectangles keep adding up. For example, HeightDifference followed by
                // Distance4Line2Line ends with Is3D false, the Distance value and four points.
                ResultInfo resultInfo = new ResultInfo();
                // The unique ID comes from the project setting, looked up by the result's CCD
                // index.
                resultInfo.UniqueID = SettingManager.ProjectSetting.GetUniqueID(d.CCDIndex);
                LoggerHelper.Info("----  对象检测完成，ID:" + resultInfo.UniqueID + " ----");
                foreach (var tool in d.AlgorithmTools)
                {
                    LoggerHelper.Info("Type:" + tool.GetType().ToString() + " ----");
                    // The match is on the exact type, so a subclass of any listed tool matches no
                    // branch and adds nothing to the result.
                    if (tool.GetType() == typeof(HeightOnDatumPlane))
                    {
                        resultInfo.Is3D = true;
                        // Value must hold a boxed float, because unboxing with a cast throws for
                        // any other boxed type, such as a double; no handler in this method
                        // catches that.
                        resultInfo.dataResult = (float)tool.OutputProperties["AvgHeight"].Value;
                        if (tool.OutputProperties["AvgHeight"].LowerLimit != null)
                        {
                            // When the limit text does not parse, float.TryParse still writes 0
                            // into Min through its out argument, so a limit reading "abc" gives
                            // Min 0. A null limit leaves Min at whatever the new ResultInfo
                            // already held.
                            float.TryParse(tool.OutputProperties["AvgHeight"].LowerLimit.ToString(), out resultInfo.Min);
                        }
                        if (tool.OutputProperties["AvgHeight"].HighLimit != null)
                        {
                            float.TryParse(tool.OutputProperties["AvgHeight"].HighLimit.ToString(), out resultInfo.Max);
                        }
                        try
                        {
                            resultInfo.Rectangles.Add(new Rectangle(100, 100, 100, 100));
                            resultInfo.Rectangles.Add(new Rectangle(200, 200, 200, 200));
                        }
                        catch (Exception)
                        {

                        }
                        
                    }
                    else if (tool.GetType() == typeof(Distance4R2Plane))
                    {
                        resultInfo.Is3D = true;
                        resultInfo.dataResult = (float)tool.OutputProperties["Distance"].Value;
                        if (tool.OutputProperties["Distance"].LowerLimit != null)
                        {
                            float.TryParse(tool.OutputProperties["Distance"].LowerLimit.ToString(), out resultInfo.Min);
                        }
                        if (tool.OutputProperties["Distance"].HighLimit != null)
                        {
                            float.TryParse(tool.OutputProperties["Distance"].HighLimit.ToString(), out resultInfo.Max);
                        }
                        try
                        {
                            resultInfo.Rectangles.Add(new Rectangle(100, 100, 100, 100));
                            resultInfo.Rectangles.Add(new Rectangle(200, 200, 200, 200));
                        }
                        catch (Exception)
                        {

                        }
                        
                    }
                    else if (tool.GetType() == typeof(HeightDifference))
                    {
                        resultInfo.Is3D = true;
                        resultInfo.dataResult = (float)tool.OutputProperties["DeltaHeight"].Value;
                        if (tool.OutputProperties["DeltaHeight"].LowerLimit != null)
                        {
                            float.TryParse(tool.OutputProperties["DeltaHeight"].LowerLimit.ToString(), out resultInfo.Min);
                        }
                        if (tool.OutputProperties["DeltaHeight"].HighLimit != null)
                        {
                            float.TryParse(tool.OutputProperties["DeltaHeight"].HighLimit.ToString(), out resultInfo.Max);
                        }
                        try
                        {
                            resultInfo.Rectangles.Add(new Rectangle(100, 100, 100, 100));
                            resultInfo.Rectangles.Add(new Rectangle(200, 200, 200, 200));
                        }
                        catch (Exception)
                        {

                        }
                        
                    }
                    else if (tool.GetType() == typeof(Distance4Circle2Circle))
                    {
                        // The plain distance tools are marked as 2D and add no shapes, only the
                        // value and its two limits.
                        resultInfo.Is3D = false;
                        resultInfo.dataResult = (float)tool.OutputProperties["Distance"].Value;
                        if (tool.OutputProperties["Distance"].LowerLimit != null)
                        {
                            float.TryParse(tool.OutputProperties["Distance"].LowerLimit.ToString(), out resultInfo.Min);
                        }
                        if (tool.OutputProperties["Distance"].HighLimit != null)
                        {
                            float.TryParse(tool.OutputProperties["Distance"].HighLimit.ToString(), out resultInfo.Max);
                        }
                    }
                    else if (tool.GetType() == typeof(CircularConcentricity))
                    {
                        resultInfo.Is3D = false;
                        resultInfo.dataResult = (float)tool.OutputProperties["Distance"].Value;
                        if (tool.OutputProperties["Distance"].LowerLimit != null)
                        {
                            float.TryParse(tool.OutputProperties["Distance"].LowerLimit.ToString(), out resultInfo.Min);
                        }
                        if (tool.OutputProperties["Distance"].HighLimit != null)
                        {
                            float.TryParse(tool.OutputProperties["Distance"].HighLimit.ToString(), out resultInfo.Max);
                        }
                    }
                    else if (tool.GetType() == typeof(Distance4ConcentricCircles))
                    {
                        resultInfo.Is3D = false;
                        resultInfo.dataResult = (float)tool.OutputProperties["Distance"].Value;
                        if (tool.OutputProperties["Distance"].LowerLimit != null)
                        {
                            float.TryParse(tool.OutputProperties["Distance"].LowerLimit.ToString(), out resultInfo.Min);
                        }
                        if (tool.OutputProperties["Distance"].HighLimit != null)
                        {
                            float.TryParse(tool.OutputProperties["Distance"].HighLimit.ToString(), out resultInfo.Max);
                        }
                    }
                    else if (tool.GetType() == typeof(Distance4Line2Line))
                    {
                        resultInfo.Is3D = false;
                        resultInfo.dataResult = (float)tool.OutputProperties["Distance"].Value;
                        if (tool.OutputProperties["Distance"].LowerLimit != null)
                        {
                            float.TryParse(tool.OutputProperties["Distance"].LowerLimit.ToString(), out resultInfo.Min);
                        }
                        if (tool.OutputProperties["Distance"].HighLimit != null)
                        {
                            float.TryParse(tool.OutputProperties["Distance"].HighLimit.ToString(), out resultInfo.Max);
                        }
                        try
                        {
                            resultInfo.Points.Add(new PointF(Convert.ToSingle(tool.OutputProperties["Line1_Point1_X"].Value),
                                Convert.ToSingle(tool.OutputProperties["Line1_Point1_Y"].Value)));
                            resultInfo.Points.Add(new PointF(Convert.ToSingle(tool.OutputProperties["Line1_Point2_X"].Value),
                                Convert.ToSingle(tool.OutputProperties["Line1_Point2_Y"].Value)));
                            resultInfo.Points.Add(new PointF(Convert.ToSingle(tool.OutputProperties["Line2_Point1_X"].Value),
                                Convert.ToSingle(tool.OutputProperties["Line2_Point1_Y"].Value)));
                            resultInfo.Points.Add(new PointF(Convert.ToSingle(tool.OutputProperties["Line2_Point2_X"].Value),
                                Convert.ToSingle(tool.OutputProperties["Line2_Point2_Y"].Value)));
                        }
                        catch (Exception)
                        {

                        }
                        
                    }
                }
                // The flow's result is displayed first and then handed to Logic together with its
                // CCD index.
                ShowResult(resultInfo);
                Logic.getInstance().WriteResultInfo(d.CCDIndex, resultInfo);
            }
        }

        /// <summary>
        /// 添加算法工具。
        /// </summary>
        /// <param name="sender">源对象。</param>
        /// <param name="e">事件参数。</param>
        private void AddAlgorithmTool(object sender, EventArgs e)
        {
            // Tools can be added only in edit mode; otherwise the same warning that CheckEditMode
            // shows appears.
            if (!UiInteractionMgr.IsEditMode)
            {
                XtraMessageBox.Show("请先停止检测！", "提示信息", MessageBoxButtons.OK, MessageBoxIcon.Exclamation);
                return;
            }

            using var form = new FrmSelectAlgorithmTool();
            var result = form.ShowDialog();
            // Cancel, or OK without a chosen tool type, adds nothing.
            if (result != DialogResult.OK || form.AddAlgorithmToolInfo == null) { return; }

            // The new tool reaches the flow's AlgorithmTools through SaveAlgorithmTool only when
            // the editor returns OK in ShowAddAlgorithmToolForm.
            var flowConfig = UiInteractionMgr.GetImageProcessFlow(SelectedCcdIndex);
            var tool = flowConfig.CreateAlgorithmTool(form.AddAlgorithmToolInfo);
            ShowAddAlgorithmToolForm(tool);
        }

        private void TileControl_SelectedItemChanged(object sender, TileItemEventArgs e)
        {
            // A null item, as on deselection, keeps the previous selection id and the ROIs already
            // drawn.
            if (e.Item == null)
            {
                return;
            }
            var tileControl = sender as TileControl;
            // The tile control's Tag remembers the selected tool of its own page, so
            // xtraTabControl_SelectedPageChanged can restore the selection when the user returns
            // to that tab.
            tileControl.Tag = e.Item.Tag;
            _selectedAlgorithmToolId = e.Item.Tag?.ToString();

            DrawSelectedAlgorithmToolRois();
        }

        public void InitGlobalSetting()
        {
            bool hasChanged = false;

            // Pads the flow list up to the device's flow count, numbering each new flow by its
            // position; flows beyond that count are left untouched. A count of 3 with 1 stored
            // flow adds flows with Index 1 and 2.
            while (AppSetting.Instance.ImageProcessFlows.Count < SettingManager.DeviceSetting.ImageProcessFlowCount)
            {
                var flow = new ImageProcessFlowConfig
                {
                    Index = AppSetting.Instance.ImageProcessFlows.Count,
                    AllowModifyCameraConfigNumber = false,
                };

                AppSetting.Instance.ImageProcessFlows.Add(flow);
                hasChanged = true;
            }
            // Every flow up to the count gets its name, a camera and a first camera config. A flow
            // without a camera falls back to the local-file camera with its default id.
            for (int i = 0; i < SettingManager.DeviceSetting.ImageProcessFlowCount; i++)
            {
                var flow = AppSetting.Instance.ImageProcessFlows[i];
                flow.Name = GetCameraName(i);
                if (flow.Camera == null)
                {
                    flow.Camera = ((IPeripheralControllerFactory<ICameraController, ICamera>)PluginManager.Instance
                        .GetFactory<ICameraControllerFactory>()).GetPeripheral(new CameraModel(
                            LocalFileCameraController.Brand, "Generic"),
                        LocalFileCameraController.DefaultLocalFileCameraId);
                }

                if (flow.CameraConfigs.Count == 0)
                {
                    flow.CameraConfigs.Add(new CameraConfig());
                }

                // Only the first camera config is bound to the camera, and only its trigger input
                // channel is set here.
                flow.Camera.Config = flow.CameraConfigs[0];

                // The monitor port is the flow's position, so flow 2 uses port 2.
                flow.MonitorPort = i;

                flow.CameraConfigs[0].TriggerInfo.InputChannel = 0;

                // This runs for every flow, so with at least one flow the device setting is saved
                // on every call.
                hasChanged = true;
            }


            if (hasChanged)
            {
                SettingManager.SaveDeviceSetting();
            }
        }

        /// <summary>
        /// Names count from zero, so flow 0 is shown as 图像0.
        /// </summary>
        public string GetCameraName(int index)
        {
            return $"图像{index}";
        }

        /// <summary>
        /// Subscriptions of this window to the event bus; disposing one ends it.
        /// </summary>
        private List<IDisposable> _eventSubcribes;

        /// <summary>
        /// Id of the algorithm tool whose tile is selected.
        /// </summary>
        private string _selectedAlgorithmToolId;

        /// <summary>
        /// The tool that 拷贝 took, for 粘贴.
        /// </summary>
        private IAlgorithmTool _copiedAlgorithmTool;

        /// <summary>
        /// Index of the image flow whose tab is selected; 99 stands for all flows.
        /// </summary>
        public int SelectedCcdIndex { get; set; }

        public FrmMain()
        {
            // Only the designer layout is built here; settings, tabs, subscriptions and tiles wait
            // for FrmMain_Load.
            InitializeComponent();
        }

        public string GetApplicationProductName()
        {
            return $"{Application.ProductName} - {ProjectManager.CurrentProject.Name}";
        }

        public string GetVersionNumber()
        {
            return "V" + GetType().Assembly.GetName().Version.ToString(3);
        }

        private void FrmMain_Load(object sender, EventArgs e)
        {
            // The providers capture this (UI) thread's context, so they are made here.
            MessageCenter.Instance.Register(new ListViewProvider());
            MessageCenter.Instance.Register(new MessageBoxProvider());
            MessageCenter.Instance.Register(new MessageDevToolTipProvider());
            MessageCenter.Instance.Register(new DbMessageProvider());
            // Each message the list-view provider raises is written to the message log by its
            // title.
            ListViewProvider.MessageHandler += (s, m) => AddMsg(m.Title);

            // The order matters: flow settings come first, then the tabs and subscriptions, then
            // the tile handlers that need the configured tabs, then the tiles themselves in
            // ShowProject.
            InitGlobalSetting();
            InitForm();
            // The right-click menu is wired only on pages that have a flow, up to whichever is
            // smaller, the flow count or the page count.
            for (int i = 0; i < ProjectManager.CurrentProject.ImageProcessFlows.Count && i < xtraTabControl.TabPages.Count; i++)
            {
                GetTileControl(i).MouseUp += TileControl_MouseUp;
            }
            // A missing selected page or a page without a Tag leads to flow 0.
            SelectedCcdIndex = Convert.ToInt32(xtraTabControl.SelectedTabPage?.Tag ?? 0);
            ShowProject();
            RefreshDetectionButtons();
            bsiLoginUser.Caption = SessionManager.User?.Name;

            // Logic calls these callbacks from its own code; BeginInvoke queues the work onto this
            // window's thread instead of running it on the calling thread. FrmMain_Closed sets
            // both callbacks back to null.
            Logic.getInstance().SwitchProject = (name, clear, load) => BeginInvoke(new Action(() => SwitchProject(name, clear, load)));
            Logic.getInstance().ClearShowingResult = (s, args) => BeginInvoke(new Action(ClearShowingResult));
            // The key-height analysis is set up for the loaded project; SwitchProject tears it
            // down and sets it up again for each new project.
            ProcessKBLDS.getInstance().Init(ProjectManager.CurrentProject.Name);
            ClearShowingResult();
            // The message refresh timer starts last, after the window is fully set up.
            tRefreshMsg.Start();
        }

        private void FrmMain_FormClosing(object sender, FormClosingEventArgs e)
        {
            // Shutdown order: stop the timer, stop Logic's cycle, stop detection, then release the
            // devices.
            tRefreshMsg.Stop();
            Logic.getInstance().StopProcess();
            MainDetectMgr.StopDetection();
            DeviceManager.Instance.Uninit();
        }

        private void FrmMain_FormClosed(object sender, FormClosedEventArgs e)
        {
            // The null-conditional call makes a second run do nothing, because the list is set to
            // null right after disposing.
            _eventSubcribes?.ForEach(x => x.Dispose());
            _eventSubcribes = null;
            MainDetectMgr.BeforeDetectionStartHandler -= MainDetectMgr_BeforeDetectionStartHandler;
            MainDetectMgr.AfterDetectionStartHandler -= MainDetectMgr_AfterDetectionStartHandler;
            MainDetectMgr.AfterDetectionStopHandler -= MainDetectMgr_AfterDetectionStopHandler;
            // Clearing the callbacks keeps Logic from queuing work onto a window that has closed.
            Logic.getInstance().SwitchProject = null;
            Logic.getInstance().ClearShowingResult = null;
            ProcessKBLDS.getInstance().unInit();
        }

        private void FrmMain_Resize(object sender, EventArgs e)
        {
            // The image view is kept filling the client area of its host panel.
            pShow.Location = Point.Empty;
            pShow.Size = panel2.ClientSize;
        }

        /// <summary>
        /// Shows the current project: the title and each flow's tool tiles.
        /// </summary>
        private void ShowProject()
        {
            Text = GetApplicationProductName();
            var flows = ProjectManager.CurrentProject.ImageProcessFlows.ToArray();
            for (int i = 0; i < flows.Length && i < xtraTabControl.TabPages.Count; i++)
            {
                var group = GetTileGroup(i);
                // Each page's tile group is rebuilt from scratch, with one tile per tool in the
                // order the flow's AlgorithmTools enumerates.
                group.Items.Clear();
                foreach (var tool in flows[i].AlgorithmTools.Values)
                {
                    AddToolTile(group, tool);
                }
            }
            // After a project switch, the remembered tool id may name no tool;
            // SelectedAlgorithmTool then returns null and only the old ROIs are removed.
            DrawSelectedAlgorithmToolRois();
        }

        /// <summary>
        /// Logic's project switch: loads the project if asked, prepares the key-height analysis
        /// for it and shows it.
        /// </summary>
        private void SwitchProject(string projectName, bool bClear, bool bLoadProject)
        {
            // Order: optionally load the project, restart the key-height analysis for the
            // now-current project, refresh the tiles, and optionally clear the shown results.
            if (bLoadProject)
            {
                ProjectManager.Load(projectName, true);
            }
            ProcessKBLDS.getInstance().unInit();
            ProcessKBLDS.getInstance().Init(ProjectManager.CurrentProject.Name);
            ShowProject();
            if (bClear)
            {
                ClearShowingResult();
            }
        }

        /// <summary>
        /// Clears the result rows and drawings, and shows the project's showing image.
        /// </summary>
        private void ClearShowingResult()
        {
            // Clearing the active layer also removes the ROI rectangles. The background image is
            // replaced only if the configured file exists; otherwise the previous image stays.
            gResult.Rows.Clear();
            pShow.Canvas.Layers.ActiveLayer.Objects.Clear();
            var imagePath = SettingManager.ProjectSetting.GetShowingBackgroundImagePath();
            if (File.Exists(imagePath))
            {
                pShow.Canvas.SetBackgroundImage(BitmapHelper.LoadBitmap(imagePath));
            }
            pShow.Canvas.Invalidate();
        }

        private TileControl GetTileControl(int tabIndex)
        {
            // This relies on the same fixed page layout described in InitForm; tabIndex must be a
            // valid page index.
            return (xtraTabControl.TabPages[tabIndex].Controls[0] as SplitContainerControl).Panel2.Controls[0] as TileControl;
        }

        private TileGroup GetTileGroup(int tabIndex)
        {
            // First throws when the tile control has no group; every tool tile goes into the first
            // group.
            return GetTileControl(tabIndex).Groups.Cast<TileGroup>().First();
        }

        private TileItem AddToolTile(TileGroup group, IAlgorithmTool tool)
        {
            // The Tag carries the tool Id, the key that every tile lookup in this window compares
            // against.
            var tile = new TileItem { Tag = tool.Id };
            group.Items.Add(tile);
            RefreshTileItemAppearance(tile, tool);
            return tile;
        }

        /// <summary>
        /// Shows a tool's name and, once it has run, its main result on its tile: green when OK,
        /// red when NG.
        /// </summary>
        private void RefreshTileItemAppearance(TileItem tileItem, IAlgorithmTool tool)
        {
            if (tileItem == null) { return; }
            // The shown result is the first output property with a non-null value, in the
            // dictionary's enumeration order. A tool named Gap whose first value is 0.12345 shows
            // "Gap" and "0.123" on two lines, in green unless it is NG; a tool with no values yet
            // keeps its name and stays SteelBlue.
            var result = tool.OutputProperties.Values.FirstOrDefault(x => x.Value != null);
            tileItem.Text = result == null ? tool.Name : $"{tool.Name}\n{result.Value:F3}";
            tileItem.AppearanceItem.Normal.BackColor = result == null ? Color.SteelBlue : tool.IsNG ? Color.Red : Color.Green;
            tileItem.Invalidate();
        }

        /// <summary>
        /// Edits a new tool; on OK it joins the selected flow, gets its tile and the flow is saved.
        /// </summary>
        private void ShowAddAlgorithmToolForm(IAlgorithmTool tool)
        {
            // IsAddMode marks the dialog as adding a tool. Setting SelectedItem to the new tile
            // raises SelectedItemChanged, which records the tool id and draws its ROIs.
            OnAlgorithmToolShowModalHandler(new AlgorithmToolShowModalEventNotificationData
            {
                AlgorithmTool = tool,
                IsAddMode = true,
                OnDialogResultOk = added =>
                {
                    SaveAlgorithmTool(added);
                    GetTileControl(SelectedCcdIndex).SelectedItem = AddToolTile(GetTileGroup(SelectedCcdIndex), added);
                }
            });
        }

        /// <summary>
        /// Puts a tool into its flow and saves the flow.
        /// </summary>
        private static void SaveAlgorithmTool(IAlgorithmTool tool)
        {
            // The flow is found by the tool's own CcdIndex, not by the selected tab. The indexer
            // adds the tool or replaces the one with the same Id, so saving an edited tool
            // overwrites it in place.
            var flowConfig = ProjectManager.CurrentProject.GetImageProcessFlow(tool.CcdIndex);
            flowConfig.AlgorithmTools[tool.Id] = tool;
            flowConfig.Save();
        }

        /// <summary>
        /// Draws the regions of the selected tool on the image view.
        /// </summary>
        private void DrawSelectedAlgorithmToolRois()
        {
            var objects = pShow.Canvas.Layers.ActiveLayer.Objects;
            // Only rectangles whose Tag starts with ROI: are removed, so other drawn objects stay.
            // ToList snapshots them first, so removal does not change the collection while it is
            // being enumerated.
            foreach (var roi in objects.OfType<RectExtend>().Where(x => x.Tag is string tag && tag.StartsWith("ROI:")).ToList())
            {
                objects.Remove(roi);
            }
            var tool = SelectedAlgorithmTool();
            if (tool != null)
            {
                foreach (var rct in tool.Rois)
                {
                    // The location is set to the rectangle's center, so a region at (10, 20) with
                    // size 100 by 40 is placed at (60, 40); the 2f divisor keeps odd sizes exact.
                    var roi = new RectExtend
                    {
                        Location = new PointF(rct.X + rct.Width / 2f, rct.Y + rct.Height / 2f),
                        Width = rct.Width,
                        Height = rct.Height,
                        Tag = "ROI:" + tool.Id,
                        Text = tool.Name,
                        TextVisable = true
                    };
                    roi.Style.Stroke.Color = Color.Blue;
                    // The drawn regions cannot be dragged, so the view cannot change a tool's ROI.
                    roi.DisableMove();
                    objects.Add(roi);
                }
            }
            pShow.Canvas.Invalidate();
        }

        private IAlgorithmTool SelectedAlgorithmTool()
        {
            // Returns null when the selection index is past the last flow, which is always true
            // for 99 with fewer flows, or when no tool is selected. TryGetValue also leaves null
            // for an id the flow no longer has.
            if (SelectedCcdIndex >= ProjectManager.CurrentProject.ImageProcessFlows.Count || _selectedAlgorithmToolId == null) { return null; }
            ProjectManager.CurrentProject.GetImageProcessFlow(SelectedCcdIndex).AlgorithmTools.TryGetValue(_selectedAlgorithmToolId, out var tool);
            return tool;
        }

        /// <summary>
        /// Shows the product counts of the detections in the message log (index 0: all flows).
        /// </summary>
        private void UpdateStatistics(YieldStatistics statistics, int index)
        {
            // Index 0 prints no flow suffix. P1 shows Yield multiplied by 100 with one decimal, so
            // a yield of 0.9 appears as 90.0 percent.
            AddMsg($"统计{(index == 0 ? "" : "(图像" + index + ")")}: 总数 {statistics.TotalCount}, OK {statistics.OKCount}, NG {statistics.NGCount}, 良率 {statistics.Yield:P1}");
        }

        private void OnMotionCardConnectionStateChangedHandler(MotionCardConnectionStateChanged e)
        {
            AddMsg(e.Connected ? "运动控制卡已连接" : "运动控制卡断开");
        }

        private void OnInputStateChangedHandler(InputStateChanged e)
        {
            AddMsg("输入IO: " + BitsOf(e.NewValue));
        }

        private void OnOutputStateChangedHandler(OutputStateChanged e)
        {
            AddMsg("输出IO: " + BitsOf(e.NewValue));
        }

        private static string BitsOf(BitArray bits)
        {
            // Bit 0 comes first, so bits true, false, true print as 101.
            return new string(bits.Cast<bool>().Select(x => x ? '1' : '0').ToArray());
        }

        private void xtraTabControl_SelectedPageChanged(object sender, TabPageChangedEventArgs e)
        {
            // Only pages with a Tag, meaning those bound to a flow in InitForm, change the
            // selection.
            if (e.Page?.Tag == null) { return; }
            SelectedCcdIndex = Convert.ToInt32(e.Page.Tag);
            // Restores the tool last selected on this page from its tile control's Tag; the ROIs
            // are then redrawn for that tool.
            _selectedAlgorithmToolId = GetTileControl(SelectedCcdIndex).Tag?.ToString();
            DrawSelectedAlgorithmToolRois();
        }

        private void TileControl_MouseUp(object sender, MouseEventArgs e)
        {
            var tileControl = sender as TileControl;
            // Only a right-click on a tile opens the menu; clicks on empty space are ignored.
            if (e.Button != MouseButtons.Right || tileControl.GetItemAt(e.Location) == null) { return; }
            // The clicked tile is selected first, so every menu command acts on the tile under the
            // cursor.
            tileControl.SelectedItem = tileControl.GetItemAt(e.Location);
            pmAlgorithmTool.ShowPopup(tileControl.PointToScreen(e.Location));
        }

        private void biAlgorithmSetting_DownChanged(object sender, ItemClickEventArgs e)
        {
            pnlAlgorithmTools.Visible = biAlgorithmSetting.Down;
        }

        private void bbAlgorithmToolEdit_ItemClick(object sender, ItemClickEventArgs e)
        {
            var tool = SelectedAlgorithmTool();
            // Nothing happens without a selected tool or outside edit mode. On OK, the tool is
            // saved, its tile is repainted and its ROIs are redrawn.
            if (tool == null || !CheckEditMode()) { return; }
            OnAlgorithmToolShowModalHandler(new AlgorithmToolShowModalEventNotificationData
            {
                AlgorithmTool = tool,
                OnDialogResultOk = edited =>
                {
                    SaveAlgorithmTool(edited);
                    RefreshTileItemAppearance(GetTileControl(SelectedCcdIndex).SelectedItem, edited);
                    DrawSelectedAlgorithmToolRois();
                }
            });
        }

        private void bbAlgorithmToolCopy_ItemClick(object sender, ItemClickEventArgs e)
        {
            var tool = SelectedAlgorithmTool();
            // Copying needs no edit mode; the check comes when pasting.
            if (tool != null)
            {
                _copiedAlgorithmTool = tool.SerializingClone();
            }
        }

        private void bbAlgorithmToolPaste_ItemClick(object sender, ItemClickEventArgs e)
        {
            // Pasting clones the stored tool again, so pasting twice gives two separate tools.
            if (_copiedAlgorithmTool == null || !CheckEditMode()) { return; }
            var flowConfig = UiInteractionMgr.GetImageProcessFlow(SelectedCcdIndex);
            var tool = _copiedAlgorithmTool.SerializingClone();
            // A fresh tool of the same type is created in the target flow only for its Id and
            // Name. The clone takes these and the target flow's index and keeps the copied
            // settings, so pasting into another tab puts it into that flow.
            var created = flowConfig.CreateAlgorithmTool(new AlgorithmToolInfo(tool.Name, tool.GetType()));
            tool.Id = created.Id;
            tool.CcdIndex = flowConfig.Index;
            tool.Name = created.Name;
            SaveAlgorithmTool(tool);
            GetTileControl(SelectedCcdIndex).SelectedItem = AddToolTile(GetTileGroup(SelectedCcdIndex), tool);
        }

        private void bbAlgorithmToolDelete_ItemClick(object sender, ItemClickEventArgs e)
        {
            var tool = SelectedAlgorithmTool();
            if (tool == null || !CheckEditMode()) { return; }
            // The tool is deleted only after the user confirms.
            if (XtraMessageBox.Show($"确定删除算法 {tool.Name}？", "提示信息", MessageBoxButtons.OKCancel, MessageBoxIcon.Question) != DialogResult.OK) { return; }
            var flowConfig = UiInteractionMgr.GetImageProcessFlow(SelectedCcdIndex);
            flowConfig.AlgorithmTools.Remove(tool.Id);
            flowConfig.Save();
            var group = GetTileGroup(SelectedCcdIndex);
            // First throws if no tile carries the tool's Id.
            group.Items.Remove(group.Items.First(x => x.Tag?.ToString() == tool.Id));
            // The selection is cleared, so the redraw below only removes the deleted tool's ROIs.
            _selectedAlgorithmToolId = null;
            DrawSelectedAlgorithmToolRois();
        }

        private bool CheckEditMode()
        {
            // This guard is shared by edit, paste, delete and the project commands; outside edit
            // mode it warns the user and returns false.
            if (UiInteractionMgr.IsEditMode) { return true; }
            XtraMessageBox.Show("请先停止检测！", "提示信息", MessageBoxButtons.OK, MessageBoxIcon.Exclamation);
            return false;
        }

        /// <summary>
        /// 加载文件: runs an image file through the selected flow, as a capture of it would.
        /// </summary>
        private void btnTest_ItemClick(object sender, ItemClickEventArgs e)
        {
            using var dialog = new OpenFileDialog { Filter = "图像|*.bmp;*.png;*.jpg;*.tif|所有文件|*.*" };
            if (dialog.ShowDialog(this) != DialogResult.OK) { return; }
            // The view gets its own Bitmap clone, and the loaded bitmap goes to the capture queue
            // for the selected flow.
            var image = BitmapHelper.LoadBitmap(dialog.FileName);
            ClearShowingResult();
            pShow.Canvas.SetBackgroundImage((Bitmap)image.Clone());
            // The engine only takes images while detecting; a manual test detects for this image.
            bool started = !MainDetectMgr.IsDetecting && MainDetectMgr.StartDetection();
            // If detection was already running, the image simply joins that run. Otherwise
            // detection starts just for this enqueue and stops right after it.
            CameraCaptureImageMgr.Enqueue(new CapturedImage(string.Empty, SelectedCcdIndex, 0, image, Environment.TickCount));
            if (started)
            {
                MainDetectMgr.StopDetection();
            }
        }

        /// <summary>
        /// 当前结果保存: saves what the image view shows.
        /// </summary>
        private void btnDetectLocalImage_ItemClick(object sender, ItemClickEventArgs e)
        {
            // The default file name is the current time, so 14:05:09 on a given day gives that
            // date's digits followed by 140509.bmp.
            using var dialog = new SaveFileDialog { Filter = "BMP|*.bmp", FileName = DateTime.Now.ToString("yyyyMMddHHmmss") + ".bmp" };
            if (dialog.ShowDialog(this) != DialogResult.OK) { return; }
            // This captures the control's on-screen pixels, drawings included, at the control's
            // size rather than the image's resolution.
            using var bmp = new Bitmap(pShow.Width, pShow.Height);
            pShow.DrawToBitmap(bmp, new Rectangle(Point.Empty, pShow.Size));
            bmp.Save(dialog.FileName, System.Drawing.Imaging.ImageFormat.Bmp);
        }

        private void biStartDetection_ItemClick(object sender, ItemClickEventArgs e)
        {
            // Devices are started first. The loop below polls up to 20 times, 100 ms apart, so it
            // waits at most about 2 seconds and leaves early once the card reports a connection;
            // the window is blocked while it waits.
            DeviceManager.Instance.Init();
            // The card service connects in the background; it gets a moment before Logic checks it.
            for (int i = 0; i < 20 && !DeviceManager.Instance.IsMotionCardConnected(); i++)
            {
                System.Threading.Thread.Sleep(100);
            }
            // Detection starts only if Logic initialises successfully; otherwise the buttons stay
            // as they are.
            if (Logic.getInstance().init())
            {
                MainDetectMgr.StartDetection();
                AddMsg("开始检测");
            }
        }

        private void biStopDetection_ItemClick(object sender, ItemClickEventArgs e)
        {
            // Logic's cycle is stopped before detection, the same order as when the window closes.
            Logic.getInstance().StopProcess();
            MainDetectMgr.StopDetection();
            AddMsg("停止检测");
        }

        /// <summary>
        /// 自动检测: on starts the station cycle, off stops it.
        /// </summary>
        private void tsAutoInspectionMode_CheckedChanged(object sender, ItemClickEventArgs e)
        {
            // The toggle reuses the start and stop handlers, so it runs the same device wait and
            // Logic checks.
            if (tsAutoInspectionMode.Checked)
                biStartDetection_ItemClick(sender, e);
            else
                biStopDetection_ItemClick(sender, e);
        }

        private void biImageSetting_ItemClick(object sender, ItemClickEventArgs e)
        {
            using var form = new frmSetResultShow();
            // On OK the project setting is saved and the view is reset, so the new display
            // settings take effect on the next results.
            if (form.ShowDialog(this) == DialogResult.OK)
            {
                SettingManager.SaveProjectSetting();
                ClearShowingResult();
            }
        }

        private void biLogout_ItemClick(object sender, ItemClickEventArgs e)
        {
            // The user is logged out before the login dialog opens; cancelling that dialog closes
            // the main window.
            SessionManager.Logout();
            bsiLoginUser.Caption = "";
            using var login = new FrmLogin();
            if (login.ShowDialog(this) != DialogResult.OK)
            {
                Close();
                return;
            }
            bsiLoginUser.Caption = SessionManager.User?.Name;
        }

        private void biLoginInfo_ItemClick(object sender, ItemClickEventArgs e)
        {
            using var form = new FrmOperationLog();
            form.ShowDialog(this);
        }

        private void ambiUserManagement_ItemClick(object sender, ItemClickEventArgs e)
        {
            using var form = new FrmUserList();
            form.ShowDialog(this);
        }

        private void ambiChangePassword_ItemClick(object sender, ItemClickEventArgs e)
        {
            using var form = new FrmChangePassword();
            form.ShowDialog(this);
        }

        private void bbiLogDir_ItemClick(object sender, ItemClickEventArgs e)
        {
            OpenFolder(LoggerHelper.LogFolder);
        }

        private void bbiImageDir_ItemClick(object sender, ItemClickEventArgs e)
        {
            OpenFolder(SettingManager.DeviceSetting.DataSaveFolder);
        }

        private static void OpenFolder(string folder)
        {
            // CreateDirectory does nothing when the folder already exists, and otherwise creates
            // it so there is always a folder to open.
            Directory.CreateDirectory(folder);
            OpenWithDesktop(folder);
        }

        /// <summary>
        /// Opens a folder or link the way the desktop does. Mono on Linux cannot shell-open them;
        /// xdg-open hands them to the desktop's file manager or browser.
        /// </summary>
        private static void OpenWithDesktop(string target)
        {
            if (Environment.OSVersion.Platform == PlatformID.Unix)
                Process.Start("xdg-open", $"\"{target}\"");
            else
                Process.Start(target);
        }

        private void bsiVersion_ItemClick(object sender, ItemClickEventArgs e)
        {
            XtraMessageBox.Show($"{Application.ProductName} {GetVersionNumber()}", "版本", MessageBoxButtons.OK, MessageBoxIcon.Information);
        }

        private void bsiCompany_HyperlinkClick(object sender, HyperlinkClickEventArgs e)
        {
            OpenWithDesktop(e.Link.StartsWith("http") ? e.Link : "http://" + e.Link);
        }

        /// <summary>
        /// 切换: loads another project and shows it.
        /// </summary>
        private void biOpenProject_ItemClick(object sender, ItemClickEventArgs e)
        {
            // Switching loads the chosen project and clears the shown results, so this is allowed
            // only in edit mode.
            if (!CheckEditMode()) { return; }
            using var form = new FrmSelectProject("切换项目", false);
            if (form.ShowDialog(this) != DialogResult.OK) { return; }
            SwitchProject(form.ProjectName, true, true);
            AddMsg("切换到项目: " + form.ProjectName);
        }

        /// <summary>
        /// 删除: deletes another project once the user confirms.
        /// </summary>
        private void biDeleteProject_ItemClick(object sender, ItemClickEventArgs e)
        {
            using var form = new FrmSelectProject("删除项目", false);
            if (form.ShowDialog(this) != DialogResult.OK) { return; }
            if (XtraMessageBox.Show($"确定删除项目 {form.ProjectName}？", "提示信息", MessageBoxButtons.OKCancel, MessageBoxIcon.Question) != DialogResult.OK) { return; }
            // The message is logged only when Delete reports success.
            if (ProjectManager.Delete(form.ProjectName))
                AddMsg("已删除项目: " + form.ProjectName);
        }

        private void biNewProject_ItemClick(object sender, ItemClickEventArgs e)
        {
            ShowProjectForm(FormActionType.New, "新建项目");
        }

        private void biEditProject_ItemClick(object sender, ItemClickEventArgs e)
        {
            ShowProjectForm(FormActionType.Edit, "编辑项目");
        }

        private void biSaveAsProject_ItemClick(object sender, ItemClickEventArgs e)
        {
            ShowProjectForm(FormActionType.Copy, "另存项目");
        }

        /// <summary>
        /// Opens the project form; after OK its project is the current one and is shown.
        /// </summary>
        private void ShowProjectForm(FormActionType action, string title)
        {
            // New, edit and save-as all end the same way: the form's project is loaded as the
            // current one and its results are cleared.
            if (!CheckEditMode()) { return; }
            using var form = new FrmProject(action);
            if (form.ShowDialog(this) != DialogResult.OK) { return; }
            SwitchProject(form.Project.Name, true, true);
            AddMsg(title + ": " + form.Project.Name);
        }

        private void ambiGlobalSetting_ItemClick(object sender, ItemClickEventArgs e)
        {
            // OK saves into AppSetting.Instance, which the engine and this window read from.
            using var frmGlobalSetting = new SysaLix.EasyVisionSystem.FrmGlobalSetting();
            // The dialog result is not checked here.
            frmGlobalSetting.ShowDialog(this);
        }

        private void ambiDeviceSetting_ItemClick(object sender, ItemClickEventArgs e)
        {
            using var form = new FrmDeviceSetting();
            if (form.ShowDialog(this) == DialogResult.OK)
                AddMsg("设备设定已保存");
        }

        /// <summary>
        /// 物料设定: the key-height recipe of the current material; the analysis then uses the saved recipe.
        /// </summary>
        private void ambiProjectSetting_ItemClick(object sender, ItemClickEventArgs e)
        {
            // After the recipe dialog, SwitchProject runs without loading or clearing; it only
            // restarts the key-height analysis and redraws the tiles.
            ProcessKBLDS.getInstance().ShowLDSProject(ProjectManager.CurrentProject.Name);
            SwitchProject(ProjectManager.CurrentProject.Name, false, false);
        }

        private void ambiCameraSetup_ItemClick(object sender, ItemClickEventArgs e)
        {
            using var form = new FrmCameraSetup();
            form.ShowDialog(this);
        }

        private void ambiDefectSeveritySetting_ItemClick(object sender, ItemClickEventArgs e)
        {
            // 根据瑕疵大小设定等级: each grade is the largest defect size (mm) it takes, kept as the
            // project variables $DefectGrade1.. of the current project's default setting.
            var setting = ProjectManager.CurrentProject.LoadSetting<ProjectSetting>(ProjectSettingType.Default, false);
            var grades = new DataGridView { Dock = DockStyle.Fill };
            grades.Columns.Add("Name", "等级");
            grades.Columns.Add("Value", "瑕疵尺寸上限(mm)");
            foreach (var variable in setting.Variables.Where(x => x.Code.StartsWith("$DefectGrade")))
                grades.Rows.Add(variable.Name, variable.Value);
            using var form = new FrmBase { Text = ambiDefectSeveritySetting.Caption, ClientSize = new Size(360, 260), StartPosition = FormStartPosition.CenterParent };
            var btnOK = new Button { Text = "确定", DialogResult = DialogResult.OK, Dock = DockStyle.Bottom };
            form.Controls.Add(grades);
            form.Controls.Add(btnOK);
            if (form.ShowDialog(this) != DialogResult.OK) { return; }
            // On OK, every old grade is dropped and the rows are numbered again from 1 in grid
            // order; rows whose size does not parse are skipped. Rows (A, 0.5), (B, x), (C, 1.2)
            // become $DefectGrade1 for A and $DefectGrade2 for C.
            setting.Variables.RemoveAll(x => x.Code.StartsWith("$DefectGrade"));
            foreach (DataGridViewRow row in grades.Rows)
            {
                if (row.IsNewRow || !float.TryParse(row.Cells[1].Value?.ToString(), out var size)) { continue; }
                var code = "$DefectGrade" + (setting.Variables.Count(x => x.Code.StartsWith("$DefectGrade")) + 1);
                // A row with an empty name takes its code as its name.
                setting.Variables.Add(new AlgorithmVariable { Code = code, Name = row.Cells[0].Value?.ToString() ?? code, Value = size });
            }
            // The whole setting, other variables included, is written back as the project's
            // default setting.
            ProjectManager.CurrentProject.SaveSetting(ProjectSettingType.Default, setting);
            AddMsg("瑕疵等级已保存");
        }
    }
}
