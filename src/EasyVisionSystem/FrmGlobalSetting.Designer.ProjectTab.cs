/*
 * Sets up, in code, two settings areas of the FrmGlobalSetting form: the project settings grid,
 * whose editors are styled by layoutControlDefault and placed by layout items, and the lighting
 * tab hosted by layoutControlLighting. Each editor gets its bounds, input limits, starting value
 * and items first. A layout item then binds that editor into a grid of 32-pixel rows, 470 pixels
 * wide. Event handlers are attached last, and only to the two resolution spins and the two
 * lighting buttons. Nothing here constructs the controls or layout items, so every field must
 * already hold an instance before InitializeProjectTab runs.
 */
using DevExpress.XtraEditors;
using DevExpress.XtraGrid.Columns;
using DevExpress.Utils;
using System.Collections.Generic;
using System.Drawing;
using System.Drawing.Imaging;
using System.Windows.Forms;

namespace SysaLix.EasyVisionSystem
{
    /// <summary>
    /// 系统设置窗体类
    /// </summary>
    public partial class FrmGlobalSetting
    {
        /// <summary>
        /// Only assigns properties and subscribes handlers on fields that already exist; it calls
        /// no constructor for any of them, so running it before those fields are created makes the
        /// first assignment throw NullReferenceException. The first region fills the project grid
        /// under layoutControlGroup1, and the second region fills the lighting tab.
        /// </summary>
        private void InitializeProjectTab()
        {
            #region 布局区相关

            // The RegEx mask type makes this editor check typed text against a regular-expression
            // edit mask instead of a numeric one. Its position is not set here:
            // layoutControlItem49 hosts it at x 196 on the y 288 row, next to the Y editor hosted
            // by layoutControlItem50.
            txtX4NgAlgorithmToolId.Properties.Mask.MaskType = DevExpress.XtraEditors.Mask.MaskType.RegEx;
            txtX4NgAlgorithmToolId.Size = new System.Drawing.Size(95, 28);
            // Using layoutControlDefault as the style controller lets this editor take its
            // appearance from that layout control, as every editor in this region does; the
            // lighting editors further down use layoutControlLighting instead.
            txtX4NgAlgorithmToolId.StyleController = layoutControlDefault;
            txtX4NgAlgorithmToolId.TabIndex = 26;
            //
            // spnEdtFontSize
            // 
            spnEdtFontSize.EditValue = new decimal(new int[] { 24, 0, 0, 0 });
            // The decimal(int[]) constructor reads the low, middle and high words plus a flags
            // word, so { 24, 0, 0, 0 } is the whole number 24 with scale 0. The font size
            // therefore starts at 24, inside the 1..100 range set below.
            spnEdtFontSize.Location = new System.Drawing.Point(200, 70);
            spnEdtFontSize.Name = "spnEdtFontSize";
            // With AutoHeight off, the editor keeps the 30-pixel height from Size instead of
            // sizing to its font, so it fits inside the 32-pixel layout row.
            spnEdtFontSize.Properties.AutoHeight = false;
            spnEdtFontSize.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] { new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo) });
            // IsFloatValue false and the N00 mask (zero decimal places) limit entry to whole
            // numbers. MaxLength 3 allows up to three typed characters, which is enough for the
            // maximum of 100.
            spnEdtFontSize.Properties.IsFloatValue = false;
            spnEdtFontSize.Properties.Mask.EditMask = "N00";
            spnEdtFontSize.Properties.MaxLength = 3;
            // Typed or spun values are clamped to 1..100, so this editor cannot produce a zero or
            // negative font size.
            spnEdtFontSize.Properties.MaxValue = new decimal(new int[] { 100, 0, 0, 0 });
            spnEdtFontSize.Properties.MinValue = new decimal(new int[] { 1, 0, 0, 0 });
            spnEdtFontSize.Size = new System.Drawing.Size(274, 30);
            spnEdtFontSize.StyleController = layoutControlDefault;
            spnEdtFontSize.TabIndex = 24;
            // 
            // spnEdtPenWidth
            // 
            spnEdtPenWidth.EditValue = new decimal(new int[] { 3, 0, 0, 0 });
            // The pen width starts at 3 (decimal { 3, 0, 0, 0 }) and has the same integer-only
            // 1..100 setup as spnEdtFontSize. The two differ only in row (y 38 against 70),
            // starting value and tab index.
            spnEdtPenWidth.Location = new System.Drawing.Point(200, 38);
            spnEdtPenWidth.Name = "spnEdtPenWidth";
            spnEdtPenWidth.Properties.AutoHeight = false;
            spnEdtPenWidth.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] { new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo) });
            spnEdtPenWidth.Properties.IsFloatValue = false;
            spnEdtPenWidth.Properties.Mask.EditMask = "N00";
            spnEdtPenWidth.Properties.MaxLength = 3;
            spnEdtPenWidth.Properties.MaxValue = new decimal(new int[] { 100, 0, 0, 0 });
            spnEdtPenWidth.Properties.MinValue = new decimal(new int[] { 1, 0, 0, 0 });
            spnEdtPenWidth.Size = new System.Drawing.Size(274, 30);
            spnEdtPenWidth.StyleController = layoutControlDefault;
            spnEdtPenWidth.TabIndex = 23;
            // 
            // rdgrpDisplayNgAlogrithmToolIds
            // 
            rdgrpDisplayNgAlogrithmToolIds.Location = new System.Drawing.Point(200, 262);
            // Two columns put the items side by side. The items carry bool values, false for 否
            // (no) and true for 是 (yes), so EditValue holds a bool rather than an int. No
            // EditValue is assigned here, so the selection depends on a value assigned after this
            // method.
            rdgrpDisplayNgAlogrithmToolIds.Name = "rdgrpDisplayNgAlogrithmToolIds";
            rdgrpDisplayNgAlogrithmToolIds.Properties.Columns = 2;
            rdgrpDisplayNgAlogrithmToolIds.Properties.Items.AddRange(new DevExpress.XtraEditors.Controls.RadioGroupItem[] { new DevExpress.XtraEditors.Controls.RadioGroupItem(false, "否"), new DevExpress.XtraEditors.Controls.RadioGroupItem(true, "是") });
            rdgrpDisplayNgAlogrithmToolIds.Size = new System.Drawing.Size(274, 30);
            rdgrpDisplayNgAlogrithmToolIds.StyleController = layoutControlDefault;
            rdgrpDisplayNgAlogrithmToolIds.TabIndex = 22;
            // 
            // rdoDetectFeedMode
            // 
            rdoDetectFeedMode.EditValue = 0;
            // The item values are ints, 0 for 实时创建 (create in real time) and 1 for 对象池创建 (create
            // from an object pool), and the editor starts at 0. The pool capacity editor,
            // txtDetectionObjectPoolSize in layoutControlItem61, sits on the next row down at y
            // 352.
            rdoDetectFeedMode.Location = new System.Drawing.Point(200, 326);
            rdoDetectFeedMode.Name = "rdoDetectFeedMode";
            rdoDetectFeedMode.Properties.Columns = 2;
            rdoDetectFeedMode.Properties.Items.AddRange(new DevExpress.XtraEditors.Controls.RadioGroupItem[] { new DevExpress.XtraEditors.Controls.RadioGroupItem(0, "实时创建"), new DevExpress.XtraEditors.Controls.RadioGroupItem(1, "对象池创建") });
            rdoDetectFeedMode.Size = new System.Drawing.Size(274, 30);
            rdoDetectFeedMode.StyleController = layoutControlDefault;
            rdoDetectFeedMode.TabIndex = 16;
            // 
            // rdoSaveNgRoi
            // 
            rdoSaveNgRoi.EditValue = false;
            // Starts at false (否). Like the other yes/no groups, the item values are bools, so
            // reading EditValue as an int would fail the cast.
            rdoSaveNgRoi.Location = new System.Drawing.Point(200, 230);
            rdoSaveNgRoi.Name = "rdoSaveNgRoi";
            rdoSaveNgRoi.Properties.Columns = 2;
            rdoSaveNgRoi.Properties.Items.AddRange(new DevExpress.XtraEditors.Controls.RadioGroupItem[] { new DevExpress.XtraEditors.Controls.RadioGroupItem(false, "否"), new DevExpress.XtraEditors.Controls.RadioGroupItem(true, "是") });
            rdoSaveNgRoi.Size = new System.Drawing.Size(274, 30);
            rdoSaveNgRoi.StyleController = layoutControlDefault;
            rdoSaveNgRoi.TabIndex = 12;
            // 
            // lblSaveNgResolution
            // 
            lblSaveNgResolution.Location = new System.Drawing.Point(297, 198);
            // A fixed-width label to the right of spinSaveNgResolution on the same row (x 297
            // against 200, both y 198). Its starting text says the saved image's width and height
            // are each 1/1 of the original.
            lblSaveNgResolution.Name = "lblSaveNgResolution";
            lblSaveNgResolution.Size = new System.Drawing.Size(177, 30);
            lblSaveNgResolution.StyleController = layoutControlDefault;
            lblSaveNgResolution.TabIndex = 10;
            lblSaveNgResolution.Text = "保存后的图像宽高各为原图的1/1";
            // 
            // spinSaveNgResolution
            // 
            spinSaveNgResolution.EditValue = new decimal(new int[] { 0, 0, 0, 0 });
            // Starts at 0. No MinValue is set, so with MaxValue 9 the range runs 0..9. MaxLength 1
            // keeps typed input to a single digit, which matches that range.
            spinSaveNgResolution.Location = new System.Drawing.Point(200, 198);
            spinSaveNgResolution.Name = "spinSaveNgResolution";
            spinSaveNgResolution.Properties.AutoHeight = false;
            spinSaveNgResolution.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] { new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo) });
            spinSaveNgResolution.Properties.IsFloatValue = false;
            spinSaveNgResolution.Properties.Mask.EditMask = "N00";
            spinSaveNgResolution.Properties.MaxLength = 1;
            spinSaveNgResolution.Properties.MaxValue = new decimal(new int[] { 9, 0, 0, 0 });
            // When EditValue is null the editor shows 0, so an empty value looks the same as level
            // 0 even though the stored value differs.
            spinSaveNgResolution.Properties.NullText = "0";
            spinSaveNgResolution.Size = new System.Drawing.Size(95, 30);
            spinSaveNgResolution.StyleController = layoutControlDefault;
            spinSaveNgResolution.TabIndex = 11;
            // The Tag is the only setting that tells this editor apart from spinSaveRawResolution
            // (Tag "Raw"). Both editors raise EditValueChanged into the same
            // ImageResolution2Save_EditValueChanged handler, so renaming either string changes
            // which image kind that handler sees.
            spinSaveNgResolution.Tag = "Ng";
            // Subscribing after EditValue, MaxValue and NullText are assigned means the starting
            // value set above does not raise the handler.
            spinSaveNgResolution.EditValueChanged += ImageResolution2Save_EditValueChanged;
            // 
            // cmbSaveNgFormat
            // 
            cmbSaveNgFormat.Location = new System.Drawing.Point(410, 166);
            // DisableTextEditor lets the user pick only from the item list and blocks free typing.
            // No items are added in this method. The 64-pixel combo fills the end of the y 166 row
            // after rdoSaveNgImage.
            cmbSaveNgFormat.Name = "cmbSaveNgFormat";
            cmbSaveNgFormat.Properties.AutoHeight = false;
            cmbSaveNgFormat.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] { new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo) });
            cmbSaveNgFormat.Properties.TextEditStyle = DevExpress.XtraEditors.Controls.TextEditStyles.DisableTextEditor;
            cmbSaveNgFormat.Size = new System.Drawing.Size(64, 30);
            cmbSaveNgFormat.StyleController = layoutControlDefault;
            cmbSaveNgFormat.TabIndex = 21;
            // 保存图像格式 reads "save image format". ToolTipIconType.Information shows an information
            // icon in the tip.
            cmbSaveNgFormat.ToolTip = "保存图像格式";
            cmbSaveNgFormat.ToolTipIconType = ToolTipIconType.Information;
            // 
            // cmbSaveRawFormat
            // 
            cmbSaveRawFormat.Location = new System.Drawing.Point(343, 102);
            // Shares the y 102 row with rdoSaveRawImage: the radio group is 141 wide at x 200, and
            // this combo is 131 wide at x 343. Like the NG format combo, it accepts only list
            // picks and gets no items here.
            cmbSaveRawFormat.Name = "cmbSaveRawFormat";
            cmbSaveRawFormat.Properties.AutoHeight = false;
            cmbSaveRawFormat.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] { new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo) });
            cmbSaveRawFormat.Properties.TextEditStyle = DevExpress.XtraEditors.Controls.TextEditStyles.DisableTextEditor;
            cmbSaveRawFormat.Size = new System.Drawing.Size(131, 30);
            cmbSaveRawFormat.StyleController = layoutControlDefault;
            cmbSaveRawFormat.TabIndex = 20;
            cmbSaveRawFormat.ToolTip = "保存图像格式";
            cmbSaveRawFormat.ToolTipIconType = ToolTipIconType.Information;
            // 
            // rdoSaveNgImage
            // 
            rdoSaveNgImage.Location = new System.Drawing.Point(200, 166);
            // Yes/no choice for saving NG images. Its width of 208 leaves room on the same row for
            // cmbSaveNgFormat at x 410. No starting EditValue is set.
            rdoSaveNgImage.Name = "rdoSaveNgImage";
            rdoSaveNgImage.Properties.Columns = 2;
            rdoSaveNgImage.Properties.Items.AddRange(new DevExpress.XtraEditors.Controls.RadioGroupItem[] { new DevExpress.XtraEditors.Controls.RadioGroupItem(false, "否"), new DevExpress.XtraEditors.Controls.RadioGroupItem(true, "是") });
            rdoSaveNgImage.Size = new System.Drawing.Size(208, 30);
            rdoSaveNgImage.StyleController = layoutControlDefault;
            rdoSaveNgImage.TabIndex = 12;
            // 
            // chkIsOnlyNGRoi
            // 
            chkIsOnlyNGRoi.Location = new System.Drawing.Point(315, 459);
            // The caption reads "draw ROI only for NG products". This check box sits to the right
            // of spinUiRefreshInterval on the y 448 layout row.
            chkIsOnlyNGRoi.Name = "chkIsOnlyNGRoi";
            chkIsOnlyNGRoi.Properties.Caption = "仅绘制NG产品的ROI";
            chkIsOnlyNGRoi.Size = new System.Drawing.Size(158, 19);
            chkIsOnlyNGRoi.StyleController = layoutControlDefault;
            chkIsOnlyNGRoi.TabIndex = 19;
            // 
            // chkIsEnableRenderCamera
            // 
            chkIsEnableRenderCamera.Location = new System.Drawing.Point(315, 491);
            // The caption 是否启用 reads "enabled or not". This check box sits to the right of
            // spinRenderCameraInterval on the y 480 row.
            chkIsEnableRenderCamera.Name = "chkIsEnableRenderCamera";
            chkIsEnableRenderCamera.Properties.Caption = "是否启用";
            chkIsEnableRenderCamera.Size = new System.Drawing.Size(158, 19);
            chkIsEnableRenderCamera.StyleController = layoutControlDefault;
            chkIsEnableRenderCamera.TabIndex = 17;
            // 
            // spinRenderCameraInterval
            // 
            spinRenderCameraInterval.EditValue = new decimal(new int[] { 0, 0, 0, 0 });
            // Starts at 0. Unlike spinUiRefreshInterval, no IsFloatValue, mask or bounds are set
            // here, so the editor's default input rules apply.
            spinRenderCameraInterval.Location = new System.Drawing.Point(200, 486);
            spinRenderCameraInterval.Name = "spinRenderCameraInterval";
            spinRenderCameraInterval.Properties.AutoHeight = false;
            spinRenderCameraInterval.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] { new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo) });
            spinRenderCameraInterval.Size = new System.Drawing.Size(112, 30);
            spinRenderCameraInterval.StyleController = layoutControlDefault;
            spinRenderCameraInterval.TabIndex = 16;
            // 
            // radioDetectRefreshMode
            // 
            radioDetectRefreshMode.EditValue = 0;
            // The item values are ints, 0 for 实时刷新 (real-time refresh) and 1 for 定时刷新 (timed
            // refresh), and the editor starts at 0. The interval editor for timed refresh is on
            // the row below.
            radioDetectRefreshMode.Location = new System.Drawing.Point(200, 422);
            radioDetectRefreshMode.Name = "radioDetectRefreshMode";
            radioDetectRefreshMode.Properties.Columns = 2;
            radioDetectRefreshMode.Properties.Items.AddRange(new DevExpress.XtraEditors.Controls.RadioGroupItem[] { new DevExpress.XtraEditors.Controls.RadioGroupItem(0, "实时刷新"), new DevExpress.XtraEditors.Controls.RadioGroupItem(1, "定时刷新") });
            radioDetectRefreshMode.Size = new System.Drawing.Size(274, 30);
            radioDetectRefreshMode.StyleController = layoutControlDefault;
            radioDetectRefreshMode.TabIndex = 15;
            // 
            // spinUiRefreshInterval
            // 
            spinUiRefreshInterval.EditValue = new decimal(new int[] { 0, 0, 0, 0 });
            // Integer-only through IsFloatValue false and the N00 mask. It has no Min/Max bounds,
            // and it starts at 0.
            spinUiRefreshInterval.Location = new System.Drawing.Point(200, 454);
            spinUiRefreshInterval.Name = "spinUiRefreshInterval";
            spinUiRefreshInterval.Properties.AutoHeight = false;
            spinUiRefreshInterval.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] { new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo) });
            spinUiRefreshInterval.Properties.IsFloatValue = false;
            spinUiRefreshInterval.Properties.Mask.EditMask = "N00";
            spinUiRefreshInterval.Size = new System.Drawing.Size(112, 30);
            spinUiRefreshInterval.StyleController = layoutControlDefault;
            spinUiRefreshInterval.TabIndex = 13;
            // The tip reads "interval for refreshing detection results, 0 = refresh immediately",
            // so 0 is a meaningful value here and not a placeholder.
            spinUiRefreshInterval.ToolTip = "刷新检测结果的间隔,0=即时刷新";
            spinUiRefreshInterval.ToolTipIconType = ToolTipIconType.Information;
            // 
            // radioDetectMode
            // 
            radioDetectMode.EditValue = 0;
            // Three columns hold the int values 0 手动模式 (manual), 1 自动模式 (automatic) and 2 转盘模式
            // (turntable), and the editor starts at 0. It sits at x 203 and is 271 wide, so it
            // still ends at x 474 like the 274-wide editors that start at x 200.
            radioDetectMode.Location = new System.Drawing.Point(203, 390);
            radioDetectMode.Name = "radioDetectMode";
            radioDetectMode.Properties.Columns = 3;
            radioDetectMode.Properties.Items.AddRange(new DevExpress.XtraEditors.Controls.RadioGroupItem[] { new DevExpress.XtraEditors.Controls.RadioGroupItem(0, "手动模式"), new DevExpress.XtraEditors.Controls.RadioGroupItem(1, "自动模式"), new DevExpress.XtraEditors.Controls.RadioGroupItem(2, "转盘模式") });
            radioDetectMode.Size = new System.Drawing.Size(271, 30);
            radioDetectMode.StyleController = layoutControlDefault;
            radioDetectMode.TabIndex = 12;
            // 
            // rdoSaveRawImage
            // 
            rdoSaveRawImage.Location = new System.Drawing.Point(200, 102);
            // Yes/no choice for saving raw images, with bool item values and no starting
            // EditValue. It is narrowed to 141 so cmbSaveRawFormat fits on the same row.
            rdoSaveRawImage.Name = "rdoSaveRawImage";
            rdoSaveRawImage.Properties.Columns = 2;
            rdoSaveRawImage.Properties.Items.AddRange(new DevExpress.XtraEditors.Controls.RadioGroupItem[] { new DevExpress.XtraEditors.Controls.RadioGroupItem(false, "否"), new DevExpress.XtraEditors.Controls.RadioGroupItem(true, "是") });
            rdoSaveRawImage.Size = new System.Drawing.Size(141, 30);
            rdoSaveRawImage.StyleController = layoutControlDefault;
            rdoSaveRawImage.TabIndex = 11;
            // 
            // spinSaveRawResolution
            // 
            spinSaveRawResolution.EditValue = new decimal(new int[] { 0, 0, 0, 0 });
            // Raw-image counterpart of spinSaveNgResolution, with the same 0..9 single-digit
            // range, NullText "0" and starting value 0.
            spinSaveRawResolution.Location = new System.Drawing.Point(200, 134);
            spinSaveRawResolution.Name = "spinSaveRawResolution";
            spinSaveRawResolution.Properties.AutoHeight = false;
            spinSaveRawResolution.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] { new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo) });
            spinSaveRawResolution.Properties.IsFloatValue = false;
            spinSaveRawResolution.Properties.Mask.EditMask = "N00";
            spinSaveRawResolution.Properties.MaxLength = 1;
            spinSaveRawResolution.Properties.MaxValue = new decimal(new int[] { 9, 0, 0, 0 });
            spinSaveRawResolution.Properties.NullText = "0";
            spinSaveRawResolution.Size = new System.Drawing.Size(95, 30);
            spinSaveRawResolution.StyleController = layoutControlDefault;
            spinSaveRawResolution.TabIndex = 10;
            // This Tag is what the shared ImageResolution2Save_EditValueChanged handler has to
            // tell this editor apart from the NG one (Tag "Ng").
            spinSaveRawResolution.Tag = "Raw";
            // As with the NG editor, subscribing after the starting value is set keeps that
            // assignment from raising the handler.
            spinSaveRawResolution.EditValueChanged += ImageResolution2Save_EditValueChanged;
            // 
            // lblSaveRawResolution
            // 
            lblSaveRawResolution.Location = new System.Drawing.Point(297, 134);
            // Sits to the right of spinSaveRawResolution (x 297, y 134). Its starting text says
            // 1/16 while the NG label says 1/1, even though both spins start at 0.
            lblSaveRawResolution.Name = "lblSaveRawResolution";
            lblSaveRawResolution.Size = new System.Drawing.Size(177, 30);
            lblSaveRawResolution.StyleController = layoutControlDefault;
            lblSaveRawResolution.TabIndex = 9;
            // Only the label's starting text is set here. This method never updates it when the
            // spin value changes.
            lblSaveRawResolution.Text = "保存后的图像宽高各为原图的1/16";
            // 
            // UnitType
            // 
            UnitType.Location = new System.Drawing.Point(200, 6);
            // The bool item values are false for 像素单位 (pixel units) and true for 物理单位 (physical
            // units). layoutControlItem4 captions this group 算法检测数值 (algorithm detection values).
            // No starting EditValue is set.
            UnitType.Name = "UnitType";
            UnitType.Properties.Columns = 2;
            UnitType.Properties.Items.AddRange(new DevExpress.XtraEditors.Controls.RadioGroupItem[] { new DevExpress.XtraEditors.Controls.RadioGroupItem(false, "像素单位"), new DevExpress.XtraEditors.Controls.RadioGroupItem(true, "物理单位") });
            UnitType.Size = new System.Drawing.Size(274, 30);
            UnitType.StyleController = layoutControlDefault;
            UnitType.TabIndex = 7;
            // 
            // textBox1
            // 
            textBox1.Location = new System.Drawing.Point(120, 201);
            // A standard WinForms TextBox rather than a DevExpress editor, so it takes no
            // StyleController and keeps its own 21-pixel height.
            textBox1.Name = "textBox1";
            textBox1.Size = new System.Drawing.Size(284, 21);
            textBox1.TabIndex = 6;
            // 
            // layoutControlItem3
            // 
            layoutControlItem3.Control = textBox1;
            // Hosts textBox1 at y 176 with a 396-wide, 24-high item. TextSize 50 x 21 reserves the
            // caption area beside the box.
            layoutControlItem3.CustomizationFormText = "layoutControlItem3";
            layoutControlItem3.Location = new System.Drawing.Point(0, 176);
            layoutControlItem3.Name = "layoutControlItem3";
            layoutControlItem3.Size = new System.Drawing.Size(396, 24);
            layoutControlItem3.TextSize = new System.Drawing.Size(50, 21);
            // 
            // layoutControlGroup1
            // 
            layoutControlGroup1.CustomizationFormText = "layoutControlGroup1";
            // The group borders are hidden, but EnableIndentsWithoutBorders set to True still
            // applies the group's indents, so items keep their spacing from the edges.
            layoutControlGroup1.EnableIndentsWithoutBorders = DevExpress.Utils.DefaultBoolean.True;
            layoutControlGroup1.GroupBordersVisible = false;
            // Rows are 32 pixels high, running from y 0 up to the row at y 480. emptySpaceItem1
            // then adds 10 pixels, so the grid ends at y 522. The widths on every row add up to
            // 470: at y 288, for example, 196 + 117 + 157 = 470, and at y 352, 308 + 162 = 470.
            // Adding or removing an item means rebalancing its row so the sum stays 470.
            layoutControlGroup1.Items.AddRange(new DevExpress.XtraLayout.BaseLayoutItem[] {
                layoutControlItem4,
                layoutControlItem7,
                layoutControlItem6,
                layoutControlItem5,
                layoutControlItem8,
                layoutControlItem9,
                layoutControlItem11,
                layoutControlItem12,
                layoutControlItem13,
                layoutControlItem15,
                emptySpaceItem1,
                layoutControlItem31,
                layoutControlItem32,
                layoutControlItem33,
                layoutControlItem35,
                layoutControlItem36,
                layoutControlItem37,
                layoutControlItem10,
                layoutControlItem46,
                图像线宽,
                layoutControlItem47,
                simpleLabelItem4,
                layoutControlItem49,
                layoutControlItem50,
                layoutControlItem61,
                layoutControlItem62});
            // The group is named "Root", the conventional name for the top group of a layout
            // control.
            layoutControlGroup1.Name = "Root";
            // AlignLocal aligns captions only among the items of this group. Every captioned item
            // here uses a 192-wide TextSize, so the editors line up 5 pixels
            // (TextToControlDistance) after a common caption column.
            layoutControlGroup1.OptionsItemText.TextAlignMode = DevExpress.XtraLayout.TextAlignModeGroup.AlignLocal;
            layoutControlGroup1.OptionsItemText.TextToControlDistance = 5;
            // 480 x 532 is 10 pixels larger each way than the 470 x 522 area the items cover.
            layoutControlGroup1.Size = new System.Drawing.Size(480, 532);
            // 
            // layoutControlItem4
            // 
            layoutControlItem4.Control = UnitType;
            // First row (y 0). MaxSize (0, 32) leaves the width unlimited but fixes the height at
            // 32. SizeConstraintsType.Custom is what makes MinSize and MaxSize take effect;
            // without it, the row heights could change on resize.
            layoutControlItem4.CustomizationFormText = "算法检测数值";
            layoutControlItem4.Location = new System.Drawing.Point(0, 0);
            layoutControlItem4.MaxSize = new System.Drawing.Size(0, 32);
            layoutControlItem4.MinSize = new System.Drawing.Size(178, 32);
            layoutControlItem4.Name = "layoutControlItem4";
            layoutControlItem4.Size = new System.Drawing.Size(470, 32);
            layoutControlItem4.SizeConstraintsType = DevExpress.XtraLayout.SizeConstraintsType.Custom;
            layoutControlItem4.Text = "算法检测数值";
            // The 192 x 21 caption size is repeated on every captioned item, which is what lines
            // the editors up at the same x.
            layoutControlItem4.TextSize = new System.Drawing.Size(192, 21);
            // 
            // layoutControlItem7
            // 
            layoutControlItem7.Control = spinSaveRawResolution;
            // The caption reads 源图缩放等级 (source image scale level). This item is 291 wide and the
            // label item beside it is 179, which fills the 470 row at y 128.
            layoutControlItem7.CustomizationFormText = "源图保存缩放等级";
            layoutControlItem7.Location = new System.Drawing.Point(0, 128);
            layoutControlItem7.MaxSize = new System.Drawing.Size(0, 32);
            layoutControlItem7.MinSize = new System.Drawing.Size(180, 32);
            layoutControlItem7.Name = "layoutControlItem7";
            layoutControlItem7.Size = new System.Drawing.Size(291, 32);
            layoutControlItem7.SizeConstraintsType = DevExpress.XtraLayout.SizeConstraintsType.Custom;
            layoutControlItem7.Text = "源图缩放等级";
            layoutControlItem7.TextSize = new System.Drawing.Size(192, 21);
            // 
            // layoutControlItem6
            // 
            layoutControlItem6.Control = lblSaveRawResolution;
            // MinSize and MaxSize are both 179 x 32, so the label keeps a fixed width while the
            // spin item next to it takes any extra width. TextVisible false hides the item caption
            // because the label shows its own text.
            layoutControlItem6.CustomizationFormText = "layoutControlItem6";
            layoutControlItem6.Location = new System.Drawing.Point(291, 128);
            layoutControlItem6.MaxSize = new System.Drawing.Size(179, 32);
            layoutControlItem6.MinSize = new System.Drawing.Size(179, 32);
            layoutControlItem6.Name = "layoutControlItem6";
            layoutControlItem6.Size = new System.Drawing.Size(179, 32);
            layoutControlItem6.SizeConstraintsType = DevExpress.XtraLayout.SizeConstraintsType.Custom;
            layoutControlItem6.TextSize = new System.Drawing.Size(0, 0);
            layoutControlItem6.TextVisible = false;
            // 
            // layoutControlItem5
            // 
            layoutControlItem5.Control = rdoSaveRawImage;
            // Row y 96 is split between this 337-wide item and layoutControlItem32's 133, which
            // adds up to 470.
            layoutControlItem5.CustomizationFormText = "保存原始图像";
            layoutControlItem5.Location = new System.Drawing.Point(0, 96);
            layoutControlItem5.MaxSize = new System.Drawing.Size(0, 32);
            layoutControlItem5.MinSize = new System.Drawing.Size(178, 32);
            layoutControlItem5.Name = "layoutControlItem5";
            layoutControlItem5.Size = new System.Drawing.Size(337, 32);
            layoutControlItem5.SizeConstraintsType = DevExpress.XtraLayout.SizeConstraintsType.Custom;
            layoutControlItem5.Text = "保存原始图像";
            layoutControlItem5.TextSize = new System.Drawing.Size(192, 21);
            // 
            // layoutControlItem8
            // 
            layoutControlItem8.Control = radioDetectMode;
            // TextAlignMode CustomSize makes this item use its own TextSize (192) and
            // TextToControlDistance (5) instead of the group-aligned values, which explains why
            // its editor starts at x 203.
            layoutControlItem8.CustomizationFormText = "检测模式";
            layoutControlItem8.Location = new System.Drawing.Point(0, 384);
            layoutControlItem8.MaxSize = new System.Drawing.Size(0, 32);
            layoutControlItem8.MinSize = new System.Drawing.Size(178, 32);
            layoutControlItem8.Name = "layoutControlItem8";
            layoutControlItem8.Size = new System.Drawing.Size(470, 32);
            layoutControlItem8.SizeConstraintsType = DevExpress.XtraLayout.SizeConstraintsType.Custom;
            layoutControlItem8.Text = "检测模式";
            layoutControlItem8.TextAlignMode = DevExpress.XtraLayout.TextAlignModeItem.CustomSize;
            layoutControlItem8.TextSize = new System.Drawing.Size(192, 21);
            layoutControlItem8.TextToControlDistance = 5;
            // 
            // layoutControlItem9
            // 
            layoutControlItem9.Control = spinUiRefreshInterval;
            // Row y 448 is split between this 308-wide interval item and layoutControlItem15's
            // 162-wide check box.
            layoutControlItem9.CustomizationFormText = "检测结果刷新间隔(ms)";
            layoutControlItem9.Location = new System.Drawing.Point(0, 448);
            layoutControlItem9.MaxSize = new System.Drawing.Size(0, 32);
            layoutControlItem9.MinSize = new System.Drawing.Size(179, 32);
            layoutControlItem9.Name = "layoutControlItem9";
            layoutControlItem9.Size = new System.Drawing.Size(308, 32);
            layoutControlItem9.SizeConstraintsType = DevExpress.XtraLayout.SizeConstraintsType.Custom;
            layoutControlItem9.Text = "检测结果刷新间隔(ms)";
            layoutControlItem9.TextSize = new System.Drawing.Size(192, 21);
            // 
            // layoutControlItem11
            // 
            layoutControlItem11.Control = radioDetectRefreshMode;
            // Full-width row at y 416, between the detect mode row and the refresh interval row.
            layoutControlItem11.CustomizationFormText = "检测结果刷新模式";
            layoutControlItem11.Location = new System.Drawing.Point(0, 416);
            layoutControlItem11.MaxSize = new System.Drawing.Size(0, 32);
            layoutControlItem11.MinSize = new System.Drawing.Size(178, 32);
            layoutControlItem11.Name = "layoutControlItem11";
            layoutControlItem11.Size = new System.Drawing.Size(470, 32);
            layoutControlItem11.SizeConstraintsType = DevExpress.XtraLayout.SizeConstraintsType.Custom;
            layoutControlItem11.Text = "检测结果刷新模式";
            layoutControlItem11.TextSize = new System.Drawing.Size(192, 21);
            // 
            // layoutControlItem12
            // 
            layoutControlItem12.Control = spinRenderCameraInterval;
            // Row y 480 is the last data row. This 308-wide item and layoutControlItem13's 162 add
            // up to 470.
            layoutControlItem12.CustomizationFormText = "相机源图刷新间隔(ms)";
            layoutControlItem12.Location = new System.Drawing.Point(0, 480);
            layoutControlItem12.MaxSize = new System.Drawing.Size(0, 32);
            layoutControlItem12.MinSize = new System.Drawing.Size(179, 32);
            layoutControlItem12.Name = "layoutControlItem12";
            layoutControlItem12.Size = new System.Drawing.Size(308, 32);
            layoutControlItem12.SizeConstraintsType = DevExpress.XtraLayout.SizeConstraintsType.Custom;
            layoutControlItem12.Text = "相机源图刷新间隔(ms)";
            layoutControlItem12.TextSize = new System.Drawing.Size(192, 21);
            // 
            // layoutControlItem13
            // 
            layoutControlItem13.Control = chkIsEnableRenderCamera;
            // Padding of 6 at the top, instead of the 2 on the other sides, pushes the 19-high
            // check box down inside the 32-pixel row. Its control lands at y 491 while the row
            // starts at 480. TextVisible false leaves the check box caption as the only text.
            layoutControlItem13.CustomizationFormText = "layoutControlItem13";
            layoutControlItem13.Location = new System.Drawing.Point(308, 480);
            layoutControlItem13.Name = "layoutControlItem13";
            layoutControlItem13.Padding = new DevExpress.XtraLayout.Utils.Padding(2, 2, 6, 2);
            layoutControlItem13.Size = new System.Drawing.Size(162, 32);
            layoutControlItem13.TextSize = new System.Drawing.Size(0, 0);
            layoutControlItem13.TextVisible = false;
            // 
            // layoutControlItem15
            // 
            layoutControlItem15.Control = chkIsOnlyNGRoi;
            // Same padding and width as layoutControlItem13, on the y 448 row beside the refresh
            // interval editor.
            layoutControlItem15.CustomizationFormText = "layoutControlItem15";
            layoutControlItem15.Location = new System.Drawing.Point(308, 448);
            layoutControlItem15.Name = "layoutControlItem15";
            layoutControlItem15.Padding = new DevExpress.XtraLayout.Utils.Padding(2, 2, 6, 2);
            layoutControlItem15.Size = new System.Drawing.Size(162, 32);
            layoutControlItem15.TextSize = new System.Drawing.Size(0, 0);
            layoutControlItem15.TextVisible = false;
            // 
            // emptySpaceItem1
            // 
            emptySpaceItem1.AllowHotTrack = false;
            // A 10-pixel filler under the last row (y 512) that closes the grid at 522.
            // AllowHotTrack false keeps it from highlighting under the mouse.
            emptySpaceItem1.CustomizationFormText = "emptySpaceItem1";
            emptySpaceItem1.Location = new System.Drawing.Point(0, 512);
            emptySpaceItem1.Name = "emptySpaceItem1";
            emptySpaceItem1.Size = new System.Drawing.Size(470, 10);
            emptySpaceItem1.TextSize = new System.Drawing.Size(0, 0);
            // 
            // layoutControlItem31
            // 
            layoutControlItem31.Control = rdoSaveNgImage;
            // Row y 160 is split between this 404-wide item and layoutControlItem33's 66-wide
            // format combo.
            layoutControlItem31.CustomizationFormText = "保存NG图像";
            layoutControlItem31.Location = new System.Drawing.Point(0, 160);
            layoutControlItem31.MaxSize = new System.Drawing.Size(0, 32);
            layoutControlItem31.MinSize = new System.Drawing.Size(179, 32);
            layoutControlItem31.Name = "layoutControlItem31";
            layoutControlItem31.Size = new System.Drawing.Size(404, 32);
            layoutControlItem31.SizeConstraintsType = DevExpress.XtraLayout.SizeConstraintsType.Custom;
            layoutControlItem31.Text = "保存NG图像";
            layoutControlItem31.TextSize = new System.Drawing.Size(192, 21);
            // 
            // layoutControlItem32
            // 
            layoutControlItem32.Control = cmbSaveRawFormat;
            // The minimum width of 109 lets the raw format combo shrink on resize but not below
            // that width. The width of 0 in MaxSize leaves its growth unlimited.
            layoutControlItem32.CustomizationFormText = "layoutControlItem32";
            layoutControlItem32.Location = new System.Drawing.Point(337, 96);
            layoutControlItem32.MaxSize = new System.Drawing.Size(0, 32);
            layoutControlItem32.MinSize = new System.Drawing.Size(109, 32);
            layoutControlItem32.Name = "layoutControlItem32";
            layoutControlItem32.Size = new System.Drawing.Size(133, 32);
            layoutControlItem32.SizeConstraintsType = DevExpress.XtraLayout.SizeConstraintsType.Custom;
            layoutControlItem32.TextSize = new System.Drawing.Size(0, 0);
            layoutControlItem32.TextVisible = false;
            // 
            // layoutControlItem33
            // 
            layoutControlItem33.Control = cmbSaveNgFormat;
            // Sets no SizeConstraintsType or Min/Max values, so this 66-wide item uses the layout
            // control's default sizing.
            layoutControlItem33.CustomizationFormText = "layoutControlItem33";
            layoutControlItem33.Location = new System.Drawing.Point(404, 160);
            layoutControlItem33.Name = "layoutControlItem33";
            layoutControlItem33.Size = new System.Drawing.Size(66, 32);
            layoutControlItem33.TextSize = new System.Drawing.Size(0, 0);
            layoutControlItem33.TextVisible = false;
            // 
            // layoutControlItem35
            // 
            layoutControlItem35.Control = spinSaveNgResolution;
            // The caption reads NG图像缩放等级 (NG image scale level). Row y 192 is split 291 / 179 with
            // the fixed-width label item, mirroring the raw resolution row at y 128.
            layoutControlItem35.CustomizationFormText = "layoutControlItem35";
            layoutControlItem35.Location = new System.Drawing.Point(0, 192);
            layoutControlItem35.MaxSize = new System.Drawing.Size(0, 32);
            layoutControlItem35.MinSize = new System.Drawing.Size(179, 32);
            layoutControlItem35.Name = "layoutControlItem35";
            layoutControlItem35.Size = new System.Drawing.Size(291, 32);
            layoutControlItem35.SizeConstraintsType = DevExpress.XtraLayout.SizeConstraintsType.Custom;
            layoutControlItem35.Text = "NG图像缩放等级";
            layoutControlItem35.TextSize = new System.Drawing.Size(192, 21);
            // 
            // layoutControlItem36
            // 
            layoutControlItem36.Control = lblSaveNgResolution;
            // Same fixed 179 x 32 constraints as layoutControlItem6, so both resolution labels
            // stay the same width.
            layoutControlItem36.CustomizationFormText = "layoutControlItem36";
            layoutControlItem36.Location = new System.Drawing.Point(291, 192);
            layoutControlItem36.MaxSize = new System.Drawing.Size(179, 32);
            layoutControlItem36.MinSize = new System.Drawing.Size(179, 32);
            layoutControlItem36.Name = "layoutControlItem36";
            layoutControlItem36.Size = new System.Drawing.Size(179, 32);
            layoutControlItem36.SizeConstraintsType = DevExpress.XtraLayout.SizeConstraintsType.Custom;
            layoutControlItem36.TextSize = new System.Drawing.Size(0, 0);
            layoutControlItem36.TextVisible = false;
            // 
            // layoutControlItem37
            // 
            layoutControlItem37.Control = rdoSaveNgRoi;
            // Full-width row at y 224 for the yes/no choice on saving result ROIs with NG images.
            layoutControlItem37.CustomizationFormText = "NG图像保存结果ROI";
            layoutControlItem37.Location = new System.Drawing.Point(0, 224);
            layoutControlItem37.MaxSize = new System.Drawing.Size(0, 32);
            layoutControlItem37.MinSize = new System.Drawing.Size(179, 32);
            layoutControlItem37.Name = "layoutControlItem37";
            layoutControlItem37.Size = new System.Drawing.Size(470, 32);
            layoutControlItem37.SizeConstraintsType = DevExpress.XtraLayout.SizeConstraintsType.Custom;
            layoutControlItem37.Text = "NG图像保存结果ROI";
            layoutControlItem37.TextSize = new System.Drawing.Size(192, 21);
            // 
            // layoutControlItem10
            // 
            layoutControlItem10.Control = rdoDetectFeedMode;
            // Full-width row at y 320 for the feed creation mode. The pool capacity and check box
            // row follows at y 352.
            layoutControlItem10.CustomizationFormText = "物料创建模式";
            layoutControlItem10.Location = new System.Drawing.Point(0, 320);
            layoutControlItem10.MaxSize = new System.Drawing.Size(0, 32);
            layoutControlItem10.MinSize = new System.Drawing.Size(179, 32);
            layoutControlItem10.Name = "layoutControlItem10";
            layoutControlItem10.Size = new System.Drawing.Size(470, 32);
            layoutControlItem10.SizeConstraintsType = DevExpress.XtraLayout.SizeConstraintsType.Custom;
            layoutControlItem10.Text = "物料创建模式";
            layoutControlItem10.TextSize = new System.Drawing.Size(192, 21);
            // 
            // layoutControlItem46
            // 
            layoutControlItem46.Control = rdgrpDisplayNgAlogrithmToolIds;
            // Full-width row at y 256. Its caption reads "save NG algorithm IDs with the NG
            // image".
            layoutControlItem46.CustomizationFormText = "NG图像保存NG算法ID";
            layoutControlItem46.Location = new System.Drawing.Point(0, 256);
            layoutControlItem46.MaxSize = new System.Drawing.Size(0, 32);
            layoutControlItem46.MinSize = new System.Drawing.Size(109, 32);
            layoutControlItem46.Name = "layoutControlItem46";
            layoutControlItem46.Size = new System.Drawing.Size(470, 32);
            layoutControlItem46.SizeConstraintsType = DevExpress.XtraLayout.SizeConstraintsType.Custom;
            layoutControlItem46.Text = "NG图像保存NG算法ID";
            layoutControlItem46.TextSize = new System.Drawing.Size(192, 21);
            // 
            // 图像线宽
            // 
            图像线宽.Control = spnEdtPenWidth;
            // A layout item whose field name is 图像线宽. It places the pen width spin on row y 32,
            // directly under the unit type row.
            图像线宽.CustomizationFormText = "图像显示线宽";
            图像线宽.Location = new System.Drawing.Point(0, 32);
            图像线宽.MaxSize = new System.Drawing.Size(0, 32);
            图像线宽.MinSize = new System.Drawing.Size(109, 32);
            图像线宽.Name = "图像线宽";
            图像线宽.Size = new System.Drawing.Size(470, 32);
            图像线宽.SizeConstraintsType = DevExpress.XtraLayout.SizeConstraintsType.Custom;
            图像线宽.Text = "图像显示线宽";
            图像线宽.TextSize = new System.Drawing.Size(192, 21);
            // 
            // layoutControlItem47
            // 
            layoutControlItem47.Control = spnEdtFontSize;
            // Row y 64 for the font size spin. The pen width and font size rows form the display
            // group at the top of the grid.
            layoutControlItem47.CustomizationFormText = "图像显示字体大小";
            layoutControlItem47.Location = new System.Drawing.Point(0, 64);
            layoutControlItem47.MaxSize = new System.Drawing.Size(0, 32);
            layoutControlItem47.MinSize = new System.Drawing.Size(109, 32);
            layoutControlItem47.Name = "layoutControlItem47";
            layoutControlItem47.Size = new System.Drawing.Size(470, 32);
            layoutControlItem47.SizeConstraintsType = DevExpress.XtraLayout.SizeConstraintsType.Custom;
            layoutControlItem47.Text = "图像显示字体大小";
            layoutControlItem47.TextSize = new System.Drawing.Size(192, 21);
            // 
            // simpleLabelItem4
            // 
            simpleLabelItem4.AllowHotTrack = false;
            // A caption-only item (no control) that is 196 wide at the start of row y 288. Its
            // text reads "start position of NG image algorithm IDs", and the X and Y editors
            // follow it on the same row.
            simpleLabelItem4.CustomizationFormText = "NG图像算法ID起始位置";
            simpleLabelItem4.Location = new System.Drawing.Point(0, 288);
            simpleLabelItem4.MaxSize = new System.Drawing.Size(0, 32);
            simpleLabelItem4.MinSize = new System.Drawing.Size(54, 32);
            simpleLabelItem4.Name = "simpleLabelItem4";
            simpleLabelItem4.Size = new System.Drawing.Size(196, 32);
            simpleLabelItem4.SizeConstraintsType = DevExpress.XtraLayout.SizeConstraintsType.Custom;
            simpleLabelItem4.Text = "NG图像算法ID起始位置";
            simpleLabelItem4.TextSize = new System.Drawing.Size(192, 21);
            // 
            // layoutControlItem49
            // 
            layoutControlItem49.Control = txtX4NgAlgorithmToolId;
            // TextSize 12 x 21 gives the single-letter caption "X" a narrow column, and the left
            // padding of 6 separates it from the label item before it. This item is 117 wide and
            // starts at x 196.
            layoutControlItem49.CustomizationFormText = "X";
            layoutControlItem49.Location = new System.Drawing.Point(196, 288);
            layoutControlItem49.Name = "layoutControlItem49";
            layoutControlItem49.Padding = new DevExpress.XtraLayout.Utils.Padding(6, 2, 2, 2);
            layoutControlItem49.Size = new System.Drawing.Size(117, 32);
            layoutControlItem49.Text = "X";
            layoutControlItem49.TextSize = new System.Drawing.Size(12, 21);
            // 
            // layoutControlItem50
            // 
            layoutControlItem50.Control = txtY4NgAlgorithmToolId;
            // Starts at x 313 (196 + 117) and is 157 wide, so it ends at the 470 edge. It hosts
            // txtY4NgAlgorithmToolId with the caption "Y".
            layoutControlItem50.CustomizationFormText = "Y";
            layoutControlItem50.Location = new System.Drawing.Point(313, 288);
            layoutControlItem50.Name = "layoutControlItem50";
            layoutControlItem50.Padding = new DevExpress.XtraLayout.Utils.Padding(6, 2, 2, 2);
            layoutControlItem50.Size = new System.Drawing.Size(157, 32);
            layoutControlItem50.Text = "Y";
            layoutControlItem50.TextSize = new System.Drawing.Size(12, 21);
            // 
            // layoutControlItem61
            // 
            layoutControlItem61.Control = txtDetectionObjectPoolSize;
            // The caption reads 物料对象池容量 (material object pool capacity). This item is 308 wide and
            // shares row y 352 with chkAutoResetSequence.
            layoutControlItem61.CustomizationFormText = "物料对象池容量";
            layoutControlItem61.Location = new System.Drawing.Point(0, 352);
            layoutControlItem61.MaxSize = new System.Drawing.Size(0, 32);
            layoutControlItem61.MinSize = new System.Drawing.Size(179, 32);
            layoutControlItem61.Name = "layoutControlItem61";
            layoutControlItem61.Size = new System.Drawing.Size(308, 32);
            layoutControlItem61.SizeConstraintsType = DevExpress.XtraLayout.SizeConstraintsType.Custom;
            layoutControlItem61.Text = "物料对象池容量";
            layoutControlItem61.TextSize = new System.Drawing.Size(192, 21);
            // 
            // layoutControlItem62
            // 
            layoutControlItem62.Control = chkAutoResetSequence;
            // MinSize 134 x 32 with TextVisible false: the check box takes the remaining 162
            // pixels of the row and has no item caption.
            layoutControlItem62.CustomizationFormText = "layoutControlItem62";
            layoutControlItem62.Location = new System.Drawing.Point(308, 352);
            layoutControlItem62.MaxSize = new System.Drawing.Size(0, 32);
            layoutControlItem62.MinSize = new System.Drawing.Size(134, 32);
            layoutControlItem62.Name = "layoutControlItem62";
            layoutControlItem62.Size = new System.Drawing.Size(162, 32);
            layoutControlItem62.SizeConstraintsType = DevExpress.XtraLayout.SizeConstraintsType.Custom;
            layoutControlItem62.TextSize = new System.Drawing.Size(0, 0);
            layoutControlItem62.TextVisible = false;

            #endregion

            #region 光源配置

            // The lighting tab page is 498 x 597, the same size as the layout control docked
            // inside it. Adding the layout control to the page is what makes the lighting editors
            // appear on that tab.
            xtraTabPageSetting2.Controls.Add(layoutControlLighting);
            xtraTabPageSetting2.Name = "xtraTabPageSetting2";
            xtraTabPageSetting2.Size = new System.Drawing.Size(498, 597);
            xtraTabPageSetting2.Text = "光源配置";
            //
            // layoutControlLighting
            //
            layoutControlLighting.AllowCustomization = false;
            layoutControlLighting.Controls.Add(cmbIOBrand);
            layoutControlLighting.Controls.Add(bntLightClose);
            layoutControlLighting.Controls.Add(btnLightOpen);
            layoutControlLighting.Controls.Add(spnLightValue);
            layoutControlLighting.Controls.Add(spnLightChannel);
            layoutControlLighting.Controls.Add(cmbLightControllerPort);
            layoutControlLighting.Controls.Add(spnLightControllerChannels);
            layoutControlLighting.Controls.Add(cmbLightControllerBrand);
            // Dock Fill makes the control resize with the tab page, so the Location and Size here
            // only give its starting bounds.
            layoutControlLighting.Dock = System.Windows.Forms.DockStyle.Fill;
            layoutControlLighting.Location = new System.Drawing.Point(0, 0);
            layoutControlLighting.Name = "layoutControlLighting";
            // layoutControlGroup4 is the root group that arranges the eight controls added above.
            layoutControlLighting.Root = layoutControlGroup4;
            layoutControlLighting.Size = new System.Drawing.Size(498, 597);
            layoutControlLighting.TabIndex = 0;
            layoutControlLighting.Text = "layoutControl1";
            //
            // cmbIOBrand
            //
            cmbIOBrand.Location = new System.Drawing.Point(200, 38);
            // DisableTextEditor restricts this combo to list picks, and no items are added in this
            // method. It is 34 high while the other lighting editors are 30.
            cmbIOBrand.Name = "cmbIOBrand";
            cmbIOBrand.Properties.AutoHeight = false;
            cmbIOBrand.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] { new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo) });
            cmbIOBrand.Properties.TextEditStyle = DevExpress.XtraEditors.Controls.TextEditStyles.DisableTextEditor;
            cmbIOBrand.Size = new System.Drawing.Size(292, 34);
            cmbIOBrand.StyleController = layoutControlLighting;
            cmbIOBrand.TabIndex = 5;
            //
            // bntLightClose
            //
            bntLightClose.Location = new System.Drawing.Point(288, 240);
            // Both buttons sit on y 240, with close at x 288 to the right of open at x 51. A click
            // runs bntLightClose_Click.
            bntLightClose.Name = "bntLightClose";
            bntLightClose.Size = new System.Drawing.Size(159, 22);
            bntLightClose.StyleController = layoutControlLighting;
            bntLightClose.TabIndex = 24;
            bntLightClose.Text = "关闭";
            bntLightClose.Click += bntLightClose_Click;
            //
            // btnLightOpen
            //
            btnLightOpen.Location = new System.Drawing.Point(51, 240);
            // A click runs btnLightOpen_Click. This method sets no enabled or disabled state for
            // either button.
            btnLightOpen.Name = "btnLightOpen";
            btnLightOpen.Size = new System.Drawing.Size(157, 22);
            btnLightOpen.StyleController = layoutControlLighting;
            btnLightOpen.TabIndex = 23;
            btnLightOpen.Text = "打开";
            btnLightOpen.Click += btnLightOpen_Click;
            //
            // spnLightValue
            //
            spnLightValue.EditValue = new decimal(new int[] { 128, 0, 0, 0 });
            // Starts at 128 (decimal { 128, 0, 0, 0 }). Values are integers clamped to 1..255, so
            // the spin can never send 0.
            spnLightValue.Location = new System.Drawing.Point(196, 198);
            spnLightValue.Name = "spnLightValue";
            spnLightValue.Properties.AutoHeight = false;
            spnLightValue.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] { new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo) });
            spnLightValue.Properties.IsFloatValue = false;
            spnLightValue.Properties.Mask.EditMask = "N00";
            spnLightValue.Properties.MaxValue = new decimal(new int[] { 255, 0, 0, 0 });
            spnLightValue.Properties.MinValue = new decimal(new int[] { 1, 0, 0, 0 });
            spnLightValue.Size = new System.Drawing.Size(290, 30);
            spnLightValue.StyleController = layoutControlLighting;
            spnLightValue.TabIndex = 27;
            //
            // spnLightChannel
            //
            spnLightChannel.EditValue = new decimal(new int[] { 1, 0, 0, 0 });
            // Starts at channel 1, with whole numbers clamped to 1..64. MaxLength 15 allows more
            // typed characters than 64 needs, but any larger value is still clamped to MaxValue.
            spnLightChannel.Location = new System.Drawing.Point(196, 166);
            spnLightChannel.Name = "spnLightChannel";
            spnLightChannel.Properties.AutoHeight = false;
            spnLightChannel.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] { new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo) });
            spnLightChannel.Properties.IsFloatValue = false;
            spnLightChannel.Properties.Mask.EditMask = "N00";
            spnLightChannel.Properties.MaxLength = 15;
            spnLightChannel.Properties.MaxValue = new decimal(new int[] { 64, 0, 0, 0 });
            spnLightChannel.Properties.MinValue = new decimal(new int[] { 1, 0, 0, 0 });
            spnLightChannel.Size = new System.Drawing.Size(290, 30);
            spnLightChannel.StyleController = layoutControlLighting;
            spnLightChannel.TabIndex = 25;
            //
            // cmbLightControllerPort
            //
            cmbLightControllerPort.EditValue = "COM1";
            // Starts at "COM1", the first of four fixed port strings, COM1 through COM4. Because
            // DisableTextEditor blocks typing, EditValue can only be one of these strings or
            // whatever code assigns directly.
            cmbLightControllerPort.Location = new System.Drawing.Point(200, 106);
            cmbLightControllerPort.Name = "cmbLightControllerPort";
            cmbLightControllerPort.Properties.AutoHeight = false;
            cmbLightControllerPort.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] { new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo) });
            cmbLightControllerPort.Properties.Items.AddRange(new object[] { "COM1", "COM2", "COM3", "COM4" });
            cmbLightControllerPort.Properties.TextEditStyle = DevExpress.XtraEditors.Controls.TextEditStyles.DisableTextEditor;
            cmbLightControllerPort.Size = new System.Drawing.Size(292, 30);
            cmbLightControllerPort.StyleController = layoutControlLighting;
            cmbLightControllerPort.TabIndex = 24;

            #endregion
        }
    }
}
