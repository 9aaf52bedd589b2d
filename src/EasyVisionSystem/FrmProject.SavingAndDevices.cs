/*
 * Moves the values of the project form's editors into the project and its settings objects, checks
 * them, and stores them. It also finds PLC server programs, tests a serial port and listens to a
 * HID barcode scanner. CheckFormData rejects bad input with a message. GetDataFromUI fills Project
 * and the _default, _light, _ftp, _plc, _com and _barCode settings, and SaveFormData writes those
 * same objects; for Copy it also copies folders and a station file from the current project's
 * folder. ScanPLCs fills plcServers, which GetDataFromUI looks up by the PLC combo's text. Barcode
 * listening state lives in _barCodeScanner and the scan button's Tag.
 */
using DevExpress.XtraEditors;
using DevExpress.XtraTab;
using SysaLix.BarCodeScanner;
using SysaLix.EasyVisionSystem.AppCode;
using SysaLix.EVSCore.Camera;
using SysaLix.EVSCore.Common;
using SysaLix.EVSCore.Peripheral;
using SysaLix.EVSLib;
using SysaLix.EVSLib.Common;
using SysaLix.EVSLib.Peripheral;
using SysaLix.EVSLib.PLC;
using SysaLix.EVSLib.Settings;
using SysaLix.GapDetectSystem.Settings;
using SysaLix.Log;
using SysaLix.Multilanguage;
using SysaLix.Multilanguage.DevExpress;
using System;
using System.Collections.Generic;
using System.Diagnostics;
using System.Drawing;
using System.IO;
using System.IO.Ports;
using System.Linq;
using System.Threading;
using System.Windows.Forms;

namespace SysaLix.EasyVisionSystem {
    public partial class FrmProject : DevExpress.XtraBars.Ribbon.RibbonForm {
        /// <summary>
        /// Copies every editor into Project and the settings fields without checking them, so the
        /// Convert.ToInt32 calls on the FTP port, PLC timeout, baud rate, data bits, barcode
        /// timeout and min/max length text throw FormatException on empty or non-numeric text.
        /// </summary>
        private void GetDataFromUI() {
            Project.Name = txtName.Text.Trim();
            // Runs after Name is set so the base directory is derived from the new name rather
            // than the old one.
            Project.ChangeBaseDirByName();
            Project.Description = mmeDesc.Text.Trim();
            Project.IoPort = lookupPort.EditValue.ParseInt();
            // Only index 1 stores true; index 0, or -1 when nothing is selected, stores false.
            _defaultSetting.DisplayWithPhysicalUnit = UnitType.SelectedIndex == 1;
            _defaultSetting.PenWidth = (spnEdtPenWidth.Value).ParseInt();
            _defaultSetting.FontSize = (spnEdtFontSize.Value).ParseInt();
            _defaultSetting.SaveRawImage = rdoSaveRawImage.EditValue.ParseBool();
            _defaultSetting.SaveRawImageFormat = cmbSaveRawFormat.EditValue.ToString();
            _defaultSetting.SaveRawImageResolution = (spinSaveRawResolution.Value).ParseInt();
            _defaultSetting.UsingBarCodeAsImageFileName = rdoUsingBarCodeAsImageFileName.EditValue.ParseBool();
            _defaultSetting.SaveOKImage = rdoSaveOkImage.EditValue.ParseBool();
            _defaultSetting.SaveNGImage = rdoSaveNgImage.EditValue.ParseBool();
            _defaultSetting.SaveOkImageFormat = cmbSaveOkImageFormat.EditValue.ToString();
            _defaultSetting.SaveNgImageFormat = cmbSaveNgImageFormat.EditValue.ToString();
            _defaultSetting.SaveResultImageResolution = (spinSaveNgResolution.Value).ParseInt();
            _defaultSetting.SaveResultImageOkAlgorithmRoi = rdoSaveOkAlgorithmRoi.EditValue.ParseBool();
            _defaultSetting.SaveResultImageNgAlgorithmRoi = rdoSaveNgAlgorithmRoi.EditValue.ParseBool();
            _defaultSetting.SaveResultImageOkAlgorithmResult = rdoSaveOkAlgorithmResult.EditValue.ParseBool();
            _defaultSetting.SaveResultImageNgAlgorithmResult = rdoSaveNgAlgorithmResult.EditValue.ParseBool();
            _defaultSetting.DisplayResultAlgorithmIds = rdgrpDisplayNgAlogrithmToolIds.EditValue.ParseBool();
            _defaultSetting.ResultAlgorithmToolIdsStringLocation = new Point(txtX4NgAlgorithmToolId.EditValue.ParseInt(), txtY4NgAlgorithmToolId.EditValue.ParseInt());
            // The radio value's text must be the exact name of a DetectionMode member, otherwise
            // Enum.Parse throws ArgumentException.
            _defaultSetting.DetectionMode = (SysaLix.EVSLib.Settings.DetectionMode)Enum.Parse(typeof(SysaLix.EVSLib.Settings.DetectionMode), radioDetectMode.EditValue.ToString());
            _defaultSetting.DetectRefreshMode = radioDetectRefreshMode.EditValue.ParseInt();
            _defaultSetting.DetectRefreshInterval = spinUiRefreshInterval.EditValue.ParseInt();
            _defaultSetting.IsOnlyRenderNgRoi = chkIsOnlyNGRoi.Checked;
            _defaultSetting.CameraRefreshInterval = spinRenderCameraInterval.EditValue.ParseInt();
            _defaultSetting.IsEnableCameraRefresh = chkIsEnableRenderCamera.Checked;
            _defaultSetting.DetectionFeedMode = rdoDetectFeedMode.EditValue.ParseInt();
            // Convert.ToInt32 on the decimal value rounds to the nearest even integer (2.5 gives
            // 2, 3.5 gives 4), while the int cast for the queue size below truncates (3.9 gives
            // 3).
            _defaultSetting.DetectionObjectPoolSize = Convert.ToInt32(txtDetectionObjectPoolSize.Value);
            _defaultSetting.DetectAutoResetSequence = chkAutoResetSequence.Checked;
            _defaultSetting.MaxQueueSize4DetectionInProgress = (int)seMaxQueueSize4DetectionInProcess.Value;

            _lightSetting.Model = new PeripheralModel(cmbLightControllerBrand.EditValue.ToString());
            // The null-conditional stores null when no port is picked, whereas the brand combo
            // above throws on a null EditValue.
            _lightSetting.COMPort = cmbLightControllerPort.EditValue?.ToString();
            // The light setting's Id always follows the model built from the brand text just
            // above.
            _lightSetting.Id = _lightSetting.Model.Id;
            _lightSetting.Channels = Convert.ToInt32(spnLightControllerChannels.EditValue);

            // The IO model is built from the combo's displayed Text, not its EditValue.
            _lightSetting.IOModel = new PeripheralModel(cmbIOBrand.Text);

            _ftpSetting.Host = txtHost.Text.Trim();
            _ftpSetting.Port = Convert.ToInt32(txtPort.Text);
            _ftpSetting.Username = txtUserName.Text.Trim();
            _ftpSetting.Password = txtPwd.Text.Trim();
            _ftpSetting.Dir = txtDir.Text.Trim();

            //PLC   
            var plcServer = plcServers.TryGetValue(cmbPLCBrand.Text, out var server) ? server : new PLCSetting();
            // Brand, model, executable path and port come from the entry ScanPLCs registered under
            // the combo's text; if the text matches no scanned program, a new PLCSetting supplies
            // its defaults. Only the timeout comes from an editor.
            _plcSetting.Brand = plcServer.Brand;
            _plcSetting.Model = plcServer.Model;
            _plcSetting.ExeFilePath = plcServer.ExeFilePath;
            _plcSetting.Port = plcServer.Port;
            _plcSetting.TimeOutInMs = Convert.ToInt32(txtPLCTimeOut.EditValue);

            _comSetting.COMPort = cmbComControllerPort.Text;
            _comSetting.BaudRate = Convert.ToInt32(cmbComControllerBaudRate.Text);
            // The parity combo's item order must match the Parity enum: index 0 None, 1 Odd, 2
            // Even, 3 Mark, 4 Space.
            _comSetting.Parity = (Parity)cmbComControllerParity.SelectedIndex;
            _comSetting.DataBits = Convert.ToInt32(cmbComControllerDataBits.Text);
            // StopBits has None = 0, so adding 1 maps index 0 to One, 1 to Two and 2 to
            // OnePointFive; None cannot be chosen here.
            _comSetting.StopBits = (StopBits)cmbComControllerStopBits.SelectedIndex + 1;
            // Each byte from Util.StringToByteArray becomes one char with the same code, so bytes
            // 0x0D and 0x0A give a carriage return and line feed. An empty box leaves the previous
            // EndChars untouched.
            if (txtCOMEndChars.Text.Length > 0) {
                _comSetting.EndChars = string.Join("", Util.StringToByteArray(txtCOMEndChars.Text).Select(x => (char)x).ToArray());
            }

            // The predicate also records the initial values of LotNo and WorkpieceNo as the last
            // numbers. ToList runs it once per variable, so this happens even when that variable
            // is not used; a null initial value becomes an empty string.
            _defaultSetting.Variables = _algorithmVariables.Where(it => {
                if (it.Name == "LotNo") {
                    _defaultSetting.LastLotNo = ((string)it.InitialValue) ?? string.Empty;
                }
                else if(it.Name == "WorkpieceNo") {
                    _defaultSetting.LastWorkpieceNo = ((string)it.InitialValue) ?? string.Empty;
                }
                return it.IsUsed;
            }).ToList();

            // In each of these radio groups index 0 means yes; index 1, or no selection, stores
            // false.
            _barCodeSetting.Enable2KeyInBarCode = rgpEnable2KeyInBarCode.SelectedIndex == 0;
            _barCodeSetting.NeedToVerifyLotBarCode = rgpNeed2VerifyLotBarCode.SelectedIndex == 0;
            _barCodeSetting.NeedToVerifyWorkpieceBarCode = rgpNeed2VerifyWorkpieceBarCode.SelectedIndex == 0;
            _barCodeSetting.ContinueDetectionForInvalidBarCode = rgpContinueDetectionForInvalidBarCode.SelectedIndex == 0;
            _barCodeSetting.Timeout4DetectionInMs = Convert.ToInt32(txtBarCodeTimeout.Text);
            // With no scanner selected the scanner identity becomes empty strings and zero ids.
            // Otherwise the index must still fit _barCodeScanners as last refreshed, since the
            // combo items are built from that list in the same order.
            var selectedDevice = cmbBarCodeScanners.SelectedIndex < 0 ? null : _barCodeScanners[cmbBarCodeScanners.SelectedIndex];
            _barCodeSetting.Scanner.Manufacturer = selectedDevice?.Manufacturer ?? string.Empty;
            _barCodeSetting.Scanner.Product = selectedDevice?.Product ?? string.Empty;
            _barCodeSetting.Scanner.VenderId = selectedDevice?.VendorId ?? 0;
            _barCodeSetting.Scanner.ProductId = selectedDevice?.ProductId ?? 0;
            // The rule list is replaced with exactly one length rule on every call, dropping any
            // other rules the setting held.
            _barCodeSetting.Rules = new EVSLib.IRule[] {
                new LengthRule {
                    MinLength = Convert.ToInt32(txtBarCodeMinLength.Text),
                    MaxLength = Convert.ToInt32(txtBarCodeMaxLength.Text)
                }
            };

            // Turning verification off clears the last numbers, overriding whatever the LotNo and
            // WorkpieceNo variables set above.
            if (!_barCodeSetting.NeedToVerifyLotBarCode) {
                _defaultSetting.LastLotNo = string.Empty;
            }
            if (!_barCodeSetting.NeedToVerifyWorkpieceBarCode) {
                _defaultSetting.LastWorkpieceNo = string.Empty;
            }

        }

        /// <summary>
        /// Stops at the first failing check, shows its message, focuses the editor at fault and
        /// returns false, so the order of the checks decides which problem the user sees first.
        /// </summary>
        private bool CheckFormData() {
            if (string.IsNullOrWhiteSpace(txtName.Text)) {
                XtraMessageBox.Show("请输入物料名称", "提示", MessageBoxButtons.OK, MessageBoxIcon.Warning);
                txtName.Focus();
                return false;
            }

            // An Edit keeps its own name, so the duplicate-name check applies only to New and
            // Copy.
            if ((FormAction == FormActionType.New || FormAction == FormActionType.Copy) && ProjectManager.IsExist(txtName.Text.Trim())) {
                XtraMessageBox.Show("同样名称的物料已经存在，请修改名称", "提示", MessageBoxButtons.OK, MessageBoxIcon.Warning);
                txtName.Focus();
                return false;
            }

            // The parse runs only to see whether it throws and its result is discarded. On failure
            // the COM settings tab is selected first so the focused box is visible.
            if (txtCOMEndChars.Text.Length > 0) {
                try {
                    Util.StringToByteArray(txtCOMEndChars.Text);
                }
                catch(Exception) {
                    XtraMessageBox.Show("请填入合法的结束符，如0x0D","提示",MessageBoxButtons.OK, MessageBoxIcon.Error);
                    mainXtraTabControl.SelectedTabPage = tbpComSetting;
                    txtCOMEndChars.Focus();
                    return false;
                }
            }

            // Only emptiness is checked here; the X and Y texts are read later with ParseInt in
            // GetDataFromUI.
            if (string.IsNullOrWhiteSpace(txtX4NgAlgorithmToolId.Text)) {
                XtraMessageBox.Show("X不能为空", "提示", MessageBoxButtons.OK, MessageBoxIcon.Error);
                txtX4NgAlgorithmToolId.Focus();
                return false;
            }

            if (string.IsNullOrWhiteSpace(txtY4NgAlgorithmToolId.Text)) {
                XtraMessageBox.Show("Y不能为空", "提示", MessageBoxButtons.OK, MessageBoxIcon.Error);
                txtY4NgAlgorithmToolId.Focus();
                return false;
            }

            return true;
        }

        /// <summary>
        /// Edit calls Update and every other action, New or Copy, calls Add. If that returns false
        /// nothing else is written and false is returned.
        /// </summary>
        private bool SaveFormData() {
            var profiler = new Profiler();
            profiler.Start("Add/Edit");
            var serviceInvokeSuccess = FormAction == FormActionType.Edit ? ProjectManager.Update(Project) : ProjectManager.Add(Project);

            if (serviceInvokeSuccess) {
                // Repeats the clearing done in GetDataFromUI, so the saved default setting carries
                // no last lot or workpiece number when the matching verification is off.
                if (!_barCodeSetting.NeedToVerifyLotBarCode) {
                    _defaultSetting.LastLotNo = string.Empty;
                }
                if (!_barCodeSetting.NeedToVerifyWorkpieceBarCode) {
                    _defaultSetting.LastWorkpieceNo = string.Empty;
                }
                // Each settings object is stored under its own ProjectSettingType before
                // Project.Save is called.
                Project.SaveSetting(ProjectSettingType.Default, _defaultSetting);
                Project.SaveSetting(ProjectSettingType.Light, _lightSetting);
                Project.SaveSetting(ProjectSettingType.FTP, _ftpSetting);
                Project.SaveSetting(ProjectSettingType.PLC, _plcSetting);
                Project.SaveSetting(ProjectSettingType.COM, _comSetting);
                Project.SaveSetting(ProjectSettingType.BarCode, _barCodeSetting);
                profiler.Start("Save()");
                // In Copy mode CurrentProject.Name still names the source folder that the copies
                // below read from.
                Project.Save();
                // Logs the profiler's elapsed-time string after the project is saved.
                LoggerHelper.Info(profiler.GetElapsedTimeString());
                ProjectManager.InitLuaVariable();
                if (FormAction == FormActionType.Copy) {
                    // The source path uses the current project's name and the destination uses the
                    // new project's name, so a copy reads from the project that was open.
                    var src = Path.Combine(FileDirectory.ProjectFolder, ProjectManager.CurrentProject.Name, "AlgorithmToolThumbnail");
                    var dst = Path.Combine(FileDirectory.ProjectFolder, Project.Name, "AlgorithmToolThumbnail");
                    AppUtils.FileUtility.CopyDirectory(src, dst, true, true);
                    // Blocks the UI thread for one second between the thumbnail copy and the
                    // reference image copy.
                    Thread.Sleep(1000);

                    src = Path.Combine(FileDirectory.ProjectFolder, ProjectManager.CurrentProject.Name, "ReferenceImage");
                    dst = Path.Combine(FileDirectory.ProjectFolder, Project.Name, "ReferenceImage");
                    AppUtils.FileUtility.CopyDirectory(src, dst, true, true);
                }

                // Runs after every successful save, not only after a copy.
                SettingManager.SaveProjectSetting();
                if (FormAction == FormActionType.Copy) {
                    // The station's own setting of the source (positions, result display) goes
                    // with the copy as well.
                    File.Copy(Path.Combine(SettingManager.ProjectSetting.ProjectFolder, "GapProjectSetting.json"),
                        Path.Combine(FileDirectory.ProjectFolder, Project.Name, "GapProjectSetting.json"), true);
                }
            }

            return serviceInvokeSuccess;
        }

        /// <summary>
        /// Reads version info from every .exe under the PLCs folder of the application's base
        /// directory, searching subfolders. ProductName must look like "X - Y", giving brand X and
        /// model Y, and Comments like "Port:3000", giving port 3000. ProductName is both the combo
        /// item and the dictionary key, so a second executable with the same ProductName makes
        /// Dictionary.Add throw.
        /// </summary>
        private void ScanPLCs() {
            var plcWorkingFolder = Path.Combine(AppDomain.CurrentDomain.BaseDirectory, "PLCs");
            if (Directory.Exists(plcWorkingFolder)) {
                var plcExes = Directory.GetFiles(plcWorkingFolder, "*.exe", SearchOption.AllDirectories);
                foreach (var plcExe in plcExes) {
                    var info = FileVersionInfo.GetVersionInfo(plcExe);
                    cmbPLCBrand.Properties.Items.Add(info.ProductName);

                    var splits = info.ProductName.Split('-').Select(it => it.Trim()).ToArray(); // Brand - Model
                    var commentSplits = info.Comments.Split(':').Select(it => it.Trim()).ToArray(); // Port:3000
                    var p = new PLCSetting();
                    // Skips past the last "PLCs" and one separator, so "...\PLCs\A\srv.exe" gives
                    // "A\srv.exe". If a deeper folder is also named PLCs, the path starts after
                    // that one.
                    var relativePathStart = plcExe.LastIndexOf("PLCs") + "PLCs".Length + 1; 
                    p.Brand = splits[0];
                    p.Model = splits[1];
                    p.ExeFilePath = plcExe.Substring(relativePathStart); // Relative path.
                    // A Comments value without a colon makes commentSplits[1] throw; a port that
                    // is not a number from 0 to 65535 makes ToUInt16 throw.
                    p.Port = Convert.ToUInt16(commentSplits[1]);

                    plcServers.Add(info.ProductName,p);
                }
            }

            // Rebuilds the saved brand and model in the same "Brand - Model" form. If no item
            // matches, IndexOf gives -1 and nothing is selected; this also runs when the PLCs
            // folder is missing.
            cmbPLCBrand.SelectedIndex = cmbPLCBrand.Properties.Items.IndexOf($"{ _plcSetting.Brand} - {_plcSetting.Model}");
        }

        /// <summary>
        /// Checks the port, baud rate, data bits and end characters, then opens the port with the
        /// current values. It either sends the test text plus the end characters or just reports
        /// that the connection worked, and then closes the port.
        /// </summary>
        private void btnComTest_Click(object sender, EventArgs e) {
            if (cmbComControllerPort.Text.Length==0) {
                XtraMessageBox.Show("请选择COM端口", "提示", MessageBoxButtons.OK, MessageBoxIcon.Warning);
                cmbComControllerPort.Focus();
                return;
            }

            if (cmbComControllerBaudRate.Text.Length == 0) {
                XtraMessageBox.Show("请填写波特率", "提示", MessageBoxButtons.OK, MessageBoxIcon.Warning);
                cmbComControllerBaudRate.Focus();
                return;
            }

            try {
                // Parsed only to test it; the value is converted again below, after every check
                // has passed.
                Convert.ToInt32(cmbComControllerBaudRate.Text);
            }
            catch (Exception) {
                XtraMessageBox.Show("请填入合法的波特率", "提示", MessageBoxButtons.OK, MessageBoxIcon.Error);
                cmbComControllerBaudRate.Focus();
                return;
            }

            if (cmbComControllerDataBits.Text.Length == 0) {
                XtraMessageBox.Show("请填写数据位", "提示", MessageBoxButtons.OK, MessageBoxIcon.Warning);
                cmbComControllerDataBits.Focus();
                return;
            }

            try {
                Convert.ToInt32(cmbComControllerDataBits.Text);
            }
            catch (Exception) {
                XtraMessageBox.Show("请填入合法的数据位", "提示", MessageBoxButtons.OK, MessageBoxIcon.Error);
                cmbComControllerDataBits.Focus();
                return;
            }

            if (txtCOMEndChars.Text.Length > 0) {
                try {
                    Util.StringToByteArray(txtCOMEndChars.Text);
                }
                catch (Exception) {
                    XtraMessageBox.Show("请填入合法的结束符，如0x0D", "提示", MessageBoxButtons.OK, MessageBoxIcon.Error);
                    txtCOMEndChars.Focus();
                    return;
                }
            }
            var name = cmbComControllerPort.Text;
            var baudRate = Convert.ToInt32(cmbComControllerBaudRate.Text);
            var parity = (Parity)cmbComControllerParity.SelectedIndex;
            var dataBits = Convert.ToInt32(cmbComControllerDataBits.Text);
            var stopBits = (StopBits)cmbComControllerStopBits.SelectedIndex + 1;
            var ccom = new COMCommication();
            // When opening fails the port's LastError is shown and the method returns without
            // calling CloseComPort.
            if (!ccom.OpenComPort(name, baudRate, parity, dataBits, stopBits)) {
                XtraMessageBox.Show("COM打开失败：" + ccom.LastError, "提示", MessageBoxButtons.OK, MessageBoxIcon.Error);
                return;
            }

            // With no test text the test only proves the port can be opened.
            if (txtComData.Text.Length > 0) {
                var data = txtComData.Text;
                if (txtCOMEndChars.Text.Length > 0) {
                    data += string.Join("", Util.StringToByteArray(txtCOMEndChars.Text).Select(x => (char)x).ToArray());
                }

                ccom.SendData(data);
                XtraMessageBox.Show("测试数据发送成功", "提示", MessageBoxButtons.OK, MessageBoxIcon.Information);
            }
            else {
                XtraMessageBox.Show("连接成功", "提示", MessageBoxButtons.OK, MessageBoxIcon.Information);
            }
            // The port is closed only after the user dismisses the message box, because Show
            // blocks until then.
            ccom.CloseComPort();
        }

        /// <summary>
        /// Replaces _barCodeScanners and rebuilds the combo items in the same order, so
        /// SelectedIndex indexes the list directly. The first device is selected when any are
        /// found.
        /// </summary>
        private void btnRefreshBarCodeScanners_Click(object sender, EventArgs e) {
            _barCodeScanners = HidDevice.GetKeyboardDeviceList();
            cmbBarCodeScanners.Text = string.Empty;
            cmbBarCodeScanners.Properties.Items.Clear();
            cmbBarCodeScanners.Properties.Items.AddRange(_barCodeScanners.Select(x => $"{x.Name}, {x.Manufacturer}").ToArray());

            if (cmbBarCodeScanners.Properties.Items.Count > 0) {
                cmbBarCodeScanners.SelectedIndex = 0;
            }
        }

        private void btnScanBarCode_Click(object sender, EventArgs e) {
            // The button's Tag holds the listening flag; Convert.ToBoolean returns false for a
            // null Tag, so a button that has never been used counts as not listening.
            var isScanning = Convert.ToBoolean(btnScanBarCode.Tag);

            if (isScanning) {
                StopMonitorBarCodeScanner();
            }
            else {
                if (cmbBarCodeScanners.SelectedIndex == -1) {
                    XtraMessageBox.Show("请选择扫码枪", "提示", MessageBoxButtons.OK, MessageBoxIcon.Warning);
                    return;
                }

                StartMonitorBarCodeScanner();
            }
        }

        private void StartMonitorBarCodeScanner() {
            //Set focus to valid or not rule for barcode scanner input barcode in tabbedpage5 has no more focus,
            //otherwise the barcode can not input it to textbox in tabbedpage5.
            rgpBarCodeValidOrNot.Focus();
            // The scanner is created for the device at the combo's index in the last refreshed
            // list, and DisplayBarCode is subscribed before the Tag is set to true.
            _barCodeScanner = new BarCodeScanner.BarCodeScanner(Handle, _barCodeScanners[cmbBarCodeScanners.SelectedIndex], false);
            _barCodeScanner.ScanEvent += DisplayBarCode;
            btnScanBarCode.Tag = true;
            btnScanBarCode.Text = "停止监听";
        }

        /// <summary>
        /// Skips the scanner when none exists, so the toggle button and FormClosed can both call
        /// it; the text box and button are reset every time.
        /// </summary>
        private void StopMonitorBarCodeScanner() {
            if (_barCodeScanner != null) {
                _barCodeScanner.ScanEvent -= DisplayBarCode;
                _barCodeScanner.Dispose();
                _barCodeScanner = null;
            }

            txtBarCode.Text = string.Empty;
            btnScanBarCode.Tag = false;
            btnScanBarCode.Text = "开始监听";
        }

        private void DisplayBarCode(object sender, string barcode) {
            // BeginInvoke queues the update on the form's UI thread and returns without waiting
            // for it to run.
            BeginInvoke(new Action(() => {
                txtBarCode.Text = barcode;

                #region Verification
                // The lengths are read from the boxes on each scan, so an edit applies to the next
                // code; non-numeric text throws inside the queued call.
                var minLength = Convert.ToInt32(txtBarCodeMinLength.Text);
                var maxLength = Convert.ToInt32(txtBarCodeMaxLength.Text);
                var isValidBarCode = new LengthRule { MinLength = minLength, MaxLength = maxLength}.Validate(barcode);

                // Index 0 marks the code as valid and index 1 as invalid.
                rgpBarCodeValidOrNot.SelectedIndex = isValidBarCode ? 0 : 1;
                #endregion
            }));
        }

        private void mainXtraTabControl_SelectedPageChanged(object sender, TabPageChangedEventArgs e) {
            // On the barcode scanner tab there is no accept button, so an Enter key there does not
            // trigger OK; every other tab restores btnOK.
            AcceptButton = e.Page==tbpBarCodeScanner?null:btnOK;
        }

        private void FrmProject_FormClosed(object sender, FormClosedEventArgs e) {
            // Releases the scanner and its event subscription when the form closes.
            StopMonitorBarCodeScanner();
        }

        /// <summary> 
        /// 清理所有正在使用的资源。
        /// </summary>
        /// <param name="disposing">如果应释放托管资源，为 true；否则为 false。</param>
        protected override void Dispose(bool disposing) {
            // components is null when the designer added no components, so it is disposed only
            // when it exists and disposing is true.
            if (disposing && (components != null)) {
                components.Dispose();
            }
            base.Dispose(disposing);
        }
    }
}
