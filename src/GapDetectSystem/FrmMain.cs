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
using SysaLix.EVSCore.Data.Cache;
using SysaLix.EVSCore.DataCache;
using SysaLix.EVSCore.DataTransfer;
using SysaLix.EVSCore.Notification;
using SysaLix.EVSCore.Notification.Data;
using SysaLix.EVSCore.Peripheral;
using SysaLix.EvsFormLib.Tools;
using SysaLix.EVSLib;
using SysaLix.EVSLib.Notification;
using SysaLix.EVSLib.Project;
using SysaLix.EVSLib.Settings;
using SysaLix.GapDetectSystem.AppCode;
using SysaLix.GapDetectSystem.AppCode.Devices;
using SysaLix.GapDetectSystem.Material;
using SysaLix.GapDetectSystem.Settings;
using SysaLix.GapDetectSystem.Tool;
using SysaLix.GapDetectSystem.UI.FormViewer;
using SysaLix.GapDetectSystem.UI.UserControls;
using SysaLix.Log;
using SysaLix.Multilanguage.DevExpress;
using SysaLix.Plugin.EVSAlogrithmTools.Tools.Measurement;
using SysaLix.PluginCore.Json;
using SysaLix.PluginCore.Plugin;
using System;
using System.ComponentModel;
using System.Diagnostics.CodeAnalysis;
using System.Drawing;
using System.Linq;
using System.Windows.Forms;
using SysaLix.EVSLib.Notification;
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

            // Tab pages are mapped to flows by position; pages beyond the number of flows are
            // hidden rather than removed.
            for (int i = 0; i < xtraTabControl.TabPages.Count; i++)
            {
                var tabPage = xtraTabControl.TabPages[i];
                if (i < imageProcessFlows.Length)
                {
                    tabPage.Text = imageProcessFlows[i].Name;
                    // The tab Tag holds the flow Index as a string, which other code reads back as
                    // the camera index.
                    tabPage.Tag = imageProcessFlows[i].Index.ToString();
                    // The page layout is assumed fixed: a SplitContainerControl whose Panel1 holds
                    // the add button at position 0 and the camera button at position 1, and whose
                    // Panel2 holds the TileControl. Any other layout fails with a null reference
                    // here.
                    var splitContainerControl = (tabPage.Controls[0] as SplitContainerControl);
                    var tileControl = splitContainerControl
                        .Panel2.Controls[0] as TileControl;

                    var btnRef = splitContainerControl
                        .Panel1.Controls[0] as SimpleButton;
                    btnRef.Click += AddAlgorithmTool;

                    var btnSelectedCCD = splitContainerControl
                            .Panel1.Controls[1] as SimpleButton;
                    btnSelectedCCD.Dock = DockStyle.None;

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
            EventNotificationCenter.Subcribe<AlgorithmToolShowModalEventNotificationData>(OnAlgorithmToolShowModalHandler, ref _eventSubcribes, true);
            EventNotificationCenter.Subcribe<ObjectDetectionEventNotificationData>(OnObjectDetectionEventHandler, ref _eventSubcribes, true);

            EventNotificationCenter.Subcribe<MotionCardConnectionStateChanged>(OnMotionCardConnectionStateChangedHandler, ref _eventSubcribes, true);
            EventNotificationCenter.Subcribe<InputStateChanged>(OnInputStateChangedHandler, ref _eventSubcribes, true);
            EventNotificationCenter.Subcribe<OutputStateChanged>(OnOutputStateChangedHandler, ref _eventSubcribes, true);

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

        private void RefreshDetectionButtons()
        {
            biStartDetection.Enabled = !MainDetectMgr.IsDetecting;
            biStopDetection.Enabled = MainDetectMgr.IsDetecting;
        }

        private void BbiRegisterReferecenImage_ItemClick(object sender, ItemClickEventArgs e)
        {
            int index = Convert.ToInt32(e.Item.Tag);
            using var viewer = new FrmReferenceImageRegister(index);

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
            // SelectedCcdIndex 99 acts as a catch-all selection: every refresh passes this check,
            // while any other value only lets through refreshes for that same camera index.
            if (SelectedCcdIndex != 99 && SelectedCcdIndex != e.CcdIndex)
            {
                return;
            }
            // A refresh with no tools has nothing to match against the tiles, so it returns before
            // any tab page is looked up.
            if (e.AlgorithmTools == null || e.AlgorithmTools.Length == 0) { return; }

            TileControl tileControl;
            if (SelectedCcdIndex < 99)
            {
                tileControl = (xtraTabControl.TabPages[SelectedCcdIndex].Controls[0] as SplitContainerControl).Panel2.Controls[0] as TileControl;
            }
            else
            {
                // With selection 99 the tiles are read from the last tab page, whose first control
                // is taken to be the TileControl itself rather than a SplitContainerControl as on
                // the per-camera pages.
                tileControl = xtraTabControl.TabPages[xtraTabControl.TabPages.Count - 1].Controls[0] as TileControl;
            }
            

            try
            {
                var tileItems = tileControl.Groups.Cast<TileGroup>().SelectMany(x => x.Items.Cast<TileItem>()).ToArray();

                foreach (var a in e.AlgorithmTools)
                {
                    TileItem target = null;
                    foreach (var ti in tileItems)
                    {
                        // Tiles are matched to tools by comparing the tile Tag, as a string, with
                        // the tool Id; a tool without a matching tile leaves target null and is
                        // still passed on.
                        if (ti.Tag?.ToString() != a.Id) { continue; }
                        target = ti;
                        break;
                    }

                    RefreshTitleItemAppearance(target, a);
                }
            }
            catch (Exception ex)
            {
                // Any failure while matching tiles is logged with the part sequence and camera
                // index and not rethrown, so one bad refresh does not stop the notification
                // handler.
                LoggerHelper.Error($"物料:{e.Sequence}-{e.CcdIndex}刷新算法工具对应的TitleItem出错:{ex}!");
            }
        }

        /// <summary>
        /// 算法工具显示模式窗口处理程序。
        /// </summary>
        /// <param name="eventData">算法工具显示模式窗口处理事件参数。</param>
        private void OnAlgorithmToolShowModalHandler(AlgorithmToolShowModalEventNotificationData eventData)
        {
            if (eventData?.AlgorithmTool == null) { return; }

            // The dialog edits a serialized clone, so cancelling leaves the tool in the
            // notification untouched; only an OK result swaps the clone in.
            var tool = eventData.AlgorithmTool.SerializingClone();
            // The clone is initialised against the other tools of its own camera flow, picked by
            // the clone's CcdIndex.
            tool.Init(ProjectManager.CurrentProject.GetImageProcessFlow(tool.CcdIndex).AlgorithmTools.Values, true);

            DialogResult result;
            // Tools implementing IMathematicalOperationTool get their own editor; every other tool
            // type uses the general edit form.
            if (tool is IMathematicalOperationTool mto)
            {
                using var frmMathematicalOperations = new FrmMathematicalOperationsTool(tool);
                result = frmMathematicalOperations.ShowDialog();
            }
            else
            {
                using var frmEditAlgorithmTool = new FrmEditAlgorithmTool(tool, null);
                result = frmEditAlgorithmTool.ShowDialog();
            }

            if (result == DialogResult.OK)
            {
                // The edited clone replaces the original before the callback runs, so the callback
                // receives the edited tool.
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
            // Only completed detections are handled; all other detection event types are ignored.
            if (eventData.EventType != ObjectDetectionEventNotificationType.OnCompleted) { return; }
            // The project detection is looked up by sequence; if it is gone, the event is logged
            // and dropped and nothing is counted or drawn.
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
                // One ResultInfo is built per camera result. When a camera has several recognised
                // tools, each later tool overwrites Is3D, dataResult, Min and Max, so only the
                // last recognised tool's values are shown and written, while points and rectangles
                // accumulate.
                ResultInfo resultInfo = new ResultInfo();
                resultInfo.UniqueID = SettingManager.ProjectSetting.GetUniqueID(d.CCDIndex);
                LoggerHelper.Info("----  对象检测完成，ID:" + resultInfo.UniqueID + " ----");
                foreach (var tool in d.AlgorithmTools)
                {
                    LoggerHelper.Info("Type:" + tool.GetType().ToString() + " ----");
                    // Tools are matched by exact type, not by type compatibility, so a subclass of
                    // a listed tool falls through and adds nothing.
                    if (tool.GetType() == typeof(HeightOnDatumPlane))
                    {
                        resultInfo.Is3D = true;
                        // The output value is cast straight to float, so it must be boxed as a
                        // float; any other boxed numeric type throws here, outside any try block,
                        // and ends the handler.
                        resultInfo.dataResult = (float)tool.OutputProperties["AvgHeight"].Value;
                        if (tool.OutputProperties["AvgHeight"].LowerLimit != null)
                        {
                            // A limit that fails to parse as float leaves Min at 0, because
                            // float.TryParse sets its out value to 0 on failure.
                            float.TryParse(tool.OutputProperties["AvgHeight"].LowerLimit.ToString(), out resultInfo.Min);
                        }
                        if (tool.OutputProperties["AvgHeight"].HighLimit != null)
                        {
                            float.TryParse(tool.OutputProperties["AvgHeight"].HighLimit.ToString(), out resultInfo.Max);
                        }
                        try
                        {
                            // These rectangles are fixed values, not derived from the tool
                            // outputs: one at 100,100 with size 100x100 and one at 200,200 with
                            // size 200x200.
                            resultInfo.Rectangles.Add(new Rectangle(100, 100, 100, 100));
                            resultInfo.Rectangles.Add(new Rectangle(200, 200, 200, 200));
                        }
                        catch (Exception e)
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
                        catch (Exception e)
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
                        catch (Exception e)
                        {

                        }
                        
                    }
                    else if (tool.GetType() == typeof(Plugin.EVSAlogrithmTools.Tools.Measurement.Distance4Circle2Circle))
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
                    else if (tool.GetType() == typeof(Plugin.EVSAlogrithmTools.Tools.Measurement.CircularConcentricity))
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
                    else if (tool.GetType() == typeof(Plugin.EVSAlogrithmTools.Tools.Measurement.Distance4ConcentricCircles))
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
                    else if (tool.GetType() == typeof(Plugin.EVSAlogrithmTools.Tools.Measurement.Distance4Line2Line))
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
                            // The four line end points are added in the order line 1 start, line 1
                            // end, line 2 start, line 2 end, and consumers rely on this pairing.
                            // If a conversion throws part way through, the points added before the
                            // failure are kept.
                            resultInfo.Points.Add(new PointF(Convert.ToSingle(tool.OutputProperties["Line1_Point1_X"].Value),
                                Convert.ToSingle(tool.OutputProperties["Line1_Point1_Y"].Value)));
                            resultInfo.Points.Add(new PointF(Convert.ToSingle(tool.OutputProperties["Line1_Point2_X"].Value),
                                Convert.ToSingle(tool.OutputProperties["Line1_Point2_Y"].Value)));
                            resultInfo.Points.Add(new PointF(Convert.ToSingle(tool.OutputProperties["Line2_Point1_X"].Value),
                                Convert.ToSingle(tool.OutputProperties["Line2_Point1_Y"].Value)));
                            resultInfo.Points.Add(new PointF(Convert.ToSingle(tool.OutputProperties["Line2_Point2_X"].Value),
                                Convert.ToSingle(tool.OutputProperties["Line2_Point2_Y"].Value)));
                        }
                        catch (Exception e)
                        {

                        }
                        
                    }
                }
                // The result is shown before it is written out, and both happen once per camera
                // result, even when no tool matched and the ResultInfo still holds its defaults.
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
            // Tools can only be added in edit mode; otherwise the user is told to stop detection
            // first.
            if (!UiInteractionMgr.IsEditMode)
            {
                XtraMessageBox.Show("请先停止检测！", "提示信息", MessageBoxButtons.OK, MessageBoxIcon.Exclamation);
                return;
            }

            var f1 = new FrmSelectAlgorithmTool();
            var result = f1.ShowDialog();
            // A cancelled dialog, or an OK without a chosen tool, adds nothing.
            if (result != DialogResult.OK || f1.AddAlgorithmToolInfo == null) { return; }

            // The new tool is created in the flow of the currently selected camera index.
            var flowConfig = UiInteractionMgr.GetImageProcessFlow(SelectedCcdIndex);
            var tool = flowConfig.CreateAlgorithmTool(f1.AddAlgorithmToolInfo);
            ShowAddAlgorithmToolForm(tool);
        }

        private void TileControl_SelectedItemChanged(object sender, TileItemEventArgs e)
        {
            // A null Item can arrive, for example when the selection is cleared; the last selected
            // tool id is then kept rather than reset.
            if (e.Item == null)
            {
                return;
            }
            var tileControl = sender as TileControl;
            // The tile Tag holds the tool Id, and it is mirrored on the control and in
            // _selectedAlgorithmToolId for rendering.
            tileControl.Tag = e.Item.Tag;
            _selectedAlgorithmToolId = e.Item.Tag?.ToString();

            AlgorithmToolTileItemChangedForRender();
        }

        public void InitGlobalSetting()
        {
            bool hasChanged = false;

            // This pads the flow list up to the configured count, with each new flow indexed by
            // its list position, so Index matches position. Extra existing flows are never
            // removed.
            while (AppSetting.Instance.ImageProcessFlows.Count < SettingManager.DeviceSetting.ImageProcessFlowCount)
            {
                var flow = new SysaLix.EVSLib.Project.ImageProcessFlowConfig
                {
                    Index = AppSetting.Instance.ImageProcessFlows.Count,
                    AllowModifyCameraConfigNumber = false,
                };

                AppSetting.Instance.ImageProcessFlows.Add(flow);
                hasChanged = true;
            }
            for (int i = 0; i < SettingManager.DeviceSetting.ImageProcessFlowCount; i++)
            {
                var flow = AppSetting.Instance.ImageProcessFlows[i];
                flow.Name = GetCameraName(i);
                // A flow without a camera falls back to the local-file camera, so every flow has a
                // usable camera even on a machine without hardware.
                if (flow.Camera == null)
                {
                    flow.Camera = ((IPeripheralControllerFactory<ICameraController, ICamera>)PluginManager.Instance
                        .GetFactory<ICameraControllerFactory>()).GetPeripheral(new CameraModel(
                            LocalFileCameraController.Brand, "Generic"),
                        LocalFileCameraController.DefaultLocalFileCameraId);
                }

                // At least one camera config is ensured, because the camera is bound to config 0
                // and its trigger input is set below.
                if (flow.CameraConfigs.Count == 0)
                {
                    flow.CameraConfigs.Add(new CameraConfig());
                }

                flow.Camera.Config = flow.CameraConfigs[0];

                // The monitor port and trigger input channel are overwritten on every call, so
                // edits made elsewhere to these values do not survive a restart.
                flow.MonitorPort = i;

                flow.CameraConfigs[0].TriggerInfo.InputChannel = 0;

                // hasChanged is set on every pass through the loop, so the device setting is saved
                // whenever ImageProcessFlowCount is above zero.
                hasChanged = true;
            }


            if (hasChanged)
            {
                SettingManager.SaveDeviceSetting();
            }
        }

        public string GetCameraName(int index)
        {
            return $"图像{index}";
        }
    }
}
