/*
 * Runs the station's inspection cycle on one worker thread. A cycle waits for a product signal,
 * reads a barcode from the scanner, asks the master for the material over TCP and loads that
 * project. It then writes positions to the motion controller and runs each detection order until
 * the controller's all-finished register reads 0. Controller callbacks and both TCP reply handlers
 * set ManualResetEvents that AutoTest resets each cycle and then waits on. Within an order, step
 * groups run as parallel tasks that move, capture, crop and save regions. Those tasks analyse gap
 * and height inline or queue regions for CCD analysis. Results gather under lockResult and go to
 * result.json in a per-product folder that is reported to the master.
 */
using SysaLix.GapDetectSystem.Settings;
using SysaLix.GapDetectSystem.Tool;
using SysaLix.EVSLib.Settings;
using SysaLix.Log;
using System;
using System.Collections.Generic;
using System.Drawing;
using System.IO;
using System.Linq;
using System.Runtime.InteropServices;
using System.Threading;
using System.Threading.Tasks;
using System.Windows.Forms;
using SysaLix.GapDetectSystem.Common;
using SysaLix.GapDetectSystem.Motion;
using SysaLix.GapDetectSystem.Gap;
using SysaLix.GapDetectSystem.Material.Gap;
using SysaLix.GapDetectSystem.Material.LDS;
using GapLineProcess.Camera.Base;
using SysaLix.GapDetectSystem.Camera;
using System.Drawing.Imaging;
using SysaLix.EVSLib.Cameras;
using SysaLix.EVSCore.Camera;
using SysaLix.EVSCore.Common;

namespace SysaLix.GapDetectSystem
{

    /// <summary>
    /// Used as a shared instance via getInstance; the step tasks call back into it that way to
    /// record gap and height results.
    /// </summary>
    public class Logic
    {
        static Logic instance = null;
        public SwitchProjectHandle SwitchProject = null;

        public EventHandler ClearShowingResult = null;
        /// <summary>
        /// Creates the instance on the first call and returns that same one on later calls.
        /// </summary>
        public static Logic getInstance()
        {
            if (instance == null)
            {
                instance = new Logic();
            }
            return instance;
        }
        private Thread m_dctProcessThread = null;
        /// <summary>
        /// True while no cycle runs; StartProcess clears it, StopProcess sets it, and AutoTest
        /// checks it after each wait.
        /// </summary>
        private bool m_bStopProcess = true;

        #region 结果收集
        object lockResult = new object();
        /// <summary>
        /// toAnalysisCCDs lists region indexes queued for CCD analysis during the current product,
        /// and ccdResults holds the results written back per index; isAllFinished compares the two.
        /// ldsResults and gapResults gather inline results for the whole product.
        /// </summary>
        List<int> toAnalysisCCDs = new List<int>();
        Dictionary<int, ResultInfo> ccdResults = new Dictionary<int, ResultInfo>();
        List<KeyBoardDetect.Inspector.KeyHeight> ldsResults = new List<KeyBoardDetect.Inspector.KeyHeight>();
        List<KBGapResult> gapResults = new List<KBGapResult>();
        #endregion
        /// <summary>
        /// These events start signaled; AutoTest resets them at the top of each cycle, and
        /// StopProcess sets them so that a blocked wait returns and the stop flag is seen.
        /// </summary>
        ManualResetEvent m_eventGetSN = new ManualResetEvent(true);
        string currentSN = "";
        string currentMaterialName = "";

        ManualResetEvent m_eventProductArrive = new ManualResetEvent(true);
        ManualResetEvent m_eventBeginDetect = new ManualResetEvent(true);
        /// <summary>
        /// Command word sent to the master before '@' and the barcode; a reply containing it is
        /// taken as the material answer.
        /// </summary>
        string RequestProductMaterial = "RequestMaterial";
        /// <summary>
        /// Returns false if the IP is unreachable; a client that is not connected is made anew, so a
        /// later call connects once the controller is up.
        /// </summary>
        public bool ConnectMaster(string ip)
        {
            // Reachability is checked first, so an unreachable master fails at once, without a
            // connect attempt.
            if (!IpUtility.IsReachableIp(ip)) {return false;}
            if (m_pClient == null || !m_pClient.IsConnected())
            {
                m_pClient = new TCPClient();
                try
                {
                    // The master is dialed on port 8080 and the scanner on 8081.
                    m_pClient.connect(ip, 8080);
                }
                catch (Exception ex) 
                {
                    MessageBox.Show(ex.Message);
                    return false;
                }
            }
            // connect waits up to 1 s for the link, so this tells whether it was made.
            return  m_pClient.IsConnected();
        }
        TCPClient m_pClient = null;
        /// <summary>
        /// Connects the master unless IsLocalTest is set, then checks the motion card and connects
        /// the scanner. It stops at the first failure with a message box and false. The cycle
        /// thread starts only when all three succeed. The reply handler is attached only after a
        /// successful connect.
        /// </summary>
        public bool init()
        {
            if (!SettingManager.DeviceSetting.IsLocalTest)
            {
                if (ConnectMaster(SettingManager.DeviceSetting.MasterIp) )
                {
                    m_pClient.NewMessageArrived += M_pClient_NewMessageArrived;
                }
                else
                {
                    MessageBox.Show("未能链接主控");
                    return false;
                }
            }
            if (!DeviceManager.Instance.IsMotionCardConnected())
            {
                MessageBox.Show("未能链接运动控制卡");
                return false;
            }
            if(!ConnectScanner())
            {
                MessageBox.Show("未能链接扫码枪");
                return false;
            }
            StartProcess();
            return true;
        }
        /// <summary>
        /// Stops any running cycle first, so that one AutoTest thread runs at a time.
        /// </summary>
        public void StartProcess()
        {
            if(m_dctProcessThread != null)
            { 
                StopProcess();
            }
            m_bStopProcess = false;
            m_dctProcessThread = new Thread(AutoTest);
            m_dctProcessThread.Start();
        }

        [DllImport("kernel32.dll")]
        static extern IntPtr SetThreadAffinityMask(IntPtr hThread, IntPtr dwThreadAffinityMask);

        [DllImport("kernel32.dll")]
        static extern IntPtr GetCurrentThread();

        void AutoTest(object obj)
        {
            // Mask 3 is binary 11, limiting this thread to logical processors 0 and 1.
            SetThreadAffinityMask(GetCurrentThread(), new IntPtr(3));

            while (!m_bStopProcess)
            {
                DeviceManager.Instance.ResetState();
                DeviceManager.Instance.SetHandle(ProductArrived, DetectBegin);
                // Resetting every cycle keeps a signal left over from the previous product from
                // letting the waits below pass at once.
                m_eventProductArrive.Reset();
                m_eventBeginDetect.Reset();
                m_eventGetSN.Reset();
                m_eventProductArrive.WaitOne();//等待收到进料信号
                // StopProcess sets the same event, so this flag tells a stop apart from a real
                // product signal.
                if(m_bStopProcess)
                {
                    break;
                }
                FrmMain.AddMsg("收到进料信号(扫码信号)");
                LoggerHelper.Info(string.Format("1. 收到进料信号(扫码信号)"));
                // GetBarcode blocks up to 10 s for the scanner and returns an empty string if no
                // reply comes.
                string sn = GetBarcode();
                FrmMain.AddMsg("接收收到条码:" + sn);
                // The scanner's "ng" answer, compared case-insensitively, or no answer, makes the
                // station write 11 to the position-info register and skip the product.
                if (sn == "" || sn.ToLower() == "ng")
                {
                    // 扫码失败
                    FrmMain.AddMsg("发送扫码失败信号");
                    DeviceManager.Instance.WriteModusRegister(ZMotionVar.Var_WritePosInfo_Finished, 1, 11);
                    continue;
                }
                // Records whether a different project was loaded, so the UI is told to switch only
                // after the controller has its parameters.
                bool nSwitched = false;
                if (SettingManager.DeviceSetting.IsLocalTest)
                {
                    // In local test the master is not asked: the loaded project is used as the
                    // material and the scanned barcode as the SN.
                    currentMaterialName = ProjectManager.CurrentProject.Name;
                    currentSN = sn;
                    FrmMain.AddMsg(string.Format("SN: {0}  物料: {1}", currentSN, currentMaterialName));
                }
                else
                {
                    // The values are cleared before the request, so a timeout or a reply of
                    // another shape leaves the material empty and the check below rejects it.
                    currentSN = "";
                    currentMaterialName = "";
                    GetProductSN(sn);
                    // The wait is capped at 5 s.
                    m_eventGetSN.WaitOne(5000);
                    if (m_bStopProcess)
                    {
                        break;
                    }
                    FrmMain.AddMsg("接受到物料信息:" + currentMaterialName);
                    // A material the master names but for which no project exists is rejected the
                    // same way as a missing answer.
                    if (currentMaterialName == "" || !ProjectManager.IsExist(currentMaterialName))
                    {
                        // 物料获取失败
                        DeviceManager.Instance.WriteModusRegister(ZMotionVar.Var_WritePosInfo_Finished, 1, 11);
                        continue;
                    }
                    // Loads only when the material differs, so consecutive products of the same
                    // material skip the reload.
                    if (ProjectManager.CurrentProject.Name != currentMaterialName)
                    {
                        ProjectManager.Load(currentMaterialName, true);
                        nSwitched = true;
                    }
                }

                // Positions, axis setup and product count are written before register value 10;
                // the failure paths above write 11 to that same register instead.
                DeviceManager.Instance.SetMaterialPos(SettingManager.DeviceSetting.AxisCount,
                        SettingManager.ProjectSetting.StartPos, SettingManager.ProjectSetting.WorkPos, SettingManager.ProjectSetting.MiddlePos);
                //设置IO和坐标顺序
                DeviceManager.Instance.SetAxisConfig();
                //写入产品数量
                DeviceManager.Instance.SetBasicParam(0, SettingManager.ProjectSetting.GetOrderCount());
                DeviceManager.Instance.WriteModusRegister(ZMotionVar.Var_WritePosInfo_Finished, 1, 10);
                FrmMain.AddMsg($"参数写入完成");
                LoggerHelper.Info($"2. 参数写入完成");

                if (nSwitched)
                {
                    SwitchProject?.Invoke(currentMaterialName, true, false);
                }
                m_eventBeginDetect.WaitOne(); // 等待开启检测信号
                if (m_bStopProcess)
                { break; }

                LoggerHelper.Info($"3. 开始检测");
                FrmMain.AddMsg($"开始检测");
                // Results of the previous product are cleared only now, after the begin signal, so
                // they stay available until the new detection starts.
                ClearResult();
                ClearShowingResult?.Invoke(null, null);
                // Year through ten-thousandths of a second gives 18 digits; it names this run's
                // folder and becomes ProcessTime.
                String curTime = DateTime.Now.ToString("yyyyMMddHHmmssffff");  // 创建本次结果文件夹
                string outputFloder = SettingManager.ProjectSetting.GetDataSaveFolder(currentSN, curTime);
                string showingImagePath = Path.Combine(outputFloder, "showing.bmp");
                // When a background image exists it is copied in as showing.bmp; any existing file
                // is deleted first because File.Copy without overwrite would throw on it.
                if (File.Exists(SettingManager.ProjectSetting.GetShowingBackgroundImagePath()))
                {
                    if (File.Exists(showingImagePath))
                    {
                        File.Delete(showingImagePath);
                    }
                    File.Copy(SettingManager.ProjectSetting.GetShowingBackgroundImagePath(), showingImagePath);
                }
                
                // Remembers the last order run, so an index that stays in the register while the
                // controller works runs only once; an index of 0 is skipped.
                int currentOrderIndex = -1;
                // Polling continues every 20 ms until the controller writes 0 to the all-finished
                // register.
                int nContinue = DeviceManager.Instance.ReadModusRegister(ZMotionVar.Var_AllDetect_Finished, 1);
                while (nContinue != 0 && !m_bStopProcess)
                {
                    int nOrderIndex = DeviceManager.Instance.ReadModusRegister(ZMotionVar.Var_Order_Index, 1);
                    if (nOrderIndex != 0 && currentOrderIndex != nOrderIndex)
                    {
                        LoggerHelper.Info($"4. 读取到检测流程顺序:{nOrderIndex}");
                        FrmMain.AddMsg($"开始检测流程顺序:{nOrderIndex}");
                        currentOrderIndex = nOrderIndex;
                        // Steps of this order grouped by key: each group runs on its own task, so
                        // groups move and capture in parallel while the steps within a group run
                        // one after another.
                        Dictionary<int, List<StepDefine>> divGroup = SettingManager.ProjectSetting.GetStepByOrderIndex(nOrderIndex);
                        LoggerHelper.Info(string.Format("Current order: ID {0}", nOrderIndex));
                        TaskFactory taskFactory = new TaskFactory();
                        List<Task> taskLightAndTrigger = new List<Task>();

                        List<int> runGroupIndexs = divGroup.Keys.ToList();
                        foreach (var groupIndex in runGroupIndexs)
                        {
                            taskLightAndTrigger.Add(taskFactory.StartNew((t) =>
                            {

                                int stepGroupIndex = (int)t;
                                // Every group uses task ID 11, except group 2, which uses 13 and
                                // passes true to the move calls.
                                int currentTaskID = 11;
                                if(stepGroupIndex == 2)
                                {
                                    currentTaskID = 13;
                                }
                                
                                List<StepDefine> divStageGroup = divGroup[stepGroupIndex];
                                LoggerHelper.Info(string.Format("Begin test: groupIndex {0}", stepGroupIndex));
                                //开始遍历每个step
                                IOrderedEnumerable<StepDefine> orderedDivGroup = divStageGroup.OrderBy(x => x.SeqenceIndex);
                                // 从这里开始运行步骤
                                foreach (StepDefine step in orderedDivGroup)
                                {
                                    LoggerHelper.Info(string.Format("step run: ID {0}", step.GetUnqiueID()));

                                    // A failed light or trigger start is only logged; the step
                                    // still moves and captures.
                                    if (!step.BeginRunStep()) // 启动光源或切换触发
                                    {
                                        LoggerHelper.Info(string.Format("step run: ID {0}, 启动光源或切换触发失败", step.GetUnqiueID()));
                                    }

                                    LoggerHelper.Info(string.Format("step run: ID {0}, 走开始位, TaskID：{1}", step.GetUnqiueID(), currentTaskID));
                                    // When enabled, the safety position is reached before the
                                    // begin position.
                                    if (step.EnableSafetyPos)
                                        DeviceManager.Instance.MoveToAllPos(currentTaskID, step.SafetyPos, (stepGroupIndex == 2));
                                    DeviceManager.Instance.MoveToAllPos(currentTaskID, step.BeginPos, (stepGroupIndex == 2));
                                    //相机启动并等待；
                                    ICamera cam = CameraFactory.GetCamera(step.cameraType, step.CameraSN);
                                    // Stays false when no camera is found, opening fails or
                                    // capture cannot start. The step then skips capture and the
                                    // end move, but it still runs AfterRunStep.
                                    bool cameraCanUsed = false;
                                    if (cam != null)
                                    {
                                        if (cam.Open())
                                        {
                                            if (cam.cameraType == CameraType.Hikvision)
                                            {
                                                bool setExpo = true;
                                                // For this camera type exposure is set only above
                                                // 100; a smaller value leaves the camera's current
                                                // exposure.
                                                if(step.CameraExpo > 100)
                                                {
                                                    setExpo = cam.SetExp(step.CameraExpo);
                                                }
                                                if (setExpo && cam.StartCapture())
                                                {
                                                    cameraCanUsed = true;
                                                }
                                                else
                                                {
                                                    MessageBox.Show(cam.Name + "启动相机失败!");
                                                    cam.Close();
                                                }
                                            }
                                            else
                                            {
                                                cam.SetExp(step.CameraExpo);
                                                cam.SetDataHeight(step.ImageHeight); //这部分和3D相机有关
                                                if (cam.StartCapture())
                                                {
                                                    cameraCanUsed = true;
                                                }
                                                else
                                                {
                                                    MessageBox.Show(cam.Name + " 启动相机失败!");
                                                    cam.Close();
                                                }
                                            }
                                        }
                                    }

                                    if (step.cameraType == CameraType.LORVILOR3D)
                                    {
                                        LoggerHelper.Info("3D Need Height：" + step.ImageHeight);
                                        DeviceManager.Instance.SendLORVILOR3DStartCommand(currentTaskID, step.Get3DRunningAxisIndex(), 0, step.ImageHeight, SettingManager.DeviceSetting.TriggerHeight);
                                    }
                                    Task flyMove = null;
                                    if (cameraCanUsed)
                                    {
                                        #region 如果是3相机，需要同步移动位置
                                        // For 3D steps the end move runs on a separate task during
                                        // GetData, so the scan happens while moving; it is waited
                                        // for after capture, before AfterRunStep.
                                        if (step.is3D())
                                        {
                                            flyMove = new Task(() =>
                                            {
                                                if (cameraCanUsed)
                                                {
                                                    LoggerHelper.Info(string.Format("step run: ID {0}, 开始走结束位, TaskID：{1}", step.GetUnqiueID(), currentTaskID));
                                                    DeviceManager.Instance.FlyMoveToAllPos(currentTaskID, step.EndPos, (stepGroupIndex == 2));
                                                }
                                            });
                                            flyMove.Start();
                                        }
                                        #endregion
                                        //相机拍照
                                        var bindInfo = SettingManager.DeviceSetting.GetCameraBindInfo(step.cameraType, step.CameraSN);
                                        // 10000 is the timeout argument; a null frame skips all
                                        // regions, but the camera is still closed.
                                        Bitmap cameraData = cam.GetData(bindInfo, 10000);
                                        if (cameraData != null)
                                        {
                                            //匹配处理
                                            foreach (var regionInfo in step.ProcessROIs)
                                            {
                                                // The ROI key gives a result ID used for the saved
                                                // image name and, for CCD analysis, to look up the
                                                // region index.
                                                string resultID = step.GetUnqiueID(regionInfo.Key);
                                                Rectangle region = regionInfo.Value;
                                                Bitmap regionData = ImageProcessExtend.GetSub(cameraData, region);
                                                string savePath = Path.Combine(outputFloder, resultID + ".bmp");
                                                // Only 8-bit indexed and 16-bit grayscale crops are
                                                // saved; the 8-bit crop gets a gray palette before
                                                // saving so it is written as grayscale.
                                                if (regionData.PixelFormat == PixelFormat.Format8bppIndexed)
                                                {
                                                    ImageUtility.SetGray8Palette(regionData);
                                                    regionData.Save(savePath, ImageFormat.Bmp);
                                                }
                                                else if (regionData.PixelFormat == PixelFormat.Format16bppGrayScale)
                                                {
                                                    ImageProcessExtend.SaveBmp16(regionData, savePath);
                                                }

                                                // UseKBGap takes precedence over UseKBLDS. Each
                                                // analyses only its own pixel format, inline on this
                                                // task, and writes results directly. Those regions
                                                // are not added to toAnalysisCCDs, so the wait after
                                                // the order does not cover them.
                                                if (step.UseKBGap)
                                                {
                                                    if (regionData.PixelFormat == PixelFormat.Format8bppIndexed)
                                                    {
                                                        var kbResult = ProcessKBGAP.getInstance().Process(regionData);
                                                        Logic.getInstance().WriteKBGap(kbResult);
                                                    }
                                                }
                                                else if (step.UseKBLDS)
                                                {
                                                    if (regionData.PixelFormat == PixelFormat.Format16bppGrayScale)
                                                    {
                                                        var ldsResult = ProcessKBLDS.getInstance().Process(regionData);
                                                        Logic.getInstance().WriteKBHeight(ldsResult);
                                                    }
                                                }
                                                else
                                                {
                                                    // isAllFinished waits until a result for this index
                                                    // has been written through WriteResultInfo.
                                                    int nRegionIndex = SettingManager.ProjectSetting.GetCCDIndex(resultID);
                                                    if (regionData.PixelFormat == PixelFormat.Format8bppIndexed)
                                                    {
                                                        var imageData = new CapturedImage(string.Empty, nRegionIndex, 0, regionData, nRegionIndex);
                                                        CameraCaptureImageMgr.Enqueue(imageData);
                                                        AddCCDIndex(nRegionIndex);
                                                    }
                                                    else if (regionData.PixelFormat == PixelFormat.Format16bppGrayScale)
                                                    {
                                                        var image = new Image3D();
                                                        // Scan0 is valid only between LockBits and
                                                        // UnlockBits, so the image data is handed over and
                                                        // queued inside that window.
                                                        BitmapData bitmapData = regionData.LockBits(new Rectangle(0, 0, regionData.Width, regionData.Height),
                                                            ImageLockMode.ReadWrite, regionData.PixelFormat);
                                                        image.SetImageData3D(bitmapData.Scan0, bitmapData.Width, bitmapData.Height);
                                                        var imageData = new CapturedImage(string.Empty, nRegionIndex, 0, image, nRegionIndex);
                                                        CameraCaptureImageMgr.Enqueue(imageData);
                                                        regionData.UnlockBits(bitmapData);
                                                    }
                                                }
                                            }
                                        }
                                        // The camera is closed after each step that opened it, so
                                        // the next step opens it again.
                                        cam.Close();
                                    }

                                    if (flyMove != null)
                                    {
                                        flyMove.Wait();
                                    }
                                    LoggerHelper.Info(string.Format("step stop: ID {0}", step.GetUnqiueID()));
                                    if (!step.AfterRunStep())
                                    {
                                        LoggerHelper.Info(string.Format("step run: ID {0}, 关闭光源失败", step.GetUnqiueID()));
                                    }
                                }
                            }, groupIndex));
                        }

                        if (taskLightAndTrigger.Count != 0)
                        {
                            taskFactory.ContinueWhenAll(taskLightAndTrigger.ToArray(), t =>
                            {

                            });
                        }
                        try
                        {
                            // Waits at most 150000 ms (150 s) for all groups. A timeout returns
                            // without exception, and an exception from a task is caught and
                            // ignored here, so the order is reported finished in both cases.
                            Task.WaitAll(taskLightAndTrigger.ToArray(), 150000);
                        }
                        catch (Exception exc)
                        {

                        }
                        LoggerHelper.Info(string.Format("Current order finished: ID {0}", nOrderIndex));
                        // Value 10 tells the controller that this order's motion and capture are
                        // done, before the analysis results are awaited.
                        DeviceManager.Instance.WriteModusRegister(ZMotionVar.Var_Order_DetectFinished, 1, 10);
                        // 1000 polls of 100 ms allow about 100 s for every registered CCD index to
                        // get a result; blWaitFinished turns false on a timeout, and the flow
                        // continues either way.
                        bool blWaitFinished = true;
                        // 等待系统检测完成
                        int timeCur = 1000;
                        while (!isAllFinished())
                        {
                            Thread.Sleep(100);
                            timeCur--;
                            if (timeCur == 0)
                            {
                                blWaitFinished = false;
                                break;
                            }
                        }
                        FrmMain.AddMsg($"检测流程顺序:{nOrderIndex}，完成");
                        LoggerHelper.Info($"5. 检测流程顺序:{nOrderIndex} 执行并检测完成");
                    }
                    // Pause between polls of the order-index and all-finished registers.
                    Thread.Sleep(20);
                    nContinue = DeviceManager.Instance.ReadModusRegister(ZMotionVar.Var_AllDetect_Finished, 1);
                }

                // 检测完成
                FrmMain.AddMsg($"检测流程执行完成");
                LoggerHelper.Info($"6. 检测流程执行完成");
                // Built after the controller reports all orders done, from everything collected
                // since ClearResult.
                ThrowResultInfo info = new ThrowResultInfo();
                info.ProductSN = currentSN;
                info.ProcessTime = curTime;
                info.ResultImageFloder = outputFloder;
                info.ShowingImagePath = showingImagePath;
                OutputResultInfo(info, outputFloder);
                if(!SettingManager.DeviceSetting.IsLocalTest)
                {
                    // The master receives 'SendResult@' followed by the SN and the result folder,
                    // comma-separated and ended by CRLF.
                    m_pClient.sendMessage(string.Format("SendResult@{0},{1}\r\n", currentSN, outputFloder));
                }
                LoggerHelper.Info($"7. 结果输出完成");
            }
            // Reached only after a stop request; clearing the reference keeps StopProcess from
            // aborting a finished thread.
            m_dctProcessThread = null;
        }
        
        /// <summary>
        /// Sets the flag and releases the three event waits so AutoTest can leave its loop, then
        /// allows 300 ms. After that it aborts the thread if the reference is still set. Waits with
        /// their own timeouts and work inside a step are not released by the events and end by that
        /// abort.
        /// </summary>
        public void StopProcess()
        {
            m_bStopProcess = true;
            m_eventProductArrive.Set();
            m_eventBeginDetect.Set();
            m_eventGetSN.Set();
            Thread.Sleep(300);
            if (m_dctProcessThread != null)
            {
                m_dctProcessThread.Abort();
                m_dctProcessThread = null;
            }
        }
        public void ClearResult()
        {
            lock(lockResult)
            {
                toAnalysisCCDs.Clear();
                ccdResults.Clear();
                ldsResults.Clear();
                gapResults.Clear();
            }
        }
        private void AddCCDIndex(int index)
        {
            lock(lockResult)
            {
                toAnalysisCCDs.Add(index);
            }
        }
        /// <summary>
        /// True once every registered index has a result; with none registered, as for an order of
        /// only gap or height regions, it is true at once.
        /// </summary>
        private bool isAllFinished()
        {
            bool bResult = true;
            lock (lockResult)
            {
                foreach (int ccdIndex in toAnalysisCCDs)
                {
                    if (!ccdResults.ContainsKey(ccdIndex))
                    {
                        bResult = false;
                        break;
                    }
                }
            }
            return bResult;
        }
        /// <summary>
        /// The first result for an index is kept; a later one for the same index is ignored until
        /// ClearResult.
        /// </summary>
        public void WriteResultInfo(int ccdIndex, ResultInfo resultInfo)
        {
            lock (lockResult)
            {
                if (!ccdResults.ContainsKey(ccdIndex))
                {
                    ccdResults.Add(ccdIndex, resultInfo);
                }
            }
        }

        /// <summary>
        /// Several step-group tasks may write at once, hence the lock; a null list is ignored.
        /// </summary>
        public void WriteKBHeight(List<KeyBoardDetect.Inspector.KeyHeight> vals)
        {
            if (vals == null)
            {
                return;
            }
            lock (lockResult)
            {
                foreach (var v in vals)
                {
                    ldsResults.Add(v);
                }
            }
        }
        /// <summary>
        /// Gap results accumulate across all orders of a product until ClearResult.
        /// </summary>
        public void WriteKBGap(List<KBGapResult> vals)
        {
            lock (lockResult)
            {
                foreach (var v in vals)
                {
                    gapResults.Add(v);
                }
            }
        }
        /// <summary>
        /// Copies all three collections into info while holding the lock, so a late result cannot
        /// change them during the copy.
        /// </summary>
        private  void CollectResult(ThrowResultInfo info)
        {
            lock (lockResult)
            {
                foreach (var ccdResult in ccdResults)
                {
                    info.AddResult(ccdResult.Value);
                }
                foreach (var k in ldsResults)
                {
                    info.keyHeights.Add(k);
                }
                foreach (var k in gapResults)
                {
                    info.kBGapResults.Add(k);
                }
            }
        }
        /// <summary>
        /// Writes result.json into the product folder, replacing any file of that name.
        /// </summary>
        public void OutputResultInfo(ThrowResultInfo info, string floder)
        {
            CollectResult(info);
            string content = info.getContent();
            string str = Path.Combine(floder, "result.json");
            File.WriteAllText(str, content);
        }

        public void MachineStateChange(float oldValue, float newValue)
        {

        }

        /// <summary>
        /// ProductArrived and DetectBegin are registered with the device manager each cycle and
        /// only release the matching wait in AutoTest.
        /// </summary>
        void ProductArrived(object sender, EventArgs e)
        {
            LoggerHelper.Info($"---- 接收到进料信号 ---- ");
            m_eventProductArrive.Set();
        }

        void DetectBegin(object sender, EventArgs e)
        {
            m_eventBeginDetect.Set();
        }
        private void GetProductSN(string sn)
        {
            if (m_pClient != null)
            {
                m_pClient.sendMessage(RequestProductMaterial + "@" + sn + "\r\n");
            }
        }
        /// <summary>
        /// Expects text containing RequestMaterial, then '@', then SN and material separated by a
        /// comma. For example, 'RequestMaterial@A1,KB01' gives SN A1 and material KB01, and Trim
        /// removes the trailing CRLF. Any other split leaves the values empty, but the event is
        /// still set, so AutoTest stops waiting and rejects the product.
        /// </summary>
        private void M_pClient_NewMessageArrived(string str)
        {
            if (!string.IsNullOrEmpty(str))
            {
                if (str.Contains(RequestProductMaterial))
                {
                    string[] arrtmp = str.Split('@');
                    if (arrtmp.Length == 2)
                    {
                        string[] tmp = arrtmp[1].Split(',');
                        if (tmp.Length == 2)
                        {
                            currentSN = tmp[0].Trim();
                            currentMaterialName = tmp[1].Trim();
                        }
                    }
                    m_eventGetSN.Set();
                }
            }
        }
        #region 扫码枪

        TCPClient m_pScanner = null;
        /// <summary>
        /// A new client with the barcode handler attached is made whenever the current one is not
        /// connected.
        /// </summary>
        bool ConnectScanner()
        {
            if (m_pScanner == null || !m_pScanner.IsConnected())
            {
                m_pScanner = new TCPClient();
                m_pScanner.NewMessageArrived += ReceviedBarcode;
                m_pScanner.connect(SettingManager.DeviceSetting.ScannerIP, 8081);
            }
            return m_pScanner.IsConnected();
        }
        string CurrentBarcode = "";
        ManualResetEvent m_mreBarcodeReceived = new ManualResetEvent(false);
        /// <summary>
        /// Clears the barcode and the event before sending Start, then waits up to 10 s; without a
        /// reply it returns an empty string, which AutoTest treats as a failed scan.
        /// </summary>
        string GetBarcode()
        {
            CurrentBarcode = "";
            m_mreBarcodeReceived.Reset();
            m_pScanner.sendMessage("Start");
            m_mreBarcodeReceived.WaitOne(10000);
            return CurrentBarcode;
        }
        /// <summary>
        /// The received chunk becomes the barcode unchanged; a later chunk before the wait ends
        /// overwrites it.
        /// </summary>
        public void ReceviedBarcode(string str)
        {
            CurrentBarcode = str;
            m_mreBarcodeReceived.Set();
        }

        #endregion
    }
}
