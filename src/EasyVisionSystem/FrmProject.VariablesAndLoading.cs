/*
 * Fills the project (物料) form from the project's saved settings and handles the light controller
 * choice and the grid of global detection variables. InitFormData picks the project according to
 * FormAction and loads each setting group with Project.LoadSetting into fields that the other
 * handlers read later. It fills the combo boxes from plugin factories and serial ports, adds any
 * missing default barcode variables, and binds the variables to the grid as a BindingList. The
 * three grid events work as a chain: ShowingEditor blocks Code edits on default rows,
 * CellValueChanging saves the old Code, and CellValueChanged adds the "$" prefix and restores the
 * old Code on a duplicate.
 */
using DevExpress.XtraEditors;
using SysaLix.BarCodeScanner;
using SysaLix.EVSCore.AlgorithmTools;
using SysaLix.EVSCore.Light;
using SysaLix.EVSCore.Peripheral;
using SysaLix.EVSLib;
using SysaLix.EVSLib.PLC;
using SysaLix.EVSLib.Settings;
using SysaLix.PluginCore.Plugin;
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.IO;
using System.IO.Ports;
using System.Linq;
using System.Windows.Forms;
using SysaLix.EVSCore.IOController;
using DevExpress.XtraLayout.Utils;
using DevExpress.XtraGrid.Views.Grid;
using SysaLix.EasyVisionSystem.AppCode;

namespace SysaLix.EasyVisionSystem {
    /// <summary>
    /// 物料 FORM
    /// </summary>
    public partial class FrmProject : DevExpress.XtraBars.Ribbon.RibbonForm
    {
        /// <summary>
        /// 点击品牌下拉选择安光源控制器时触达
        /// </summary>
        private void CmbLightControllerBrand_EditValueChanged(object sender, EventArgs e)
        {
            // The selected text is used as the brand/model code that the light controller factory
            // resolves.
            string lightControllerCode = cmbLightControllerBrand.EditValue.ToString();
            var lightController = PluginManager.Instance.GetFactory<ILightControllerFactory>().GetController(lightControllerCode);
            // A light controller driven through IO shows the IO brand picker and hides the COM
            // port picker, and any other controller does the reverse.
            if (lightController is BaseIOLightController)
            {
                layoutControlItemIoBrand.Visibility = LayoutVisibility.Always;
                layoutControlItemLightControllerPort.Visibility = LayoutVisibility.Never;
                // If the light setting has no IO model of its own, the project's IO control model
                // is used instead. For example, an empty light IO id and an IO model "X" select
                // "X". _ioControlSetting must already be loaded by InitFormData.
                var lightIOName = string.IsNullOrWhiteSpace(_lightSetting.IOModel.Id) ? _ioControlSetting.Model.Id : _lightSetting.IOModel.Id;
                // IndexOf returns -1 when the name is not in the list, which leaves nothing
                // selected.
                var ioIndex = cmbIOBrand.Properties.Items.IndexOf(lightIOName);
                cmbIOBrand.SelectedIndex = ioIndex;
                // The flag is kept on _lightSetting, so the setting object records which control
                // path the user chose.
                _lightSetting.ControlByIO = true;
            }
            else
            {
                layoutControlItemIoBrand.Visibility = LayoutVisibility.Never;
                layoutControlItemLightControllerPort.Visibility = LayoutVisibility.Always;
                // An index of -1 clears any IO brand selection left over from an IO-driven
                // controller.
                cmbIOBrand.SelectedIndex = -1;
                _lightSetting.ControlByIO = false;
            }
        }



        private void btnBrowserOcr_Click(object sender, EventArgs e)
        {
            try
            {
                using (FolderBrowserDialog dialog = new FolderBrowserDialog())
                {
                    dialog.ShowNewFolderButton = false;
                    dialog.Description = "选择OCR字典文件的路径";
                    // The dialog starts at the application's base directory.
                    dialog.SelectedPath = AppDomain.CurrentDomain.BaseDirectory;
                    if (dialog.ShowDialog() == System.Windows.Forms.DialogResult.OK)
                    {
                        var dir = dialog.SelectedPath;
                        // Only the chosen directory itself is searched, not its subdirectories,
                        // for .traineddata files.
                        var files = Directory.GetFiles(dir, "*.traineddata");
                        if (files.Length == 0)
                        {
                            XtraMessageBox.Show("当前选择的目录下没有字典文件(.traineddata)", "出错", MessageBoxButtons.OK, MessageBoxIcon.Error);
                            return;
                        }
                    }
                }
            }
            catch (Exception ex)
            {
                XtraMessageBox.Show($"操作出错:{ex.Message}", "出错", MessageBoxButtons.OK, MessageBoxIcon.Error);
            }
        }

        #region 全局检测变量

        private void btnAddVariable_Click(object sender, EventArgs e)
        {
            try
            {
                // _algorithmVariables is the BindingList bound to the grid, so the new blank row
                // appears without rebinding.
                _algorithmVariables.Add(new AlgorithmVariable());
            }
            catch (Exception ex)
            {
                XtraMessageBox.Show($"操作出错:{ex.Message}", "出错", MessageBoxButtons.OK, MessageBoxIcon.Error);
            }
        }

        private void btnDeleteVariable_Click(object sender, EventArgs e)
        {
            try
            {
                if (_algorithmVariables.Count == 0)
                    return;

                var focusedRowHandle = gridGlobalVariableView.FocusedRowHandle;
                // When no row is focused the handle is negative, and the last row is used instead.
                // For example, with 3 data rows the index becomes 2. The handle is then used as an
                // index into _algorithmVariables.
                focusedRowHandle = focusedRowHandle < 0 ? gridGlobalVariableView.DataRowCount - 1 : focusedRowHandle;

                var variable = _algorithmVariables[focusedRowHandle];

                // Default variables (the barcode ones added by InitFormData) cannot be deleted.
                if (variable.IsDefault)
                {
                    XtraMessageBox.Show("无法删除默认检测参数", "提示", MessageBoxButtons.OK, MessageBoxIcon.Error);
                    return;
                }

                // Removing the item from the BindingList updates the grid at once.
                _algorithmVariables.Remove(variable);
            }
            catch (Exception ex)
            {
                XtraMessageBox.Show($"操作出错:{ex.Message}", "出错", MessageBoxButtons.OK, MessageBoxIcon.Error);
            }
        }


        /// <summary>
        /// Only the Code column is guarded here. The editor is cancelled for default variables, so
        /// their codes cannot change while their other columns stay editable.
        /// </summary>
        private void GridGlobalVariableView_ShowingEditor(object sender, CancelEventArgs e)
        {
            GridView view = sender as GridView;
            if (view == null)
                return;

            var fieldName = view.FocusedColumn.FieldName;

            if (!fieldName.Equals("Code"))
                return;

            int focusedRowHandle = view.FocusedRowHandle;
            var variable = view.GetRow(focusedRowHandle) as AlgorithmVariable;
            if (variable == null)
                return;
            e.Cancel = variable.IsDefault;
        }


        /// <summary>
        /// Runs before the edited value is posted to the row, so variable.Code still holds the
        /// value from before the edit.
        /// </summary>
        private void GridGlobalVariableView_CellValueChanging(object sender, DevExpress.XtraGrid.Views.Base.CellValueChangedEventArgs e)
        {
            GridView view = sender as GridView;
            if (view == null)
                return;

            var fieldName = view.FocusedColumn.FieldName;

            if (!fieldName.Equals("Code"))
                return;

            var variable = view.GetRow(e.RowHandle) as AlgorithmVariable;
            if (variable == null)
                return;

            // This value is saved so that CellValueChanged can put it back if the new code turns
            // out to be a duplicate.
            _gridViewCellOldValue = variable.Code;
        }

        private void GridGlobalVariableView_CellValueChanged(object sender, DevExpress.XtraGrid.Views.Base.CellValueChangedEventArgs e)
        {
            GridView view = sender as GridView;
            if (view == null)
                return;

            var fieldName = view.FocusedColumn.FieldName;

            if (!fieldName.Equals("Code"))
                return;

            var rowHandle = view.FocusedRowHandle;
            var variable = view.GetRow(rowHandle) as AlgorithmVariable;
            if (variable == null)
                return;

            // Codes always end up with a "$" prefix, so "Speed" is stored as "$Speed". The prefix
            // is added before the duplicate check, so "Speed" clashes with "$Speed".
            if (!variable.Code.StartsWith("$"))
                variable.Code = $"${variable.Code}";

            // Every other row is compared by list index while case is ignored, so "$speed" counts
            // as a duplicate of "$Speed".
            for (int i = 0; i < _algorithmVariables.Count; i++)
            {
                if (rowHandle != i && _algorithmVariables[i].Code.Equals(variable.Code, StringComparison.CurrentCultureIgnoreCase))
                {
                    // Restores the code saved by CellValueChanging. If nothing was saved, this
                    // sets the code to null.
                    variable.Code = _gridViewCellOldValue?.ToString();
                    XtraMessageBox.Show("检测变量Code重复", "提示", MessageBoxButtons.OK, MessageBoxIcon.Error);
                    return;
                }
            }
        }

        #endregion

        #region 初始化

        //把数据绑定到控件上去
        private void InitFormData()
        {
            // New builds a fresh project. Edit works directly on the current project object, so
            // changes land on it. Copy works on a clone. Any other action throws.
            switch (this.FormAction)
            {
                case FormActionType.New:
                    groupMainContainer.Text = "新增物料";
                    this.Project = ProjectManager.Create();
                    break;
                case FormActionType.Edit:
                    groupMainContainer.Text = "编辑物料";
                    this.Project = ProjectManager.CurrentProject;
                    break;
                case FormActionType.Copy:
                    groupMainContainer.Text = "物料另存为";
                    this.Project = ProjectManager.CurrentProject.Clone();
                    break;
                default:
                    throw new ArgumentOutOfRangeException($"Unkonwn FormActionType: {FormAction}");
            }

            // The IO control setting is loaded early because the light brand handler falls back to
            // its model id.
            _ioControlSetting = Project.LoadSetting<IOControlSetting>(ProjectSettingType.IO, false);

            //编辑时隐藏物料名称标题
            layoutTitleItem.Visibility = this.FormAction == FormActionType.Edit
                ? LayoutVisibility.Never
                : LayoutVisibility.Always;
            // The project name can be changed only when creating or copying a project.
            txtName.Enabled = this.FormAction != FormActionType.Edit;

            //填写物料名称
            txtName.Text = Project.Name;

            //填写物料描述
            mmeDesc.Text = Project.Description;

            //填写物料检测设定
            lookupPort.EditValue = Project.IoPort;
            // _defaultSetting holds the display, image-saving and detection options and the global
            // variable list.
            _defaultSetting = Project.LoadSetting<ProjectSetting>(ProjectSettingType.Default, false);

            spnEdtPenWidth.EditValue = _defaultSetting.PenWidth;
            spnEdtFontSize.EditValue = _defaultSetting.FontSize;
            // Index 1 means values are shown in physical units, and index 0 means they are not.
            UnitType.SelectedIndex = _defaultSetting.DisplayWithPhysicalUnit ? 1 : 0;


            rdoSaveRawImage.EditValue = _defaultSetting.SaveRawImage;
            cmbSaveRawFormat.EditValue = _defaultSetting.SaveRawImageFormat;
            // The spin editors take decimal values, so the numeric settings are cast.
            spinSaveRawResolution.Value = (decimal)_defaultSetting.SaveRawImageResolution;

            rdoUsingBarCodeAsImageFileName.EditValue = _defaultSetting.UsingBarCodeAsImageFileName;

            rdoSaveOkImage.EditValue = _defaultSetting.SaveOKImage;
            rdoSaveNgImage.EditValue = _defaultSetting.SaveNGImage;
            cmbSaveOkImageFormat.EditValue = _defaultSetting.SaveOkImageFormat;
            cmbSaveNgImageFormat.EditValue = _defaultSetting.SaveNgImageFormat;
            spinSaveNgResolution.Value = (decimal)_defaultSetting.SaveResultImageResolution;


            rdoSaveOkAlgorithmRoi.EditValue = _defaultSetting.SaveResultImageOkAlgorithmRoi;
            rdoSaveNgAlgorithmRoi.EditValue = _defaultSetting.SaveResultImageNgAlgorithmRoi;
            rdoSaveOkAlgorithmResult.EditValue = _defaultSetting.SaveResultImageOkAlgorithmResult;
            rdoSaveNgAlgorithmResult.EditValue = _defaultSetting.SaveResultImageNgAlgorithmResult;
            rdgrpDisplayNgAlogrithmToolIds.EditValue = _defaultSetting.DisplayResultAlgorithmIds;
            txtX4NgAlgorithmToolId.EditValue = _defaultSetting.ResultAlgorithmToolIdsStringLocation.X;
            txtY4NgAlgorithmToolId.EditValue = _defaultSetting.ResultAlgorithmToolIdsStringLocation.Y;


            // DetectionMode is an enum and is given to the radio group as its int value.
            radioDetectMode.EditValue = (int)_defaultSetting.DetectionMode;
            radioDetectRefreshMode.EditValue = _defaultSetting.DetectRefreshMode;
            spinUiRefreshInterval.EditValue = _defaultSetting.DetectRefreshInterval;
            chkIsOnlyNGRoi.Checked = _defaultSetting.IsOnlyRenderNgRoi;

            spinRenderCameraInterval.EditValue = _defaultSetting.CameraRefreshInterval;
            chkIsEnableRenderCamera.Checked = _defaultSetting.IsEnableCameraRefresh;

            rdoDetectFeedMode.EditValue = _defaultSetting.DetectionFeedMode;
            txtDetectionObjectPoolSize.Value = (decimal)_defaultSetting.DetectionObjectPoolSize;
            chkAutoResetSequence.Checked = _defaultSetting.DetectAutoResetSequence;
            seMaxQueueSize4DetectionInProcess.EditValue = _defaultSetting.MaxQueueSize4DetectionInProgress;


            //光源控制器列表

            var lightControllers = PluginManager.Instance.GetFactory<ILightControllerFactory>().SupportedBrandModels.ToList();
            // The empty entry at index 0 stands for "no controller selected".
            lightControllers.Insert(0, "");
            cmbLightControllerBrand.Properties.Items.Clear();
            cmbLightControllerBrand.Properties.Items.AddRange(lightControllers);
            // DropDownRows equals the item count, so the whole list shows without scrolling.
            cmbLightControllerBrand.Properties.DropDownRows = lightControllers.Count;


            var ioBrands = PluginManager.Instance.GetFactory<IIOControllerFactory>().SupportedBrandModels.ToList();
            ioBrands.Insert(0, "");
            cmbIOBrand.Properties.Items.Clear();
            cmbIOBrand.Properties.Items.AddRange(ioBrands);
            cmbIOBrand.Properties.DropDownRows = ioBrands.Count;

            //检测光源控制设置
            var comPorts = SerialPort.GetPortNames().ToList();
            // The ports are sorted and get an empty first entry. The same list is reused later for
            // the peripheral COM port combo.
            comPorts.Sort();
            comPorts.Insert(0, "");
            cmbLightControllerPort.Properties.Items.Clear();
            cmbLightControllerPort.Properties.Items.AddRange(comPorts);
            cmbLightControllerPort.Properties.DropDownRows = comPorts.Count;
            // _lightSetting is loaded here, before the brand selection below, and the brand-change
            // handler reads it.
            _lightSetting = Project.LoadSetting<LightControllerSetting>(ProjectSettingType.Light, false);

            // A brand that is not in the list gives -1, which means no selection.
            cmbLightControllerBrand.SelectedIndex = cmbLightControllerBrand.Properties.Items.IndexOf(_lightSetting.Id);

            spnLightControllerChannels.EditValue = _lightSetting.Channels;
            cmbLightControllerPort.SelectedIndex = cmbLightControllerPort.Properties.Items.IndexOf(_lightSetting.COMPort);

            // The IO brand is set from the light setting's own IO model id, overriding any
            // fallback choice made by the brand handler.
            cmbIOBrand.SelectedIndex = cmbIOBrand.Properties.Items.IndexOf(_lightSetting.IOModel.Id);

            //FTP上传设定
            _ftpSetting = Project.LoadSetting<FTPInfo>(ProjectSettingType.FTP, false) ?? new FTPInfo();
            txtHost.Text = _ftpSetting.Host;
            txtPort.Text = _ftpSetting.Port.ToString();
            txtUserName.Text = _ftpSetting.Username;
            txtPwd.Text = _ftpSetting.Password;
            txtDir.Text = _ftpSetting.Dir;

            _plcSetting = Project.LoadSetting<PLCSetting>(ProjectSettingType.PLC, false) ?? new PLCSetting();
            cmbPLCBrand.EditValue = _plcSetting.Brand;
            txtPLCTimeOut.EditValue = _plcSetting.TimeOutInMs;

            //其他串口
            _comSetting = Project.LoadSetting<PeripheralComSetting>(ProjectSettingType.COM, false) ?? new PeripheralComSetting();
            cmbComControllerPort.Properties.Items.Clear();
            cmbComControllerPort.Properties.Items.AddRange(comPorts);
            cmbComControllerPort.SelectedIndex = cmbComControllerPort.Properties.Items.IndexOf(_comSetting.COMPort);
            cmbComControllerBaudRate.Text = _comSetting.BaudRate.ToString();
            // The Parity enum value is used directly as the index, so the combo items must follow
            // the enum order: None, Odd, Even, Mark, Space.
            cmbComControllerParity.SelectedIndex = (int)_comSetting.Parity;
            cmbComControllerDataBits.Text = _comSetting.DataBits.ToString();
            // StopBits.None is 0, so 1 is subtracted: One maps to 0, Two to 1 and OnePointFive to
            // 2.
            cmbComControllerStopBits.SelectedIndex = (int)_comSetting.StopBits - 1;

            if (_comSetting.EndChars.Length > 0)
            {
                var endChars = _comSetting.EndChars;
                for (int i = 0; i < endChars.Length; i++)
                {
                    // Each end character is cast to a byte and written as two uppercase hex
                    // digits, so "\r\n" shows as "0D0A".
                    byte endByte = (byte)endChars[i];
                    txtCOMEndChars.Text += endByte.ToString("X2");
                }
            }


            //条码扫描
            _barCodeSetting = Project.LoadSetting<BarCodeSetting>(ProjectSettingType.BarCode, false) ?? new BarCodeSetting();
            // In these radio groups index 0 means yes and index 1 means no.
            rgpEnable2KeyInBarCode.SelectedIndex = _barCodeSetting.Enable2KeyInBarCode ? 0 : 1;
            rgpNeed2VerifyLotBarCode.SelectedIndex = _barCodeSetting.NeedToVerifyLotBarCode ? 0 : 1;
            rgpNeed2VerifyWorkpieceBarCode.SelectedIndex = _barCodeSetting.NeedToVerifyWorkpieceBarCode ? 0 : 1;
            rgpContinueDetectionForInvalidBarCode.SelectedIndex = _barCodeSetting.ContinueDetectionForInvalidBarCode ? 0 : 1;

            // The scanner list is refreshed first, so that the saved scanner can be matched
            // against the devices now present.
            btnRefreshBarCodeScanners_Click(this, EventArgs.Empty);

            // The loop assumes that _barCodeScanners and the combo items share the same order and
            // count.
            for (int i = 0; i < cmbBarCodeScanners.Properties.Items.Count; i++)
            {
                var hd = _barCodeScanners[i];
                // A scanner matches when both its vendor id and product id are equal. The first
                // match is selected, and if none matches the selection is left unchanged.
                if (hd.VendorId == _barCodeSetting.Scanner.VenderId && hd.ProductId == _barCodeSetting.Scanner.ProductId)
                {
                    cmbBarCodeScanners.SelectedIndex = i;
                    break;
                }
            }


            if (_barCodeSetting.Rules.Length != 0)
            {
                // Only the first rule is read, and it is treated as a LengthRule.
                LengthRule length = (LengthRule)_barCodeSetting.Rules[0];
                txtBarCodeMinLength.Text = length.MinLength.ToString();
                txtBarCodeMaxLength.Text = length.MaxLength.ToString();
            }

            txtBarCodeTimeout.EditValue = _barCodeSetting.Timeout4DetectionInMs;


            //全局检测变量
            var variables = _defaultSetting.Variables ?? new List<AlgorithmVariable>();


            // Each default variable is added only when no existing variable has exactly that Code.
            // Marking it IsDefault blocks its deletion and any edit of its Code.
            if (variables.All(x => x.Code != "$LotBarCode"))
            {
                variables.Add(new AlgorithmVariable() { Code = "$LotBarCode", Name = "Lot条码", Value = "", IsDefault = true });
            }

            if (variables.All(x => x.Code != "$LotBarCodeValid"))
            {
                variables.Add(new AlgorithmVariable() { Code = "$LotBarCodeValid", Name = "Lot条码有效性", Value = true, IsDefault = true });
            }

            if (variables.All(x => x.Code != "$WorkPieceBarCode"))
            {
                variables.Add(new AlgorithmVariable() { Code = "$WorkPieceBarCode", Name = "工件条码", Value = "", IsDefault = true });
            }

            if (variables.All(x => x.Code != "$WorkPieceBarCodeValid"))
            {
                variables.Add(new AlgorithmVariable() { Code = "$WorkPieceBarCodeValid", Name = "工件条码有效性", Value = true, IsDefault = true });
            }


            // The BindingList wraps the existing list, so grid adds and deletes change
            // _defaultSetting.Variables whenever that list was not null.
            _algorithmVariables = new BindingList<AlgorithmVariable>(variables);
            BindVariableGrid();

        }

        /// <summary>
        /// Binds _algorithmVariables to the grid, refreshes the rows and sizes the columns to fit
        /// their contents.
        /// </summary>
        private void BindVariableGrid()
        {
            gridGlobalVariable.DataSource = _algorithmVariables;
            gridGlobalVariableView.RefreshData();
            gridGlobalVariableView.BestFitColumns();
        }


        #endregion
    }
}
