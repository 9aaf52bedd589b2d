/*
 * Moves values between the global settings dialog's controls and the application settings, and
 * runs the device tests on its COM and barcode scanner pages. GetDataFromUI writes appearance and
 * runtime values straight into AppSetting.Instance, and everything else into the form's working
 * objects (_defaultSetting, _lightSetting, _ftpSetting, _plcSetting, _comSetting,
 * _barCodeSetting). SaveFormData then attaches those objects to AppSetting.Instance and saves it.
 * ScanPLCs fills the PLC combo and the plcServers map under the same text, so GetDataFromUI can
 * map the chosen entry back to a server. The listen button creates and disposes one BarCodeScanner
 * kept in _barCodeScanner, closing the form stops it, and the security settings are saved by their
 * own button rather than by OK.
 */
using DevExpress.XtraEditors;
using SysaLix.BarCodeScanner;
using SysaLix.EVSCore.Common;
using SysaLix.EVSCore.Peripheral;
using SysaLix.EVSLib.Peripheral;
using SysaLix.EVSLib.PLC;
using SysaLix.EVSLib.Settings;
using System;
using System.Diagnostics;
using System.Drawing;
using System.IO;
using System.IO.Ports;
using System.Linq;
using System.Windows.Forms;

namespace SysaLix.EasyVisionSystem
{
    public partial class FrmGlobalSetting
    {
        /// <summary>
        /// Reads every control back but calls no Save, so nothing reaches disk until
        /// AppSetting.Instance is saved afterwards. The checks on the end characters and on the X
        /// and Y boxes are in CheckFormData, not here.
        /// </summary>
        private void GetDataFromUI()
        {
            // 界面外观参数
            var appSetting = AppSetting.Instance;
            appSetting.FontSize = cmbFontSize.EditValue.ParseInt(appSetting.FontSize);
            appSetting.Color4OK = colorPicEditOK.Color;
            appSetting.Color4NG = colorPicEditNG.Color;
            appSetting.Color4DetectionRegion = colorPicEditDetectionRegion.Color;
            appSetting.Color4MaskRegion = colorPicEditMaskRegion.Color;
            appSetting.FinishedProjectDetectionCacheTime = (speFinishedProjectDetectionCacheTime.Value).ParseInt();
            appSetting.RetryTimes4CameraCapturingImage = (spnRetryTimes.Value).ParseInt();
            appSetting.WorkerThreadCount = (spinWorkerThread.Value).ParseInt();
            appSetting.ApplicationStarupFullScreen = rdoStarupFullScreen.EditValue.ParseBool();
            appSetting.ResetStatisticInfoAfterStartingApplication = rdoResetStatisticsInfoAfterStartingApplication.EditValue.ParseBool();
            appSetting.MinDiskFreeSpace4RawImageInGB = (seMinDiskFreeSpace4RawImage.Value).ParseInt();
            appSetting.MinDiskFreeSpace4NgImageInGB = (seMinDiskFreeSpace4NgImage.Value).ParseInt();
            appSetting.ColorTileItemForce = colorTileItemForce.Color;
            appSetting.ColorTileItemFocuesdBorder = colorPickTileBorder.Color;
            // This value is cast straight to double instead of going through ParseInt, so a
            // fractional scale such as 0.5 keeps its fraction.
            appSetting.CanvasRenderImageScale = (double)spinRenderImageScale.Value;
            appSetting.ApplicationStarupListening = rdoStarupStartListening.EditValue.ParseBool();

            // 项目配置: only the values InitFormData shows are read back.
            // Index 1 selects physical units; any other index means display units.
            _defaultSetting.DisplayWithPhysicalUnit = UnitType.SelectedIndex == 1;
            _defaultSetting.PenWidth = (spnEdtPenWidth.Value).ParseInt();
            _defaultSetting.FontSize = (spnEdtFontSize.Value).ParseInt();
            _defaultSetting.SaveRawImage = rdoSaveRawImage.EditValue.ParseBool();
            _defaultSetting.SaveRawImageFormat = cmbSaveRawFormat.EditValue?.ToString();
            _defaultSetting.SaveRawImageResolution = (spinSaveRawResolution.Value).ParseInt();
            _defaultSetting.SaveNGImage = rdoSaveNgImage.EditValue.ParseBool();
            _defaultSetting.SaveResultImageResolution = (spinSaveNgResolution.Value).ParseInt();
            _defaultSetting.DisplayResultAlgorithmIds = rdgrpDisplayNgAlogrithmToolIds.EditValue.ParseBool();
            // The X and Y boxes are read through EditValue and combined into one Point;
            // CheckFormData is what rejects blank text in either box.
            _defaultSetting.ResultAlgorithmToolIdsStringLocation = new Point(txtX4NgAlgorithmToolId.EditValue.ParseInt(), txtY4NgAlgorithmToolId.EditValue.ParseInt());
            // The radio group's value is cast to DetectionMode by number, so each radio item's
            // value must equal the numeric value of the mode it stands for.
            _defaultSetting.DetectionMode = (DetectionMode)radioDetectMode.EditValue.ParseInt();
            // Refresh mode here and feed mode below are stored as plain ints, not enums.
            _defaultSetting.DetectRefreshMode = radioDetectRefreshMode.EditValue.ParseInt();
            _defaultSetting.DetectRefreshInterval = spinUiRefreshInterval.EditValue.ParseInt();
            _defaultSetting.IsOnlyRenderNgRoi = chkIsOnlyNGRoi.Checked;
            _defaultSetting.CameraRefreshInterval = spinRenderCameraInterval.EditValue.ParseInt();
            _defaultSetting.IsEnableCameraRefresh = chkIsEnableRenderCamera.Checked;
            _defaultSetting.DetectionFeedMode = rdoDetectFeedMode.EditValue.ParseInt();
            _defaultSetting.DetectionObjectPoolSize = Convert.ToInt32(txtDetectionObjectPoolSize.Value);
            _defaultSetting.DetectAutoResetSequence = chkAutoResetSequence.Checked;
            // ToList builds a new list holding the same variable objects, so adding or removing
            // entries in _algorithmVariables afterwards does not change the stored list.
            _defaultSetting.Variables = _algorithmVariables.Where(it => it.IsUsed).ToList();

            // 光源配置: the brand combo's first entry is "" (no controller).
            _lightSetting.Model = new PeripheralModel(cmbLightControllerBrand.Text);
            _lightSetting.COMPort = cmbLightControllerPort.EditValue?.ToString();
            // Id is copied from the model just built, so it must follow the Model assignment.
            _lightSetting.Id = _lightSetting.Model.Id;
            _lightSetting.Channels = Convert.ToInt32(spnLightControllerChannels.EditValue);
            // The IO controller model is also kept on the light setting, and it is built from the
            // IO brand combo's text in the same way as the light brand.
            _lightSetting.IOModel = new PeripheralModel(cmbIOBrand.Text);

            // Trim drops spaces around the host, user name, password and directory, so a user name
            // typed with a trailing space is stored without it. The port text below is converted
            // without trimming.
            _ftpSetting.Host = txtHost.Text.Trim();
            // Convert.ToInt32 throws on empty or non-numeric text, so the port box must hold a
            // number by this point.
            _ftpSetting.Port = Convert.ToInt32(txtPort.Text);
            _ftpSetting.Username = txtUserName.Text.Trim();
            _ftpSetting.Password = txtPwd.Text.Trim();
            _ftpSetting.Dir = txtDir.Text.Trim();

            // PLC: the chosen "Brand - Model" entry gives the server ScanPLCs found for it.
            if (plcServers.TryGetValue(cmbPLCBrand.Text, out var plcServer))
            {
                _plcSetting.Brand = plcServer.Brand;
                _plcSetting.Model = plcServer.Model;
                _plcSetting.ExeFilePath = plcServer.ExeFilePath;
                _plcSetting.Port = plcServer.Port;
            }
            // When no plcServers entry matches the combo text, Brand, Model, ExeFilePath and Port
            // keep their earlier values, but the timeout is still taken from the box.
            _plcSetting.TimeOutInMs = Convert.ToInt32(txtPLCTimeOut.EditValue);

            // The port name is the combo text as shown, for example "COM3", and empty text stores
            // an empty port name.
            _comSetting.COMPort = cmbComControllerPort.Text;
            _comSetting.BaudRate = Convert.ToInt32(cmbComControllerBaudRate.Text);
            // Parity values run None=0, Odd=1, Even=2, Mark=3, Space=4, as the combo items do.
            _comSetting.Parity = (Parity)cmbComControllerParity.SelectedIndex;
            _comSetting.DataBits = Convert.ToInt32(cmbComControllerDataBits.Text);
            // Combo index 0 is One, 1 is Two and 2 is OnePointFive.
            _comSetting.StopBits = (StopBits)cmbComControllerStopBits.SelectedIndex + 1;
            // Blank end-character text leaves EndChars at its previous value instead of clearing
            // it.
            if (txtCOMEndChars.Text.Length > 0)
            {
                // Each byte from Util.StringToByteArray becomes one char with the same code, so
                // byte 13 gives '\r' and the bytes 13 and 10 give "\r\n".
                _comSetting.EndChars = string.Join("", Util.StringToByteArray(txtCOMEndChars.Text).Select(x => (char)x).ToArray());
            }

            // For each of these radio groups, index 0 means yes.
            _barCodeSetting.Enable2KeyInBarCode = rgpEnable2KeyInBarCode.SelectedIndex == 0;
            _barCodeSetting.NeedToVerifyLotBarCode = rgpNeed2VerifyLotBarCode.SelectedIndex == 0;
            _barCodeSetting.NeedToVerifyWorkpieceBarCode = rgpNeed2VerifyWorkpieceBarCode.SelectedIndex == 0;
            _barCodeSetting.ContinueDetectionForInvalidBarCode = rgpContinueDetectionForInvalidBarCode.SelectedIndex == 0;
            _barCodeSetting.Timeout4DetectionInMs = Convert.ToInt32(txtBarCodeTimeout.Text);
            // With no scanner chosen the scanner identity is stored as empty strings and zero ids.
            var selectedDevice = cmbBarCodeScanners.SelectedIndex < 0 ? null : _barCodeScanners[cmbBarCodeScanners.SelectedIndex];
            // btnRefreshBarCodeScanners_Click added the combo items from _barCodeScanners in the
            // same order, so the combo index picks the matching device.
            _barCodeSetting.Scanner.Manufacturer = selectedDevice?.Manufacturer ?? string.Empty;
            _barCodeSetting.Scanner.Product = selectedDevice?.Product ?? string.Empty;
            _barCodeSetting.Scanner.VenderId = selectedDevice?.VendorId ?? 0;
            _barCodeSetting.Scanner.ProductId = selectedDevice?.ProductId ?? 0;
            // Rules is replaced by a one-element array, which drops any other rules held before.
            // DisplayBarCode builds the same LengthRule from the same two boxes for its live
            // check.
            _barCodeSetting.Rules = new EVSLib.IRule[] {
                new LengthRule {
                    MinLength = Convert.ToInt32(txtBarCodeMinLength.Text),
                    MaxLength = Convert.ToInt32(txtBarCodeMaxLength.Text)
                }
            };
        }

        /// <summary>
        /// Shows an error for the first bad field, focuses that field and returns false. It reads
        /// the controls but changes no setting.
        /// </summary>
        private bool CheckFormData()
        {
            if (txtCOMEndChars.Text.Length > 0)
            {
                try
                {
                    // The result is discarded; the call only checks that the text parses.
                    Util.StringToByteArray(txtCOMEndChars.Text);
                }
                catch (Exception)
                {
                    XtraMessageBox.Show("请填入合法的结束符，如0x0D", "提示", MessageBoxButtons.OK, MessageBoxIcon.Error);
                    // Only this error also switches tabs, so that the end-character box is on the
                    // visible page when it takes focus.
                    xtraTabControl.SelectedTabPage = tbpComSetting;
                    txtCOMEndChars.Focus();
                    return false;
                }
            }

            // The X and Y checks reject empty or whitespace-only text but do not parse it.
            if (string.IsNullOrWhiteSpace(txtX4NgAlgorithmToolId.Text))
            {
                XtraMessageBox.Show("X不能为空", "提示", MessageBoxButtons.OK, MessageBoxIcon.Error);
                txtX4NgAlgorithmToolId.Focus();
                return false;
            }

            if (string.IsNullOrWhiteSpace(txtY4NgAlgorithmToolId.Text))
            {
                XtraMessageBox.Show("Y不能为空", "提示", MessageBoxButtons.OK, MessageBoxIcon.Error);
                txtY4NgAlgorithmToolId.Focus();
                return false;
            }

            return true;
        }

        /// <summary>
        /// Hands the edited copies over to AppSetting.Instance and writes it to its file; until
        /// then the live settings are untouched (Cancel leaves them as they were).
        /// </summary>
        private bool SaveFormData()
        {
            // Turning a barcode check off also empties the matching last number in the project
            // setting, so if the check is enabled again later there is no remembered lot or
            // workpiece number.
            if (!_barCodeSetting.NeedToVerifyLotBarCode)
            {
                _defaultSetting.LastLotNo = string.Empty;
            }
            if (!_barCodeSetting.NeedToVerifyWorkpieceBarCode)
            {
                _defaultSetting.LastWorkpieceNo = string.Empty;
            }

            var appSetting = AppSetting.Instance;
            // All six working objects are attached before the single Save call, so they are
            // written together.
            appSetting.ProjectSetting = _defaultSetting;
            appSetting.LightControlSetting = _lightSetting;
            appSetting.FTPSetting = _ftpSetting;
            appSetting.PLCSetting = _plcSetting;
            appSetting.ComSetting = _comSetting;
            appSetting.BarCodeSetting = _barCodeSetting;
            appSetting.Save();
            // The result is always true; an exception from Save is not caught here and reaches the
            // caller.
            return true;
        }

        /// <summary>
        /// Lists every .exe under the PLCs folder next to the application, subfolders included, as
        /// a PLC server, and takes its name and port from the file's version resource. It then
        /// selects the entry that matches the current brand and model.
        /// </summary>
        private void ScanPLCs()
        {
            var plcWorkingFolder = Path.Combine(AppDomain.CurrentDomain.BaseDirectory, "PLCs");
            // Without a PLCs folder no items are added, and only the selection step below runs.
            if (Directory.Exists(plcWorkingFolder))
            {
                var plcExes = Directory.GetFiles(plcWorkingFolder, "*.exe", SearchOption.AllDirectories);
                foreach (var plcExe in plcExes)
                {
                    // FileVersionInfo reads the file's version resource without running the exe.
                    var info = FileVersionInfo.GetVersionInfo(plcExe);
                    cmbPLCBrand.Properties.Items.Add(info.ProductName);

                    // ProductName reads "Brand - Model" and Comments "Port:3000".
                    var splits = info.ProductName.Split('-').Select(it => it.Trim()).ToArray();
                    // For ProductName "Brand - Model" the split gives ["Brand", "Model"] after
                    // trimming, and "Port:3000" gives ["Port", "3000"], whose index 1 becomes the
                    // UInt16 3000.
                    var commentSplits = info.Comments.Split(':').Select(it => it.Trim()).ToArray();
                    // The path is kept relative to the PLCs folder, e.g. "Foo\srv.exe".
                    var relativePathStart = plcExe.LastIndexOf("PLCs") + "PLCs".Length + 1;
                    // For "C:\App\PLCs\Foo\srv.exe", LastIndexOf("PLCs") is 7, so the start is 7 +
                    // 4 + 1 = 12, which skips the separator after the folder name.
                    var p = new PLCSetting
                    {
                        Brand = splits[0],
                        Model = splits[1],
                        ExeFilePath = plcExe.Substring(relativePathStart),
                        Port = Convert.ToUInt16(commentSplits[1])
                    };

                    // Keyed by the same text the combo shows, so GetDataFromUI finds the choice.
                    plcServers.Add(info.ProductName, p);
                }
            }

            // The text is rebuilt as "Brand - Model" with the same spacing the version resource
            // entries use. When the saved pair is not listed, IndexOf returns -1.
            cmbPLCBrand.SelectedIndex = cmbPLCBrand.Properties.Items.IndexOf($"{_plcSetting.Brand} - {_plcSetting.Model}");
        }

        private void cmbFontSize_SelectedValueChanged(object sender, EventArgs e)
        {
            // Previews the chosen size on the combo itself; OK saves it as AppSetting.FontSize.
            if (float.TryParse(cmbFontSize.Text, out var size))
            {
                // Text that does not parse as a float, such as an empty box while typing, leaves
                // the font unchanged.
                cmbFontSize.Font = new Font(cmbFontSize.Font.FontFamily, size);
            }
        }

        private void ckbEnablePassword_CheckedChanged(object sender, EventArgs e)
        {
            // The password fields can only be edited while password protection is checked.
            lytctrlSecuritySetting.Enabled = ckbEnablePassword.Checked;
        }

        /// <summary>
        /// Saves the security settings at once (not with OK): the old password must match the
        /// saved one and the new one its confirmation; an empty new password keeps the old one.
        /// </summary>
        private void btnSaveSecuritySetting_Click(object sender, EventArgs e)
        {
            var appSetting = AppSetting.Instance;
            // A null saved password counts as empty, so when no password has been set the
            // old-password box must be left blank for the save to go ahead.
            if (txtOldPassword.Text != (appSetting.Password ?? string.Empty))
            {
                XtraMessageBox.Show("旧密码不正确", "提示", MessageBoxButtons.OK, MessageBoxIcon.Error);
                txtOldPassword.Focus();
                return;
            }

            if (txtNewPassword.Text != txtConfirmPassword.Text)
            {
                XtraMessageBox.Show("两次输入的新密码不一致", "提示", MessageBoxButtons.OK, MessageBoxIcon.Error);
                txtConfirmPassword.Focus();
                return;
            }

            // The enabled flag and the interval are stored whenever both checks pass, even when no
            // new password is typed.
            appSetting.PasswordEnabled = ckbEnablePassword.Checked;
            appSetting.EnterPasswordIntervalInMinute = (spnInterval.Value).ParseInt();
            if (txtNewPassword.Text.Length > 0)
            {
                appSetting.Password = txtNewPassword.Text;
            }
            appSetting.Save();

            // The three boxes are cleared after saving, so a later change must type the new
            // password as the old one.
            txtOldPassword.Text = txtNewPassword.Text = txtConfirmPassword.Text = string.Empty;
            XtraMessageBox.Show("安全设置已保存", "提示", MessageBoxButtons.OK, MessageBoxIcon.Information);
        }

        /// <summary>
        /// Tests the port with the values currently on the COM page, not with _comSetting. It
        /// validates the port, baud rate, data bits and end characters, opens the port, sends the
        /// test text plus the end characters if any text was given, and reports the result. Nothing
        /// is saved.
        /// </summary>
        private void btnComTest_Click(object sender, EventArgs e)
        {
            if (cmbComControllerPort.Text.Length == 0)
            {
                XtraMessageBox.Show("请选择COM端口", "提示", MessageBoxButtons.OK, MessageBoxIcon.Warning);
                cmbComControllerPort.Focus();
                return;
            }

            if (!int.TryParse(cmbComControllerBaudRate.Text, out var baudRate))
            {
                XtraMessageBox.Show("请填入合法的波特率", "提示", MessageBoxButtons.OK, MessageBoxIcon.Error);
                cmbComControllerBaudRate.Focus();
                return;
            }

            if (!int.TryParse(cmbComControllerDataBits.Text, out var dataBits))
            {
                XtraMessageBox.Show("请填入合法的数据位", "提示", MessageBoxButtons.OK, MessageBoxIcon.Error);
                cmbComControllerDataBits.Focus();
                return;
            }

            var endChars = string.Empty;
            try
            {
                // Blank end-character text is parsed here as well, whereas GetDataFromUI skips it.
                endChars = string.Join("", Util.StringToByteArray(txtCOMEndChars.Text).Select(x => (char)x).ToArray());
            }
            catch (Exception)
            {
                XtraMessageBox.Show("请填入合法的结束符，如0x0D", "提示", MessageBoxButtons.OK, MessageBoxIcon.Error);
                txtCOMEndChars.Focus();
                return;
            }

            // These are the same index-to-enum mappings GetDataFromUI uses for the stored setting,
            // so the test opens the port the way the saved values would.
            var parity = (Parity)cmbComControllerParity.SelectedIndex;
            var stopBits = (StopBits)cmbComControllerStopBits.SelectedIndex + 1;
            var ccom = new COMCommication();
            // The port is opened and closed within this one test.
            if (!ccom.OpenComPort(cmbComControllerPort.Text, baudRate, parity, dataBits, stopBits))
            {
                XtraMessageBox.Show("COM打开失败：" + ccom.LastError, "提示", MessageBoxButtons.OK, MessageBoxIcon.Error);
                return;
            }

            try
            {
                // With no test text, the test only opens and closes the port.
                if (txtComData.Text.Length == 0)
                {
                    XtraMessageBox.Show("连接成功", "提示", MessageBoxButtons.OK, MessageBoxIcon.Information);
                }
                else if (ccom.SendData(txtComData.Text + endChars))
                {
                    XtraMessageBox.Show("测试数据发送成功", "提示", MessageBoxButtons.OK, MessageBoxIcon.Information);
                }
                else
                {
                    XtraMessageBox.Show("测试数据发送失败：" + ccom.LastError, "提示", MessageBoxButtons.OK, MessageBoxIcon.Error);
                }
            }
            finally
            {
                // CloseComPort runs in the finally block, so the port is closed even if SendData
                // or a message box throws.
                ccom.CloseComPort();
            }
        }

        /// <summary>
        /// Replaces _barCodeScanners and rebuilds the combo from it in one pass, so combo index i
        /// stays tied to list item i, and each item reads "Name, Manufacturer". The first device is
        /// then selected when any are found.
        /// </summary>
        private void btnRefreshBarCodeScanners_Click(object sender, EventArgs e)
        {
            _barCodeScanners = HidDevice.GetKeyboardDeviceList();
            cmbBarCodeScanners.Text = string.Empty;
            cmbBarCodeScanners.Properties.Items.Clear();
            cmbBarCodeScanners.Properties.Items.AddRange(_barCodeScanners.Select(x => $"{x.Name}, {x.Manufacturer}").ToArray());

            if (cmbBarCodeScanners.Properties.Items.Count > 0)
            {
                cmbBarCodeScanners.SelectedIndex = 0;
            }
        }

        /// <summary>
        /// One button both starts and stops listening. Starting needs a scanner picked in the
        /// combo; stopping does not.
        /// </summary>
        private void btnScanBarCode_Click(object sender, EventArgs e)
        {
            // Tag holds the scanning state ("false" in the designer).
            var isScanning = Convert.ToBoolean(btnScanBarCode.Tag);

            if (isScanning)
            {
                StopMonitorBarCodeScanner();
            }
            else
            {
                if (cmbBarCodeScanners.SelectedIndex == -1)
                {
                    XtraMessageBox.Show("请选择扫码枪", "提示", MessageBoxButtons.OK, MessageBoxIcon.Warning);
                    return;
                }

                StartMonitorBarCodeScanner();
            }
        }

        /// <summary>
        /// Creates a scanner for the chosen device on this form's window handle and sends its scans
        /// to DisplayBarCode. The Tag and the caption then mark the button as listening.
        /// </summary>
        private void StartMonitorBarCodeScanner()
        {
            // The focus leaves the text boxes so that the scanner's input is not typed into them.
            rgpBarCodeValidOrNot.Focus();
            // Reached only when Tag reads false, that is, after a stop or with the designer's
            // initial value.
            _barCodeScanner = new BarCodeScanner.BarCodeScanner(Handle, _barCodeScanners[cmbBarCodeScanners.SelectedIndex], false);
            _barCodeScanner.ScanEvent += DisplayBarCode;
            // Tag now holds a bool instead of the designer's string "false"; Convert.ToBoolean
            // reads either form.
            btnScanBarCode.Tag = true;
            btnScanBarCode.Text = "停止监听";
        }

        /// <summary>
        /// Also runs when nothing is listening: the null check skips the dispose, and the button
        /// and text box are still reset. The FormClosed handler relies on this.
        /// </summary>
        private void StopMonitorBarCodeScanner()
        {
            if (_barCodeScanner != null)
            {
                // The handler is removed before Dispose and the field is set to null, so the next
                // start builds a new scanner.
                _barCodeScanner.ScanEvent -= DisplayBarCode;
                _barCodeScanner.Dispose();
                _barCodeScanner = null;
            }

            txtBarCode.Text = string.Empty;
            btnScanBarCode.Tag = false;
            btnScanBarCode.Text = "开始监听";
        }

        /// <summary>
        /// BeginInvoke queues the update on the form's UI thread and returns at once, so the
        /// scanner's event call does not wait for the controls to change.
        /// </summary>
        private void DisplayBarCode(object sender, string barcode)
        {
            BeginInvoke(new Action(() =>
            {
                txtBarCode.Text = barcode;
                // The bounds are reread on every scan, so an edited min or max applies at once.
                var minLength = Convert.ToInt32(txtBarCodeMinLength.Text);
                var maxLength = Convert.ToInt32(txtBarCodeMaxLength.Text);
                // This is the same LengthRule the saved Rules array holds, built from the boxes as
                // they stand at the moment of the scan.
                var isValidBarCode = new LengthRule { MinLength = minLength, MaxLength = maxLength }.Validate(barcode);
                // Index 0 means valid and 1 means invalid.
                rgpBarCodeValidOrNot.SelectedIndex = isValidBarCode ? 0 : 1;
            }));
        }

        private void xtraTabControl_SelectedPageChanged(object sender, DevExpress.XtraTab.TabPageChangedEventArgs e)
        {
            // On the scanner page there is no AcceptButton, so the Enter that ends a scanned
            // barcode does not press OK.
            AcceptButton = e.Page == tbpBarCodeScanner ? null : btnOK;
        }

        private void FrmGlobalSetting_Shown(object sender, EventArgs e)
        {
            // The dialog opens on the General tab with the language combo focused.
            xtraTabControl.SelectedTabPage = tbpgGeneral;
            cmbLanguages.Focus();
        }

        private void FrmGlobalSetting_FormClosed(object sender, FormClosedEventArgs e)
        {
            // A scanner started on the Scanner tab stops listening with the dialog.
            StopMonitorBarCodeScanner();
        }

        /// <summary> 
        /// 清理所有正在使用的资源。
        /// </summary>
        /// <param name="disposing">如果应释放托管资源，为 true；否则为 false。</param>
        protected override void Dispose(bool disposing)
        {
            // components holds the designer-created components and is null when the form has none,
            // which is why it is checked.
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            // base.Dispose runs in every case, so the form's own handle and child controls are
            // released even when there are no components.
            base.Dispose(disposing);
        }
    }
}
