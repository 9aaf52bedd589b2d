/*
 * Provides the dialog for creating or editing a project's settings across several tabs. Each
 * setting area has its own fields, such as light controller, FTP, PLC, IO, serial port, bar-code
 * scanner and global variables. The constructor stores the requested FormActionType and builds the
 * designer controls. InitializeMyComponent then fills the image-format combos and the IO port
 * lookup, and wires the variable grid's events. OnLoad calls InitFormData and ScanPLCs before the
 * base Load logic. OK runs CheckFormData, GetDataFromUI and SaveFormData in order, and reloads the
 * project only when editing. The light test buttons each create a controller from the plugin
 * factory for a single open-act-close round trip.
 */
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Data;
using System.Linq;
using System.Windows.Forms;
using DevExpress.XtraBars;
using DevExpress.XtraBars.Ribbon;
using DevExpress.XtraEditors;
using DevExpress.XtraEditors.Controls;
using SysaLix.AppUtils;
using SysaLix.BarCodeScanner;
using SysaLix.EasyVisionSystem.AppCode;
using SysaLix.PluginCore.Plugin;
using SysaLix.EVSCore.AlgorithmTools;
using SysaLix.EVSLib;
using SysaLix.EVSLib.Project;
using SysaLix.EVSLib.Settings;
using SysaLix.EVSCore.Peripheral;
using SysaLix.EVSCore.IOController;
using SysaLix.EVSCore.Light;
using SysaLix.EVSLib.PLC;
using SysaLix.EVSCore.Common;
using DevExpress.XtraEditors.Repository;
using SysaLix.EasyVisionSystem.Dtos;
using SysaLix.EVSLib.Output;

namespace SysaLix.EasyVisionSystem
{
    public partial class FrmProject : RibbonForm
    {
        /// <summary>
        /// The action passed in decides whether BtnOK_Click reloads the project after saving. The
        /// reload happens only when the action is not New.
        /// </summary>
        public FrmProject(FormActionType action)
        {
            FormAction = action;
            InitializeComponent();
            // InitializeMyComponent has to run after InitializeComponent because it fills and
            // subscribes to designer controls such as cmbSaveRawFormat, lookupPort and
            // gridGlobalVariableView; called earlier, those fields would still be null.
            InitializeMyComponent();
        }

        private ProjectSetting _defaultSetting;
        /// <summary>
        /// Both light test buttons share this setting object. Each click writes the port currently
        /// chosen in cmbLightControllerPort into it before handing it to a new controller, so a
        /// test uses the on-screen port even if it was never saved.
        /// </summary>
        private LightControllerSetting _lightSetting;
        private FTPInfo _ftpSetting;
        private PLCSetting _plcSetting;
        private IOControlSetting _ioControlSetting;
        private PeripheralComSetting _comSetting;
        private BarCodeSetting _barCodeSetting;
        private BarCodeScanner.BarCodeScanner _barCodeScanner;
        private HidDevice[] _barCodeScanners = null;
        private BindingList<AlgorithmVariable> _algorithmVariables = null;
        private object _gridViewCellOldValue;

        /// <summary>
        /// 工具栏菜单操作类型：新建、编辑
        /// </summary>
        public FormActionType FormAction { get; private set; }

        /// <summary>
        /// 项目
        /// </summary>
        public ProjectConfig Project { get; private set; }

        private void InitializeMyComponent()
        {
            // Mouse presses on the main group container are forwarded together with the form's own
            // Handle, so the handler works on the whole window rather than on the group control.
            groupMainContainer.MouseDown += (sender, args) =>
                WinFormUtil.DragMoveEventHandler(this.Handle, args);

            // One format list feeds the raw, OK and NG image combos, so all three always offer the
            // same choices. Each combo is cleared before AddRange so that items added at design
            // time are not kept alongside the list.
            var saveFormats = SysaLix.EVSLib.Output.ImageSaveQueue.SaveImageFormats;
            //图像保存设置
            this.cmbSaveRawFormat.Properties.Items.Clear();
            this.cmbSaveRawFormat.Properties.Items.AddRange(saveFormats);

            this.cmbSaveOkImageFormat.Properties.Items.Clear();
            this.cmbSaveOkImageFormat.Properties.Items.AddRange(saveFormats);

            this.cmbSaveNgImageFormat.Properties.Items.Clear();
            this.cmbSaveNgImageFormat.Properties.Items.AddRange(saveFormats);

            //IO配置绑定
            var ioSetting = ProjectManager.CurrentProject.LoadSetting<IOControlSetting>(ProjectSettingType.IO, false);
            // The IO setting is read from ProjectManager.CurrentProject whatever the FormAction
            // is, so a current project must exist even when this dialog creates a new one. Only
            // ports whose EventType is Aside_Complete_Done are offered, and the port enum is cast
            // to int.
            IEnumerable<NameValueDto> sourceIoPort =
                ioSetting.Ports.Where(x => x.EventType == IOPortEventType.Aside_Complete_Done)
                .Select(x => new NameValueDto(x.Name, (int)x.Port));
            // Group ports go through the same Aside_Complete_Done filter and are appended after
            // the single ports by the Concat below, so single ports come first in the list.
            IEnumerable<NameValueDto> sourceIoGroupPort =
                ioSetting.GroupPorts.Where(x => x.EventType == IOPortEventType.Aside_Complete_Done)
                .Select(x => new NameValueDto(x.Name, (int)x.Port));
            var allSourceIoPort = sourceIoPort.Concat(sourceIoGroupPort).ToList();
            // A "无" entry with value -1 is inserted at index 0, so the first choice means that no
            // port is selected. ToList is needed here because Insert is not available on the lazy
            // Concat sequence.
            allSourceIoPort.Insert(0, new NameValueDto("无", -1));
            lookupPort.Properties.DataSource = allSourceIoPort;
            // DisplayMember and ValueMember both name Value, so the editor shows and stores the
            // same field. For the first entry it shows and stores -1.
            lookupPort.Properties.DisplayMember = nameof(NameValueDto.Value);
            lookupPort.Properties.ValueMember = nameof(NameValueDto.Value);

            //全局变量设置
            gridGlobalVariableView.ShowingEditor += GridGlobalVariableView_ShowingEditor;
            gridGlobalVariableView.CellValueChanging += GridGlobalVariableView_CellValueChanging;
            gridGlobalVariableView.CellValueChanged += GridGlobalVariableView_CellValueChanged;

        }

        protected override void OnLoad(EventArgs e)
        {
            // InitFormData and ScanPLCs run before base.OnLoad, and base.OnLoad is what raises the
            // Load event. Any Load subscriber therefore sees the controls already filled.
            InitFormData();
            ScanPLCs();
            base.OnLoad(e);
        }

        private void BtnOK_Click(object sender, EventArgs e)
        {
            try
            {
                // When CheckFormData returns false the handler just returns: the dialog stays open
                // and DialogResult is left unchanged.
                if (!CheckFormData()) return;
                // GetDataFromUI sits between validation and saving. SaveFormData's boolean result
                // alone decides whether the dialog closes with OK or shows the failure message.
                GetDataFromUI();

                if (SaveFormData())
                {
                    // The project is reloaded by name only for actions other than New, and this
                    // uses this.Project.Name, so Project must be set by the time saving succeeds.
                    if (this.FormAction != FormActionType.New)
                        ProjectManager.Load(this.Project.Name, true);
                    this.DialogResult = DialogResult.OK;
                    this.Close();
                }
                else
                {
                    // A false result from SaveFormData keeps the dialog open so the user can retry
                    // or cancel.
                    XtraMessageBox.Show("保存数据失败", "提示", MessageBoxButtons.OK, MessageBoxIcon.Error);
                }
            }
            catch (Exception ex)
            {
                // Any exception thrown by the check, the UI read, the save or the reload ends up
                // here. Its message is shown and the dialog stays open with no DialogResult set.
                XtraMessageBox.Show("保存数据出错:" + ex.Message, "错误提示", MessageBoxButtons.OK, MessageBoxIcon.Error);
            }
        }

        private void BtnCancel_Click(object sender, EventArgs e)
        {
            // Cancel closes the dialog without touching any setting field, so nothing entered on
            // the tabs is saved.
            this.DialogResult = DialogResult.Cancel;
            this.Close();
        }

        private Dictionary<string, PLCSetting> plcServers = new Dictionary<string, PLCSetting>();

        private void btnFTPTest_Click(object sender, EventArgs e)
        {
        }

        private void btnLightOpen_Click(object sender, EventArgs e)
        {
            // The controller is looked up by the brand text in cmbLightControllerBrand. A null
            // result, for example when no brand is chosen, stops the handler with a prompt to pick
            // a controller first.
            var controller = PluginManager.Instance.GetFactory<ILightControllerFactory>().GetController(cmbLightControllerBrand.Text);
            if (controller == null)
            {
                XtraMessageBox.Show("请先选择光源控制器", "提示", MessageBoxButtons.OK, MessageBoxIcon.Error);
                return;
            }

            _lightSetting.COMPort = cmbLightControllerPort.Text;
            controller.Setting = _lightSetting;
            // The controller is opened for this single click. If Init fails, an error is shown and
            // Uninit is not called.
            if (!controller.Init())
            {
                XtraMessageBox.Show("光源控制器连接错误", "提示", MessageBoxButtons.OK, MessageBoxIcon.Error);
            }
            else
            {
                // The channel spin is 1-based on screen but the controller takes a 0-based index,
                // so channel 1 becomes index 0. The brightness comes straight from spnLightValue.
                // The connection is closed again right after the light is switched on.
                controller.OpenLight((int)this.spnLightChannel.Value - 1, (int)this.spnLightValue.Value);
                controller.Uninit();
            }
        }

        private void bntLightClose_Click(object sender, EventArgs e)
        {
            // Closing a light repeats the same lookup, port copy and Init sequence as opening one,
            // so both buttons behave the same for a missing brand or a failed connection.
            var controller = PluginManager.Instance.GetFactory<ILightControllerFactory>().GetController(cmbLightControllerBrand.Text);
            if (controller == null)
            {
                XtraMessageBox.Show("请先选择光源控制器", "提示", MessageBoxButtons.OK, MessageBoxIcon.Error);
                return;
            }

            _lightSetting.COMPort = cmbLightControllerPort.Text;
            controller.Setting = _lightSetting;
            if (!controller.Init())
            {
                XtraMessageBox.Show("光源控制器连接错误", "提示", MessageBoxButtons.OK, MessageBoxIcon.Error);
            }
            else
            {
                // The 1-based channel is converted the same way as when opening, so channel 3
                // turns off index 2. Uninit follows immediately.
                controller.CloseLight((int)this.spnLightChannel.Value - 1);
                controller.Uninit();
            }
        }

        private void btnConfigPLCOutput_Click(object sender, EventArgs e)
        {
            // The PLC output button performs no I/O; it only shows a warning.
            XtraMessageBox.Show("PLC暂时无法测试!", "提示", MessageBoxButtons.OK, MessageBoxIcon.Warning);
        }

        /// <summary>
        /// The raw and NG resolution spins share this handler and are told apart by their Tag,
        /// "Raw" or "Ng". A sender that is not a SpinEdit, a null Tag or any other tag value
        /// changes nothing.
        /// </summary>
        private void ImageResolution2Save_EditValueChanged(object sender, EventArgs e)
        {
            var control = sender as SpinEdit;
            if (control == null || control.Tag == null)
                return;

            // The spin value is treated as a power-of-two decimation exponent for both image width
            // and height.
            var decimationFactor = control.Value.ParseInt(0);
            if (control.Tag.ToString() == "Raw")
            {
                // The label shows 1/2^n. For example, a value of 2 gives Math.Pow(2, 2) = 4.0,
                // which is formatted as "4", so the text ends in "1/4". A value of 0 gives "1/1".
                lblSaveRawResolution.Text = "保存后的图像宽高各为原图的1/" + Math.Pow(2, decimationFactor).ToString();
            }
            else if (control.Tag.ToString() == "Ng")
            {
                // The NG label uses the same 1/2^n text as the raw label, computed from the NG
                // spin's own value.
                lblSaveNgResolution.Text = "保存后的图像宽高各为原图的1/" + Math.Pow(2, decimationFactor).ToString();
            }
        }

        private System.ComponentModel.IContainer components = null;
        /// <summary>
        /// These designer controls are filled, subscribed and read by the handlers above only after
        /// InitializeComponent has run in the constructor.
        /// </summary>
        private DevExpress.XtraEditors.PanelControl pnlBottomButtons;
        private DevExpress.XtraEditors.SimpleButton btnOK;
        private DevExpress.XtraEditors.SimpleButton btnCancel;
        private DevExpress.XtraEditors.GroupControl groupMainContainer;
        private DevExpress.XtraTab.XtraTabControl mainXtraTabControl;
        private DevExpress.XtraTab.XtraTabPage xtraTabPageBase;
        private DevExpress.XtraTab.XtraTabPage xtraTabPageSetting1;
        private DevExpress.XtraTab.XtraTabPage xtraTabPageSetting2;
        private DevExpress.XtraTab.XtraTabPage xtraTabPageSetting3;
        private DevExpress.XtraLayout.LayoutControl layoutControlBase;
        private DevExpress.XtraLayout.LayoutControlGroup layoutControlGroup2;
        private DevExpress.XtraEditors.MemoEdit mmeDesc;
        private DevExpress.XtraEditors.TextEdit txtName;
        private DevExpress.XtraLayout.LayoutControlItem layoutControlItem1;
        private DevExpress.XtraLayout.LayoutControlItem layoutControlItem2;
        private DevExpress.XtraLayout.EmptySpaceItem emptySpaceItem2;
        private DevExpress.XtraLayout.LayoutControl layoutControlFTP;
        private DevExpress.XtraLayout.LayoutControlGroup layoutControlGroup3;
        private DevExpress.XtraEditors.TextEdit txtHost;
        private DevExpress.XtraLayout.LayoutControlItem layoutControlItem14;
        private DevExpress.XtraEditors.TextEdit txtPort;
        private DevExpress.XtraLayout.LayoutControlItem layoutControlItem16;
        private DevExpress.XtraLayout.EmptySpaceItem emptySpaceItem3;
        private DevExpress.XtraEditors.TextEdit txtPwd;
        private DevExpress.XtraEditors.TextEdit txtUserName;
        private DevExpress.XtraLayout.LayoutControlItem layoutControlItem17;
        private DevExpress.XtraLayout.LayoutControlItem layoutControlItem18;
        private DevExpress.XtraEditors.TextEdit txtDir;
        private DevExpress.XtraLayout.LayoutControlItem layoutControlItem19;
        private DevExpress.XtraLayout.LayoutControl layoutControlLighting;
        private DevExpress.XtraLayout.LayoutControlGroup layoutControlGroup4;
        private DevExpress.XtraEditors.ComboBoxEdit cmbLightControllerBrand;
        private DevExpress.XtraEditors.SpinEdit spnLightControllerChannels;
        private DevExpress.XtraEditors.ComboBoxEdit cmbLightControllerPort;
        /// <summary>
        /// This spin is 1-based; the light handlers subtract one before passing it to the
        /// controller.
        /// </summary>
        private DevExpress.XtraEditors.SpinEdit spnLightChannel;
        private DevExpress.XtraEditors.SimpleButton btnFTPTest;
        private DevExpress.XtraLayout.LayoutControlItem layoutControlItem25;
        private DevExpress.XtraEditors.SpinEdit spnLightValue;
        private DevExpress.XtraTab.XtraTabPage xtraTabPageSetting4;
        private DevExpress.XtraLayout.LayoutControl layoutControl1;
        private DevExpress.XtraLayout.LayoutControlGroup layoutControlGroup6;
        private DevExpress.XtraEditors.ComboBoxEdit cmbPLCBrand;
        private DevExpress.XtraLayout.LayoutControlItem layoutControlItem28;
        private DevExpress.XtraEditors.TextEdit txtPLCTimeOut;
        private DevExpress.XtraLayout.LayoutControlItem layoutControlItem29;
        private DevExpress.XtraEditors.SimpleButton btnConfigPLCOutput;
        private DevExpress.XtraLayout.LayoutControlItem layoutControlItem30;
        private DevExpress.XtraEditors.SimpleButton btnLightOpen;
        private DevExpress.XtraEditors.SimpleButton bntLightClose;
        private DevExpress.XtraEditors.LabelControl labelControl1;
        private DevExpress.XtraLayout.LayoutControlItem layoutTitleItem;
        private DevExpress.XtraLayout.EmptySpaceItem emptySpaceItem4;
        private DevExpress.XtraLayout.LayoutControlItem layoutControlItem21;
        private DevExpress.XtraLayout.LayoutControlItem layoutControlItem22;
        private DevExpress.XtraLayout.LayoutControlItem layoutControlItemLightControllerPort;
        private DevExpress.XtraLayout.LayoutControlGroup layoutControlGroup5;
        private DevExpress.XtraLayout.LayoutControlItem layoutControlItem23;
        private DevExpress.XtraLayout.LayoutControlItem layoutControlItem26;
        private DevExpress.XtraLayout.LayoutControlItem layoutControlItem24;
        private DevExpress.XtraLayout.LayoutControlItem layoutControlItem27;
        private DevExpress.XtraLayout.SimpleLabelItem simpleLabelItem1;
        private DevExpress.XtraLayout.EmptySpaceItem emptySpaceItem6;
        private DevExpress.XtraLayout.SimpleLabelItem simpleLabelItem2;
        private DevExpress.XtraLayout.SimpleSeparator simpleSeparator1;
        private DevExpress.XtraEditors.ComboBoxEdit cmbIOBrand;
        private DevExpress.XtraLayout.LayoutControlItem layoutControlItemIoBrand;
        /// <summary>
        /// This lookup is filled in InitializeMyComponent with a leading "无" entry of -1 and then
        /// the Aside_Complete_Done ports.
        /// </summary>
        private DevExpress.XtraEditors.LookUpEdit lookupPort;
        private DevExpress.XtraLayout.LayoutControlItem layoutControlItem34;
        private DevExpress.XtraTab.XtraTabPage tbpComSetting;
        private DevExpress.XtraLayout.LayoutControl layoutControl2;
        private DevExpress.XtraLayout.LayoutControlGroup layoutControlGroup7;
        private DevExpress.XtraEditors.ComboBoxEdit cmbComControllerPort;
        private DevExpress.XtraLayout.LayoutControlItem layoutControlItem39;
        private DevExpress.XtraEditors.ComboBoxEdit cmbComControllerDataBits;
        private DevExpress.XtraEditors.ComboBoxEdit cmbComControllerParity;
        private DevExpress.XtraEditors.ComboBoxEdit cmbComControllerBaudRate;
        private DevExpress.XtraLayout.LayoutControlItem layoutControlItem38;
        private DevExpress.XtraLayout.LayoutControlItem layoutControlItem41;
        private DevExpress.XtraLayout.LayoutControlItem layoutControlItem42;
        private DevExpress.XtraEditors.ComboBoxEdit cmbComControllerStopBits;
        private DevExpress.XtraLayout.LayoutControlItem layoutControlItem43;
        private DevExpress.XtraEditors.SimpleButton btnComTest;
        private DevExpress.XtraLayout.LayoutControlItem layoutControlItem44;
        private DevExpress.XtraLayout.EmptySpaceItem emptySpaceItem7;
        private DevExpress.XtraEditors.TextEdit txtComData;
        private DevExpress.XtraLayout.LayoutControlItem layoutControlItem40;
        private DevExpress.XtraEditors.TextEdit txtCOMEndChars;
        private DevExpress.XtraLayout.LayoutControlItem layoutControlItem45;
        private DevExpress.XtraTab.XtraTabPage tbpBarCodeScanner;
        private DevExpress.XtraLayout.LayoutControl layoutControl3;
        private DevExpress.XtraLayout.LayoutControlGroup layoutControlGroup8;
        private DevExpress.XtraEditors.RadioGroup rgpNeed2VerifyWorkpieceBarCode;
        private DevExpress.XtraEditors.ComboBoxEdit cmbBarCodeScanners;
        private DevExpress.XtraLayout.LayoutControlItem layoutControlItem51;
        private DevExpress.XtraLayout.LayoutControlItem layoutControlItem52;
        private DevExpress.XtraLayout.EmptySpaceItem emptySpaceItem5;
        private DevExpress.XtraEditors.SimpleButton btnScanBarCode;
        private DevExpress.XtraEditors.TextEdit txtBarCode;
        private DevExpress.XtraLayout.LayoutControlGroup layoutControlGroup9;
        private DevExpress.XtraLayout.LayoutControlItem layoutControlItem48;
        private DevExpress.XtraLayout.LayoutControlItem layoutControlItem53;
        private DevExpress.XtraEditors.SimpleButton btnRefreshBarCodeScanners;
        private DevExpress.XtraLayout.LayoutControlItem layoutControlItem55;
        private DevExpress.XtraEditors.RadioGroup rgpContinueDetectionForInvalidBarCode;
        private DevExpress.XtraLayout.LayoutControlItem layoutControlItem56;
        private DevExpress.XtraEditors.LabelControl labelControl3;
        private DevExpress.XtraEditors.TextEdit txtBarCodeMinLength;
        private DevExpress.XtraLayout.LayoutControlGroup layoutControlGroup10;
        private DevExpress.XtraLayout.LayoutControlItem layoutControlItem60;
        private DevExpress.XtraLayout.LayoutControlItem layoutControlItem59;
        private DevExpress.XtraEditors.TextEdit txtBarCodeMaxLength;
        private DevExpress.XtraLayout.LayoutControlItem layoutControlItem57;
        private DevExpress.XtraEditors.RadioGroup rgpBarCodeValidOrNot;
        private DevExpress.XtraLayout.LayoutControlItem layoutControlItem58;
        private DevExpress.XtraTab.XtraTabPage xtraTabPageVariables;
        private DevExpress.XtraLayout.LayoutControl layoutControlVariables;
        private DevExpress.XtraEditors.XtraScrollableControl xtraScrollableControlVariables;
        /// <summary>
        /// The grid view of this control has its ShowingEditor, CellValueChanging and
        /// CellValueChanged events wired in InitializeMyComponent.
        /// </summary>
        private DevExpress.XtraGrid.GridControl gridGlobalVariable;
        private DevExpress.XtraGrid.Views.Grid.GridView gridGlobalVariableView;
        private DevExpress.XtraGrid.Columns.GridColumn ocrName;
        private DevExpress.XtraEditors.Repository.RepositoryItemTextEdit repositoryItemTxtEditor;
        private DevExpress.XtraGrid.Columns.GridColumn ocrValue;
        private DevExpress.XtraGrid.Columns.GridColumn ocrCode;
        private DevExpress.XtraEditors.PanelControl pnlTopVariableBar;
        private System.Windows.Forms.Label tipMessage;
        private DevExpress.XtraEditors.SimpleButton btnDeleteVariable;
        private DevExpress.XtraLayout.LayoutControlGroup layoutControlGroupVariable;
        private DevExpress.XtraLayout.LayoutControlGroup layoutControlGroupVariableT;
        private DevExpress.XtraLayout.LayoutControlItem layoutControlItemValues;
        private DevExpress.Utils.ImageCollection smallIcoList;
        private DevExpress.XtraEditors.TextEdit txtBarCodeTimeout;
        private DevExpress.XtraLayout.LayoutControlItem layoutControlItem54;
        private DevExpress.XtraEditors.Repository.RepositoryItemTextEdit repositoryItemCodeEditor;
        private DevExpress.XtraEditors.SimpleButton btnAddVariable;
        private DevExpress.XtraEditors.RadioGroup rgpEnable2KeyInBarCode;
        private DevExpress.XtraEditors.RadioGroup rgpNeed2VerifyLotBarCode;
        private DevExpress.XtraLayout.LayoutControlItem layoutControlItem63;
        private DevExpress.XtraLayout.LayoutControlItem layoutControlItem64;
        private DevExpress.XtraLayout.LayoutControl layoutControlDefault;
        /// <summary>
        /// The OK image format combo receives ImageSaveQueue.SaveImageFormats, the same list given
        /// to the raw and NG format combos.
        /// </summary>
        private DevExpress.XtraEditors.ComboBoxEdit cmbSaveOkImageFormat;
        private DevExpress.XtraEditors.SpinEdit seMaxQueueSize4DetectionInProcess;
        private DevExpress.XtraEditors.CheckEdit chkAutoResetSequence;
        private DevExpress.XtraEditors.SpinEdit txtDetectionObjectPoolSize;
        private DevExpress.XtraEditors.TextEdit txtY4NgAlgorithmToolId;
        private DevExpress.XtraEditors.TextEdit txtX4NgAlgorithmToolId;
        private DevExpress.XtraEditors.SpinEdit spnEdtFontSize;
        private DevExpress.XtraEditors.SpinEdit spnEdtPenWidth;
        private DevExpress.XtraEditors.RadioGroup rdgrpDisplayNgAlogrithmToolIds;
        private DevExpress.XtraEditors.RadioGroup rdoDetectFeedMode;
        private DevExpress.XtraEditors.RadioGroup rdoSaveOkAlgorithmRoi;
        private DevExpress.XtraEditors.LabelControl lblSaveNgResolution;
        /// <summary>
        /// The NG resolution spin drives lblSaveNgResolution through
        /// ImageResolution2Save_EditValueChanged when its Tag is "Ng".
        /// </summary>
        private DevExpress.XtraEditors.SpinEdit spinSaveNgResolution;
        private DevExpress.XtraEditors.ComboBoxEdit cmbSaveRawFormat;
        private DevExpress.XtraEditors.RadioGroup rdoSaveNgImage;
        private DevExpress.XtraEditors.CheckEdit chkIsOnlyNGRoi;
        private DevExpress.XtraEditors.CheckEdit chkIsEnableRenderCamera;
        private DevExpress.XtraEditors.SpinEdit spinRenderCameraInterval;
        private DevExpress.XtraEditors.RadioGroup radioDetectRefreshMode;
        private DevExpress.XtraEditors.SpinEdit spinUiRefreshInterval;
        private DevExpress.XtraEditors.RadioGroup radioDetectMode;
        private DevExpress.XtraEditors.RadioGroup rdoSaveRawImage;
        /// <summary>
        /// The raw resolution spin drives lblSaveRawResolution through
        /// ImageResolution2Save_EditValueChanged when its Tag is "Raw".
        /// </summary>
        private DevExpress.XtraEditors.SpinEdit spinSaveRawResolution;
        private DevExpress.XtraEditors.LabelControl lblSaveRawResolution;
        private DevExpress.XtraEditors.RadioGroup UnitType;
        private System.Windows.Forms.TextBox textBox1;
        private DevExpress.XtraEditors.RadioGroup rdoUsingBarCodeAsImageFileName;
        private DevExpress.XtraEditors.RadioGroup rdoSaveOkImage;
        private DevExpress.XtraEditors.ComboBoxEdit cmbSaveNgImageFormat;
        private DevExpress.XtraEditors.RadioGroup rdoSaveNgAlgorithmRoi;
        private DevExpress.XtraEditors.RadioGroup rdoSaveOkAlgorithmResult;
        private DevExpress.XtraEditors.RadioGroup rdoSaveNgAlgorithmResult;
        private DevExpress.XtraLayout.LayoutControlItem layoutControlItem3;
        private DevExpress.XtraLayout.LayoutControlGroup layoutControlGroup1;
        private DevExpress.XtraLayout.LayoutControlItem layoutControlItem4;
        private DevExpress.XtraLayout.LayoutControlItem layoutControlItem7;
        private DevExpress.XtraLayout.LayoutControlItem layoutControlItem6;
        private DevExpress.XtraLayout.LayoutControlItem layoutControlItem5;
        private DevExpress.XtraLayout.LayoutControlItem layoutControlItem8;
        private DevExpress.XtraLayout.LayoutControlItem layoutControlItem9;
        private DevExpress.XtraLayout.LayoutControlItem layoutControlItem11;
        private DevExpress.XtraLayout.LayoutControlItem layoutControlItem12;
        private DevExpress.XtraLayout.LayoutControlItem layoutControlItem13;
        private DevExpress.XtraLayout.LayoutControlItem layoutControlItem15;
        private DevExpress.XtraLayout.EmptySpaceItem emptySpaceItem1;
        private DevExpress.XtraLayout.LayoutControlItem layoutControlItem31;
        private DevExpress.XtraLayout.LayoutControlItem layoutControlItem32;
        private DevExpress.XtraLayout.LayoutControlItem layoutControlItem35;
        private DevExpress.XtraLayout.LayoutControlItem layoutControlItem36;
        private DevExpress.XtraLayout.LayoutControlItem layoutControlItem37;
        private DevExpress.XtraLayout.LayoutControlItem layoutControlItem10;
        private DevExpress.XtraLayout.LayoutControlItem layoutControlItem46;
        private DevExpress.XtraLayout.LayoutControlItem 图像线宽;
        private DevExpress.XtraLayout.LayoutControlItem layoutControlItem47;
        private DevExpress.XtraLayout.SimpleLabelItem simpleLabelItem4;
        private DevExpress.XtraLayout.LayoutControlItem layoutControlItem49;
        private DevExpress.XtraLayout.LayoutControlItem layoutControlItem50;
        private DevExpress.XtraLayout.LayoutControlItem layoutControlItem61;
        private DevExpress.XtraLayout.LayoutControlItem layoutControlItem62;
        private DevExpress.XtraLayout.LayoutControlItem layoutControlItem20;
        private DevExpress.XtraLayout.LayoutControlItem layoutControlItem65;
        private DevExpress.XtraLayout.LayoutControlItem layoutControlItem66;
        private DevExpress.XtraLayout.LayoutControlItem layoutControlItem33;
        private DevExpress.XtraLayout.LayoutControlItem layoutControlItem67;
        private DevExpress.XtraLayout.LayoutControlItem layoutControlItem68;
        private DevExpress.XtraLayout.LayoutControlItem layoutControlItem69;
        private DevExpress.XtraLayout.LayoutControlItem layoutControlItem70;
        private DevExpress.XtraEditors.SpinEdit spnSpeedInMM;
        private DevExpress.XtraLayout.LayoutControlItem layoutControlItem71;
        private DevExpress.XtraEditors.SpinEdit spnFilmWidth;
        private DevExpress.XtraLayout.LayoutControlItem layoutControlItem72;
        private DevExpress.XtraEditors.SpinEdit spnRollLength;
        private DevExpress.XtraLayout.LayoutControlItem layoutControlItem73;
        private DevExpress.XtraEditors.RadioGroup rgSaveImageBlock;
        private DevExpress.XtraEditors.RadioGroup rgSaveFrameImage;
        private DevExpress.XtraLayout.LayoutControlItem layoutControlItem74;
        private DevExpress.XtraLayout.LayoutControlItem layoutControlItem75;
    }
}
