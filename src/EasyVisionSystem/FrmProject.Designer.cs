using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Drawing;
using System.IO.Ports;
using System.Windows.Forms;
using DevExpress.Data;
using DevExpress.XtraBars.Ribbon;
using DevExpress.XtraEditors;
using DevExpress.XtraEditors.Controls;
using DevExpress.XtraEditors.Mask;
using DevExpress.XtraGrid.Columns;
using SysaLix.Common;
using SysaLix.ZMotion;
using Markdig.Renderers.Normalize;
using SysaLix.Log;
using Newtonsoft.Json;
using DevExpress.Utils;
using DevExpress.XtraTab;
using Point = System.Drawing.Point;
namespace SysaLix.EasyVisionSystem
{
	public partial class FrmProject : RibbonForm
    {
        #region Component Designer generated code
        
        /// <summary>
        /// Required method for Designer support - do not modify
        /// the contents of this method with the code editor.
        /// </summary>
        private void InitializeComponent()
        {
            this.components = new System.ComponentModel.Container();

            // #region pnlBottomButtons
            this.pnlBottomButtons = new DevExpress.XtraEditors.PanelControl();
            this.btnOK = new DevExpress.XtraEditors.SimpleButton();
            this.btnCancel = new DevExpress.XtraEditors.SimpleButton();
            
            // #region groupMainContainer
            this.groupMainContainer = new DevExpress.XtraEditors.GroupControl();
            this.mainXtraTabControl = new DevExpress.XtraTab.XtraTabControl();
            
            // #region xtraTabPageBase
            this.xtraTabPageBase = new DevExpress.XtraTab.XtraTabPage();
            this.layoutControlBase = new DevExpress.XtraLayout.LayoutControl();
            this.rgSaveImageBlock = new DevExpress.XtraEditors.RadioGroup();
            this.rgSaveFrameImage = new DevExpress.XtraEditors.RadioGroup();
            this.lookupPort = new DevExpress.XtraEditors.LookUpEdit();
            this.labelControl1 = new DevExpress.XtraEditors.LabelControl();
            this.mmeDesc = new DevExpress.XtraEditors.MemoEdit();
            this.txtName = new DevExpress.XtraEditors.TextEdit();
            this.spnSpeedInMM = new DevExpress.XtraEditors.SpinEdit();
            this.spnFilmWidth = new DevExpress.XtraEditors.SpinEdit();
            this.spnRollLength = new DevExpress.XtraEditors.SpinEdit();
            this.layoutControlGroup2 = new DevExpress.XtraLayout.LayoutControlGroup();
            this.layoutControlItem1 = new DevExpress.XtraLayout.LayoutControlItem();
            this.layoutControlItem2 = new DevExpress.XtraLayout.LayoutControlItem();
            this.emptySpaceItem2 = new DevExpress.XtraLayout.EmptySpaceItem();
            this.layoutTitleItem = new DevExpress.XtraLayout.LayoutControlItem();
            this.layoutControlItem34 = new DevExpress.XtraLayout.LayoutControlItem();
            this.layoutControlItem71 = new DevExpress.XtraLayout.LayoutControlItem();
            this.layoutControlItem72 = new DevExpress.XtraLayout.LayoutControlItem();
            this.layoutControlItem73 = new DevExpress.XtraLayout.LayoutControlItem();
            this.layoutControlItem74 = new DevExpress.XtraLayout.LayoutControlItem();
            this.layoutControlItem75 = new DevExpress.XtraLayout.LayoutControlItem();
            
            // #region xtraTabPageSetting
            this.xtraTabPageSetting1 = new DevExpress.XtraTab.XtraTabPage();
            this.layoutControlDefault = new DevExpress.XtraLayout.LayoutControl();
            this.cmbSaveOkImageFormat = new DevExpress.XtraEditors.ComboBoxEdit();
            this.seMaxQueueSize4DetectionInProcess = new DevExpress.XtraEditors.SpinEdit();
            this.chkAutoResetSequence = new DevExpress.XtraEditors.CheckEdit();
            this.txtDetectionObjectPoolSize = new DevExpress.XtraEditors.SpinEdit();
            this.txtY4NgAlgorithmToolId = new DevExpress.XtraEditors.TextEdit();
            this.txtX4NgAlgorithmToolId = new DevExpress.XtraEditors.TextEdit();
            this.spnEdtFontSize = new DevExpress.XtraEditors.SpinEdit();
            this.spnEdtPenWidth = new DevExpress.XtraEditors.SpinEdit();
            this.rdgrpDisplayNgAlogrithmToolIds = new DevExpress.XtraEditors.RadioGroup();
            this.rdoDetectFeedMode = new DevExpress.XtraEditors.RadioGroup();
            this.rdoSaveOkAlgorithmRoi = new DevExpress.XtraEditors.RadioGroup();
            this.lblSaveNgResolution = new DevExpress.XtraEditors.LabelControl();
            this.spinSaveNgResolution = new DevExpress.XtraEditors.SpinEdit();
            this.cmbSaveRawFormat = new DevExpress.XtraEditors.ComboBoxEdit();
            this.rdoSaveNgImage = new DevExpress.XtraEditors.RadioGroup();
            this.chkIsOnlyNGRoi = new DevExpress.XtraEditors.CheckEdit();
            this.chkIsEnableRenderCamera = new DevExpress.XtraEditors.CheckEdit();
            this.spinRenderCameraInterval = new DevExpress.XtraEditors.SpinEdit();
            this.radioDetectRefreshMode = new DevExpress.XtraEditors.RadioGroup();
            this.spinUiRefreshInterval = new DevExpress.XtraEditors.SpinEdit();
            this.radioDetectMode = new DevExpress.XtraEditors.RadioGroup();
            this.rdoSaveRawImage = new DevExpress.XtraEditors.RadioGroup();
            this.spinSaveRawResolution = new DevExpress.XtraEditors.SpinEdit();
            this.lblSaveRawResolution = new DevExpress.XtraEditors.LabelControl();
            this.UnitType = new DevExpress.XtraEditors.RadioGroup();
            this.textBox1 = new System.Windows.Forms.TextBox();
            this.rdoUsingBarCodeAsImageFileName = new DevExpress.XtraEditors.RadioGroup();
            this.rdoSaveOkImage = new DevExpress.XtraEditors.RadioGroup();
            this.cmbSaveNgImageFormat = new DevExpress.XtraEditors.ComboBoxEdit();
            this.rdoSaveNgAlgorithmRoi = new DevExpress.XtraEditors.RadioGroup();
            this.rdoSaveOkAlgorithmResult = new DevExpress.XtraEditors.RadioGroup();
            this.rdoSaveNgAlgorithmResult = new DevExpress.XtraEditors.RadioGroup();
            this.layoutControlItem3 = new DevExpress.XtraLayout.LayoutControlItem();
            this.layoutControlGroup1 = new DevExpress.XtraLayout.LayoutControlGroup();
            this.layoutControlItem4 = new DevExpress.XtraLayout.LayoutControlItem();
            this.layoutControlItem7 = new DevExpress.XtraLayout.LayoutControlItem();
            this.layoutControlItem6 = new DevExpress.XtraLayout.LayoutControlItem();
            this.layoutControlItem5 = new DevExpress.XtraLayout.LayoutControlItem();
            this.layoutControlItem8 = new DevExpress.XtraLayout.LayoutControlItem();
            this.layoutControlItem9 = new DevExpress.XtraLayout.LayoutControlItem();
            this.layoutControlItem11 = new DevExpress.XtraLayout.LayoutControlItem();
            this.layoutControlItem12 = new DevExpress.XtraLayout.LayoutControlItem();
            this.layoutControlItem13 = new DevExpress.XtraLayout.LayoutControlItem();
            this.layoutControlItem15 = new DevExpress.XtraLayout.LayoutControlItem();
            this.emptySpaceItem1 = new DevExpress.XtraLayout.EmptySpaceItem();
            this.layoutControlItem31 = new DevExpress.XtraLayout.LayoutControlItem();
            this.layoutControlItem32 = new DevExpress.XtraLayout.LayoutControlItem();
            this.layoutControlItem35 = new DevExpress.XtraLayout.LayoutControlItem();
            this.layoutControlItem36 = new DevExpress.XtraLayout.LayoutControlItem();
            this.layoutControlItem37 = new DevExpress.XtraLayout.LayoutControlItem();
            this.layoutControlItem10 = new DevExpress.XtraLayout.LayoutControlItem();
            this.layoutControlItem46 = new DevExpress.XtraLayout.LayoutControlItem();
            this.图像线宽 = new DevExpress.XtraLayout.LayoutControlItem();
            this.layoutControlItem47 = new DevExpress.XtraLayout.LayoutControlItem();
            this.simpleLabelItem4 = new DevExpress.XtraLayout.SimpleLabelItem();
            this.layoutControlItem49 = new DevExpress.XtraLayout.LayoutControlItem();
            this.layoutControlItem50 = new DevExpress.XtraLayout.LayoutControlItem();
            this.layoutControlItem61 = new DevExpress.XtraLayout.LayoutControlItem();
            this.layoutControlItem62 = new DevExpress.XtraLayout.LayoutControlItem();
            this.layoutControlItem20 = new DevExpress.XtraLayout.LayoutControlItem();
            this.layoutControlItem65 = new DevExpress.XtraLayout.LayoutControlItem();
            this.layoutControlItem66 = new DevExpress.XtraLayout.LayoutControlItem();
            this.layoutControlItem33 = new DevExpress.XtraLayout.LayoutControlItem();
            this.layoutControlItem67 = new DevExpress.XtraLayout.LayoutControlItem();
            this.layoutControlItem68 = new DevExpress.XtraLayout.LayoutControlItem();
            this.layoutControlItem69 = new DevExpress.XtraLayout.LayoutControlItem();
            this.layoutControlItem70 = new DevExpress.XtraLayout.LayoutControlItem();
            
            // #endregion
            
            // #region xtraTabPageSetting
            this.xtraTabPageSetting2 = new DevExpress.XtraTab.XtraTabPage();
            this.layoutControlLighting = new DevExpress.XtraLayout.LayoutControl();
            this.cmbIOBrand = new DevExpress.XtraEditors.ComboBoxEdit();
            this.bntLightClose = new DevExpress.XtraEditors.SimpleButton();
            this.btnLightOpen = new DevExpress.XtraEditors.SimpleButton();
            this.spnLightValue = new DevExpress.XtraEditors.SpinEdit();
            this.spnLightChannel = new DevExpress.XtraEditors.SpinEdit();
            this.cmbLightControllerPort = new DevExpress.XtraEditors.ComboBoxEdit();
            this.spnLightControllerChannels = new DevExpress.XtraEditors.SpinEdit();
            this.cmbLightControllerBrand = new DevExpress.XtraEditors.ComboBoxEdit();
            this.layoutControlGroup4 = new DevExpress.XtraLayout.LayoutControlGroup();
            this.emptySpaceItem4 = new DevExpress.XtraLayout.EmptySpaceItem();
            this.layoutControlItem21 = new DevExpress.XtraLayout.LayoutControlItem();
            this.layoutControlItem22 = new DevExpress.XtraLayout.LayoutControlItem();
            this.layoutControlItemLightControllerPort = new DevExpress.XtraLayout.LayoutControlItem();
            this.layoutControlGroup5 = new DevExpress.XtraLayout.LayoutControlGroup();
            this.layoutControlItem23 = new DevExpress.XtraLayout.LayoutControlItem();
            this.layoutControlItem26 = new DevExpress.XtraLayout.LayoutControlItem();
            this.layoutControlItem24 = new DevExpress.XtraLayout.LayoutControlItem();
            this.layoutControlItem27 = new DevExpress.XtraLayout.LayoutControlItem();
            this.layoutControlItemIoBrand = new DevExpress.XtraLayout.LayoutControlItem();
            
            // #region xtraTabPageSetting
            this.xtraTabPageSetting3 = new DevExpress.XtraTab.XtraTabPage();
            this.layoutControlFTP = new DevExpress.XtraLayout.LayoutControl();
            this.btnFTPTest = new DevExpress.XtraEditors.SimpleButton();
            this.txtDir = new DevExpress.XtraEditors.TextEdit();
            this.txtPwd = new DevExpress.XtraEditors.TextEdit();
            this.txtUserName = new DevExpress.XtraEditors.TextEdit();
            this.txtPort = new DevExpress.XtraEditors.TextEdit();
            this.txtHost = new DevExpress.XtraEditors.TextEdit();
            this.layoutControlGroup3 = new DevExpress.XtraLayout.LayoutControlGroup();
            this.layoutControlItem14 = new DevExpress.XtraLayout.LayoutControlItem();
            this.layoutControlItem16 = new DevExpress.XtraLayout.LayoutControlItem();
            this.emptySpaceItem3 = new DevExpress.XtraLayout.EmptySpaceItem();
            this.layoutControlItem17 = new DevExpress.XtraLayout.LayoutControlItem();
            this.layoutControlItem18 = new DevExpress.XtraLayout.LayoutControlItem();
            this.layoutControlItem19 = new DevExpress.XtraLayout.LayoutControlItem();
            this.layoutControlItem25 = new DevExpress.XtraLayout.LayoutControlItem();
            
            // #region xtraTabPageSetting
            this.xtraTabPageSetting4 = new DevExpress.XtraTab.XtraTabPage();
            this.layoutControl1 = new DevExpress.XtraLayout.LayoutControl();
            this.btnConfigPLCOutput = new DevExpress.XtraEditors.SimpleButton();
            this.txtPLCTimeOut = new DevExpress.XtraEditors.TextEdit();
            this.cmbPLCBrand = new DevExpress.XtraEditors.ComboBoxEdit();
            this.layoutControlGroup6 = new DevExpress.XtraLayout.LayoutControlGroup();
            this.layoutControlItem29 = new DevExpress.XtraLayout.LayoutControlItem();
            this.layoutControlItem28 = new DevExpress.XtraLayout.LayoutControlItem();
            this.layoutControlItem30 = new DevExpress.XtraLayout.LayoutControlItem();
            
            // #region tbpComSetting
            this.tbpComSetting = new DevExpress.XtraTab.XtraTabPage();
            this.layoutControl2 = new DevExpress.XtraLayout.LayoutControl();
            this.txtCOMEndChars = new DevExpress.XtraEditors.TextEdit();
            this.txtComData = new DevExpress.XtraEditors.TextEdit();
            this.btnComTest = new DevExpress.XtraEditors.SimpleButton();
            this.cmbComControllerStopBits = new DevExpress.XtraEditors.ComboBoxEdit();
            this.cmbComControllerDataBits = new DevExpress.XtraEditors.ComboBoxEdit();
            this.cmbComControllerParity = new DevExpress.XtraEditors.ComboBoxEdit();
            this.cmbComControllerBaudRate = new DevExpress.XtraEditors.ComboBoxEdit();
            this.cmbComControllerPort = new DevExpress.XtraEditors.ComboBoxEdit();
            this.layoutControlGroup7 = new DevExpress.XtraLayout.LayoutControlGroup();
            this.layoutControlItem39 = new DevExpress.XtraLayout.LayoutControlItem();
            this.layoutControlItem38 = new DevExpress.XtraLayout.LayoutControlItem();
            this.layoutControlItem41 = new DevExpress.XtraLayout.LayoutControlItem();
            this.layoutControlItem42 = new DevExpress.XtraLayout.LayoutControlItem();
            this.layoutControlItem43 = new DevExpress.XtraLayout.LayoutControlItem();
            this.layoutControlItem44 = new DevExpress.XtraLayout.LayoutControlItem();
            this.emptySpaceItem7 = new DevExpress.XtraLayout.EmptySpaceItem();
            this.layoutControlItem40 = new DevExpress.XtraLayout.LayoutControlItem();
            this.layoutControlItem45 = new DevExpress.XtraLayout.LayoutControlItem();
            
            // #region tbpBarCodeScanner
            this.tbpBarCodeScanner = new DevExpress.XtraTab.XtraTabPage();
            this.layoutControl3 = new DevExpress.XtraLayout.LayoutControl();
            this.txtBarCodeTimeout = new DevExpress.XtraEditors.TextEdit();
            this.rgpBarCodeValidOrNot = new DevExpress.XtraEditors.RadioGroup();
            this.txtBarCodeMaxLength = new DevExpress.XtraEditors.TextEdit();
            this.labelControl3 = new DevExpress.XtraEditors.LabelControl();
            this.txtBarCodeMinLength = new DevExpress.XtraEditors.TextEdit();
            this.rgpContinueDetectionForInvalidBarCode = new DevExpress.XtraEditors.RadioGroup();
            this.btnRefreshBarCodeScanners = new DevExpress.XtraEditors.SimpleButton();
            this.btnScanBarCode = new DevExpress.XtraEditors.SimpleButton();
            this.txtBarCode = new DevExpress.XtraEditors.TextEdit();
            this.rgpNeed2VerifyWorkpieceBarCode = new DevExpress.XtraEditors.RadioGroup();
            this.cmbBarCodeScanners = new DevExpress.XtraEditors.ComboBoxEdit();
            this.rgpEnable2KeyInBarCode = new DevExpress.XtraEditors.RadioGroup();
            this.rgpNeed2VerifyLotBarCode = new DevExpress.XtraEditors.RadioGroup();
            this.layoutControlGroup8 = new DevExpress.XtraLayout.LayoutControlGroup();
            this.layoutControlItem51 = new DevExpress.XtraLayout.LayoutControlItem();
            this.layoutControlItem52 = new DevExpress.XtraLayout.LayoutControlItem();
            this.emptySpaceItem5 = new DevExpress.XtraLayout.EmptySpaceItem();
            this.layoutControlGroup9 = new DevExpress.XtraLayout.LayoutControlGroup();
            this.layoutControlItem48 = new DevExpress.XtraLayout.LayoutControlItem();
            this.layoutControlItem53 = new DevExpress.XtraLayout.LayoutControlItem();
            this.layoutControlItem58 = new DevExpress.XtraLayout.LayoutControlItem();
            this.layoutControlItem55 = new DevExpress.XtraLayout.LayoutControlItem();
            this.layoutControlItem56 = new DevExpress.XtraLayout.LayoutControlItem();
            this.layoutControlGroup10 = new DevExpress.XtraLayout.LayoutControlGroup();
            this.layoutControlItem60 = new DevExpress.XtraLayout.LayoutControlItem();
            this.layoutControlItem59 = new DevExpress.XtraLayout.LayoutControlItem();
            this.layoutControlItem57 = new DevExpress.XtraLayout.LayoutControlItem();
            this.layoutControlItem54 = new DevExpress.XtraLayout.LayoutControlItem();
            this.layoutControlItem63 = new DevExpress.XtraLayout.LayoutControlItem();
            this.layoutControlItem64 = new DevExpress.XtraLayout.LayoutControlItem();
            
            // #region xtraTabPageVariables
            this.xtraTabPageVariables = new DevExpress.XtraTab.XtraTabPage();
            this.layoutControlVariables = new DevExpress.XtraLayout.LayoutControl();
            this.xtraScrollableControlVariables = new DevExpress.XtraEditors.XtraScrollableControl();
            this.gridGlobalVariable = new DevExpress.XtraGrid.GridControl();
            this.gridGlobalVariableView = new DevExpress.XtraGrid.Views.Grid.GridView();
            this.ocrName = new DevExpress.XtraGrid.Columns.GridColumn();
            this.repositoryItemTxtEditor = new DevExpress.XtraEditors.Repository.RepositoryItemTextEdit();
            this.ocrCode = new DevExpress.XtraGrid.Columns.GridColumn();
            this.repositoryItemCodeEditor = new DevExpress.XtraEditors.Repository.RepositoryItemTextEdit();
            this.ocrValue = new DevExpress.XtraGrid.Columns.GridColumn();
            this.pnlTopVariableBar = new DevExpress.XtraEditors.PanelControl();
            this.btnAddVariable = new DevExpress.XtraEditors.SimpleButton();
            this.smallIcoList = new DevExpress.Utils.ImageCollection(this.components);
            this.tipMessage = new System.Windows.Forms.Label();
            this.btnDeleteVariable = new DevExpress.XtraEditors.SimpleButton();
            this.layoutControlGroupVariable = new DevExpress.XtraLayout.LayoutControlGroup();
            this.layoutControlGroupVariableT = new DevExpress.XtraLayout.LayoutControlGroup();
            this.layoutControlItemValues = new DevExpress.XtraLayout.LayoutControlItem();
            this.simpleLabelItem1 = new DevExpress.XtraLayout.SimpleLabelItem();
            this.emptySpaceItem6 = new DevExpress.XtraLayout.EmptySpaceItem();
            this.simpleLabelItem2 = new DevExpress.XtraLayout.SimpleLabelItem();
            this.simpleSeparator1 = new DevExpress.XtraLayout.SimpleSeparator();
            ((System.ComponentModel.ISupportInitialize)(this.pnlBottomButtons)).BeginInit();
            this.pnlBottomButtons.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.groupMainContainer)).BeginInit();
            this.groupMainContainer.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.mainXtraTabControl)).BeginInit();
            this.mainXtraTabControl.SuspendLayout();
            this.xtraTabPageBase.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlBase)).BeginInit();
            this.layoutControlBase.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.rgSaveImageBlock.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.rgSaveFrameImage.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.lookupPort.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.mmeDesc.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtName.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.spnSpeedInMM.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.spnFilmWidth.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.spnRollLength.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlGroup2)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItem1)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItem2)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.emptySpaceItem2)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutTitleItem)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItem34)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItem71)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItem72)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItem73)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItem74)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItem75)).BeginInit();
            this.xtraTabPageSetting1.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlDefault)).BeginInit();
            this.layoutControlDefault.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.cmbSaveOkImageFormat.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.seMaxQueueSize4DetectionInProcess.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.chkAutoResetSequence.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtDetectionObjectPoolSize.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtY4NgAlgorithmToolId.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtX4NgAlgorithmToolId.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.spnEdtFontSize.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.spnEdtPenWidth.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.rdgrpDisplayNgAlogrithmToolIds.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.rdoDetectFeedMode.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.rdoSaveOkAlgorithmRoi.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.spinSaveNgResolution.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.cmbSaveRawFormat.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.rdoSaveNgImage.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.chkIsOnlyNGRoi.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.chkIsEnableRenderCamera.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.spinRenderCameraInterval.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.radioDetectRefreshMode.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.spinUiRefreshInterval.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.radioDetectMode.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.rdoSaveRawImage.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.spinSaveRawResolution.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.UnitType.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.rdoUsingBarCodeAsImageFileName.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.rdoSaveOkImage.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.cmbSaveNgImageFormat.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.rdoSaveNgAlgorithmRoi.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.rdoSaveOkAlgorithmResult.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.rdoSaveNgAlgorithmResult.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItem3)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlGroup1)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItem4)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItem7)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItem6)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItem5)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItem8)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItem9)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItem11)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItem12)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItem13)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItem15)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.emptySpaceItem1)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItem31)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItem32)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItem35)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItem36)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItem37)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItem10)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItem46)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.图像线宽)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItem47)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.simpleLabelItem4)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItem49)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItem50)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItem61)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItem62)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItem20)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItem65)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItem66)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItem33)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItem67)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItem68)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItem69)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItem70)).BeginInit();
            this.xtraTabPageSetting2.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlLighting)).BeginInit();
            this.layoutControlLighting.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.cmbIOBrand.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.spnLightValue.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.spnLightChannel.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.cmbLightControllerPort.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.spnLightControllerChannels.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.cmbLightControllerBrand.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlGroup4)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.emptySpaceItem4)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItem21)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItem22)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItemLightControllerPort)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlGroup5)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItem23)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItem26)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItem24)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItem27)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItemIoBrand)).BeginInit();
            this.xtraTabPageSetting3.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlFTP)).BeginInit();
            this.layoutControlFTP.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.txtDir.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtPwd.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtUserName.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtPort.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtHost.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlGroup3)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItem14)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItem16)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.emptySpaceItem3)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItem17)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItem18)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItem19)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItem25)).BeginInit();
            this.xtraTabPageSetting4.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControl1)).BeginInit();
            this.layoutControl1.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.txtPLCTimeOut.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.cmbPLCBrand.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlGroup6)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItem29)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItem28)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItem30)).BeginInit();
            this.tbpComSetting.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControl2)).BeginInit();
            this.layoutControl2.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.txtCOMEndChars.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtComData.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.cmbComControllerStopBits.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.cmbComControllerDataBits.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.cmbComControllerParity.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.cmbComControllerBaudRate.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.cmbComControllerPort.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlGroup7)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItem39)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItem38)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItem41)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItem42)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItem43)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItem44)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.emptySpaceItem7)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItem40)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItem45)).BeginInit();
            this.tbpBarCodeScanner.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControl3)).BeginInit();
            this.layoutControl3.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.txtBarCodeTimeout.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.rgpBarCodeValidOrNot.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtBarCodeMaxLength.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtBarCodeMinLength.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.rgpContinueDetectionForInvalidBarCode.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtBarCode.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.rgpNeed2VerifyWorkpieceBarCode.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.cmbBarCodeScanners.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.rgpEnable2KeyInBarCode.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.rgpNeed2VerifyLotBarCode.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlGroup8)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItem51)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItem52)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.emptySpaceItem5)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlGroup9)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItem48)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItem53)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItem58)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItem55)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItem56)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlGroup10)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItem60)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItem59)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItem57)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItem54)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItem63)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItem64)).BeginInit();
            this.xtraTabPageVariables.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlVariables)).BeginInit();
            this.layoutControlVariables.SuspendLayout();
            this.xtraScrollableControlVariables.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.gridGlobalVariable)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.gridGlobalVariableView)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.repositoryItemTxtEditor)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.repositoryItemCodeEditor)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.pnlTopVariableBar)).BeginInit();
            this.pnlTopVariableBar.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.smallIcoList)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlGroupVariable)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlGroupVariableT)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItemValues)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.simpleLabelItem1)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.emptySpaceItem6)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.simpleLabelItem2)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.simpleSeparator1)).BeginInit();
            this.SuspendLayout();
            // 
            // pnlBottomButtons
            // 
            this.pnlBottomButtons.BorderStyle = DevExpress.XtraEditors.Controls.BorderStyles.NoBorder;
            this.pnlBottomButtons.Controls.Add(this.btnOK);
            this.pnlBottomButtons.Controls.Add(this.btnCancel);
            this.pnlBottomButtons.Dock = System.Windows.Forms.DockStyle.Bottom;
            this.pnlBottomButtons.Location = new System.Drawing.Point(0, 518);
            this.pnlBottomButtons.Name = "pnlBottomButtons";
            this.pnlBottomButtons.Padding = new System.Windows.Forms.Padding(5);
            this.pnlBottomButtons.Size = new System.Drawing.Size(561, 51);
            this.pnlBottomButtons.TabIndex = 2;
            // 
            // btnOK
            // 
            this.btnOK.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom) 
            | System.Windows.Forms.AnchorStyles.Right)));
            this.btnOK.Appearance.BackColor = System.Drawing.Color.Firebrick;
            this.btnOK.Appearance.BackColor2 = System.Drawing.Color.Brown;
            this.btnOK.Appearance.BorderColor = System.Drawing.Color.Brown;
            this.btnOK.Appearance.ForeColor = System.Drawing.Color.White;
            this.btnOK.Appearance.GradientMode = System.Drawing.Drawing2D.LinearGradientMode.ForwardDiagonal;
            this.btnOK.Appearance.Options.UseBackColor = true;
            this.btnOK.Appearance.Options.UseBorderColor = true;
            this.btnOK.Appearance.Options.UseForeColor = true;
            this.btnOK.ButtonStyle = DevExpress.XtraEditors.Controls.BorderStyles.HotFlat;
            this.btnOK.Location = new System.Drawing.Point(343, 5);
            this.btnOK.Name = "btnOK";
            this.btnOK.Size = new System.Drawing.Size(101, 41);
            this.btnOK.TabIndex = 0;
            this.btnOK.Text = "确定";
            this.btnOK.Click += new System.EventHandler(this.BtnOK_Click);
            // 
            // btnCancel
            // 
            this.btnCancel.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom) 
            | System.Windows.Forms.AnchorStyles.Right)));
            this.btnCancel.Appearance.BackColor = System.Drawing.Color.Firebrick;
            this.btnCancel.Appearance.BackColor2 = System.Drawing.Color.Brown;
            this.btnCancel.Appearance.BorderColor = System.Drawing.Color.Brown;
            this.btnCancel.Appearance.ForeColor = System.Drawing.Color.White;
            this.btnCancel.Appearance.GradientMode = System.Drawing.Drawing2D.LinearGradientMode.ForwardDiagonal;
            this.btnCancel.Appearance.Options.UseBackColor = true;
            this.btnCancel.Appearance.Options.UseBorderColor = true;
            this.btnCancel.Appearance.Options.UseForeColor = true;
            this.btnCancel.ButtonStyle = DevExpress.XtraEditors.Controls.BorderStyles.HotFlat;
            this.btnCancel.DialogResult = System.Windows.Forms.DialogResult.Cancel;
            this.btnCancel.Location = new System.Drawing.Point(450, 5);
            this.btnCancel.Name = "btnCancel";
            this.btnCancel.Size = new System.Drawing.Size(101, 41);
            this.btnCancel.TabIndex = 0;
            this.btnCancel.Text = "取消";
            this.btnCancel.Click += new System.EventHandler(this.BtnCancel_Click);
            // 
            // groupMainContainer
            // 
            this.groupMainContainer.CaptionImageOptions.Image = global::SysaLix.GapDetectSystem.Properties.Resources.SysaLix32;
            this.groupMainContainer.CaptionImageOptions.Padding = new System.Windows.Forms.Padding(0,0,10,0);
            this.groupMainContainer.Controls.Add(this.mainXtraTabControl);
            this.groupMainContainer.Dock = System.Windows.Forms.DockStyle.Fill;
            this.groupMainContainer.Location = new System.Drawing.Point(0, 0);
            this.groupMainContainer.Name = "groupMainContainer";
            this.groupMainContainer.Padding = new System.Windows.Forms.Padding(6);
            this.groupMainContainer.Size = new System.Drawing.Size(561, 518);
            this.groupMainContainer.TabIndex = 3;
            this.groupMainContainer.Text = "     ";
            // 
            // mainXtraTabControl
            // 
            this.mainXtraTabControl.Dock = System.Windows.Forms.DockStyle.Fill;
            this.mainXtraTabControl.Location = new System.Drawing.Point(8, 39);
            this.mainXtraTabControl.Name = "mainXtraTabControl";
            this.mainXtraTabControl.SelectedTabPage = this.xtraTabPageBase;
            this.mainXtraTabControl.Size = new System.Drawing.Size(545, 471);
            this.mainXtraTabControl.TabIndex = 1;
            this.mainXtraTabControl.TabPages.AddRange(new DevExpress.XtraTab.XtraTabPage[] {
            this.xtraTabPageBase,
            xtraTabPageSetting1,
            xtraTabPageSetting2,
            xtraTabPageSetting3,
            xtraTabPageSetting4,
            tbpComSetting,
            tbpBarCodeScanner,
            xtraTabPageVariables});
            this.mainXtraTabControl.SelectedPageChanged += new DevExpress.XtraTab.TabPageChangedEventHandler(this.mainXtraTabControl_SelectedPageChanged);
            // 
            // xtraTabPageBase
            // 
            this.xtraTabPageBase.Controls.Add(this.layoutControlBase);
            this.xtraTabPageBase.Name = "xtraTabPageBase";
            this.xtraTabPageBase.Size = new System.Drawing.Size(543, 446);
            this.xtraTabPageBase.Text = "项目信息";
            // 
            // layoutControlBase
            // 
            this.layoutControlBase.AllowCustomization = false;
            this.layoutControlBase.Controls.Add(this.rgSaveImageBlock);
            this.layoutControlBase.Controls.Add(this.rgSaveFrameImage);
            this.layoutControlBase.Controls.Add(this.lookupPort);
            this.layoutControlBase.Controls.Add(this.labelControl1);
            this.layoutControlBase.Controls.Add(this.mmeDesc);
            this.layoutControlBase.Controls.Add(this.txtName);
            this.layoutControlBase.Controls.Add(this.spnSpeedInMM);
            this.layoutControlBase.Controls.Add(this.spnFilmWidth);
            this.layoutControlBase.Controls.Add(this.spnRollLength);
            this.layoutControlBase.Dock = System.Windows.Forms.DockStyle.Fill;
            this.layoutControlBase.Location = new System.Drawing.Point(0, 0);
            this.layoutControlBase.Name = "layoutControlBase";
            this.layoutControlBase.OptionsCustomizationForm.DesignTimeCustomizationFormPositionAndSize = new System.Drawing.Rectangle(963, 206, 1975, 1260);
            this.layoutControlBase.Root = this.layoutControlGroup2;
            this.layoutControlBase.Size = new System.Drawing.Size(543, 446);
            this.layoutControlBase.TabIndex = 0;
            this.layoutControlBase.Text = "layoutControl2";
            // 
            // rgSaveImageBlock
            // 
            this.rgSaveImageBlock.Location = new System.Drawing.Point(117, 349);
            this.rgSaveImageBlock.Name = "rgSaveImageBlock";
            this.rgSaveImageBlock.Properties.Columns = 2;
            this.rgSaveImageBlock.Properties.Items.AddRange(new DevExpress.XtraEditors.Controls.RadioGroupItem[] {
            new DevExpress.XtraEditors.Controls.RadioGroupItem(true, "是"),
            new DevExpress.XtraEditors.Controls.RadioGroupItem(false, "否")});
            this.rgSaveImageBlock.Size = new System.Drawing.Size(414, 30);
            this.rgSaveImageBlock.StyleController = this.layoutControlBase;
            this.rgSaveImageBlock.TabIndex = 34;
            // 
            // rgSaveFrameImage
            // 
            this.rgSaveFrameImage.Location = new System.Drawing.Point(117, 315);
            this.rgSaveFrameImage.Name = "rgSaveFrameImage";
            this.rgSaveFrameImage.Properties.Columns = 2;
            this.rgSaveFrameImage.Properties.Items.AddRange(new DevExpress.XtraEditors.Controls.RadioGroupItem[] {
            new DevExpress.XtraEditors.Controls.RadioGroupItem(true, "是"),
            new DevExpress.XtraEditors.Controls.RadioGroupItem(false, "否")});
            this.rgSaveFrameImage.Size = new System.Drawing.Size(414, 30);
            this.rgSaveFrameImage.StyleController = this.layoutControlBase;
            this.rgSaveFrameImage.TabIndex = 33;
            // 
            // lookupPort
            // 
            this.lookupPort.Location = new System.Drawing.Point(117, 179);
            this.lookupPort.Name = "lookupPort";
            this.lookupPort.Properties.AutoHeight = false;
            this.lookupPort.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
            this.lookupPort.Properties.Columns.AddRange(new DevExpress.XtraEditors.Controls.LookUpColumnInfo[] {
            new DevExpress.XtraEditors.Controls.LookUpColumnInfo("Name", "名称"),
            new DevExpress.XtraEditors.Controls.LookUpColumnInfo("Value", "端口号", 20, DevExpress.Utils.FormatType.None, "", true, DevExpress.Utils.HorzAlignment.Default, DevExpress.Data.ColumnSortOrder.Ascending, DevExpress.Utils.DefaultBoolean.Default)});
            this.lookupPort.Size = new System.Drawing.Size(414, 30);
            this.lookupPort.StyleController = this.layoutControlBase;
            this.lookupPort.TabIndex = 31;
            this.lookupPort.ToolTip = "触发此IO会切换到此物料";
            this.lookupPort.ToolTipIconType = DevExpress.Utils.ToolTipIconType.Hand;
            // 
            // labelControl1
            // 
            this.labelControl1.Appearance.Font = new System.Drawing.Font("Tahoma", 10F);
            this.labelControl1.Appearance.ForeColor = System.Drawing.Color.Brown;
            this.labelControl1.Appearance.Options.UseFont = true;
            this.labelControl1.Appearance.Options.UseForeColor = true;
            this.labelControl1.Location = new System.Drawing.Point(122, 46);
            this.labelControl1.Name = "labelControl1";
            this.labelControl1.Size = new System.Drawing.Size(168, 17);
            this.labelControl1.StyleController = this.layoutControlBase;
            this.labelControl1.TabIndex = 7;
            this.labelControl1.Text = "名称设置保存后无法修改！";
            // 
            // mmeDesc
            // 
            this.mmeDesc.Location = new System.Drawing.Point(117, 67);
            this.mmeDesc.Name = "mmeDesc";
            this.mmeDesc.Size = new System.Drawing.Size(414, 108);
            this.mmeDesc.StyleController = this.layoutControlBase;
            this.mmeDesc.TabIndex = 6;
            // 
            // txtName
            // 
            this.txtName.EditValue = "";
            this.txtName.Location = new System.Drawing.Point(117, 12);
            this.txtName.Name = "txtName";
            this.txtName.Properties.AutoHeight = false;
            this.txtName.Properties.Mask.BeepOnError = true;
            this.txtName.Properties.Mask.EditMask = "([A-Za-z0-9\\u4e00-\\u9fa5\\-\\_]+)";
            this.txtName.Properties.Mask.MaskType = DevExpress.XtraEditors.Mask.MaskType.RegEx;
            this.txtName.Size = new System.Drawing.Size(414, 30);
            this.txtName.StyleController = this.layoutControlBase;
            this.txtName.TabIndex = 5;
            this.txtName.ToolTip = "名称新增后无法修改！";
            this.txtName.ToolTipIconType = DevExpress.Utils.ToolTipIconType.Question;
            // 
            // spnSpeedInMM
            // 
            this.spnSpeedInMM.EditValue = new decimal(new int[] {
            20,
            0,
            0,
            0});
            this.spnSpeedInMM.Location = new System.Drawing.Point(117, 213);
            this.spnSpeedInMM.Margin = new System.Windows.Forms.Padding(2);
            this.spnSpeedInMM.Name = "spnSpeedInMM";
            this.spnSpeedInMM.Properties.AutoHeight = false;
            this.spnSpeedInMM.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
            this.spnSpeedInMM.Properties.IsFloatValue = false;
            this.spnSpeedInMM.Properties.MaskSettings.Set("mask", "N00");
            this.spnSpeedInMM.Properties.MaxValue = new decimal(new int[] {
            1000,
            0,
            0,
            0});
            this.spnSpeedInMM.Size = new System.Drawing.Size(414, 30);
            this.spnSpeedInMM.StyleController = this.layoutControlBase;
            this.spnSpeedInMM.TabIndex = 32;
            // 
            // spnFilmWidth
            // 
            this.spnFilmWidth.EditValue = new decimal(new int[] {
            400,
            0,
            0,
            0});
            this.spnFilmWidth.Location = new System.Drawing.Point(117, 247);
            this.spnFilmWidth.Margin = new System.Windows.Forms.Padding(2);
            this.spnFilmWidth.Name = "spnFilmWidth";
            this.spnFilmWidth.Properties.AutoHeight = false;
            this.spnFilmWidth.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
            this.spnFilmWidth.Properties.IsFloatValue = false;
            this.spnFilmWidth.Properties.MaskSettings.Set("mask", "N00");
            this.spnFilmWidth.Properties.MaxValue = new decimal(new int[] {
            5000,
            0,
            0,
            0});
            this.spnFilmWidth.Size = new System.Drawing.Size(414, 30);
            this.spnFilmWidth.StyleController = this.layoutControlBase;
            this.spnFilmWidth.TabIndex = 32;
            // 
            // spnRollLength
            // 
            this.spnRollLength.EditValue = new decimal(new int[] {
            4000,
            0,
            0,
            0});
            this.spnRollLength.Location = new System.Drawing.Point(117, 281);
            this.spnRollLength.Margin = new System.Windows.Forms.Padding(2);
            this.spnRollLength.Name = "spnRollLength";
            this.spnRollLength.Properties.AutoHeight = false;
            this.spnRollLength.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
            this.spnRollLength.Properties.IsFloatValue = false;
            this.spnRollLength.Properties.MaskSettings.Set("mask", "N00");
            this.spnRollLength.Properties.MaxValue = new decimal(new int[] {
            5000,
            0,
            0,
            0});
            this.spnRollLength.Size = new System.Drawing.Size(414, 30);
            this.spnRollLength.StyleController = this.layoutControlBase;
            this.spnRollLength.TabIndex = 32;
            // 
            // layoutControlGroup2
            // 
            this.layoutControlGroup2.CustomizationFormText = "layoutControlGroup2";
            this.layoutControlGroup2.EnableIndentsWithoutBorders = DevExpress.Utils.DefaultBoolean.True;
            this.layoutControlGroup2.GroupBordersVisible = false;
            this.layoutControlGroup2.Items.AddRange(new DevExpress.XtraLayout.BaseLayoutItem[] {
            this.layoutControlItem1,
            this.layoutControlItem2,
            this.emptySpaceItem2,
            this.layoutTitleItem,
            this.layoutControlItem34,
            this.layoutControlItem71,
            this.layoutControlItem72,
            this.layoutControlItem73,
            this.layoutControlItem74,
            this.layoutControlItem75});
            this.layoutControlGroup2.Name = "Root";
            this.layoutControlGroup2.OptionsItemText.TextAlignMode = DevExpress.XtraLayout.TextAlignModeGroup.AlignLocal;
            this.layoutControlGroup2.OptionsItemText.TextToControlDistance = 5;
            this.layoutControlGroup2.Size = new System.Drawing.Size(543, 446);
            this.layoutControlGroup2.TextVisible = false;
            // 
            // layoutControlItem1
            // 
            this.layoutControlItem1.Control = this.txtName;
            this.layoutControlItem1.CustomizationFormText = "名称";
            this.layoutControlItem1.Location = new System.Drawing.Point(0, 0);
            this.layoutControlItem1.MaxSize = new System.Drawing.Size(0, 34);
            this.layoutControlItem1.MinSize = new System.Drawing.Size(159, 34);
            this.layoutControlItem1.Name = "layoutControlItem1";
            this.layoutControlItem1.Size = new System.Drawing.Size(523, 34);
            this.layoutControlItem1.SizeConstraintsType = DevExpress.XtraLayout.SizeConstraintsType.Custom;
            this.layoutControlItem1.Text = "名称";
            this.layoutControlItem1.TextAlignMode = DevExpress.XtraLayout.TextAlignModeItem.CustomSize;
            this.layoutControlItem1.TextSize = new System.Drawing.Size(100, 21);
            this.layoutControlItem1.TextToControlDistance = 5;
            // 
            // layoutControlItem2
            // 
            this.layoutControlItem2.Control = this.mmeDesc;
            this.layoutControlItem2.CustomizationFormText = "描述";
            this.layoutControlItem2.Location = new System.Drawing.Point(0, 55);
            this.layoutControlItem2.MaxSize = new System.Drawing.Size(0, 214);
            this.layoutControlItem2.MinSize = new System.Drawing.Size(119, 64);
            this.layoutControlItem2.Name = "layoutControlItem2";
            this.layoutControlItem2.Size = new System.Drawing.Size(523, 112);
            this.layoutControlItem2.SizeConstraintsType = DevExpress.XtraLayout.SizeConstraintsType.Custom;
            this.layoutControlItem2.Text = "描述";
            this.layoutControlItem2.TextAlignMode = DevExpress.XtraLayout.TextAlignModeItem.CustomSize;
            this.layoutControlItem2.TextSize = new System.Drawing.Size(100, 21);
            this.layoutControlItem2.TextToControlDistance = 5;
            // 
            // emptySpaceItem2
            // 
            this.emptySpaceItem2.AllowHotTrack = false;
            this.emptySpaceItem2.CustomizationFormText = "emptySpaceItem2";
            this.emptySpaceItem2.Location = new System.Drawing.Point(0, 371);
            this.emptySpaceItem2.Name = "emptySpaceItem2";
            this.emptySpaceItem2.Size = new System.Drawing.Size(523, 55);
            this.emptySpaceItem2.TextSize = new System.Drawing.Size(0, 0);
            // 
            // layoutTitleItem
            // 
            this.layoutTitleItem.Control = this.labelControl1;
            this.layoutTitleItem.CustomizationFormText = "layoutTitleItem";
            this.layoutTitleItem.Location = new System.Drawing.Point(0, 34);
            this.layoutTitleItem.Name = "layoutTitleItem";
            this.layoutTitleItem.Size = new System.Drawing.Size(523, 21);
            this.InitializeProjectTabs();
            this.InitializeLightTab();
            this.InitializeDeviceTabs();
            this.InitializeScannerAndVariableTabs();
        }

        #endregion
    }
}
