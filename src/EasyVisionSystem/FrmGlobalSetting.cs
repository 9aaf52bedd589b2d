/*
 * Edits the application-wide settings in one ribbon dialog: display and detection defaults, image
 * saving, FTP, light controller, PLC, IO, serial port, bar code scanner, security, language and
 * global algorithm variables. The constructor builds the designer controls and then wires the
 * extra handlers. OnLoad fills the controls from the settings and scans PLCs before the base Load
 * event is raised. OK runs a fixed pipeline: validate, apply and persist the language, copy the
 * controls into the setting objects, then save. The light test buttons and the brand handler all
 * work on the shared _lightSetting object.
 */
using DevExpress.Utils;
using DevExpress.XtraEditors;
using DevExpress.XtraEditors.Repository;
using DevExpress.XtraLayout;
using DevExpress.XtraLayout.Utils;
using SysaLix.AppUtils;
using SysaLix.EVSCore.AlgorithmTools;
using SysaLix.EVSCore.Common;
using SysaLix.EVSCore.IOController;
using SysaLix.EVSCore.Light;
using SysaLix.EVSCore.Peripheral;
using SysaLix.EVSLib;
using SysaLix.EVSLib.PLC;
using SysaLix.EVSLib.Settings;
using SysaLix.Multilanguage;
using SysaLix.PluginCore.Plugin;
using Newtonsoft.Json;
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Configuration;
using System.IO;
using System.IO.Ports;
using System.Windows.Forms;

namespace SysaLix.EasyVisionSystem
{
    #region 全局属性设置界面
    public partial class FrmGlobalSetting : DevExpress.XtraBars.Ribbon.RibbonForm
    {
        ProjectSetting _defaultSetting;
        /// <summary>
        /// Shared by the open, close and brand-change handlers: the test buttons overwrite its
        /// COMPort from the port combo and hand it to the controller, and the brand handler sets
        /// its ControlByIO flag. Those handlers dereference it without a null check, so it must be
        /// assigned before they can fire.
        /// </summary>
        LightControllerSetting _lightSetting;               // 光源设置
        FTPInfo _ftpSetting;                                // FTP设置
        PLCSetting _plcSetting;                             // PLC设置
        /// <summary>
        /// Its Model.Id is the fallback IO model that the brand handler preselects when the light
        /// setting has no IO model id of its own.
        /// </summary>
        IOControlSetting _ioControlSetting;                 // IO设置
        PeripheralComSetting _comSetting;                      // COM设置
        BarCodeSetting _barCodeSetting;                     //条码枪设置
        SysaLix.BarCodeScanner.BarCodeScanner _barCodeScanner;
        SysaLix.BarCodeScanner.HidDevice[] _barCodeScanners;
        /// <summary>
        /// As a BindingList it raises ListChanged when btnAddVariable_Click appends an item, so a
        /// grid bound to it can show the new row without a manual refresh.
        /// </summary>
        private BindingList<AlgorithmVariable> _algorithmVariables;
        object _gridViewCellOldValue;

        private PanelControl pnlBottomButtons;
        private SimpleButton btnOK;
        private SimpleButton btnCancel;
        private GroupControl groupMainContainer;
        private DevExpress.XtraTab.XtraTabControl xtraTabControl;
        private DevExpress.XtraTab.XtraTabPage xtraTabPageSetting1;
        private DevExpress.XtraTab.XtraTabPage xtraTabPageSetting2;
        private DevExpress.XtraTab.XtraTabPage xtraTabPageSetting3;
        private LayoutControl layoutControlDefault;
        private CheckEdit chkIsOnlyNGRoi;
        private CheckEdit chkIsEnableRenderCamera;
        private SpinEdit spinRenderCameraInterval;
        private RadioGroup radioDetectRefreshMode;
        private SpinEdit spinUiRefreshInterval;
        private RadioGroup radioDetectMode;
        private RadioGroup rdoSaveRawImage;
        private SpinEdit spinSaveRawResolution;
        private LabelControl lblSaveRawResolution;
        private RadioGroup UnitType;
        private System.Windows.Forms.TextBox textBox1;
        private LayoutControlItem layoutControlItem3;
        private LayoutControlGroup layoutControlGroup1;
        private LayoutControlItem layoutControlItem4;
        private LayoutControlItem layoutControlItem7;
        private LayoutControlItem layoutControlItem6;
        private LayoutControlItem layoutControlItem5;
        private LayoutControlItem layoutControlItem8;
        private LayoutControlItem layoutControlItem9;
        private LayoutControlItem layoutControlItem11;
        private LayoutControlItem layoutControlItem12;
        private LayoutControlItem layoutControlItem13;
        private LayoutControlItem layoutControlItem15;
        private EmptySpaceItem emptySpaceItem1;
        private LayoutControl layoutControlFTP;
        private LayoutControlGroup layoutControlGroup3;
        private TextEdit txtHost;
        private LayoutControlItem layoutControlItem14;
        private TextEdit txtPort;
        private LayoutControlItem layoutControlItem16;
        private EmptySpaceItem emptySpaceItem3;
        private TextEdit txtPwd;
        private TextEdit txtUserName;
        private LayoutControlItem layoutControlItem17;
        private LayoutControlItem layoutControlItem18;
        private TextEdit txtDir;
        private LayoutControlItem layoutControlItem19;
        private LayoutControl layoutControlLighting;
        private LayoutControlGroup layoutControlGroup4;
        private ComboBoxEdit cmbLightControllerBrand;
        private SpinEdit spnLightControllerChannels;
        private ComboBoxEdit cmbLightControllerPort;
        private SpinEdit spnLightChannel;
        private SimpleButton btnFTPTest;
        private LayoutControlItem layoutControlItem25;
        private SpinEdit spnLightValue;
        private DevExpress.XtraTab.XtraTabPage xtraTabPageSetting4;
        private LayoutControl layoutControl1;
        private LayoutControlGroup layoutControlGroup6;
        private ComboBoxEdit cmbPLCBrand;
        private LayoutControlItem layoutControlItem28;
        private TextEdit txtPLCTimeOut;
        private LayoutControlItem layoutControlItem29;
        private SimpleButton btnConfigPLCOutput;
        private LayoutControlItem layoutControlItem30;
        private SimpleButton btnLightOpen;
        private SimpleButton bntLightClose;
        private RadioGroup rdoSaveNgImage;
        private LayoutControlItem layoutControlItem31;
        private EmptySpaceItem emptySpaceItem4;
        private LayoutControlItem layoutControlItem21;
        private LayoutControlItem layoutControlItem22;
        private LayoutControlItem layoutControlItemLightControllerPort;
        private LayoutControlGroup layoutControlGroup5;
        private LayoutControlItem layoutControlItem23;
        private LayoutControlItem layoutControlItem26;
        private LayoutControlItem layoutControlItem24;
        private LayoutControlItem layoutControlItem27;
        private SimpleLabelItem simpleLabelItem1;
        private EmptySpaceItem emptySpaceItem6;
        private SimpleLabelItem simpleLabelItem2;
        private SimpleSeparator simpleSeparator1;
        private ComboBoxEdit cmbIOBrand;
        private LayoutControlItem layoutControlItemIoBrand;
        private ComboBoxEdit cmbSaveRawFormat;
        private LayoutControlItem layoutControlItem32;
        private SpinEdit spinSaveNgResolution;
        private ComboBoxEdit cmbSaveNgFormat;
        private LayoutControlItem layoutControlItem33;
        private LayoutControlItem layoutControlItem35;
        private LabelControl lblSaveNgResolution;
        private LayoutControlItem layoutControlItem36;
        private RadioGroup rdoSaveNgRoi;
        private LayoutControlItem layoutControlItem37;
        private RadioGroup rdoDetectFeedMode;
        private LayoutControlItem layoutControlItem10;
        private DevExpress.XtraTab.XtraTabPage tbpComSetting;
        private LayoutControl layoutControl2;
        private LayoutControlGroup layoutControlGroup7;
        private ComboBoxEdit cmbComControllerPort;
        private LayoutControlItem layoutControlItem39;
        private ComboBoxEdit cmbComControllerDataBits;
        private ComboBoxEdit cmbComControllerParity;
        private ComboBoxEdit cmbComControllerBaudRate;
        private LayoutControlItem layoutControlItem38;
        private LayoutControlItem layoutControlItem41;
        private LayoutControlItem layoutControlItem42;
        private ComboBoxEdit cmbComControllerStopBits;
        private LayoutControlItem layoutControlItem43;
        private SimpleButton btnComTest;
        private LayoutControlItem layoutControlItem44;
        private EmptySpaceItem emptySpaceItem7;
        private TextEdit txtComData;
        private LayoutControlItem layoutControlItem40;
        private TextEdit txtCOMEndChars;
        private LayoutControlItem layoutControlItem45;
        private RadioGroup rdgrpDisplayNgAlogrithmToolIds;
        private LayoutControlItem layoutControlItem46;
        private SpinEdit spnEdtPenWidth;
        private LayoutControlItem 图像线宽;
        private SpinEdit spnEdtFontSize;
        private LayoutControlItem layoutControlItem47;
        private TextEdit txtY4NgAlgorithmToolId;
        private TextEdit txtX4NgAlgorithmToolId;
        private SimpleLabelItem simpleLabelItem4;
        private LayoutControlItem layoutControlItem49;
        private LayoutControlItem layoutControlItem50;
        private DevExpress.XtraTab.XtraTabPage tbpBarCodeScanner;
        private LayoutControl layoutControl3;
        private LayoutControlGroup layoutControlGroup8;
        private RadioGroup rgpNeed2VerifyWorkpieceBarCode;
        private ComboBoxEdit cmbBarCodeScanners;
        private LayoutControlItem layoutControlItem51;
        private LayoutControlItem layoutControlItem52;
        private EmptySpaceItem emptySpaceItem5;
        private SimpleButton btnScanBarCode;
        private TextEdit txtBarCode;
        private LayoutControlGroup layoutControlGroup9;
        private LayoutControlItem layoutControlItem48;
        private LayoutControlItem layoutControlItem53;
        private SimpleButton btnRefreshBarCodeScanners;
        private LayoutControlItem layoutControlItem55;
        private RadioGroup rgpContinueDetectionForInvalidBarCode;
        private LayoutControlItem layoutControlItem56;
        private LabelControl labelControl3;
        private TextEdit txtBarCodeMinLength;
        private LayoutControlGroup layoutControlGroup10;
        private LayoutControlItem layoutControlItem60;
        private LayoutControlItem layoutControlItem59;
        private TextEdit txtBarCodeMaxLength;
        private LayoutControlItem layoutControlItem57;
        private RadioGroup rgpBarCodeValidOrNot;
        private LayoutControlItem layoutControlItem58;
        private DevExpress.XtraTab.XtraTabPage xtraTabPageVariables;
        private LayoutControl layoutControlVariables;
        private XtraScrollableControl xtraScrollableControlVariables;
        private DevExpress.XtraGrid.GridControl gridGlobalVariable;
        private DevExpress.XtraGrid.Views.Grid.GridView gridGlobalVariableView;
        private DevExpress.XtraGrid.Columns.GridColumn ocrName;
        private RepositoryItemTextEdit repositoryItemTxtEditor;
        private DevExpress.XtraGrid.Columns.GridColumn ocrValue;
        private DevExpress.XtraGrid.Columns.GridColumn ocrCode;
        private PanelControl pnlTopVariableBar;
        private System.Windows.Forms.Label tipMessage;
        private SimpleButton btnDeleteVariable;
        private LayoutControlGroup layoutControlGroupVariable;
        private LayoutControlGroup layoutControlGroupVariableT;
        private LayoutControlItem layoutControlItemValues;
        private ImageCollection smallIcoList;
        private TextEdit txtBarCodeTimeout;
        private LayoutControlItem layoutControlItem54;
        private RepositoryItemTextEdit repositoryItemCodeEditor;
        private SpinEdit txtDetectionObjectPoolSize;
        private LayoutControlItem layoutControlItem61;
        private CheckEdit chkAutoResetSequence;
        private LayoutControlItem layoutControlItem62;
        private DevExpress.XtraTab.XtraTabPage tbpgGeneral;
        private DevExpress.XtraTab.XtraTabPage tbpgSecurity;
        private LayoutControl layoutControl4;
        private LayoutControlGroup Root;
        private SimpleButton btnSaveSecuritySetting;
        private CheckEdit ckbEnablePassword;
        private LayoutControl lytctrlSecuritySetting;
        private LayoutControlGroup layoutControlGroup11;
        private TextEdit txtNewPassword;
        private LayoutControlItem layoutControlItem66;
        private TextEdit txtConfirmPassword;
        private SpinEdit spnInterval;
        private LayoutControlItem layoutControlItem67;
        private LayoutControlItem layoutControlItem68;
        private TextEdit txtOldPassword;
        private LayoutControlItem layoutControlItem65;
        private ComboBoxEdit cmbLanguages;
        private ColorPickEdit colorPicEditNG;
        private ColorPickEdit colorPicEditOK;
        private ColorPickEdit colorPicEditDetectionRegion;
        private ColorPickEdit colorPicEditMaskRegion;
        private SpinEdit speFinishedProjectDetectionCacheTime;
        private SpinEdit spnRetryTimes;
        private SpinEdit spinWorkerThread;
        private RadioGroup rdoStarupFullScreen;
        private ColorPickEdit colorPickTileBorder;
        private ColorPickEdit colorTileItemForce;
        private SpinEdit spinRenderImageScale;
        private RadioGroup rdoStarupStartListening;
        private ComboBoxEdit cmbFontSize;
        private LayoutControlItem lLanguage;
        private LayoutControlItem lColor4Ng;
        private LayoutControlItem lColor4Ok;
        private LayoutControlItem lColor4DetectionArea;
        private LayoutControlItem lColor4MaskArea;
        private LayoutControlItem lFinishedProjectDetectionCacheTime;
        private LayoutControlItem lCameraImageRetryTimes;
        private LayoutControlItem lThreadPoolMinimumSize;
        private LayoutControlItem lFullScreenWhenStarted;
        private LayoutControlItem lColor4SelectedAlgorithmTool;
        private LayoutControlItem lColor4AlgorithmToolFont;
        private LayoutControlItem lImageRatio4UI;
        private LayoutControlItem lStartMonitoringWhenStarted;
        private LayoutControlItem lFontSize;
        private EmptySpaceItem emptySpaceItem2;
        private SimpleButton btnAddVariable;
        private DevExpress.XtraTab.XtraTabPage tbpIOSetting;
        private RadioGroup rdoResetStatisticsInfoAfterStartingApplication;
        private LayoutControlItem layoutControlItem2;
        private SpinEdit seMinDiskFreeSpace4NgImage;
        private SpinEdit seMinDiskFreeSpace4RawImage;
        private LayoutControlItem layoutControlItem20;
        private LayoutControlItem layoutControlItem34;
        private RadioGroup rgpEnable2KeyInBarCode;
        private RadioGroup rgpNeed2VerifyLotBarCode;
        private LayoutControlItem layoutControlItem63;
        private LayoutControlItem layoutControlItem64;

        /// <summary>
        /// Keyed by string and created with the form, so it is never null, even before OnLoad runs.
        /// </summary>
        private Dictionary<string, PLCSetting> plcServers = new Dictionary<string, PLCSetting>();
        private IContainer components = null;
        public FrmGlobalSetting()
        {
            // Must run first, because InitializeMyComponent subscribes to and fills controls that
            // only exist after the designer code has created them.
            InitializeComponent();
            InitializeMyComponent();
        }

        private void InitializeMyComponent()
        {
            // Pressing the mouse anywhere on the main group container passes the window handle and
            // the event args to the shared drag helper, so that area can be used to move the
            // window.
            groupMainContainer.MouseDown += (sender, args) =>
            {
                WinFormUtil.DragMoveEventHandler.Invoke(Handle, args);
            };
            // Both format combos get the same list from ImageSaveQueue. Each is cleared first so
            // that items set in the designer are not listed twice.
            var saveFormats = SysaLix.EVSLib.Output.ImageSaveQueue.SaveImageFormats;
            cmbSaveRawFormat.Properties.Items.Clear();
            cmbSaveRawFormat.Properties.Items.AddRange(saveFormats);
            cmbSaveNgFormat.Properties.Items.Clear();
            cmbSaveNgFormat.Properties.Items.AddRange(saveFormats);
            // The variable grid's editor and cell-change events are routed to handlers in this
            // class: ShowingEditor fires before an editor opens, CellValueChanging while a value
            // is typed, and CellValueChanged after it is committed.
            gridGlobalVariableView.ShowingEditor += GridGlobalVariableView_ShowingEditor;
            gridGlobalVariableView.CellValueChanging += GridGlobalVariableView_CellValueChanging;
            gridGlobalVariableView.CellValueChanged += GridGlobalVariableView_CellValueChanged;
        }


        protected override void OnLoad(EventArgs e)
        {
            // The controls are filled and PLCs scanned before base.OnLoad, so any Load event
            // subscriber already sees populated controls.
            InitFormData();
            ScanPLCs();
            base.OnLoad(e);
        }

        private void BtnOK_Click(object sender, EventArgs e)
        {
            try
            {
                // Validation runs before anything changes: a failed check leaves the language, the
                // setting objects and the saved data untouched, and the dialog stays open.
                if (!CheckFormData()) return;
                // The language is switched from the locale name chosen in the combo. The app
                // config key is written only when the call reports true.
                if (MultilanguageManager.ChangeLanguageByLocaleName(cmbLanguages.Text, true))
                {
                    Utils.SaveAppConfig(MultilanguageManager.LanguageAppConfigKey, MultilanguageManager.CurrentLanguage);
                }
                // Copies the control values into the setting objects. It must come before
                // SaveFormData, or the previous values would be saved.
                GetDataFromUI();
                if (SaveFormData())
                {
                    // The dialog closes with OK only when the save reports success. Otherwise it
                    // stays open with an error message, and the user can correct the input and
                    // retry.
                    this.DialogResult = DialogResult.OK;
                    this.Close();
                }
                else
                {
                    XtraMessageBox.Show("保存数据失败", "提示", MessageBoxButtons.OK, MessageBoxIcon.Error);
                }
            }
            catch (Exception ex)
            {
                // Any exception from validation, the language switch or saving ends up here. The
                // message is shown and the dialog stays open.
                XtraMessageBox.Show($"保存数据出错:{ex.Message}", "错误提示", MessageBoxButtons.OK, MessageBoxIcon.Error);
            }

        }

        private void BtnCancel_Click(object sender, EventArgs e)
        {
            // Re-applies the language code stored in app config before closing with Cancel, so the
            // UI is set back to the persisted language.
            MultilanguageManager.EntryInstance.ChangeLanguageByCode(ConfigurationManager.AppSettings[MultilanguageManager.LanguageAppConfigKey], true);
            this.DialogResult = DialogResult.Cancel;
            this.Close();
        }

        private void btnFTPTest_Click(object sender, EventArgs e)
        {

        }

        // 打开光源
        private void btnLightOpen_Click(object sender, EventArgs e)
        {
            // The brand combo's text selects the controller from the plugin factory. An unknown
            // brand gives null, which is caught below before any setting is touched.
            var factory = PluginManager.Instance.GetFactory<ILightControllerFactory>();
            var controller = factory.GetController(cmbLightControllerBrand.Text);
            if (controller == null)
            {
                XtraMessageBox.Show("请先选择光源控制器", "提示", MessageBoxButtons.OK, MessageBoxIcon.Error);
                return;
            }
            // 光源设置
            _lightSetting.COMPort = cmbLightControllerPort.Text;
            // The controller uses the shared setting object with the port just chosen, so a test
            // uses unsaved UI values rather than the last saved ones.
            controller.Setting = _lightSetting;
            // A failed Init shows an error and returns before any light command, and Uninit is not
            // called on that path.
            if (!controller.Init())
            {
                XtraMessageBox.Show("光源控制器连接错误", "提示", MessageBoxButtons.OK, MessageBoxIcon.Error);
                return;
            }
            // The channel spin is 1-based and the controller index 0-based, so channel 1 on screen
            // becomes index 0. The brightness is passed as an integer. Uninit afterwards means
            // each click opens and releases its own connection.
            controller.OpenLight((int)spnLightChannel.Value - 1, (int)spnLightValue.Value);
            controller.Uninit();
        }

        private void bntLightClose_Click(object sender, EventArgs e)
        {
            var factory = PluginManager.Instance.GetFactory<ILightControllerFactory>();
            // Same lookup as the open button. A brand the factory cannot resolve stops here with a
            // message.
            var controller = factory.GetController(cmbLightControllerBrand.Text);
            if (controller == null)
            {
                XtraMessageBox.Show("请先选择光源控制器", "提示", MessageBoxButtons.OK, MessageBoxIcon.Error);
                return;
            }
            // 光源设置
            _lightSetting.COMPort = cmbLightControllerPort.Text;
            // The current port from the combo is copied into the shared setting before Init,
            // exactly as in the open handler.
            controller.Setting = _lightSetting;
            if (!controller.Init())
            {
                XtraMessageBox.Show("光源控制器连接错误", "提示", MessageBoxButtons.OK, MessageBoxIcon.Error);
                return;
            }
            // The same 1-based to 0-based channel shift as OpenLight, so both buttons act on the
            // same physical channel for a given spin value.
            controller.CloseLight((int)spnLightChannel.Value - 1);
            controller.Uninit();
        }

        private void btnConfigPLCOutput_Click(object sender, EventArgs e)
        {
            // Only shows a warning; no PLC is contacted by this button.
            XtraMessageBox.Show("PLC暂时无法测试!", "提示", MessageBoxButtons.OK, MessageBoxIcon.Warning);
        }

        private void ImageResolution2Save_EditValueChanged(object sender, EventArgs e)
        {
            // Shared by the raw and NG resolution spin edits, which are told apart by their Tag. A
            // sender without a Tag, or with a Tag other than "Raw" or "Ng", changes nothing.
            var spinEdit = sender as SpinEdit;
            if (spinEdit == null || spinEdit.Tag == null) return;
            string editType = spinEdit.Tag.ToString();
            // The value is a power-of-two exponent: 0 keeps full size (1/1), 1 gives 1/2, and 3
            // gives 1/8 of the width and of the height.
            var value = spinEdit.Value.ParseInt(0);
            if (editType == "Raw")
            {
                // Math.Pow returns a double, but whole powers of two print without decimals. A
                // value of 2 shows the divisor as 4.
                lblSaveRawResolution.Text = $"保存后的图像宽高各为原图的1/{Math.Pow(2, value)}";
            }
            else if (editType == "Ng")
            {
                lblSaveNgResolution.Text = $"保存后的图像宽高各为原图的1/{Math.Pow(2, value)}";
            }
        }

        private void CmbLightControllerBrand_EditValueChanged(object sender, EventArgs e)
        {
            var brand = cmbLightControllerBrand.EditValue.ToString();
            var factory = PluginManager.Instance.GetFactory<ILightControllerFactory>();
            // A brand the factory cannot resolve yields null. Null fails the BaseIOLightController
            // check and falls into the serial-port branch.
            var controller = factory.GetController(brand);
            if (controller is BaseIOLightController)
            {
                // IO-driven light controllers are switched through an IO module rather than a
                // serial port, so the IO brand row is shown and the port row hidden.
                layoutControlItemIoBrand.Visibility = LayoutVisibility.Always;
                layoutControlItemLightControllerPort.Visibility = LayoutVisibility.Never;
                // The light setting's own IO model id wins. A blank or whitespace id falls back to
                // the IO control setting's model id.
                var modelId = string.IsNullOrWhiteSpace(_lightSetting.IOModel.Id) ? _ioControlSetting.Model.Id : _lightSetting.IOModel.Id;
                // IndexOf returns -1 when the id is not among the combo items, and setting
                // SelectedIndex to -1 leaves nothing selected.
                var index = cmbIOBrand.Properties.Items.IndexOf(modelId);
                cmbIOBrand.SelectedIndex = index;
                _lightSetting.ControlByIO = true;
            }
            else
            {
                layoutControlItemIoBrand.Visibility = LayoutVisibility.Never;
                layoutControlItemLightControllerPort.Visibility = LayoutVisibility.Always;
                // Clearing the IO selection and the ControlByIO flag keeps a previously chosen IO
                // model from being saved with a serial-port controller.
                cmbIOBrand.SelectedIndex = -1;
                _lightSetting.ControlByIO = false;
            }
        }

        private void btnBrowserOcr_Click(object sender, EventArgs e)
        {
            try
            {
                using (var dialog = new FolderBrowserDialog())
                {
                    // The picker starts at the application base directory and does not offer to
                    // create folders, since the chosen folder must already hold dictionaries.
                    dialog.ShowNewFolderButton = false;
                    dialog.Description = "选择OCR字典文件的路径";
                    dialog.SelectedPath = AppDomain.CurrentDomain.BaseDirectory;
                    if (dialog.ShowDialog() == DialogResult.OK)
                    {
                        var path = dialog.SelectedPath;
                        // The pattern is matched in the chosen folder only (top directory), so
                        // .traineddata files in subfolders do not count.
                        var files = Directory.GetFiles(path, "*.traineddata");
                        // An empty result is reported as an error. Cancelling the dialog skips the
                        // check entirely.
                        if (files.Length == 0)
                        {
                            XtraMessageBox.Show("当前选择的目录下没有字典文件(.traineddata)", "出错", MessageBoxButtons.OK, MessageBoxIcon.Error);
                            return;
                        }
                    }
                }
            }
            catch (System.Exception ex)
            {
                XtraMessageBox.Show($"操作出错:{ex.Message}", "出错", MessageBoxButtons.OK, MessageBoxIcon.Error);
            }
        }

        private void btnAddVariable_Click(object sender, EventArgs e)
        {
            try
            {
                // Appends a variable with default property values. Its fields are then filled in
                // through the variable grid's editors.
                _algorithmVariables.Add(new AlgorithmVariable());
            }
            catch (System.Exception ex)
            {
                // Any exception from adding the item is shown to the user instead of propagating
                // out of the click handler.
                XtraMessageBox.Show($"操作出错:{ex.Message}", "出错", MessageBoxButtons.OK, MessageBoxIcon.Error);
            }
        }

    }
    #endregion
}
