/*
 * Builds part of the project form's layout in code: a column of hidden label-and-editor rows, and
 * the project settings tab page with its layout control and editors. Each editor gets its default
 * value, numeric range, input mask and choice items. It is then added to layoutControlDefault and
 * tied to it through StyleController. Layout items then bind those editors into rows inside the
 * root group layoutControlGroup1. A row's position and size come from its layout item, so the
 * Location and Size written on an editor follow from its item's values. Most rows are 34 px high
 * and stack in steps of 34 px.
 */
namespace SysaLix.EasyVisionSystem
{
    public partial class FrmProject
    {
        /// <summary>
        /// Sets properties in place on form members and creates none of the items or editors, so
        /// every member it touches must already exist when it runs. Each block sets up one object.
        /// Blocks can refer to objects that are configured further down, such as the root group and
        /// layoutControlDefault, because only references are stored until layout happens.
        /// </summary>
        private void InitializeProjectTabs()
        {
            // A left spacing of 110 px, with the caption hidden by zero TextSize and TextVisible
            // false, leaves the item's area for its control alone, pushed 110 px to the right.
            this.layoutTitleItem.Spacing = new DevExpress.XtraLayout.Utils.Padding(110, 0, 0, 0);
            this.layoutTitleItem.TextSize = new System.Drawing.Size(0, 0);
            this.layoutTitleItem.TextVisible = false;
            // LayoutVisibility.Never keeps this item out of the visible layout whatever the other
            // settings say; code has to change Visibility before any of these settings show.
            this.layoutTitleItem.Visibility = DevExpress.XtraLayout.Utils.LayoutVisibility.Never;
            // 
            // layoutControlItem34设置IO
            // 
            this.layoutControlItem34.Control = this.lookupPort;
            // CustomizationFormText is the name the layout customization form lists, while Text
            // below is the caption drawn beside the control; here both hold the same string.
            this.layoutControlItem34.CustomizationFormText = "切换设置IO";
            // The hidden rows in this group form one column at X 0, each 34 px below the last:
            // 167, 201, 235, 269, 303, 337. Keep that 34 px step when adding or moving a row, or
            // rows will overlap or leave gaps.
            this.layoutControlItem34.Location = new System.Drawing.Point(0, 167);
            // A MaxSize width of 0 lifts the width limit while the height stays at 34, so the row
            // can stretch sideways but not grow taller.
            this.layoutControlItem34.MaxSize = new System.Drawing.Size(0, 34);
            this.layoutControlItem34.MinSize = new System.Drawing.Size(159, 34);
            this.layoutControlItem34.Name = "layoutControlItem34";
            this.layoutControlItem34.Size = new System.Drawing.Size(523, 34);
            // SizeConstraintsType.Custom is what makes the layout apply MinSize and MaxSize above;
            // with the default constraint type those values would not bind the item.
            this.layoutControlItem34.SizeConstraintsType = DevExpress.XtraLayout.SizeConstraintsType.Custom;
            this.layoutControlItem34.Text = "切换设置IO";
            // With TextAlignModeItem.CustomSize the item takes its caption width as written, 100
            // px, plus a 5 px TextToControlDistance. Its control therefore starts 105 px into the
            // row, not at a width shared with other items.
            this.layoutControlItem34.TextAlignMode = DevExpress.XtraLayout.TextAlignModeItem.CustomSize;
            this.layoutControlItem34.TextSize = new System.Drawing.Size(100, 21);
            this.layoutControlItem34.TextToControlDistance = 5;
            // Hidden like its neighbours; the 167 px offset still counts if the item is later made
            // visible.
            this.layoutControlItem34.Visibility = DevExpress.XtraLayout.Utils.LayoutVisibility.Never;
            // 
            // layoutControlItem71
            // 
            this.layoutControlItem71.Control = this.spnSpeedInMM;
            this.layoutControlItem71.CustomizationFormText = "走料速度(mm/s)";
            // 201 = 167 + 34, the next row down after layoutControlItem34.
            this.layoutControlItem71.Location = new System.Drawing.Point(0, 201);
            // Only a minimum is given here; with no MaxSize set, this row is not pinned to a 34 px
            // height the way layoutControlItem34 is.
            this.layoutControlItem71.MinSize = new System.Drawing.Size(79, 34);
            this.layoutControlItem71.Name = "layoutControlItem71";
            this.layoutControlItem71.Size = new System.Drawing.Size(523, 34);
            this.layoutControlItem71.SizeConstraintsType = DevExpress.XtraLayout.SizeConstraintsType.Custom;
            this.layoutControlItem71.Text = "走料速度(mm/s)";
            this.layoutControlItem71.TextAlignMode = DevExpress.XtraLayout.TextAlignModeItem.CustomSize;
            // The caption height of 10 differs from the 21 used for layoutControlItem34. Only the
            // 100 px width lines the captions up in this column; the height part has no effect on
            // alignment.
            this.layoutControlItem71.TextSize = new System.Drawing.Size(100, 10);
            this.layoutControlItem71.TextToControlDistance = 5;
            this.layoutControlItem71.Visibility = DevExpress.XtraLayout.Utils.LayoutVisibility.Never;
            // 
            // layoutControlItem72
            // 
            this.layoutControlItem72.AppearanceItemCaption.Font = new System.Drawing.Font("Microsoft Sans Serif", 9F);
            this.layoutControlItem72.AppearanceItemCaption.Options.UseFont = true;
            // The disabled-caption appearance gets the same font, so the caption does not change
            // font when the row's control is disabled.
            this.layoutControlItem72.AppearanceItemCaptionDisabled.Font = new System.Drawing.Font("Microsoft Sans Serif", 9F);
            this.layoutControlItem72.AppearanceItemCaptionDisabled.Options.UseFont = true;
            this.layoutControlItem72.Control = this.spnFilmWidth;
            // TopLeft keeps the spin editor in the top-left corner of its cell when the cell is
            // larger than the editor.
            this.layoutControlItem72.ControlAlignment = System.Drawing.ContentAlignment.TopLeft;
            this.layoutControlItem72.CustomizationFormText = "料卷宽度(mm)";
            // 235 = 201 + 34.
            this.layoutControlItem72.Location = new System.Drawing.Point(0, 235);
            this.layoutControlItem72.MinSize = new System.Drawing.Size(79, 34);
            this.layoutControlItem72.Name = "layoutControlItem72";
            // OptionsPrint fonts apply only when the layout is printed or exported, not to the
            // on-screen form.
            this.layoutControlItem72.OptionsPrint.AppearanceItem.Font = new System.Drawing.Font("Microsoft Sans Serif", 9F);
            this.layoutControlItem72.OptionsPrint.AppearanceItem.Options.UseFont = true;
            this.layoutControlItem72.OptionsPrint.AppearanceItemControl.Font = new System.Drawing.Font("Microsoft Sans Serif", 9F);
            this.layoutControlItem72.OptionsPrint.AppearanceItemControl.Options.UseFont = true;
            this.layoutControlItem72.OptionsPrint.AppearanceItemText.Font = new System.Drawing.Font("Microsoft Sans Serif", 9F);
            this.layoutControlItem72.OptionsPrint.AppearanceItemText.Options.UseFont = true;
            this.layoutControlItem72.Size = new System.Drawing.Size(523, 34);
            this.layoutControlItem72.SizeConstraintsType = DevExpress.XtraLayout.SizeConstraintsType.Custom;
            this.layoutControlItem72.Text = "料卷宽度(mm)";
            this.layoutControlItem72.TextAlignMode = DevExpress.XtraLayout.TextAlignModeItem.CustomSize;
            this.layoutControlItem72.TextSize = new System.Drawing.Size(100, 10);
            this.layoutControlItem72.TextToControlDistance = 5;
            this.layoutControlItem72.Visibility = DevExpress.XtraLayout.Utils.LayoutVisibility.Never;
            // 
            // layoutControlItem73
            // 
            this.layoutControlItem73.AppearanceItemCaption.Font = new System.Drawing.Font("Microsoft Sans Serif", 9F);
            this.layoutControlItem73.AppearanceItemCaption.Options.UseFont = true;
            this.layoutControlItem73.AppearanceItemCaptionDisabled.Font = new System.Drawing.Font("Microsoft Sans Serif", 9F);
            this.layoutControlItem73.AppearanceItemCaptionDisabled.Options.UseFont = true;
            // Built like layoutControlItem72 in every setting except the bound editor,
            // spnRollLength, its caption and its Y position of 269.
            this.layoutControlItem73.Control = this.spnRollLength;
            this.layoutControlItem73.ControlAlignment = System.Drawing.ContentAlignment.TopLeft;
            this.layoutControlItem73.CustomizationFormText = "收卷长度(mm)";
            this.layoutControlItem73.Location = new System.Drawing.Point(0, 269);
            this.layoutControlItem73.MinSize = new System.Drawing.Size(79, 34);
            this.layoutControlItem73.Name = "layoutControlItem73";
            this.layoutControlItem73.OptionsPrint.AppearanceItem.Font = new System.Drawing.Font("Microsoft Sans Serif", 9F);
            this.layoutControlItem73.OptionsPrint.AppearanceItem.Options.UseFont = true;
            this.layoutControlItem73.OptionsPrint.AppearanceItemControl.Font = new System.Drawing.Font("Microsoft Sans Serif", 9F);
            this.layoutControlItem73.OptionsPrint.AppearanceItemControl.Options.UseFont = true;
            this.layoutControlItem73.OptionsPrint.AppearanceItemText.Font = new System.Drawing.Font("Microsoft Sans Serif", 9F);
            this.layoutControlItem73.OptionsPrint.AppearanceItemText.Options.UseFont = true;
            this.layoutControlItem73.Size = new System.Drawing.Size(523, 34);
            this.layoutControlItem73.SizeConstraintsType = DevExpress.XtraLayout.SizeConstraintsType.Custom;
            this.layoutControlItem73.Text = "收卷长度(mm)";
            this.layoutControlItem73.TextAlignMode = DevExpress.XtraLayout.TextAlignModeItem.CustomSize;
            this.layoutControlItem73.TextSize = new System.Drawing.Size(100, 10);
            this.layoutControlItem73.TextToControlDistance = 5;
            this.layoutControlItem73.Visibility = DevExpress.XtraLayout.Utils.LayoutVisibility.Never;
            // 
            // layoutControlItem74
            // 
            this.layoutControlItem74.Control = this.rgSaveFrameImage;
            // 303 = 269 + 34.
            this.layoutControlItem74.Location = new System.Drawing.Point(0, 303);
            this.layoutControlItem74.MinSize = new System.Drawing.Size(109, 34);
            this.layoutControlItem74.Name = "layoutControlItem74";
            this.layoutControlItem74.Size = new System.Drawing.Size(523, 34);
            this.layoutControlItem74.SizeConstraintsType = DevExpress.XtraLayout.SizeConstraintsType.Custom;
            this.layoutControlItem74.Text = "保存原图";
            this.layoutControlItem74.TextAlignMode = DevExpress.XtraLayout.TextAlignModeItem.CustomSize;
            // Height 20 is used for the two radio-group rows here; the caption width of 100 still
            // matches the other rows in the column.
            this.layoutControlItem74.TextSize = new System.Drawing.Size(100, 20);
            this.layoutControlItem74.TextToControlDistance = 5;
            this.layoutControlItem74.Visibility = DevExpress.XtraLayout.Utils.LayoutVisibility.Never;
            // 
            // layoutControlItem75
            // 
            this.layoutControlItem75.Control = this.rgSaveImageBlock;
            // 337 = 303 + 34, the last row of this hidden column; a row added under it would go at
            // 371.
            this.layoutControlItem75.Location = new System.Drawing.Point(0, 337);
            this.layoutControlItem75.MinSize = new System.Drawing.Size(109, 34);
            this.layoutControlItem75.Name = "layoutControlItem75";
            this.layoutControlItem75.Size = new System.Drawing.Size(523, 34);
            this.layoutControlItem75.SizeConstraintsType = DevExpress.XtraLayout.SizeConstraintsType.Custom;
            this.layoutControlItem75.Text = "保存分块";
            this.layoutControlItem75.TextAlignMode = DevExpress.XtraLayout.TextAlignModeItem.CustomSize;
            this.layoutControlItem75.TextSize = new System.Drawing.Size(100, 20);
            this.layoutControlItem75.TextToControlDistance = 5;
            this.layoutControlItem75.Visibility = DevExpress.XtraLayout.Utils.LayoutVisibility.Never;
            // 
            // xtraTabPageSetting1
            // 
            this.xtraTabPageSetting1.Controls.Add(this.layoutControlDefault);
            this.xtraTabPageSetting1.Name = "xtraTabPageSetting1";
            // PageVisible false leaves the page out of the tab strip; it can only be reached after
            // code sets PageVisible back to true.
            this.xtraTabPageSetting1.PageVisible = false;
            // 543 by 446 is the same size given to layoutControlDefault below, which it fills
            // through Dock.Fill.
            this.xtraTabPageSetting1.Size = new System.Drawing.Size(543, 446);
            this.xtraTabPageSetting1.Text = "项目配置";
            // 
            // layoutControlDefault
            // 
            this.layoutControlDefault.AllowCustomization = false;
            // An editor must be in the layout control's Controls collection before a layout item
            // can host it. Any new editor needs both this Add and a layout item whose Control
            // points to it.
            this.layoutControlDefault.Controls.Add(this.cmbSaveOkImageFormat);
            this.layoutControlDefault.Controls.Add(this.seMaxQueueSize4DetectionInProcess);
            this.layoutControlDefault.Controls.Add(this.chkAutoResetSequence);
            this.layoutControlDefault.Controls.Add(this.txtDetectionObjectPoolSize);
            this.layoutControlDefault.Controls.Add(this.txtY4NgAlgorithmToolId);
            this.layoutControlDefault.Controls.Add(this.txtX4NgAlgorithmToolId);
            this.layoutControlDefault.Controls.Add(this.spnEdtFontSize);
            this.layoutControlDefault.Controls.Add(this.spnEdtPenWidth);
            this.layoutControlDefault.Controls.Add(this.rdgrpDisplayNgAlogrithmToolIds);
            this.layoutControlDefault.Controls.Add(this.rdoDetectFeedMode);
            this.layoutControlDefault.Controls.Add(this.rdoSaveOkAlgorithmRoi);
            this.layoutControlDefault.Controls.Add(this.lblSaveNgResolution);
            this.layoutControlDefault.Controls.Add(this.spinSaveNgResolution);
            this.layoutControlDefault.Controls.Add(this.cmbSaveRawFormat);
            this.layoutControlDefault.Controls.Add(this.rdoSaveNgImage);
            this.layoutControlDefault.Controls.Add(this.chkIsOnlyNGRoi);
            this.layoutControlDefault.Controls.Add(this.chkIsEnableRenderCamera);
            this.layoutControlDefault.Controls.Add(this.spinRenderCameraInterval);
            this.layoutControlDefault.Controls.Add(this.radioDetectRefreshMode);
            this.layoutControlDefault.Controls.Add(this.spinUiRefreshInterval);
            this.layoutControlDefault.Controls.Add(this.radioDetectMode);
            this.layoutControlDefault.Controls.Add(this.rdoSaveRawImage);
            this.layoutControlDefault.Controls.Add(this.spinSaveRawResolution);
            this.layoutControlDefault.Controls.Add(this.lblSaveRawResolution);
            this.layoutControlDefault.Controls.Add(this.UnitType);
            // textBox1 is added as a child here although its layout item is listed under
            // HiddenItems below, so it is parented but not placed in the visible layout.
            this.layoutControlDefault.Controls.Add(this.textBox1);
            this.layoutControlDefault.Controls.Add(this.rdoUsingBarCodeAsImageFileName);
            this.layoutControlDefault.Controls.Add(this.rdoSaveOkImage);
            this.layoutControlDefault.Controls.Add(this.cmbSaveNgImageFormat);
            this.layoutControlDefault.Controls.Add(this.rdoSaveNgAlgorithmRoi);
            this.layoutControlDefault.Controls.Add(this.rdoSaveOkAlgorithmResult);
            this.layoutControlDefault.Controls.Add(this.rdoSaveNgAlgorithmResult);
            // Dock.Fill makes the layout control track the tab page size, so the Size assigned
            // further down applies only until the page lays it out.
            this.layoutControlDefault.Dock = System.Windows.Forms.DockStyle.Fill;
            // HiddenItems holds items that exist in the layout but are not in the arrangement;
            // layoutControlItem3, which hosts textBox1, is the only one here.
            this.layoutControlDefault.HiddenItems.AddRange(new DevExpress.XtraLayout.BaseLayoutItem[] {
            this.layoutControlItem3});
            this.layoutControlDefault.Location = new System.Drawing.Point(0, 0);
            this.layoutControlDefault.Name = "layoutControlDefault";
            // This rectangle only positions the customization form at design time and has no
            // effect on the running form.
            this.layoutControlDefault.OptionsCustomizationForm.DesignTimeCustomizationFormPositionAndSize = new System.Drawing.Rectangle(706, 132, 2124, 1197);
            // Root is the group every visible item here sits in; layoutControlGroup1 receives its
            // item list and sizing rules further down.
            this.layoutControlDefault.Root = this.layoutControlGroup1;
            this.layoutControlDefault.Size = new System.Drawing.Size(543, 446);
            this.layoutControlDefault.TabIndex = 2;
            this.layoutControlDefault.Text = "layoutControl1";
            // 
            // cmbSaveOkImageFormat
            // 
            this.cmbSaveOkImageFormat.Location = new System.Drawing.Point(413, 216);
            this.cmbSaveOkImageFormat.Name = "cmbSaveOkImageFormat";
            // AutoHeight false lets the editor take the 30 px height its 34 px row leaves after 2
            // px of padding top and bottom, not a height based on its font.
            this.cmbSaveOkImageFormat.Properties.AutoHeight = false;
            this.cmbSaveOkImageFormat.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
            // DisableTextEditor means the value can only be chosen from the dropdown list, never
            // typed; this block adds no list items.
            this.cmbSaveOkImageFormat.Properties.TextEditStyle = DevExpress.XtraEditors.Controls.TextEditStyles.DisableTextEditor;
            this.cmbSaveOkImageFormat.Size = new System.Drawing.Size(101, 30);
            // StyleController hands the editor's look to layoutControlDefault, so appearance
            // changes made on the layout control reach every editor linked this way.
            this.cmbSaveOkImageFormat.StyleController = this.layoutControlDefault;
            this.cmbSaveOkImageFormat.TabIndex = 30;
            this.cmbSaveOkImageFormat.ToolTip = "保存图像格式";
            this.cmbSaveOkImageFormat.ToolTipIconType = DevExpress.Utils.ToolTipIconType.Information;
            // 
            // seMaxQueueSize4DetectionInProcess
            // 
            this.seMaxQueueSize4DetectionInProcess.EditValue = new decimal(new int[] {
            0,
            0,
            0,
            0});
            this.seMaxQueueSize4DetectionInProcess.Location = new System.Drawing.Point(197, 726);
            this.seMaxQueueSize4DetectionInProcess.Name = "seMaxQueueSize4DetectionInProcess";
            this.seMaxQueueSize4DetectionInProcess.Properties.AutoHeight = false;
            this.seMaxQueueSize4DetectionInProcess.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
            // IsFloatValue false together with the N00 mask keeps the value a whole number with no
            // decimal places shown.
            this.seMaxQueueSize4DetectionInProcess.Properties.IsFloatValue = false;
            this.seMaxQueueSize4DetectionInProcess.Properties.MaskSettings.Set("mask", "N00");
            // Only MaxValue is set, so the spinner works from its default minimum of 0 up to 9999,
            // and the starting value 0 lies inside that range.
            this.seMaxQueueSize4DetectionInProcess.Properties.MaxValue = new decimal(new int[] {
            9999,
            0,
            0,
            0});
            // 317 = 506 (full row width) − 180 (caption) − 5 (gap) − 4 (item padding), the editor
            // width of every full-width row on this page.
            this.seMaxQueueSize4DetectionInProcess.Size = new System.Drawing.Size(317, 30);
            this.seMaxQueueSize4DetectionInProcess.StyleController = this.layoutControlDefault;
            this.seMaxQueueSize4DetectionInProcess.TabIndex = 29;
            // 
            // chkAutoResetSequence
            // 
            this.chkAutoResetSequence.EditValue = true;
            // This check box has the same Y of 556 as txtDetectionObjectPoolSize, so both claim
            // the row at item Y 544. Which one shows depends on the layout items that host them.
            this.chkAutoResetSequence.Location = new System.Drawing.Point(201, 556);
            this.chkAutoResetSequence.Name = "chkAutoResetSequence";
            this.chkAutoResetSequence.Properties.AutoHeight = false;
            this.chkAutoResetSequence.Properties.Caption = "是否自动重置物料序号";
            this.chkAutoResetSequence.Size = new System.Drawing.Size(313, 30);
            this.chkAutoResetSequence.StyleController = this.layoutControlDefault;
            this.chkAutoResetSequence.TabIndex = 28;
            // 
            // txtDetectionObjectPoolSize
            // 
            this.txtDetectionObjectPoolSize.EditValue = new decimal(new int[] {
            10,
            0,
            0,
            0});
            this.txtDetectionObjectPoolSize.Location = new System.Drawing.Point(197, 556);
            this.txtDetectionObjectPoolSize.Name = "txtDetectionObjectPoolSize";
            this.txtDetectionObjectPoolSize.Properties.AutoHeight = false;
            this.txtDetectionObjectPoolSize.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
            this.txtDetectionObjectPoolSize.Properties.IsFloatValue = false;
            // MaxLength 3 matches the three digits of the largest allowed value, 100, and stops
            // longer input while typing.
            this.txtDetectionObjectPoolSize.Properties.MaxLength = 3;
            this.txtDetectionObjectPoolSize.Properties.MaxValue = new decimal(new int[] {
            100,
            0,
            0,
            0});
            // MinValue 1 keeps the pool size from being 0; the spinner holds the value between 1
            // and 100.
            this.txtDetectionObjectPoolSize.Properties.MinValue = new decimal(new int[] {
            1,
            0,
            0,
            0});
            // Width 0 is what is stored for this editor; the layout item that hosts it decides its
            // real width.
            this.txtDetectionObjectPoolSize.Size = new System.Drawing.Size(0, 30);
            this.txtDetectionObjectPoolSize.StyleController = this.layoutControlDefault;
            this.txtDetectionObjectPoolSize.TabIndex = 25;
            // 
            // txtY4NgAlgorithmToolId
            // 
            this.txtY4NgAlgorithmToolId.EditValue = "50";
            this.txtY4NgAlgorithmToolId.Location = new System.Drawing.Point(367, 488);
            this.txtY4NgAlgorithmToolId.Name = "txtY4NgAlgorithmToolId";
            this.txtY4NgAlgorithmToolId.Properties.AutoHeight = false;
            this.txtY4NgAlgorithmToolId.Properties.MaskSettings.Set("MaskManagerType", typeof(DevExpress.Data.Mask.RegExpMaskManager));
            // allowBlankInput true lets the field be left empty, so an empty string is a valid
            // value alongside the masked numbers.
            this.txtY4NgAlgorithmToolId.Properties.MaskSettings.Set("allowBlankInput", true);
            // The regular-expression mask takes one digit 1–9 and then one to four more digits: 2
            // to 5 digits with no leading zero, that is 10 to 99999. Single-digit values such as 5
            // cannot be entered.
            this.txtY4NgAlgorithmToolId.Properties.MaskSettings.Set("mask", "[1-9][0-9]{1,4}");
            this.txtY4NgAlgorithmToolId.Size = new System.Drawing.Size(147, 30);
            this.txtY4NgAlgorithmToolId.StyleController = this.layoutControlDefault;
            this.txtY4NgAlgorithmToolId.TabIndex = 27;
            // 
            // txtX4NgAlgorithmToolId
            // 
            this.txtX4NgAlgorithmToolId.EditValue = "50";
            // The X field sits left of the Y field on the same row (X 222 against 367), and both
            // share the row at item Y 476.
            this.txtX4NgAlgorithmToolId.Location = new System.Drawing.Point(222, 488);
            this.txtX4NgAlgorithmToolId.Name = "txtX4NgAlgorithmToolId";
            this.txtX4NgAlgorithmToolId.Properties.AutoHeight = false;
            this.txtX4NgAlgorithmToolId.Properties.MaskSettings.Set("MaskManagerType", typeof(DevExpress.Data.Mask.RegExpMaskManager));
            this.txtX4NgAlgorithmToolId.Properties.MaskSettings.Set("allowBlankInput", true);
            this.txtX4NgAlgorithmToolId.Properties.MaskSettings.Set("mask", "[1-9][0-9]{1,4}");
            this.txtX4NgAlgorithmToolId.Size = new System.Drawing.Size(120, 30);
            this.txtX4NgAlgorithmToolId.StyleController = this.layoutControlDefault;
            this.txtX4NgAlgorithmToolId.TabIndex = 26;
            // 
            // spnEdtFontSize
            // 
            this.spnEdtFontSize.EditValue = new decimal(new int[] {
            24,
            0,
            0,
            0});
            // Default 24 lies in the 1 to 100 range below. The Y of 80 puts this editor on the row
            // at item Y 68, directly under pen width.
            this.spnEdtFontSize.Location = new System.Drawing.Point(197, 80);
            this.spnEdtFontSize.Name = "spnEdtFontSize";
            this.spnEdtFontSize.Properties.AutoHeight = false;
            this.spnEdtFontSize.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
            this.spnEdtFontSize.Properties.IsFloatValue = false;
            // The N00 mask shows whole numbers only, which matches IsFloatValue false set just
            // above.
            this.spnEdtFontSize.Properties.MaskSettings.Set("mask", "N00");
            this.spnEdtFontSize.Properties.MaxLength = 3;
            this.spnEdtFontSize.Properties.MaxValue = new decimal(new int[] {
            100,
            0,
            0,
            0});
            this.spnEdtFontSize.Properties.MinValue = new decimal(new int[] {
            1,
            0,
            0,
            0});
            this.spnEdtFontSize.Size = new System.Drawing.Size(317, 30);
            this.spnEdtFontSize.StyleController = this.layoutControlDefault;
            this.spnEdtFontSize.TabIndex = 24;
            // 
            // spnEdtPenWidth
            // 
            this.spnEdtPenWidth.EditValue = new decimal(new int[] {
            3,
            0,
            0,
            0});
            this.spnEdtPenWidth.Location = new System.Drawing.Point(197, 46);
            this.spnEdtPenWidth.Name = "spnEdtPenWidth";
            this.spnEdtPenWidth.Properties.AutoHeight = false;
            this.spnEdtPenWidth.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
            this.spnEdtPenWidth.Properties.IsFloatValue = false;
            this.spnEdtPenWidth.Properties.MaskSettings.Set("mask", "N00");
            this.spnEdtPenWidth.Properties.MaxLength = 3;
            this.spnEdtPenWidth.Properties.MaxValue = new decimal(new int[] {
            100,
            0,
            0,
            0});
            this.spnEdtPenWidth.Properties.MinValue = new decimal(new int[] {
            1,
            0,
            0,
            0});
            this.spnEdtPenWidth.Size = new System.Drawing.Size(317, 30);
            this.spnEdtPenWidth.StyleController = this.layoutControlDefault;
            this.spnEdtPenWidth.TabIndex = 23;
            // 
            // rdgrpDisplayNgAlogrithmToolIds
            // 
            this.rdgrpDisplayNgAlogrithmToolIds.Location = new System.Drawing.Point(197, 454);
            this.rdgrpDisplayNgAlogrithmToolIds.Name = "rdgrpDisplayNgAlogrithmToolIds";
            // Two columns lay the two choices side by side in the single 30 px row.
            this.rdgrpDisplayNgAlogrithmToolIds.Properties.Columns = 2;
            // The items carry bool values false and true, so EditValue reads as a bool once a
            // choice is made. No EditValue is set here, so the starting choice is left to code
            // that loads settings.
            this.rdgrpDisplayNgAlogrithmToolIds.Properties.Items.AddRange(new DevExpress.XtraEditors.Controls.RadioGroupItem[] {
            new DevExpress.XtraEditors.Controls.RadioGroupItem(false, "否"),
            new DevExpress.XtraEditors.Controls.RadioGroupItem(true, "是")});
            this.rdgrpDisplayNgAlogrithmToolIds.Size = new System.Drawing.Size(317, 30);
            this.rdgrpDisplayNgAlogrithmToolIds.StyleController = this.layoutControlDefault;
            this.rdgrpDisplayNgAlogrithmToolIds.TabIndex = 22;
            // 
            // rdoDetectFeedMode
            // 
            this.rdoDetectFeedMode.EditValue = 0;
            this.rdoDetectFeedMode.Location = new System.Drawing.Point(197, 522);
            this.rdoDetectFeedMode.Name = "rdoDetectFeedMode";
            this.rdoDetectFeedMode.Properties.Columns = 2;
            this.rdoDetectFeedMode.Properties.Items.AddRange(new DevExpress.XtraEditors.Controls.RadioGroupItem[] {
            new DevExpress.XtraEditors.Controls.RadioGroupItem(0, "实时创建"),
            new DevExpress.XtraEditors.Controls.RadioGroupItem(1, "对象池创建")});
            this.rdoDetectFeedMode.Size = new System.Drawing.Size(317, 30);
            this.rdoDetectFeedMode.StyleController = this.layoutControlDefault;
            this.rdoDetectFeedMode.TabIndex = 16;
            // 
            // rdoSaveOkAlgorithmRoi
            // 
            this.rdoSaveOkAlgorithmRoi.EditValue = false;
            this.rdoSaveOkAlgorithmRoi.Location = new System.Drawing.Point(197, 318);
            this.rdoSaveOkAlgorithmRoi.Name = "rdoSaveOkAlgorithmRoi";
            this.rdoSaveOkAlgorithmRoi.Properties.Columns = 2;
            this.rdoSaveOkAlgorithmRoi.Properties.Items.AddRange(new DevExpress.XtraEditors.Controls.RadioGroupItem[] {
            new DevExpress.XtraEditors.Controls.RadioGroupItem(false, "否"),
            new DevExpress.XtraEditors.Controls.RadioGroupItem(true, "是")});
            this.rdoSaveOkAlgorithmRoi.Size = new System.Drawing.Size(317, 30);
            this.rdoSaveOkAlgorithmRoi.StyleController = this.layoutControlDefault;
            this.rdoSaveOkAlgorithmRoi.TabIndex = 12;
            // 
            // lblSaveNgResolution
            // 
            this.lblSaveNgResolution.Location = new System.Drawing.Point(328, 284);
            this.lblSaveNgResolution.Name = "lblSaveNgResolution";
            this.lblSaveNgResolution.Size = new System.Drawing.Size(186, 30);
            this.lblSaveNgResolution.StyleController = this.layoutControlDefault;
            this.lblSaveNgResolution.TabIndex = 10;
            // The starting text shows a 1/1 ratio; only other code changes this label, since
            // nothing here links it to the spinner.
            this.lblSaveNgResolution.Text = "保存后的图像宽高各为原图的1/1";
            // 
            // spinSaveNgResolution
            // 
            this.spinSaveNgResolution.EditValue = new decimal(new int[] {
            0,
            0,
            0,
            0});
            // Starts at 0 with the default minimum of 0 and a maximum of 9, so the value is one of
            // 0 to 9.
            this.spinSaveNgResolution.Location = new System.Drawing.Point(197, 284);
            this.spinSaveNgResolution.Name = "spinSaveNgResolution";
            this.spinSaveNgResolution.Properties.AutoHeight = false;
            this.spinSaveNgResolution.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
            this.spinSaveNgResolution.Properties.IsFloatValue = false;
            this.spinSaveNgResolution.Properties.MaskSettings.Set("mask", "N00");
            // MaxLength 1 lets a single digit be typed, matching the 0 to 9 range.
            this.spinSaveNgResolution.Properties.MaxLength = 1;
            this.spinSaveNgResolution.Properties.MaxValue = new decimal(new int[] {
            9,
            0,
            0,
            0});
            // NullText "0" shows 0 when the editor has no value, so an empty editor and a zero
            // value look the same.
            this.spinSaveNgResolution.Properties.NullText = "0";
            this.spinSaveNgResolution.Size = new System.Drawing.Size(127, 30);
            this.spinSaveNgResolution.StyleController = this.layoutControlDefault;
            this.spinSaveNgResolution.TabIndex = 11;
            // The Tag "Ng" tells this spinner apart from spinSaveRawResolution, which is otherwise
            // the same and is tagged "Raw".
            this.spinSaveNgResolution.Tag = "Ng";
            // 
            // cmbSaveRawFormat
            // 
            this.cmbSaveRawFormat.Location = new System.Drawing.Point(409, 148);
            this.cmbSaveRawFormat.Name = "cmbSaveRawFormat";
            this.cmbSaveRawFormat.Properties.AutoHeight = false;
            this.cmbSaveRawFormat.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
            this.cmbSaveRawFormat.Properties.TextEditStyle = DevExpress.XtraEditors.Controls.TextEditStyles.DisableTextEditor;
            this.cmbSaveRawFormat.Size = new System.Drawing.Size(105, 30);
            this.cmbSaveRawFormat.StyleController = this.layoutControlDefault;
            this.cmbSaveRawFormat.TabIndex = 20;
            this.cmbSaveRawFormat.ToolTip = "保存图像格式";
            this.cmbSaveRawFormat.ToolTipIconType = DevExpress.Utils.ToolTipIconType.Information;
            // 
            // rdoSaveNgImage
            // 
            this.rdoSaveNgImage.Location = new System.Drawing.Point(197, 250);
            this.rdoSaveNgImage.Name = "rdoSaveNgImage";
            this.rdoSaveNgImage.Properties.Columns = 2;
            this.rdoSaveNgImage.Properties.Items.AddRange(new DevExpress.XtraEditors.Controls.RadioGroupItem[] {
            new DevExpress.XtraEditors.Controls.RadioGroupItem(false, "否"),
            new DevExpress.XtraEditors.Controls.RadioGroupItem(true, "是")});
            this.rdoSaveNgImage.Size = new System.Drawing.Size(212, 30);
            this.rdoSaveNgImage.StyleController = this.layoutControlDefault;
            this.rdoSaveNgImage.TabIndex = 12;
            // 
            // chkIsOnlyNGRoi
            // 
            this.chkIsOnlyNGRoi.Location = new System.Drawing.Point(201, 662);
            this.chkIsOnlyNGRoi.Name = "chkIsOnlyNGRoi";
            this.chkIsOnlyNGRoi.Properties.Caption = "仅绘制NG产品的ROI";
            // These check boxes keep AutoHeight on, unlike the 30 px editors, so their height
            // follows the font: 19 px here.
            this.chkIsOnlyNGRoi.Size = new System.Drawing.Size(313, 19);
            this.chkIsOnlyNGRoi.StyleController = this.layoutControlDefault;
            this.chkIsOnlyNGRoi.TabIndex = 19;
            // 
            // chkIsEnableRenderCamera
            // 
            this.chkIsEnableRenderCamera.Location = new System.Drawing.Point(201, 696);
            this.chkIsEnableRenderCamera.Name = "chkIsEnableRenderCamera";
            this.chkIsEnableRenderCamera.Properties.Caption = "是否启用";
            this.chkIsEnableRenderCamera.Size = new System.Drawing.Size(313, 19);
            this.chkIsEnableRenderCamera.StyleController = this.layoutControlDefault;
            this.chkIsEnableRenderCamera.TabIndex = 17;
            // 
            // spinRenderCameraInterval
            // 
            this.spinRenderCameraInterval.EditValue = new decimal(new int[] {
            0,
            0,
            0,
            0});
            this.spinRenderCameraInterval.Location = new System.Drawing.Point(197, 692);
            this.spinRenderCameraInterval.Name = "spinRenderCameraInterval";
            this.spinRenderCameraInterval.Properties.AutoHeight = false;
            this.spinRenderCameraInterval.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
            // Stored width 0; the hosting layout item sets the real size.
            this.spinRenderCameraInterval.Size = new System.Drawing.Size(0, 30);
            this.spinRenderCameraInterval.StyleController = this.layoutControlDefault;
            this.spinRenderCameraInterval.TabIndex = 16;
            // 
            // radioDetectRefreshMode
            // 
            this.radioDetectRefreshMode.EditValue = 0;
            this.radioDetectRefreshMode.Location = new System.Drawing.Point(197, 624);
            this.radioDetectRefreshMode.Name = "radioDetectRefreshMode";
            this.radioDetectRefreshMode.Properties.Columns = 2;
            this.radioDetectRefreshMode.Properties.Items.AddRange(new DevExpress.XtraEditors.Controls.RadioGroupItem[] {
            new DevExpress.XtraEditors.Controls.RadioGroupItem(0, "实时刷新"),
            new DevExpress.XtraEditors.Controls.RadioGroupItem(1, "定时刷新")});
            this.radioDetectRefreshMode.Size = new System.Drawing.Size(317, 30);
            this.radioDetectRefreshMode.StyleController = this.layoutControlDefault;
            this.radioDetectRefreshMode.TabIndex = 15;
            // 
            // spinUiRefreshInterval
            // 
            this.spinUiRefreshInterval.EditValue = new decimal(new int[] {
            0,
            0,
            0,
            0});
            this.spinUiRefreshInterval.Location = new System.Drawing.Point(197, 658);
            this.spinUiRefreshInterval.Name = "spinUiRefreshInterval";
            this.spinUiRefreshInterval.Properties.AutoHeight = false;
            this.spinUiRefreshInterval.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
            // Integer-only, like the other interval spinners. With no MinValue or MaxValue set,
            // the editor does not limit the range.
            this.spinUiRefreshInterval.Properties.IsFloatValue = false;
            this.spinUiRefreshInterval.Properties.MaskSettings.Set("mask", "N00");
            this.spinUiRefreshInterval.Size = new System.Drawing.Size(0, 30);
            this.spinUiRefreshInterval.StyleController = this.layoutControlDefault;
            this.spinUiRefreshInterval.TabIndex = 13;
            // The tooltip states that 0 means refresh at once. The starting value is 0, so results
            // start out refreshed at once.
            this.spinUiRefreshInterval.ToolTip = "刷新检测结果的间隔,0=即时刷新";
            this.spinUiRefreshInterval.ToolTipIconType = DevExpress.Utils.ToolTipIconType.Information;
            // 
            // radioDetectMode
            // 
            this.radioDetectMode.EditValue = 0;
            this.radioDetectMode.Location = new System.Drawing.Point(197, 590);
            this.radioDetectMode.Name = "radioDetectMode";
            // Three columns fit all three integer choices (0, 1, 2) on one 34 px row.
            this.radioDetectMode.Properties.Columns = 3;
            this.radioDetectMode.Properties.Items.AddRange(new DevExpress.XtraEditors.Controls.RadioGroupItem[] {
            new DevExpress.XtraEditors.Controls.RadioGroupItem(0, "手动模式"),
            new DevExpress.XtraEditors.Controls.RadioGroupItem(1, "自动模式"),
            new DevExpress.XtraEditors.Controls.RadioGroupItem(2, "转盘模式")});
            this.radioDetectMode.Size = new System.Drawing.Size(317, 30);
            this.radioDetectMode.StyleController = this.layoutControlDefault;
            this.radioDetectMode.TabIndex = 12;
            // 
            // rdoSaveRawImage
            // 
            this.rdoSaveRawImage.Location = new System.Drawing.Point(197, 148);
            this.rdoSaveRawImage.Name = "rdoSaveRawImage";
            this.rdoSaveRawImage.Properties.Columns = 2;
            this.rdoSaveRawImage.Properties.Items.AddRange(new DevExpress.XtraEditors.Controls.RadioGroupItem[] {
            new DevExpress.XtraEditors.Controls.RadioGroupItem(false, "否"),
            new DevExpress.XtraEditors.Controls.RadioGroupItem(true, "是")});
            // 208 = 397 − 185 − 4: the radio group shares its row with the 109 px format combo, so
            // it loses the width the full-width editors have.
            this.rdoSaveRawImage.Size = new System.Drawing.Size(208, 30);
            this.rdoSaveRawImage.StyleController = this.layoutControlDefault;
            this.rdoSaveRawImage.TabIndex = 11;
            // 
            // spinSaveRawResolution
            // 
            this.spinSaveRawResolution.EditValue = new decimal(new int[] {
            0,
            0,
            0,
            0});
            this.spinSaveRawResolution.Location = new System.Drawing.Point(197, 182);
            this.spinSaveRawResolution.Name = "spinSaveRawResolution";
            this.spinSaveRawResolution.Properties.AutoHeight = false;
            this.spinSaveRawResolution.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
            this.spinSaveRawResolution.Properties.IsFloatValue = false;
            this.spinSaveRawResolution.Properties.MaskSettings.Set("mask", "N00");
            this.spinSaveRawResolution.Properties.MaxLength = 1;
            this.spinSaveRawResolution.Properties.MaxValue = new decimal(new int[] {
            9,
            0,
            0,
            0});
            this.spinSaveRawResolution.Properties.NullText = "0";
            this.spinSaveRawResolution.Size = new System.Drawing.Size(127, 30);
            this.spinSaveRawResolution.StyleController = this.layoutControlDefault;
            this.spinSaveRawResolution.TabIndex = 10;
            // The "Raw" tag separates this spinner from spinSaveNgResolution; both allow 0 to 9
            // with a single typed digit.
            this.spinSaveRawResolution.Tag = "Raw";
            // 
            // lblSaveRawResolution
            // 
            this.lblSaveRawResolution.Location = new System.Drawing.Point(328, 182);
            this.lblSaveRawResolution.Name = "lblSaveRawResolution";
            this.lblSaveRawResolution.Size = new System.Drawing.Size(186, 30);
            this.lblSaveRawResolution.StyleController = this.layoutControlDefault;
            this.lblSaveRawResolution.TabIndex = 9;
            // Same starting 1/1 text as the NG label. Only other code updates it when the raw
            // resolution changes.
            this.lblSaveRawResolution.Text = "保存后的图像宽高各为原图的1/1";
            // 
            // UnitType
            // 
            this.UnitType.Location = new System.Drawing.Point(197, 12);
            this.UnitType.Name = "UnitType";
            this.UnitType.Properties.Columns = 2;
            this.UnitType.Properties.Items.AddRange(new DevExpress.XtraEditors.Controls.RadioGroupItem[] {
            new DevExpress.XtraEditors.Controls.RadioGroupItem(false, "像素单位"),
            new DevExpress.XtraEditors.Controls.RadioGroupItem(true, "物理单位")});
            this.UnitType.Size = new System.Drawing.Size(317, 30);
            this.UnitType.StyleController = this.layoutControlDefault;
            this.UnitType.TabIndex = 7;
            // 
            // textBox1
            // 
            this.textBox1.Location = new System.Drawing.Point(120, 215);
            this.textBox1.Name = "textBox1";
            this.textBox1.Size = new System.Drawing.Size(284, 22);
            this.textBox1.TabIndex = 6;
            // 
            // rdoUsingBarCodeAsImageFileName
            // 
            this.rdoUsingBarCodeAsImageFileName.Location = new System.Drawing.Point(197, 114);
            this.rdoUsingBarCodeAsImageFileName.Name = "rdoUsingBarCodeAsImageFileName";
            this.rdoUsingBarCodeAsImageFileName.Properties.Columns = 2;
            this.rdoUsingBarCodeAsImageFileName.Properties.Items.AddRange(new DevExpress.XtraEditors.Controls.RadioGroupItem[] {
            new DevExpress.XtraEditors.Controls.RadioGroupItem(false, "否"),
            new DevExpress.XtraEditors.Controls.RadioGroupItem(true, "是")});
            this.rdoUsingBarCodeAsImageFileName.Size = new System.Drawing.Size(317, 30);
            this.rdoUsingBarCodeAsImageFileName.StyleController = this.layoutControlDefault;
            this.rdoUsingBarCodeAsImageFileName.TabIndex = 11;
            // 
            // rdoSaveOkImage
            // 
            this.rdoSaveOkImage.Location = new System.Drawing.Point(197, 216);
            // The OK-image row at item Y 204 is split like the raw-image row. The radio group
            // takes 212 px, from 401 − 185 − 4, and the format combo sits at 401 + 12 = 413.
            this.rdoSaveOkImage.Name = "rdoSaveOkImage";
            this.rdoSaveOkImage.Properties.Columns = 2;
            this.rdoSaveOkImage.Properties.Items.AddRange(new DevExpress.XtraEditors.Controls.RadioGroupItem[] {
            new DevExpress.XtraEditors.Controls.RadioGroupItem(false, "否"),
            new DevExpress.XtraEditors.Controls.RadioGroupItem(true, "是")});
            this.rdoSaveOkImage.Size = new System.Drawing.Size(212, 30);
            this.rdoSaveOkImage.StyleController = this.layoutControlDefault;
            this.rdoSaveOkImage.TabIndex = 12;
            // 
            // cmbSaveNgImageFormat
            // 
            this.cmbSaveNgImageFormat.Location = new System.Drawing.Point(413, 250);
            this.cmbSaveNgImageFormat.Name = "cmbSaveNgImageFormat";
            this.cmbSaveNgImageFormat.Properties.AutoHeight = false;
            this.cmbSaveNgImageFormat.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
            this.cmbSaveNgImageFormat.Properties.TextEditStyle = DevExpress.XtraEditors.Controls.TextEditStyles.DisableTextEditor;
            this.cmbSaveNgImageFormat.Size = new System.Drawing.Size(101, 30);
            this.cmbSaveNgImageFormat.StyleController = this.layoutControlDefault;
            this.cmbSaveNgImageFormat.TabIndex = 30;
            this.cmbSaveNgImageFormat.ToolTip = "保存图像格式";
            this.cmbSaveNgImageFormat.ToolTipIconType = DevExpress.Utils.ToolTipIconType.Information;
            // 
            // rdoSaveNgAlgorithmRoi
            // 
            this.rdoSaveNgAlgorithmRoi.EditValue = false;
            this.rdoSaveNgAlgorithmRoi.Location = new System.Drawing.Point(197, 352);
            this.rdoSaveNgAlgorithmRoi.Name = "rdoSaveNgAlgorithmRoi";
            this.rdoSaveNgAlgorithmRoi.Properties.Columns = 2;
            this.rdoSaveNgAlgorithmRoi.Properties.Items.AddRange(new DevExpress.XtraEditors.Controls.RadioGroupItem[] {
            new DevExpress.XtraEditors.Controls.RadioGroupItem(false, "否"),
            new DevExpress.XtraEditors.Controls.RadioGroupItem(true, "是")});
            this.rdoSaveNgAlgorithmRoi.Size = new System.Drawing.Size(317, 30);
            this.rdoSaveNgAlgorithmRoi.StyleController = this.layoutControlDefault;
            this.rdoSaveNgAlgorithmRoi.TabIndex = 12;
            // 
            // rdoSaveOkAlgorithmResult
            // 
            this.rdoSaveOkAlgorithmResult.EditValue = false;
            this.rdoSaveOkAlgorithmResult.Location = new System.Drawing.Point(197, 386);
            this.rdoSaveOkAlgorithmResult.Name = "rdoSaveOkAlgorithmResult";
            this.rdoSaveOkAlgorithmResult.Properties.Columns = 2;
            this.rdoSaveOkAlgorithmResult.Properties.Items.AddRange(new DevExpress.XtraEditors.Controls.RadioGroupItem[] {
            new DevExpress.XtraEditors.Controls.RadioGroupItem(false, "否"),
            new DevExpress.XtraEditors.Controls.RadioGroupItem(true, "是")});
            this.rdoSaveOkAlgorithmResult.Size = new System.Drawing.Size(317, 30);
            this.rdoSaveOkAlgorithmResult.StyleController = this.layoutControlDefault;
            this.rdoSaveOkAlgorithmResult.TabIndex = 12;
            // 
            // rdoSaveNgAlgorithmResult
            // 
            this.rdoSaveNgAlgorithmResult.EditValue = false;
            this.rdoSaveNgAlgorithmResult.Location = new System.Drawing.Point(197, 420);
            this.rdoSaveNgAlgorithmResult.Name = "rdoSaveNgAlgorithmResult";
            this.rdoSaveNgAlgorithmResult.Properties.Columns = 2;
            this.rdoSaveNgAlgorithmResult.Properties.Items.AddRange(new DevExpress.XtraEditors.Controls.RadioGroupItem[] {
            new DevExpress.XtraEditors.Controls.RadioGroupItem(false, "否"),
            new DevExpress.XtraEditors.Controls.RadioGroupItem(true, "是")});
            this.rdoSaveNgAlgorithmResult.Size = new System.Drawing.Size(317, 30);
            this.rdoSaveNgAlgorithmResult.StyleController = this.layoutControlDefault;
            this.rdoSaveNgAlgorithmResult.TabIndex = 12;
            // 
            // layoutControlItem3
            // 
            this.layoutControlItem3.Control = this.textBox1;
            this.layoutControlItem3.CustomizationFormText = "layoutControlItem3";
            this.layoutControlItem3.Location = new System.Drawing.Point(0, 176);
            this.layoutControlItem3.Name = "layoutControlItem3";
            this.layoutControlItem3.Size = new System.Drawing.Size(396, 24);
            this.layoutControlItem3.TextSize = new System.Drawing.Size(50, 22);
            // 
            // layoutControlGroup1
            // 
            this.layoutControlGroup1.CustomizationFormText = "layoutControlGroup1";
            // With EnableIndentsWithoutBorders the group keeps its inner padding although
            // GroupBordersVisible hides its frame. This is where the 12 px offset between item and
            // editor coordinates on this page comes from.
            this.layoutControlGroup1.EnableIndentsWithoutBorders = DevExpress.Utils.DefaultBoolean.True;
            this.layoutControlGroup1.GroupBordersVisible = false;
            // Only items in this list are arranged in the root group. An editor added to
            // layoutControlDefault without an item here, or under HiddenItems, takes no visible
            // place on the page.
            this.layoutControlGroup1.Items.AddRange(new DevExpress.XtraLayout.BaseLayoutItem[] {
            this.layoutControlItem4,
            this.layoutControlItem7,
            this.layoutControlItem6,
            this.layoutControlItem5,
            this.layoutControlItem8,
            this.layoutControlItem9,
            this.layoutControlItem11,
            this.layoutControlItem12,
            this.layoutControlItem13,
            this.layoutControlItem15,
            this.emptySpaceItem1,
            this.layoutControlItem31,
            this.layoutControlItem32,
            this.layoutControlItem35,
            this.layoutControlItem36,
            this.layoutControlItem37,
            this.layoutControlItem10,
            this.layoutControlItem46,
            this.图像线宽,
            this.layoutControlItem47,
            this.simpleLabelItem4,
            this.layoutControlItem49,
            this.layoutControlItem50,
            this.layoutControlItem61,
            this.layoutControlItem62,
            this.layoutControlItem20,
            this.layoutControlItem65,
            this.layoutControlItem66,
            this.layoutControlItem33,
            this.layoutControlItem67,
            this.layoutControlItem68,
            this.layoutControlItem69,
            this.layoutControlItem70});
            // The root group is named "Root" rather than its field name. That is the name the
            // layout library uses for the top-level group when it saves or restores a layout.
            this.layoutControlGroup1.Name = "Root";
            // AutoSize sets caption widths for items that do not choose their own align mode.
            // Items set to CustomSize, such as layoutControlItem8, keep the width written on them.
            this.layoutControlGroup1.OptionsItemText.TextAlignMode = DevExpress.XtraLayout.TextAlignModeGroup.AutoSize;
            this.layoutControlGroup1.OptionsItemText.TextToControlDistance = 5;
            // 778 px of content against a 446 px tall control means the content is taller than the
            // visible area of the tab page.
            this.layoutControlGroup1.Size = new System.Drawing.Size(526, 778);
            // 
            // layoutControlItem4
            // 
            this.layoutControlItem4.Control = this.UnitType;
            this.layoutControlItem4.CustomizationFormText = "算法检测数值";
            this.layoutControlItem4.Location = new System.Drawing.Point(0, 0);
            // Width 0 leaves the width open while the height is held at 34, so every row on this
            // page stays the same height.
            this.layoutControlItem4.MaxSize = new System.Drawing.Size(0, 34);
            this.layoutControlItem4.MinSize = new System.Drawing.Size(178, 34);
            this.layoutControlItem4.Name = "layoutControlItem4";
            this.layoutControlItem4.Size = new System.Drawing.Size(506, 34);
            this.layoutControlItem4.SizeConstraintsType = DevExpress.XtraLayout.SizeConstraintsType.Custom;
            this.layoutControlItem4.Text = "算法检测数值";
            this.layoutControlItem4.TextSize = new System.Drawing.Size(180, 16);
            // 
            // layoutControlItem7
            // 
            this.layoutControlItem7.Control = this.spinSaveRawResolution;
            this.layoutControlItem7.CustomizationFormText = "源图保存缩放等级";
            this.layoutControlItem7.Location = new System.Drawing.Point(0, 170);
            this.layoutControlItem7.MaxSize = new System.Drawing.Size(0, 34);
            this.layoutControlItem7.MinSize = new System.Drawing.Size(180, 34);
            this.layoutControlItem7.Name = "layoutControlItem7";
            this.layoutControlItem7.Size = new System.Drawing.Size(316, 34);
            this.layoutControlItem7.SizeConstraintsType = DevExpress.XtraLayout.SizeConstraintsType.Custom;
            // The caption drawn on the form is shorter than the CustomizationFormText above, so
            // the customization form and the page show different names for this row.
            this.layoutControlItem7.Text = "源图缩放等级";
            this.layoutControlItem7.TextSize = new System.Drawing.Size(180, 16);
            // 
            // layoutControlItem6
            // 
            this.layoutControlItem6.Control = this.lblSaveRawResolution;
            this.layoutControlItem6.CustomizationFormText = "layoutControlItem6";
            this.layoutControlItem6.Location = new System.Drawing.Point(316, 170);
            // Equal MinSize and MaxSize of 190 by 34 fix this item's size, so resizing only
            // changes the width of layoutControlItem7 to its left.
            this.layoutControlItem6.MaxSize = new System.Drawing.Size(190, 34);
            this.layoutControlItem6.MinSize = new System.Drawing.Size(190, 34);
            this.layoutControlItem6.Name = "layoutControlItem6";
            this.layoutControlItem6.Size = new System.Drawing.Size(190, 34);
            this.layoutControlItem6.SizeConstraintsType = DevExpress.XtraLayout.SizeConstraintsType.Custom;
            this.layoutControlItem6.TextSize = new System.Drawing.Size(0, 0);
            this.layoutControlItem6.TextVisible = false;
            // 
            // layoutControlItem5
            // 
            this.layoutControlItem5.Control = this.rdoSaveRawImage;
            this.layoutControlItem5.CustomizationFormText = "保存原始图像";
            // Row at Y 136, directly above the raw-resolution row at 170. Its width of 397 leaves
            // 109 px for the format combo on the same row.
            this.layoutControlItem5.Location = new System.Drawing.Point(0, 136);
            this.layoutControlItem5.MaxSize = new System.Drawing.Size(0, 34);
            this.layoutControlItem5.MinSize = new System.Drawing.Size(178, 34);
            this.layoutControlItem5.Name = "layoutControlItem5";
            this.layoutControlItem5.Size = new System.Drawing.Size(397, 34);
            this.layoutControlItem5.SizeConstraintsType = DevExpress.XtraLayout.SizeConstraintsType.Custom;
            this.layoutControlItem5.Text = "保存原始图像";
            this.layoutControlItem5.TextSize = new System.Drawing.Size(180, 16);
            // 
            // layoutControlItem8
            // 
            this.layoutControlItem8.Control = this.radioDetectMode;
            this.layoutControlItem8.CustomizationFormText = "检测模式";
            // Y 578 makes this the detection-mode row; radioDetectMode sits 12 px in at 590.
            this.layoutControlItem8.Location = new System.Drawing.Point(0, 578);
            this.layoutControlItem8.MaxSize = new System.Drawing.Size(0, 34);
            this.layoutControlItem8.MinSize = new System.Drawing.Size(178, 34);
            this.layoutControlItem8.Name = "layoutControlItem8";
            this.layoutControlItem8.Size = new System.Drawing.Size(506, 34);
            this.layoutControlItem8.SizeConstraintsType = DevExpress.XtraLayout.SizeConstraintsType.Custom;
            this.layoutControlItem8.Text = "检测模式";
            // CustomSize keeps this caption at exactly 180 px plus a 5 px gap, so the editor
            // starts at 185, the same column as the rows that use the group's AutoSize captions.
            this.layoutControlItem8.TextAlignMode = DevExpress.XtraLayout.TextAlignModeItem.CustomSize;
            this.layoutControlItem8.TextSize = new System.Drawing.Size(180, 16);
            this.layoutControlItem8.TextToControlDistance = 5;
            // 
            // layoutControlItem9
            // 
            this.layoutControlItem9.Control = this.spinUiRefreshInterval;
            this.layoutControlItem9.CustomizationFormText = "检测结果刷新间隔(ms)";
        }
    }
}
