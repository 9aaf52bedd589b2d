namespace SysaLix.EasyVisionSystem.UserControls
{
    partial class LightingControl
    {
        private System.ComponentModel.IContainer components = null;

        protected override void Dispose(bool disposing)
        {
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        private void InitializeComponent()
        {
            this.components = new System.ComponentModel.Container();
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(LightingControl));
            DevExpress.Utils.SerializableAppearanceObject serializableAppearanceObject1 = new DevExpress.Utils.SerializableAppearanceObject();
            this.layoutControlContainer = new DevExpress.XtraLayout.LayoutControl();
            this.xtraScrollableControlTrigger = new DevExpress.XtraEditors.XtraScrollableControl();
            this.gridLightingChanel = new DevExpress.XtraGrid.GridControl();
            this.gridLightingChanelView = new DevExpress.XtraGrid.Views.Grid.GridView();
            this.colPort = new DevExpress.XtraGrid.Columns.GridColumn();
            this.repositoryItemLookUpChannel = new DevExpress.XtraEditors.Repository.RepositoryItemLookUpEdit();
            this.gridColumn2 = new DevExpress.XtraGrid.Columns.GridColumn();
            this.repositoryItemSpinBrightness = new DevExpress.XtraEditors.Repository.RepositoryItemSpinEdit();
            this.colTriggerPhase = new DevExpress.XtraGrid.Columns.GridColumn();
            this.repositoryItemSpinDelay = new DevExpress.XtraEditors.Repository.RepositoryItemSpinEdit();
            this.colIsEnabled = new DevExpress.XtraGrid.Columns.GridColumn();
            this.repositoryItemCheckEdit1 = new DevExpress.XtraEditors.Repository.RepositoryItemCheckEdit();
            this.gridColumn1 = new DevExpress.XtraGrid.Columns.GridColumn();
            this.repositoryItemToggleSwitchLight = new DevExpress.XtraEditors.Repository.RepositoryItemToggleSwitch();
            this.smallIcoList = new DevExpress.Utils.ImageCollection(this.components);
            this.repositoryItemNumber1 = new DevExpress.XtraEditors.Repository.RepositoryItemSpinEdit();
            this.repositoryItemButtonTest = new DevExpress.XtraEditors.Repository.RepositoryItemButtonEdit();
            this.repositoryItemRadioGroupTest = new DevExpress.XtraEditors.Repository.RepositoryItemRadioGroup();
            this.pnlTopBar = new DevExpress.XtraEditors.PanelControl();
            this.tipMessage = new System.Windows.Forms.Label();
            this.btnAddLighting = new DevExpress.XtraEditors.SimpleButton();
            this.btnDeleteLighting = new DevExpress.XtraEditors.SimpleButton();
            this.layoutControlGroupRoot = new DevExpress.XtraLayout.LayoutControlGroup();
            this.layoutControlGroupBase = new DevExpress.XtraLayout.LayoutControlGroup();
            this.layoutControlItemGridSettings = new DevExpress.XtraLayout.LayoutControlItem();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlContainer)).BeginInit();
            this.layoutControlContainer.SuspendLayout();
            this.xtraScrollableControlTrigger.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.gridLightingChanel)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.gridLightingChanelView)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.repositoryItemLookUpChannel)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.repositoryItemSpinBrightness)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.repositoryItemSpinDelay)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.repositoryItemCheckEdit1)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.repositoryItemToggleSwitchLight)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.smallIcoList)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.repositoryItemNumber1)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.repositoryItemButtonTest)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.repositoryItemRadioGroupTest)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.pnlTopBar)).BeginInit();
            this.pnlTopBar.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlGroupRoot)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlGroupBase)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItemGridSettings)).BeginInit();
            this.SuspendLayout();
            // 
            // layoutControlContainer
            // 
            this.layoutControlContainer.Controls.Add(this.xtraScrollableControlTrigger);
            this.layoutControlContainer.Dock = System.Windows.Forms.DockStyle.Fill;
            this.layoutControlContainer.Location = new System.Drawing.Point(0, 0);
            this.layoutControlContainer.Name = "layoutControlContainer";
            this.layoutControlContainer.Root = this.layoutControlGroupRoot;
            this.layoutControlContainer.Size = new System.Drawing.Size(392, 491);
            this.layoutControlContainer.TabIndex = 0;
            this.layoutControlContainer.Text = "layoutControl1";
            // 
            // xtraScrollableControlTrigger
            // 
            this.xtraScrollableControlTrigger.Controls.Add(this.gridLightingChanel);
            this.xtraScrollableControlTrigger.Controls.Add(this.pnlTopBar);
            this.xtraScrollableControlTrigger.Location = new System.Drawing.Point(14, 39);
            this.xtraScrollableControlTrigger.Name = "xtraScrollableControlTrigger";
            this.xtraScrollableControlTrigger.Size = new System.Drawing.Size(364, 438);
            this.xtraScrollableControlTrigger.TabIndex = 56;
            // 
            // gridLightingChanel
            // 
            this.gridLightingChanel.Dock = System.Windows.Forms.DockStyle.Fill;
            this.gridLightingChanel.Location = new System.Drawing.Point(0, 31);
            this.gridLightingChanel.MainView = this.gridLightingChanelView;
            this.gridLightingChanel.Name = "gridLightingChanel";
            this.gridLightingChanel.RepositoryItems.AddRange(new DevExpress.XtraEditors.Repository.RepositoryItem[] {
            this.repositoryItemSpinBrightness,
            this.repositoryItemSpinDelay,
            this.repositoryItemCheckEdit1,
            this.repositoryItemNumber1,
            this.repositoryItemLookUpChannel,
            this.repositoryItemButtonTest,
            this.repositoryItemToggleSwitchLight,
            this.repositoryItemRadioGroupTest});
            this.gridLightingChanel.Size = new System.Drawing.Size(364, 407);
            this.gridLightingChanel.TabIndex = 24;
            this.gridLightingChanel.ViewCollection.AddRange(new DevExpress.XtraGrid.Views.Base.BaseView[] {
            this.gridLightingChanelView});
            // 
            // gridLightingChanelView
            // 
            this.gridLightingChanelView.ColumnPanelRowHeight = 28;
            this.gridLightingChanelView.Columns.AddRange(new DevExpress.XtraGrid.Columns.GridColumn[] {
            this.colPort,
            this.gridColumn2,
            this.colTriggerPhase,
            this.colIsEnabled,
            this.gridColumn1});
            this.gridLightingChanelView.GridControl = this.gridLightingChanel;
            this.gridLightingChanelView.Images = this.smallIcoList;
            this.gridLightingChanelView.Name = "gridLightingChanelView";
            this.gridLightingChanelView.OptionsCustomization.AllowFilter = false;
            this.gridLightingChanelView.OptionsCustomization.AllowSort = false;
            this.gridLightingChanelView.OptionsNavigation.AutoFocusNewRow = true;
            this.gridLightingChanelView.OptionsView.ShowFilterPanelMode = DevExpress.XtraGrid.Views.Base.ShowFilterPanelMode.Never;
            this.gridLightingChanelView.OptionsView.ShowGroupPanel = false;
            this.gridLightingChanelView.OptionsView.ShowIndicator = false;
            this.gridLightingChanelView.RowHeight = 26;
            this.gridLightingChanelView.CellValueChanged += new DevExpress.XtraGrid.Views.Base.CellValueChangedEventHandler(this.GridLightingChanelView_CellValueChanged);
            // 
            // colPort
            // 
            this.colPort.Caption = "触发通道";
            this.colPort.ColumnEdit = this.repositoryItemLookUpChannel;
            this.colPort.FieldName = "Channel";
            this.colPort.Name = "colPort";
            this.colPort.OptionsColumn.AllowSort = DevExpress.Utils.DefaultBoolean.False;
            this.colPort.Visible = true;
            this.colPort.VisibleIndex = 0;
            this.colPort.Width = 106;
            // 
            // repositoryItemLookUpChannel
            // 
            this.repositoryItemLookUpChannel.AutoHeight = false;
            this.repositoryItemLookUpChannel.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
            this.repositoryItemLookUpChannel.Columns.AddRange(new DevExpress.XtraEditors.Controls.LookUpColumnInfo[] {
            new DevExpress.XtraEditors.Controls.LookUpColumnInfo("Name", "名称"),
            new DevExpress.XtraEditors.Controls.LookUpColumnInfo("Value", "端口号")});
            this.repositoryItemLookUpChannel.Name = "repositoryItemLookUpChannel";
            // 
            // gridColumn2
            // 
            this.gridColumn2.Caption = "光源亮度";
            this.gridColumn2.ColumnEdit = this.repositoryItemSpinBrightness;
            this.gridColumn2.FieldName = "Brightness";
            this.gridColumn2.Name = "gridColumn2";
            this.gridColumn2.Visible = true;
            this.gridColumn2.VisibleIndex = 2;
            this.gridColumn2.Width = 63;
            // 
            // repositoryItemSpinBrightness
            // 
            this.repositoryItemSpinBrightness.AutoHeight = false;
            this.repositoryItemSpinBrightness.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
            this.repositoryItemSpinBrightness.IsFloatValue = false;
            this.repositoryItemSpinBrightness.Mask.EditMask = "N00";
            this.repositoryItemSpinBrightness.Name = "repositoryItemSpinBrightness";
            // 
            // colTriggerPhase
            // 
            this.colTriggerPhase.Caption = "打开延迟";
            this.colTriggerPhase.ColumnEdit = this.repositoryItemSpinDelay;
            this.colTriggerPhase.FieldName = "Delay";
            this.colTriggerPhase.Name = "colTriggerPhase";
            this.colTriggerPhase.OptionsColumn.AllowSort = DevExpress.Utils.DefaultBoolean.False;
            this.colTriggerPhase.Visible = true;
            this.colTriggerPhase.VisibleIndex = 1;
            this.colTriggerPhase.Width = 64;
            // 
            // repositoryItemSpinDelay
            // 
            this.repositoryItemSpinDelay.AutoHeight = false;
            this.repositoryItemSpinDelay.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
            this.repositoryItemSpinDelay.IsFloatValue = false;
            this.repositoryItemSpinDelay.Mask.EditMask = "N00";
            this.repositoryItemSpinDelay.Name = "repositoryItemSpinDelay";
            // 
            // colIsEnabled
            // 
            this.colIsEnabled.Caption = "是否常亮";
            this.colIsEnabled.ColumnEdit = this.repositoryItemCheckEdit1;
            this.colIsEnabled.FieldName = "KeepOnLighting";
            this.colIsEnabled.Name = "colIsEnabled";
            this.colIsEnabled.OptionsColumn.AllowSort = DevExpress.Utils.DefaultBoolean.False;
            this.colIsEnabled.Visible = true;
            this.colIsEnabled.VisibleIndex = 3;
            this.colIsEnabled.Width = 67;
            // 
            // repositoryItemCheckEdit1
            // 
            this.repositoryItemCheckEdit1.AutoHeight = false;
            this.repositoryItemCheckEdit1.Caption = "Check";
            this.repositoryItemCheckEdit1.Name = "repositoryItemCheckEdit1";
            // 
            // gridColumn1
            // 
            this.gridColumn1.Caption = "测试";
            this.gridColumn1.ColumnEdit = this.repositoryItemToggleSwitchLight;
            this.gridColumn1.FieldName = "IsOpen";
            this.gridColumn1.MinWidth = 100;
            this.gridColumn1.Name = "gridColumn1";
            this.gridColumn1.Visible = true;
            this.gridColumn1.VisibleIndex = 4;
            this.gridColumn1.Width = 100;
            // 
            // repositoryItemToggleSwitchLight
            // 
            this.repositoryItemToggleSwitchLight.AutoHeight = false;
            this.repositoryItemToggleSwitchLight.GlyphAlignment = DevExpress.Utils.HorzAlignment.Default;
            this.repositoryItemToggleSwitchLight.Name = "repositoryItemToggleSwitchLight";
            this.repositoryItemToggleSwitchLight.OffText = "关";
            this.repositoryItemToggleSwitchLight.OnText = "开";
            this.repositoryItemToggleSwitchLight.Tag = "0";
            this.repositoryItemToggleSwitchLight.EditValueChanged += new System.EventHandler(this.RepositoryItemToggleSwitchLight_EditValueChanged);
            // 
            // smallIcoList
            // 
            this.smallIcoList.ImageSize = new System.Drawing.Size(18, 18);
            this.smallIcoList.ImageStream = ((DevExpress.Utils.ImageCollectionStreamer)(resources.GetObject("smallIcoList.ImageStream")));
            this.smallIcoList.Images.SetKeyName(0, "collapse.png");
            this.smallIcoList.Images.SetKeyName(1, "expand.png");
            this.smallIcoList.Images.SetKeyName(2, "删除_28_28.png");
            this.smallIcoList.Images.SetKeyName(3, "add.png");
            this.smallIcoList.Images.SetKeyName(4, "circle.png");
            this.smallIcoList.Images.SetKeyName(5, "red_circle.png");
            // 
            // repositoryItemNumber1
            // 
            this.repositoryItemNumber1.AutoHeight = false;
            this.repositoryItemNumber1.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
            this.repositoryItemNumber1.IsFloatValue = false;
            this.repositoryItemNumber1.Mask.EditMask = "N00";
            this.repositoryItemNumber1.MaxValue = new decimal(new int[] {
            10000,
            0,
            0,
            0});
            this.repositoryItemNumber1.MinValue = new decimal(new int[] {
            1,
            0,
            0,
            0});
            this.repositoryItemNumber1.Name = "repositoryItemNumber1";
            // 
            // repositoryItemButtonTest
            // 
            this.repositoryItemButtonTest.AutoHeight = false;
            this.repositoryItemButtonTest.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Glyph, "", -1, true, true, false, DevExpress.XtraEditors.ImageLocation.MiddleCenter, ((System.Drawing.Image)(resources.GetObject("repositoryItemButtonTest.Buttons"))), new DevExpress.Utils.KeyShortcut(System.Windows.Forms.Keys.None), serializableAppearanceObject1, "", null, null, true)});
            this.repositoryItemButtonTest.HtmlImages = this.smallIcoList;
            this.repositoryItemButtonTest.Name = "repositoryItemButtonTest";
            this.repositoryItemButtonTest.TextEditStyle = DevExpress.XtraEditors.Controls.TextEditStyles.DisableTextEditor;
            // 
            // repositoryItemRadioGroupTest
            // 
            this.repositoryItemRadioGroupTest.AllowMouseWheel = false;
            this.repositoryItemRadioGroupTest.Columns = 2;
            this.repositoryItemRadioGroupTest.Items.AddRange(new DevExpress.XtraEditors.Controls.RadioGroupItem[] {
            new DevExpress.XtraEditors.Controls.RadioGroupItem(false, "关"),
            new DevExpress.XtraEditors.Controls.RadioGroupItem(true, "开")});
            this.repositoryItemRadioGroupTest.Name = "repositoryItemRadioGroupTest";
            // 
            // pnlTopBar
            // 
            this.pnlTopBar.BorderStyle = DevExpress.XtraEditors.Controls.BorderStyles.NoBorder;
            this.pnlTopBar.Controls.Add(this.tipMessage);
            this.pnlTopBar.Controls.Add(this.btnAddLighting);
            this.pnlTopBar.Controls.Add(this.btnDeleteLighting);
            this.pnlTopBar.Dock = System.Windows.Forms.DockStyle.Top;
            this.pnlTopBar.Location = new System.Drawing.Point(0, 0);
            this.pnlTopBar.Name = "pnlTopBar";
            this.pnlTopBar.Size = new System.Drawing.Size(364, 31);
            this.pnlTopBar.TabIndex = 23;
            // 
            // tipMessage
            // 
            this.tipMessage.Anchor = ((System.Windows.Forms.AnchorStyles)((((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom) 
            | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right)));
            this.tipMessage.AutoEllipsis = true;
            this.tipMessage.ForeColor = System.Drawing.Color.Brown;
            this.tipMessage.Location = new System.Drawing.Point(2, 2);
            this.tipMessage.Name = "tipMessage";
            this.tipMessage.Size = new System.Drawing.Size(289, 27);
            this.tipMessage.TabIndex = 4;
            this.tipMessage.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            // 
            // btnAddLighting
            // 
            this.btnAddLighting.Dock = System.Windows.Forms.DockStyle.Right;
            this.btnAddLighting.ImageIndex = 3;
            this.btnAddLighting.ImageList = this.smallIcoList;
            this.btnAddLighting.ImageLocation = DevExpress.XtraEditors.ImageLocation.MiddleCenter;
            this.btnAddLighting.Location = new System.Drawing.Point(294, 2);
            this.btnAddLighting.Margin = new System.Windows.Forms.Padding(0, 0, 10, 0);
            this.btnAddLighting.Name = "btnAddLighting";
            this.btnAddLighting.Size = new System.Drawing.Size(34, 27);
            this.btnAddLighting.TabIndex = 3;
            this.btnAddLighting.ToolTip = "添加光源通道";
            this.btnAddLighting.Click += new System.EventHandler(this.BtnAddLighting_Click);
            // 
            // btnDeleteLighting
            // 
            this.btnDeleteLighting.Dock = System.Windows.Forms.DockStyle.Right;
            this.btnDeleteLighting.ImageIndex = 2;
            this.btnDeleteLighting.ImageList = this.smallIcoList;
            this.btnDeleteLighting.ImageLocation = DevExpress.XtraEditors.ImageLocation.MiddleCenter;
            this.btnDeleteLighting.Location = new System.Drawing.Point(328, 2);
            this.btnDeleteLighting.Margin = new System.Windows.Forms.Padding(0, 0, 10, 0);
            this.btnDeleteLighting.Name = "btnDeleteLighting";
            this.btnDeleteLighting.Size = new System.Drawing.Size(34, 27);
            this.btnDeleteLighting.TabIndex = 2;
            this.btnDeleteLighting.ToolTip = "删除光源通道";
            this.btnDeleteLighting.Click += new System.EventHandler(this.BtnDeleteLighting_Click);
            // 
            // layoutControlGroupRoot
            // 
            this.layoutControlGroupRoot.CustomizationFormText = "layoutControlGroupRoot";
            this.layoutControlGroupRoot.EnableIndentsWithoutBorders = DevExpress.Utils.DefaultBoolean.True;
            this.layoutControlGroupRoot.GroupBordersVisible = false;
            this.layoutControlGroupRoot.Items.AddRange(new DevExpress.XtraLayout.BaseLayoutItem[] {
            this.layoutControlGroupBase});
            this.layoutControlGroupRoot.Location = new System.Drawing.Point(0, 0);
            this.layoutControlGroupRoot.Name = "layoutControlGroupRoot";
            this.layoutControlGroupRoot.Padding = new DevExpress.XtraLayout.Utils.Padding(0, 0, 0, 0);
            this.layoutControlGroupRoot.Size = new System.Drawing.Size(392, 491);
            this.layoutControlGroupRoot.Text = "layoutControlGroupRoot";
            this.layoutControlGroupRoot.TextVisible = false;
            // 
            // layoutControlGroupBase
            // 
            this.layoutControlGroupBase.CaptionImage = ((System.Drawing.Image)(resources.GetObject("layoutControlGroupBase.CaptionImage")));
            this.layoutControlGroupBase.CustomizationFormText = "通道配置";
            this.layoutControlGroupBase.Items.AddRange(new DevExpress.XtraLayout.BaseLayoutItem[] {
            this.layoutControlItemGridSettings});
            this.layoutControlGroupBase.Location = new System.Drawing.Point(0, 0);
            this.layoutControlGroupBase.Name = "layoutControlGroupBase";
            this.layoutControlGroupBase.Size = new System.Drawing.Size(392, 491);
            this.layoutControlGroupBase.Text = "通道配置";
            // 
            // layoutControlItemGridSettings
            // 
            this.layoutControlItemGridSettings.Control = this.xtraScrollableControlTrigger;
            this.layoutControlItemGridSettings.CustomizationFormText = "光源通道设置";
            this.layoutControlItemGridSettings.Location = new System.Drawing.Point(0, 0);
            this.layoutControlItemGridSettings.Name = "layoutControlItemGridSettings";
            this.layoutControlItemGridSettings.Size = new System.Drawing.Size(368, 442);
            this.layoutControlItemGridSettings.Text = "光源通道设置";
            this.layoutControlItemGridSettings.TextSize = new System.Drawing.Size(0, 0);
            this.layoutControlItemGridSettings.TextToControlDistance = 0;
            this.layoutControlItemGridSettings.TextVisible = false;
            // 
            // LightingControl
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(7F, 14F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.Controls.Add(this.layoutControlContainer);
            this.Name = "LightingControl";
            this.Size = new System.Drawing.Size(392, 491);
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlContainer)).EndInit();
            this.layoutControlContainer.ResumeLayout(false);
            this.xtraScrollableControlTrigger.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.gridLightingChanel)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.gridLightingChanelView)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.repositoryItemLookUpChannel)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.repositoryItemSpinBrightness)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.repositoryItemSpinDelay)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.repositoryItemCheckEdit1)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.repositoryItemToggleSwitchLight)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.smallIcoList)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.repositoryItemNumber1)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.repositoryItemButtonTest)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.repositoryItemRadioGroupTest)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.pnlTopBar)).EndInit();
            this.pnlTopBar.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlGroupRoot)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlGroupBase)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItemGridSettings)).EndInit();
            this.ResumeLayout(false);

        }

        private DevExpress.XtraLayout.LayoutControl layoutControlContainer;
        private DevExpress.XtraLayout.LayoutControlGroup layoutControlGroupRoot;
        private DevExpress.XtraLayout.LayoutControlGroup layoutControlGroupBase;
        private DevExpress.XtraEditors.XtraScrollableControl xtraScrollableControlTrigger;
        private DevExpress.XtraGrid.GridControl gridLightingChanel;
        private DevExpress.XtraGrid.Views.Grid.GridView gridLightingChanelView;
        private DevExpress.XtraEditors.Repository.RepositoryItemSpinEdit repositoryItemNumber1;
        private DevExpress.XtraEditors.Repository.RepositoryItemSpinEdit repositoryItemSpinBrightness;
        private DevExpress.XtraGrid.Columns.GridColumn colPort;
        private DevExpress.XtraEditors.Repository.RepositoryItemLookUpEdit repositoryItemLookUpChannel;
        private DevExpress.XtraGrid.Columns.GridColumn colTriggerPhase;
        private DevExpress.XtraEditors.Repository.RepositoryItemSpinEdit repositoryItemSpinDelay;
        private DevExpress.XtraGrid.Columns.GridColumn colIsEnabled;
        private DevExpress.XtraEditors.Repository.RepositoryItemCheckEdit repositoryItemCheckEdit1;
        private DevExpress.XtraEditors.PanelControl pnlTopBar;
        private DevExpress.XtraEditors.SimpleButton btnAddLighting;
        private DevExpress.XtraEditors.SimpleButton btnDeleteLighting;
        private DevExpress.XtraLayout.LayoutControlItem layoutControlItemGridSettings;
        private DevExpress.Utils.ImageCollection smallIcoList;
        private DevExpress.XtraGrid.Columns.GridColumn gridColumn2;
        private DevExpress.XtraEditors.Repository.RepositoryItemButtonEdit repositoryItemButtonTest;
        private DevExpress.XtraEditors.Repository.RepositoryItemToggleSwitch repositoryItemToggleSwitchLight;
        private DevExpress.XtraGrid.Columns.GridColumn gridColumn1;
        private DevExpress.XtraEditors.Repository.RepositoryItemRadioGroup repositoryItemRadioGroupTest;
        private System.Windows.Forms.Label tipMessage;
    }
}
