/*
 * Loads application-wide settings into the global-settings ribbon form and manages an editable
 * grid of algorithm variables. InitFormData fills each group of editors from AppSetting.Instance:
 * appearance, language, security, project, light, IO, FTP, PLC, serial port and barcode. The
 * project, light, FTP, PLC, COM and barcode settings are read through SerializingClone results
 * kept in fields. It then makes sure the four default barcode variables are present, wraps the
 * list in the _algorithmVariables BindingList and binds it to the grid. The grid handlers work as
 * a set: CellValueChanging saves the old Code, CellValueChanged prefixes and deduplicates it,
 * ShowingEditor blocks editing default codes, and the delete button removes non-default rows.
 */
using System;
using System.ComponentModel;
using System.IO;
using System.IO.Ports;
using System.Linq;
using System.Windows.Forms;
using DevExpress.XtraBars.Ribbon;
using DevExpress.XtraBars.Ribbon.ViewInfo;
using DevExpress.XtraEditors;
using DevExpress.XtraEditors.Controls;
using DevExpress.XtraSplashScreen;
using SysaLix.BarCodeScanner;
using SysaLix.EVSCore;
using SysaLix.EVSCore.AlgorithmTools;
using SysaLix.EVSCore.IOController;
using SysaLix.EVSCore.Light;
using SysaLix.EVSCore.Peripheral;
using SysaLix.EVSLib;
using SysaLix.EVSLib.PLC;
using SysaLix.EVSLib.Settings;
using SysaLix.Multilanguage;
using SysaLix.PluginCore.Plugin;
using SysaLix.PluginCore.Json;
using Directory = System.IO.Directory;

namespace SysaLix.EasyVisionSystem
{
    public partial class FrmGlobalSetting : RibbonForm
    {
        /// <summary>
        /// Deletes the focused variable, or the last row when nothing is focused, refusing default
        /// variables. The row handle is used directly as the list index: with 5 variables and a
        /// handle of -1, index 5 - 1 = 4 is removed.
        /// </summary>
        private void btnDeleteVariable_Click(object sender, EventArgs e)
        {
            try
            {
                // Without this guard an empty list would give DataRowCount - 1 = -1, and the
                // indexer would throw.
                if (_algorithmVariables.Count == 0) return;
                var selected = gridGlobalVariableView.FocusedRowHandle;
                selected = (selected < 0) ? gridGlobalVariableView.DataRowCount - 1 : selected;
                var variable = _algorithmVariables[selected];
                if (variable.IsDefault)
                {
                    XtraMessageBox.Show("无法删除默认检测参数", "提示", MessageBoxButtons.OK, MessageBoxIcon.Error);
                    return;
                }

                // Removing through the BindingList raises ListChanged, so the bound grid drops the
                // row without being rebound.
                _algorithmVariables.Remove(variable);
            }
            catch (Exception ex)
            {
                // Any failure is shown in a dialog with its message rather than propagating out of
                // the click handler.
                XtraMessageBox.Show($"操作出错:{ex.Message}", "出错", MessageBoxButtons.OK, MessageBoxIcon.Error);
            }
        }

        /// <summary>
        /// Cancels the in-place editor only for the Code column of a default variable, so built-in
        /// codes cannot be renamed while their other columns stay editable.
        /// </summary>
        private void GridGlobalVariableView_ShowingEditor(object sender, System.ComponentModel.CancelEventArgs e)
        {
            var gridView = sender as DevExpress.XtraGrid.Views.Grid.GridView;
            if (gridView == null) return;

            var fieldName = gridView.FocusedColumn.FieldName;
            if (!fieldName.Equals("Code")) return;

            var rowIndex = gridView.FocusedRowHandle;
            var variable = gridView.GetRow(rowIndex) as AlgorithmVariable;
            if (variable == null) return;
            e.Cancel = variable.IsDefault;
        }

        /// <summary>
        /// Runs before the new value is posted, so the row's Code still holds the old text. It is
        /// saved so CellValueChanged can restore it.
        /// </summary>
        private void GridGlobalVariableView_CellValueChanging(object sender, DevExpress.XtraGrid.Views.Base.CellValueChangedEventArgs e)
        {
            var gridView = sender as DevExpress.XtraGrid.Views.Grid.GridView;
            if (gridView == null) return;

            var fieldName = gridView.FocusedColumn.FieldName;
            if (!fieldName.Equals("Code")) return;

            var variable = gridView.GetRow(e.RowHandle) as AlgorithmVariable;
            if (variable == null) return;

            // This is read back only when a duplicate is found in
            // GridGlobalVariableView_CellValueChanged.
            _gridViewCellOldValue = variable.Code;
        }

        /// <summary>
        /// After a Code edit is committed, this normalizes the prefix and rejects a code already
        /// used by another row.
        /// </summary>
        private void GridGlobalVariableView_CellValueChanged(object sender, DevExpress.XtraGrid.Views.Base.CellValueChangedEventArgs e)
        {
            var gridView = sender as DevExpress.XtraGrid.Views.Grid.GridView;
            if (gridView == null) return;

            var fieldName = gridView.FocusedColumn.FieldName;
            if (!fieldName.Equals("Code")) return;

            var rowIndex = gridView.FocusedRowHandle;
            var variable = gridView.GetRow(rowIndex) as AlgorithmVariable;
            if (variable == null) return;

            // Codes are kept with a leading "$", so "Count" is stored as "$Count". A code that
            // already has the prefix is left unchanged. The prefix is added before the duplicate
            // check, so "Count" clashes with "$Count".
            if (!variable.Code.StartsWith("$"))
                variable.Code = "$" + variable.Code;

            // Compares the edited code against every other list index, skipping the edited row
            // itself. The comparison ignores case, so "$count" clashes with an existing "$Count".
            for (var i = 0; i < _algorithmVariables.Count; i++)
            {
                if (rowIndex == i) continue;
                if (_algorithmVariables[i].Code.Equals(variable.Code, StringComparison.CurrentCultureIgnoreCase))
                {
                    // Puts back the code captured in CellValueChanging. If nothing was captured,
                    // the null-conditional leaves Code null.
                    variable.Code = _gridViewCellOldValue?.ToString();
                    XtraMessageBox.Show("检测变量Code重复", "提示", MessageBoxButtons.OK, MessageBoxIcon.Error);
                    return;
                }
            }
        }

        /// <summary>
        /// Copies every settings group into its editors, section by section. Later sections rely on
        /// earlier ones, such as the port list reused for the COM combo and the scanner list filled
        /// before matching.
        /// </summary>
        private void InitFormData()
        {
            // 界面外观参数
            cmbFontSize.EditValue = AppSetting.Instance.FontSize;
            colorPicEditOK.Color = AppSetting.Instance.Color4OK;
            colorPicEditNG.Color = AppSetting.Instance.Color4NG;
            colorPicEditDetectionRegion.Color = AppSetting.Instance.Color4DetectionRegion;
            colorPicEditMaskRegion.Color = AppSetting.Instance.Color4MaskRegion;
            speFinishedProjectDetectionCacheTime.EditValue = AppSetting.Instance.FinishedProjectDetectionCacheTime;
            spnRetryTimes.EditValue = AppSetting.Instance.RetryTimes4CameraCapturingImage;
            spinWorkerThread.EditValue = AppSetting.Instance.WorkerThreadCount;
            rdoStarupFullScreen.EditValue = AppSetting.Instance.ApplicationStarupFullScreen;
            rdoResetStatisticsInfoAfterStartingApplication.EditValue = AppSetting.Instance.ResetStatisticInfoAfterStartingApplication;
            seMinDiskFreeSpace4RawImage.EditValue = AppSetting.Instance.MinDiskFreeSpace4RawImageInGB;
            seMinDiskFreeSpace4NgImage.EditValue = AppSetting.Instance.MinDiskFreeSpace4NgImageInGB;
            colorTileItemForce.Color = AppSetting.Instance.ColorTileItemForce;
            colorPickTileBorder.Color = AppSetting.Instance.ColorTileItemFocuesdBorder;
            spinRenderImageScale.EditValue = AppSetting.Instance.CanvasRenderImageScale;
            rdoStarupStartListening.EditValue = AppSetting.Instance.ApplicationStarupListening;

            // 多语言参数
            cmbLanguages.Text = string.Empty;
            cmbLanguages.Properties.Items.Clear();
            cmbLanguages.Properties.Items.AddRange(MultilanguageManager.EntryInstance.GetSupportedLanguageLocaleNames());
            // If the current locale name is not among the supported names, IndexOf yields -1 and
            // the combo is left with no selection.
            cmbLanguages.SelectedIndex = cmbLanguages.Properties.Items.IndexOf(MultilanguageManager.EntryInstance.CurrentLanguage.LocaleName);

            // 安全配置
            ckbEnablePassword.Checked = AppSetting.Instance.PasswordEnabled;
            spnInterval.Value = AppSetting.Instance.EnterPasswordIntervalInMinute;
            // The security layout group is enabled only while password protection is checked.
            lytctrlSecuritySetting.Enabled = ckbEnablePassword.Checked;

            // 项目配置
            _ioControlSetting = ProjectManager.CurrentProject.LoadSetting<IOControlSetting>(ProjectSettingType.IOController, false);
            // All project editors below read from _defaultSetting, and its Variables list is the
            // one the grid later edits.
            _defaultSetting = AppSetting.Instance.ProjectSetting.SerializingClone();
            spnEdtPenWidth.EditValue = this._defaultSetting.PenWidth;
            spnEdtFontSize.EditValue = this._defaultSetting.FontSize;
            // Index 1 means values are shown in physical units, and index 0 means they are not.
            UnitType.SelectedIndex = (_defaultSetting.DisplayWithPhysicalUnit ? 1 : 0);
            rdoSaveRawImage.EditValue = this._defaultSetting.SaveRawImage;
            cmbSaveRawFormat.EditValue = this._defaultSetting.SaveRawImageFormat;
            spinSaveRawResolution.Value = ((decimal)this._defaultSetting.SaveRawImageResolution);
            rdoSaveNgImage.EditValue = this._defaultSetting.SaveNGImage;
            spinSaveNgResolution.Value = ((decimal)this._defaultSetting.SaveResultImageResolution);
            rdgrpDisplayNgAlogrithmToolIds.EditValue = this._defaultSetting.DisplayResultAlgorithmIds;
            txtX4NgAlgorithmToolId.EditValue = this._defaultSetting.ResultAlgorithmToolIdsStringLocation.X;
            txtY4NgAlgorithmToolId.EditValue = this._defaultSetting.ResultAlgorithmToolIdsStringLocation.Y;
            // The radio group is given the enum's integer value, not the enum itself.
            radioDetectMode.EditValue = ((int)this._defaultSetting.DetectionMode);
            radioDetectRefreshMode.EditValue = this._defaultSetting.DetectRefreshMode;
            spinUiRefreshInterval.EditValue = this._defaultSetting.DetectRefreshInterval;
            chkIsOnlyNGRoi.Checked = this._defaultSetting.IsOnlyRenderNgRoi;
            spinRenderCameraInterval.EditValue = this._defaultSetting.CameraRefreshInterval;
            chkIsEnableRenderCamera.Checked = this._defaultSetting.IsEnableCameraRefresh;
            rdoDetectFeedMode.EditValue = this._defaultSetting.DetectionFeedMode;
            txtDetectionObjectPoolSize.Value = ((decimal)this._defaultSetting.DetectionObjectPoolSize);
            chkAutoResetSequence.Checked = _defaultSetting.DetectAutoResetSequence;

            // 光源配置
            var brands = PluginManager.Instance.GetFactory<ILightControllerFactory>().SupportedBrandModels.ToList();
            // The blank first entry lets "no brand" be chosen. DropDownRows equals the item count,
            // so the whole list shows without scrolling.
            brands.Insert(0, "");
            cmbLightControllerBrand.Properties.Items.Clear();
            cmbLightControllerBrand.Properties.Items.AddRange(brands);
            cmbLightControllerBrand.Properties.DropDownRows = brands.Count;

            // IO设备
            var ioControllerBrands = PluginManager.Instance.GetFactory<IIOControllerFactory>().SupportedBrandModels.ToList();
            ioControllerBrands.Insert(0, "");
            cmbIOBrand.Properties.Items.Clear();
            cmbIOBrand.Properties.Items.AddRange(ioControllerBrands);
            cmbIOBrand.Properties.DropDownRows = ioControllerBrands.Count;

            // Sorted port names with a blank first entry. The same list is reused for the COM port
            // combo further down.
            var ports = SerialPort.GetPortNames().ToList();
            ports.Sort();
            ports.Insert(0, "");
            cmbLightControllerPort.Properties.Items.Clear();
            cmbLightControllerPort.Properties.Items.AddRange(ports);
            cmbLightControllerPort.Properties.DropDownRows = ports.Count;

            _lightSetting = AppSetting.Instance.LightControlSetting.SerializingClone();
            // Selection is by IndexOf: an empty Id matches the blank entry, and an Id not in the
            // list gives -1, which means no selection.
            cmbLightControllerBrand.SelectedIndex = cmbLightControllerBrand.Properties.Items.IndexOf(_lightSetting.Id);
            spnLightControllerChannels.EditValue = this._lightSetting.Channels;
            cmbLightControllerPort.SelectedIndex = cmbLightControllerPort.Properties.Items.IndexOf(_lightSetting.COMPort);
            // The IO brand is taken from the light setting's IOModel, not from _ioControlSetting.
            cmbIOBrand.SelectedIndex = cmbIOBrand.Properties.Items.IndexOf(_lightSetting.IOModel.Id);

            // FTP 配置
            _ftpSetting = AppSetting.Instance.FTPSetting.SerializingClone();
            txtHost.Text = this._ftpSetting.Host;
            txtPort.Text = _ftpSetting.Port.ToString();
            txtUserName.Text = _ftpSetting.Username;
            txtPwd.Text = _ftpSetting.Password;
            txtDir.Text = _ftpSetting.Dir;

            // PLC 配置
            _plcSetting = AppSetting.Instance.PLCSetting.SerializingClone();
            cmbPLCBrand.EditValue = _plcSetting.Brand;
            txtPLCTimeOut.EditValue = _plcSetting.TimeOutInMs;

            // Com 配置
            _comSetting = AppSetting.Instance.ComSetting.SerializingClone();
            cmbComControllerPort.Properties.Items.Clear();
            cmbComControllerPort.Properties.Items.AddRange(ports);
            cmbComControllerPort.SelectedIndex = cmbComControllerPort.Properties.Items.IndexOf(_comSetting.COMPort);
            cmbComControllerBaudRate.Text = _comSetting.BaudRate.ToString();
            // The combo index is the Parity value's integer, so the items must follow the enum
            // order.
            cmbComControllerParity.SelectedIndex = (int) _comSetting.Parity;
            cmbComControllerDataBits.Text = _comSetting.DataBits.ToString();
            // Index is StopBits minus one, so a value of 1 lands on index 0 and 2 on index 1.
            cmbComControllerStopBits.SelectedIndex = (int) (_comSetting.StopBits - 1);

            // Each end character is cast to a byte, keeping its low 8 bits, and written as two
            // uppercase hex digits with no separator. For example, "\r\n" is shown as "0D0A".
            if (_comSetting.EndChars.Length > 0)
            {
                // 单位HEX显示
                foreach (var endChar in _comSetting.EndChars)
                    txtCOMEndChars.Text += ((byte) endChar).ToString("X2");
            }

            // 条码设置
            _barCodeSetting = AppSetting.Instance.BarCodeSetting.SerializingClone();
            // In each of these radio groups, index 0 stands for true and index 1 for false.
            rgpEnable2KeyInBarCode.SelectedIndex = (_barCodeSetting.Enable2KeyInBarCode ? 0 : 1);
            rgpNeed2VerifyLotBarCode.SelectedIndex = (_barCodeSetting.NeedToVerifyLotBarCode ? 0 : 1);
            rgpNeed2VerifyWorkpieceBarCode.SelectedIndex = (_barCodeSetting.NeedToVerifyWorkpieceBarCode ? 0 : 1);
            rgpContinueDetectionForInvalidBarCode.SelectedIndex = (_barCodeSetting.ContinueDetectionForInvalidBarCode ? 0 : 1);
            // Refreshing fills both cmbBarCodeScanners and _barCodeScanners, whose indexes line
            // up. The loop then selects the first device whose vendor and product IDs both match
            // the saved scanner. If none matches, the selection is left as the refresh set it.
            btnRefreshBarCodeScanners_Click(this, EventArgs.Empty); // 刷新扫描枪列表
            for (int i = 0; i < cmbBarCodeScanners.Properties.Items.Count; i++)
            {
                var hidDevice = _barCodeScanners[i];
                if (hidDevice.VendorId != _barCodeSetting.Scanner.VenderId || hidDevice.ProductId != _barCodeSetting.Scanner.ProductId) continue;
                cmbBarCodeScanners.SelectedIndex = i;
                break;
            }

            if (_barCodeSetting.Rules.Length != 0)
            {
                // Only the first rule is shown, and it is read as a LengthRule for its minimum and
                // maximum.
                var rule = (LengthRule) _barCodeSetting.Rules[0];
                txtBarCodeMinLength.Text = rule.MinLength.ToString();
                txtBarCodeMaxLength.Text = rule.MaxLength.ToString();
            }

            txtBarCodeTimeout.EditValue = _barCodeSetting.Timeout4DetectionInMs;
            // When Variables is not null, the defaults are added to the edit copy's own list. The
            // BindingList wraps that same list, so grid edits change the copy that OK hands over.
            var variables = _defaultSetting.Variables ?? new System.Collections.Generic.List<AlgorithmVariable>();
            // Each default is added only when its exact code (case-sensitive ==) is absent, so
            // reloading does not duplicate it. Barcode values start as an empty string and
            // validity flags start as true.
            if (!variables.Any(x => x.Code == "$LotBarCode"))
                variables.Add(new AlgorithmVariable { Code = "$LotBarCode", Name = "Lot条码", Value = "", IsDefault = true });
            if (!variables.Any(x => x.Code == "$LotBarCodeValid"))
                variables.Add(new AlgorithmVariable { Code = "$LotBarCodeValid", Name = "Lot条码有效性", Value = true, IsDefault = true });
            if (!variables.Any(x => x.Code == "$WorkPieceBarCode"))
                variables.Add(new AlgorithmVariable { Code = "$WorkPieceBarCode", Name = "工件条码", Value = "", IsDefault = true });
            if (!variables.Any(x => x.Code == "$WorkPieceBarCodeValid"))
                variables.Add(new AlgorithmVariable { Code = "$WorkPieceBarCodeValid", Name = "工件条码有效性", Value = true, IsDefault = true });

            _algorithmVariables = new BindingList<AlgorithmVariable>(variables);
            BindVariableGrid();

            // Re-applies the same security values set in the earlier security section.
            ckbEnablePassword.Checked = AppSetting.Instance.PasswordEnabled;
            spnInterval.Value = AppSetting.Instance.EnterPasswordIntervalInMinute;
            lytctrlSecuritySetting.Enabled = ckbEnablePassword.Checked;
        }

        /// <summary>
        /// Points the grid at the current _algorithmVariables, redraws it, then sizes the columns
        /// to their content.
        /// </summary>
        private void BindVariableGrid()
        {
            gridGlobalVariable.DataSource = _algorithmVariables;
            gridGlobalVariableView.RefreshData();
            gridGlobalVariableView.BestFitColumns();
        }
    }
}
