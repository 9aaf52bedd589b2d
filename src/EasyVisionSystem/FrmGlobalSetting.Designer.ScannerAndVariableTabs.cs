/*
 * Finishes building the global settings form. It lays out the barcode-scanner tab and the
 * global-variables tab, applies the form's own window settings, and then ends initialization for
 * controls on every tab. It creates no control, so every field it touches must already hold an
 * instance. The EndInit and ResumeLayout calls at the end pair with BeginInit and SuspendLayout
 * batches that must be open on the same objects. Click, Shown and FormClosed events are subscribed
 * with +=, so each extra call of this method adds another subscription and the handlers then run
 * more than once.
 */
using DevExpress.Utils;
using DevExpress.XtraBars;
using DevExpress.XtraEditors;
using DevExpress.XtraEditors.Controls;
using DevExpress.XtraGrid;
using DevExpress.XtraGrid.Views.Grid;
using System;
using System.Windows.Forms;

namespace SysaLix.EasyVisionSystem
{
    /// <summary>
    /// 全局设置界面
    /// </summary>
    public partial class FrmGlobalSetting
    {


        /// <summary>
        /// Masks limit the scan timeout to 10–999999 ms and barcode lengths to 1–99.
        /// </summary>
        private void InitializeScannerAndVariableTabs()
        {
            // Reads the form's embedded resources keyed by the FrmGlobalSetting type. The only
            // lookup made through it in this method is the serialized image stream for
            // smallIcoList, so the name "smallIcoList.ImageStream" must exist in that resource
            // set, since GetObject returns null for a name it cannot find.
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(FrmGlobalSetting));

            // The scanner tab's layout control is 498 by 597, the same size as its root group
            // layoutControlGroup8 below, so the root's rows are laid out against exactly this
            // area.
            this.layoutControl3.Size = new System.Drawing.Size(498, 597);
            this.layoutControl3.TabIndex = 0;
            this.layoutControl3.Text = "layoutControl3";
            // 
            // txtBarCodeTimeout
            // 
            this.txtBarCodeTimeout.EditValue = "3000";
            this.txtBarCodeTimeout.Location = new System.Drawing.Point(203, 139);
            this.txtBarCodeTimeout.Name = "txtBarCodeTimeout";
            // With AutoHeight off, the editor keeps the 30-pixel height from its Size instead of a
            // height computed from its font. That lets it sit in the 32-pixel row that
            // layoutControlItem54 pins through its MinSize and MaxSize.
            this.txtBarCodeTimeout.Properties.AutoHeight = false;
            // The expression needs one non-zero digit followed by one to five more digits. So the
            // default "3000" passes (3, then 000), "5" is refused for having a single digit, and
            // "0500" is refused for its leading zero. The default is assigned as a string and a
            // RegEx mask keeps EditValue as text, so whatever reads this box has to parse it into
            // a number.
            this.txtBarCodeTimeout.Properties.Mask.EditMask = "[1-9][0-9]{1,5}";
            this.txtBarCodeTimeout.Properties.Mask.MaskType = DevExpress.XtraEditors.Mask.MaskType.RegEx;
            this.txtBarCodeTimeout.Size = new System.Drawing.Size(289, 30);
            this.txtBarCodeTimeout.StyleController = this.layoutControl3;
            this.txtBarCodeTimeout.TabIndex = 18;
            // 
            // rgpBarCodeValidOrNot
            // 
            this.rgpBarCodeValidOrNot.Location = new System.Drawing.Point(209, 332);
            this.rgpBarCodeValidOrNot.Name = "rgpBarCodeValidOrNot";
            // Two columns place the 是 (yes) and 否 (no) items side by side on one line, as in the
            // other radio groups of this tab.
            this.rgpBarCodeValidOrNot.Properties.Columns = 2;
            // Each item's value is a Boolean, true for 是 and false for 否, so EditValue reads back
            // as a bool rather than as the caption text.
            this.rgpBarCodeValidOrNot.Properties.Items.AddRange(new DevExpress.XtraEditors.Controls.RadioGroupItem[] {
            new DevExpress.XtraEditors.Controls.RadioGroupItem(true, "是"),
            new DevExpress.XtraEditors.Controls.RadioGroupItem(false, "否")});
            // ReadOnly stops the user from toggling this group. It sits in the 测试 (test) group
            // under the scan result and is captioned 条码有效 (barcode valid). No EditValue is
            // assigned here, so it holds the editor's default value until code sets one.
            this.rgpBarCodeValidOrNot.Properties.ReadOnly = true;
            this.rgpBarCodeValidOrNot.Size = new System.Drawing.Size(277, 30);
            this.rgpBarCodeValidOrNot.StyleController = this.layoutControl3;
            this.rgpBarCodeValidOrNot.TabIndex = 17;
            // 
            // txtBarCodeMaxLength
            // 
            this.txtBarCodeMaxLength.EditValue = "20";
            this.txtBarCodeMaxLength.Location = new System.Drawing.Point(365, 200);
            this.txtBarCodeMaxLength.Name = "txtBarCodeMaxLength";
            this.txtBarCodeMaxLength.Properties.AutoHeight = false;
            // The mask allows a non-zero digit and at most one more digit. "20" and "7" are
            // accepted, "05" is refused for its leading zero, and a third digit, as in "100",
            // cannot be added.
            this.txtBarCodeMaxLength.Properties.Mask.EditMask = "[1-9][0-9]{0,1}";
            this.txtBarCodeMaxLength.Properties.Mask.MaskType = DevExpress.XtraEditors.Mask.MaskType.RegEx;
            // MaxLength 2 caps the raw character count at the same two digits the mask permits, so
            // the two limits agree.
            this.txtBarCodeMaxLength.Properties.MaxLength = 2;
            this.txtBarCodeMaxLength.Size = new System.Drawing.Size(120, 28);
            this.txtBarCodeMaxLength.StyleController = this.layoutControl3;
            this.txtBarCodeMaxLength.TabIndex = 16;
            // 
            // labelControl3
            // 
            this.labelControl3.Location = new System.Drawing.Point(12, 199);
            // MinimumSize equals Size, so layout cannot shrink this 长度 (length) caption below 110
            // by 32. It occupies its own layout item ahead of the minimum and maximum boxes
            // instead of serving as the caption of either one.
            this.labelControl3.MinimumSize = new System.Drawing.Size(110, 32);
            this.labelControl3.Name = "labelControl3";
            this.labelControl3.Size = new System.Drawing.Size(110, 32);
            this.labelControl3.StyleController = this.layoutControl3;
            this.labelControl3.TabIndex = 15;
            this.labelControl3.Text = "长度";
            // 
            // txtBarCodeMinLength
            // 
            this.txtBarCodeMinLength.EditValue = "1";
            this.txtBarCodeMinLength.Location = new System.Drawing.Point(183, 200);
            this.txtBarCodeMinLength.Name = "txtBarCodeMinLength";
            this.txtBarCodeMinLength.Properties.AutoHeight = false;
            // The minimum box uses the same 1–99 mask as the maximum box, and each mask checks
            // only its own box. Entering 30 here and 20 in the maximum satisfies both masks, so
            // neither mask compares the two values with each other.
            this.txtBarCodeMinLength.Properties.Mask.EditMask = "[1-9][0-9]{0,1}";
            this.txtBarCodeMinLength.Properties.Mask.MaskType = DevExpress.XtraEditors.Mask.MaskType.RegEx;
            this.txtBarCodeMinLength.Properties.MaxLength = 2;
            this.txtBarCodeMinLength.Size = new System.Drawing.Size(119, 28);
            this.txtBarCodeMinLength.StyleController = this.layoutControl3;
            this.txtBarCodeMinLength.TabIndex = 14;
            // 
            // rgpContinueDetectionForInvalidBarCode
            // 
            this.rgpContinueDetectionForInvalidBarCode.EditValue = false;
            // Like the other yes/no groups, this one is preset to false, which selects the 否 (no)
            // item when the tab first appears. Its layout item reads 条码无效继续检测 (continue detection
            // when the barcode is invalid).
            this.rgpContinueDetectionForInvalidBarCode.Location = new System.Drawing.Point(203, 105);
            this.rgpContinueDetectionForInvalidBarCode.Name = "rgpContinueDetectionForInvalidBarCode";
            this.rgpContinueDetectionForInvalidBarCode.Properties.Columns = 2;
            this.rgpContinueDetectionForInvalidBarCode.Properties.Items.AddRange(new DevExpress.XtraEditors.Controls.RadioGroupItem[] {
            new DevExpress.XtraEditors.Controls.RadioGroupItem(true, "是"),
            new DevExpress.XtraEditors.Controls.RadioGroupItem(false, "否")});
            this.rgpContinueDetectionForInvalidBarCode.Size = new System.Drawing.Size(289, 32);
            this.rgpContinueDetectionForInvalidBarCode.StyleController = this.layoutControl3;
            this.rgpContinueDetectionForInvalidBarCode.TabIndex = 11;
            // 
            // btnRefreshBarCodeScanners
            // 
            this.btnRefreshBarCodeScanners.Location = new System.Drawing.Point(338, 240);
            this.btnRefreshBarCodeScanners.Name = "btnRefreshBarCodeScanners";
            this.btnRefreshBarCodeScanners.Size = new System.Drawing.Size(154, 22);
            this.btnRefreshBarCodeScanners.StyleController = this.layoutControl3;
            this.btnRefreshBarCodeScanners.TabIndex = 10;
            this.btnRefreshBarCodeScanners.Text = "刷新";
            // Clicking 刷新 (refresh) runs btnRefreshBarCodeScanners_Click. The button shares the
            // row at y 234 with the scanner combo box beside it.
            this.btnRefreshBarCodeScanners.Click += new System.EventHandler(this.btnRefreshBarCodeScanners_Click);
            // 
            // btnScanBarCode
            // 
            this.btnScanBarCode.AllowFocus = false;
            // AllowFocus false stops the button from taking keyboard focus when clicked, so focus
            // stays on whichever control held it before.
            this.btnScanBarCode.Location = new System.Drawing.Point(149, 374);
            this.btnScanBarCode.Name = "btnScanBarCode";
            this.btnScanBarCode.Size = new System.Drawing.Size(200, 22);
            this.btnScanBarCode.StyleController = this.layoutControl3;
            this.btnScanBarCode.TabIndex = 8;
            // Tag starts as the string "false", not a Boolean, alongside the caption 开始监听 (start
            // listening). Code that reads it must compare or parse the text, because unboxing a
            // string as bool throws InvalidCastException.
            this.btnScanBarCode.Tag = "false";
            this.btnScanBarCode.Text = "开始监听";
            // Clicking runs btnScanBarCode_Click. This is the only control in the test group that
            // gets a click handler here.
            this.btnScanBarCode.Click += new System.EventHandler(this.btnScanBarCode_Click);
            // 
            // txtBarCode
            // 
            this.txtBarCode.Location = new System.Drawing.Point(209, 300);
            // The scan result box has no mask and no length limit, so it accepts any text.
            // AutoHeight is off so it keeps its 30-pixel height inside the 32-pixel row.
            this.txtBarCode.Name = "txtBarCode";
            this.txtBarCode.Properties.AutoHeight = false;
            this.txtBarCode.Size = new System.Drawing.Size(277, 30);
            this.txtBarCode.StyleController = this.layoutControl3;
            this.txtBarCode.TabIndex = 7;
            // 
            // rgpNeed2VerifyWorkpieceBarCode
            // 
            this.rgpNeed2VerifyWorkpieceBarCode.EditValue = false;
            // Preset to false like its siblings, so 否 (no) is selected at first. Its layout item
            // is captioned 工件启用扫码 (enable scanning for workpieces).
            this.rgpNeed2VerifyWorkpieceBarCode.Location = new System.Drawing.Point(203, 72);
            this.rgpNeed2VerifyWorkpieceBarCode.Name = "rgpNeed2VerifyWorkpieceBarCode";
            this.rgpNeed2VerifyWorkpieceBarCode.Properties.Columns = 2;
            this.rgpNeed2VerifyWorkpieceBarCode.Properties.Items.AddRange(new DevExpress.XtraEditors.Controls.RadioGroupItem[] {
            new DevExpress.XtraEditors.Controls.RadioGroupItem(true, "是"),
            new DevExpress.XtraEditors.Controls.RadioGroupItem(false, "否")});
            this.rgpNeed2VerifyWorkpieceBarCode.Size = new System.Drawing.Size(289, 31);
            this.rgpNeed2VerifyWorkpieceBarCode.StyleController = this.layoutControl3;
            this.rgpNeed2VerifyWorkpieceBarCode.TabIndex = 6;
            // 
            // cmbBarCodeScanners
            // 
            this.cmbBarCodeScanners.Location = new System.Drawing.Point(131, 240);
            this.cmbBarCodeScanners.Name = "cmbBarCodeScanners";
            this.cmbBarCodeScanners.Properties.AutoHeight = false;
            // The combo's drop-down button is added explicitly. Combo is the predefined arrow
            // button that opens the item list.
            this.cmbBarCodeScanners.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
            // DisableTextEditor makes the box pick-only: the user can open the list and choose an
            // entry but cannot type a scanner name. No items are added here, so the list is empty
            // until code fills it.
            this.cmbBarCodeScanners.Properties.TextEditStyle = DevExpress.XtraEditors.Controls.TextEditStyles.DisableTextEditor;
            this.cmbBarCodeScanners.Size = new System.Drawing.Size(205, 30);
            this.cmbBarCodeScanners.StyleController = this.layoutControl3;
            this.cmbBarCodeScanners.TabIndex = 5;
            // 
            // rgpEnable2KeyInBarCode
            // 
            this.rgpEnable2KeyInBarCode.EditValue = false;
            // Preset to false, so 否 is selected. The layout item captions it 扫码可以手动输入 (scanned
            // code may be typed by hand).
            this.rgpEnable2KeyInBarCode.Location = new System.Drawing.Point(203, 6);
            this.rgpEnable2KeyInBarCode.Name = "rgpEnable2KeyInBarCode";
            this.rgpEnable2KeyInBarCode.Properties.Columns = 2;
            this.rgpEnable2KeyInBarCode.Properties.Items.AddRange(new DevExpress.XtraEditors.Controls.RadioGroupItem[] {
            new DevExpress.XtraEditors.Controls.RadioGroupItem(true, "是"),
            new DevExpress.XtraEditors.Controls.RadioGroupItem(false, "否")});
            this.rgpEnable2KeyInBarCode.Size = new System.Drawing.Size(289, 31);
            this.rgpEnable2KeyInBarCode.StyleController = this.layoutControl3;
            this.rgpEnable2KeyInBarCode.TabIndex = 6;
            // 
            // rgpNeed2VerifyLotBarCode
            // 
            this.rgpNeed2VerifyLotBarCode.EditValue = false;
            // Preset to false, so 否 is selected. layoutControlItem64 captions it 物料Lot启用扫码 (enable
            // scanning for material lots).
            this.rgpNeed2VerifyLotBarCode.Location = new System.Drawing.Point(203, 39);
            this.rgpNeed2VerifyLotBarCode.Name = "rgpNeed2VerifyLotBarCode";
            this.rgpNeed2VerifyLotBarCode.Properties.Columns = 2;
            this.rgpNeed2VerifyLotBarCode.Properties.Items.AddRange(new DevExpress.XtraEditors.Controls.RadioGroupItem[] {
            new DevExpress.XtraEditors.Controls.RadioGroupItem(true, "是"),
            new DevExpress.XtraEditors.Controls.RadioGroupItem(false, "否")});
            this.rgpNeed2VerifyLotBarCode.Size = new System.Drawing.Size(289, 31);
            this.rgpNeed2VerifyLotBarCode.StyleController = this.layoutControl3;
            this.rgpNeed2VerifyLotBarCode.TabIndex = 6;
            // 
            // layoutControlGroup8
            // 
            this.layoutControlGroup8.CustomizationFormText = "layoutControlGroup8";
            // EnableIndentsWithoutBorders keeps the spacing indents around the items even though
            // the group's own border is hidden on the next line.
            this.layoutControlGroup8.EnableIndentsWithoutBorders = DevExpress.Utils.DefaultBoolean.True;
            // With borders hidden, the root group draws no frame or caption and serves only as the
            // container for the tab's rows.
            this.layoutControlGroup8.GroupBordersVisible = false;
            // The items stack top to bottom by Location: manual input at y 0, lot scanning at 33,
            // workpiece scanning at 66, continue-on-invalid at 99, timeout at 133, the 条码规则
            // (barcode rule) group at 165, scanner combo and refresh at 234, the test group at 266
            // and empty space at 409. Each row starts where the previous one ends, for example 99
            // + 34 = 133, so changing one height means shifting every row below it.
            this.layoutControlGroup8.Items.AddRange(new DevExpress.XtraLayout.BaseLayoutItem[] {
            this.layoutControlItem51,
            this.layoutControlItem52,
            this.emptySpaceItem5,
            this.layoutControlGroup9,
            this.layoutControlItem55,
            this.layoutControlItem56,
            this.layoutControlGroup10,
            this.layoutControlItem54,
            this.layoutControlItem63,
            this.layoutControlItem64});
            this.layoutControlGroup8.Name = "Root";
            this.layoutControlGroup8.Size = new System.Drawing.Size(498, 597);
            this.layoutControlGroup8.TextVisible = false;
            // 
            // layoutControlItem51
            // 
            this.layoutControlItem51.Control = this.cmbBarCodeScanners;
            this.layoutControlItem51.CustomizationFormText = "扫描枪";
            // This item and layoutControlItem55 share the row at y 234. The combo item covers x 0
            // to 332 and the refresh item covers 332 to 488, which is exactly the full row width.
            this.layoutControlItem51.Location = new System.Drawing.Point(0, 234);
            // A MaxSize width of 0 leaves the width unlimited while the height stays fixed at 32.
            // Together with the MinSize height of 32, the row cannot grow or shrink vertically.
            this.layoutControlItem51.MaxSize = new System.Drawing.Size(0, 32);
            this.layoutControlItem51.MinSize = new System.Drawing.Size(170, 32);
            this.layoutControlItem51.Name = "layoutControlItem51";
            this.layoutControlItem51.Size = new System.Drawing.Size(332, 32);
            // Custom constraints are what make the MinSize and MaxSize above take effect instead
            // of sizes derived from the control.
            this.layoutControlItem51.SizeConstraintsType = DevExpress.XtraLayout.SizeConstraintsType.Custom;
            this.layoutControlItem51.Text = "扫描枪";
            this.layoutControlItem51.TextAlignMode = DevExpress.XtraLayout.TextAlignModeItem.AutoSize;
            // AutoSize alignment sizes the 扫描枪 (scanner) caption from its own text. TextSize is
            // the measured caption size stored with it, and TextToControlDistance keeps 5 pixels
            // between the caption and the combo.
            this.layoutControlItem51.TextSize = new System.Drawing.Size(120, 21);
            this.layoutControlItem51.TextToControlDistance = 5;
            // 
            // layoutControlItem52
            // 
            this.layoutControlItem52.Control = this.rgpNeed2VerifyWorkpieceBarCode;
            this.layoutControlItem52.CustomizationFormText = "启用扫码";
            // This row sits at y 66, right after the lot row (33 + 33), and ends where the
            // continue-on-invalid row starts (66 + 33 = 99).
            this.layoutControlItem52.Location = new System.Drawing.Point(0, 66);
            // Only a minimum is set, so under Custom constraints this row may be stretched but
            // never made narrower than 120 or lower than 32.
            this.layoutControlItem52.MinSize = new System.Drawing.Size(120, 32);
            this.layoutControlItem52.Name = "layoutControlItem52";
            this.layoutControlItem52.Size = new System.Drawing.Size(488, 33);
            this.layoutControlItem52.SizeConstraintsType = DevExpress.XtraLayout.SizeConstraintsType.Custom;
            this.layoutControlItem52.Text = "工件启用扫码";
            this.layoutControlItem52.TextAlignMode = DevExpress.XtraLayout.TextAlignModeItem.AutoSize;
            this.layoutControlItem52.TextSize = new System.Drawing.Size(192, 21);
            this.layoutControlItem52.TextToControlDistance = 5;
            // 
            // emptySpaceItem5
            // 
            this.emptySpaceItem5.AllowHotTrack = false;
            this.emptySpaceItem5.CustomizationFormText = "emptySpaceItem5";
            // The empty item occupies the rest of the root: rows end at 409 + 178 = 587 inside the
            // 597-pixel group.
            this.emptySpaceItem5.Location = new System.Drawing.Point(0, 409);
            this.emptySpaceItem5.Name = "emptySpaceItem5";
            this.emptySpaceItem5.Size = new System.Drawing.Size(488, 178);
            this.emptySpaceItem5.TextSize = new System.Drawing.Size(0, 0);
            // 
            // layoutControlGroup9
            // 
            this.layoutControlGroup9.CustomizationFormText = "测试";
            // The test group holds, top to bottom, the scan result box at y 0, the read-only valid
            // flag at 32 and the listen button at 64.
            this.layoutControlGroup9.Items.AddRange(new DevExpress.XtraLayout.BaseLayoutItem[] {
            this.layoutControlItem48,
            this.layoutControlItem53,
            this.layoutControlItem58});
            this.layoutControlGroup9.Location = new System.Drawing.Point(0, 266);
            this.layoutControlGroup9.Name = "layoutControlGroup9";
            // The group is 143 high while its items total 32 + 32 + 44 = 108. The other 35 pixels
            // go to its 测试 (test) caption and frame.
            this.layoutControlGroup9.Size = new System.Drawing.Size(488, 143);
            this.layoutControlGroup9.Text = "测试";
            // 
            // layoutControlItem48
            // 
            this.layoutControlItem48.Control = this.txtBarCode;
            this.layoutControlItem48.CustomizationFormText = "扫描结果";
            this.layoutControlItem48.Location = new System.Drawing.Point(0, 0);
            // This row has the same fixed 32-pixel height as the other single-line rows, and its
            // width is left free.
            this.layoutControlItem48.MaxSize = new System.Drawing.Size(0, 32);
            this.layoutControlItem48.MinSize = new System.Drawing.Size(105, 32);
            this.layoutControlItem48.Name = "layoutControlItem48";
            this.layoutControlItem48.Size = new System.Drawing.Size(476, 32);
            this.layoutControlItem48.SizeConstraintsType = DevExpress.XtraLayout.SizeConstraintsType.Custom;
            this.layoutControlItem48.Text = "扫描结果";
            this.layoutControlItem48.TextAlignMode = DevExpress.XtraLayout.TextAlignModeItem.AutoSize;
            this.layoutControlItem48.TextSize = new System.Drawing.Size(192, 21);
            this.layoutControlItem48.TextToControlDistance = 5;
            // 
            // layoutControlItem53
            // 
            this.layoutControlItem53.Control = this.btnScanBarCode;
            this.layoutControlItem53.CustomizationFormText = "layoutControlItem53";
            this.layoutControlItem53.Location = new System.Drawing.Point(0, 64);
            this.layoutControlItem53.Name = "layoutControlItem53";
            // Padding of 138 on each side narrows the 476-pixel item to 476 − 138 − 138 = 200,
            // which is the button's width. Padding of 11 above and below leaves 44 − 11 − 11 = 22,
            // which is its height. This keeps the button centred at a fixed size, so resizing the
            // button needs matching padding changes.
            this.layoutControlItem53.Padding = new DevExpress.XtraLayout.Utils.Padding(138, 138, 11, 11);
            this.layoutControlItem53.Size = new System.Drawing.Size(476, 44);
            this.layoutControlItem53.TextSize = new System.Drawing.Size(0, 0);
            // The caption is hidden so that the padding alone positions the button.
            this.layoutControlItem53.TextVisible = false;
            // 
            // layoutControlItem58
            // 
            this.layoutControlItem58.Control = this.rgpBarCodeValidOrNot;
            this.layoutControlItem58.CustomizationFormText = "条码有效";
            // Placed at y 32, directly under the scan result (0 + 32) and above the listen button
            // at 64 (32 + 32).
            this.layoutControlItem58.Location = new System.Drawing.Point(0, 32);
            this.layoutControlItem58.MaxSize = new System.Drawing.Size(0, 32);
            this.layoutControlItem58.MinSize = new System.Drawing.Size(120, 32);
            this.layoutControlItem58.Name = "layoutControlItem58";
            this.layoutControlItem58.Size = new System.Drawing.Size(476, 32);
            this.layoutControlItem58.SizeConstraintsType = DevExpress.XtraLayout.SizeConstraintsType.Custom;
            this.layoutControlItem58.Text = "条码有效";
            this.layoutControlItem58.TextAlignMode = DevExpress.XtraLayout.TextAlignModeItem.AutoSize;
            this.layoutControlItem58.TextSize = new System.Drawing.Size(192, 21);
            this.layoutControlItem58.TextToControlDistance = 5;
            // 
            // layoutControlItem55
            // 
            this.layoutControlItem55.Control = this.btnRefreshBarCodeScanners;
            this.layoutControlItem55.CustomizationFormText = "layoutControlItem55";
            // This item starts at x 332, where the combo item ends. With its caption hidden, the
            // 154-pixel refresh button takes up the whole 156-pixel item.
            this.layoutControlItem55.Location = new System.Drawing.Point(332, 234);
            this.layoutControlItem55.Name = "layoutControlItem55";
            this.layoutControlItem55.Size = new System.Drawing.Size(156, 32);
            this.layoutControlItem55.TextSize = new System.Drawing.Size(0, 0);
            this.layoutControlItem55.TextVisible = false;
            // 
            // layoutControlItem56
            // 
            this.layoutControlItem56.Control = this.rgpContinueDetectionForInvalidBarCode;
            this.layoutControlItem56.CustomizationFormText = "条码无效继续检测";
            // This row is 34 high, slightly taller than its neighbours, and ends at 99 + 34 = 133,
            // where the timeout row begins.
            this.layoutControlItem56.Location = new System.Drawing.Point(0, 99);
            this.layoutControlItem56.MinSize = new System.Drawing.Size(169, 32);
            this.layoutControlItem56.Name = "layoutControlItem56";
            this.layoutControlItem56.Size = new System.Drawing.Size(488, 34);
            this.layoutControlItem56.SizeConstraintsType = DevExpress.XtraLayout.SizeConstraintsType.Custom;
            this.layoutControlItem56.Text = "条码无效继续检测";
            this.layoutControlItem56.TextAlignMode = DevExpress.XtraLayout.TextAlignModeItem.AutoSize;
            this.layoutControlItem56.TextSize = new System.Drawing.Size(192, 21);
            this.layoutControlItem56.TextToControlDistance = 5;
            // 
            // layoutControlGroup10
            // 
            this.layoutControlGroup10.CustomizationFormText = "条码规则";
            // The three items sit side by side at x 0, 112 and 293: the caption label is 112 wide,
            // the minimum box 181 and the maximum box 183. These add up to 476, the same inner
            // width the test group uses.
            this.layoutControlGroup10.Items.AddRange(new DevExpress.XtraLayout.BaseLayoutItem[] {
            this.layoutControlItem60,
            this.layoutControlItem59,
            this.layoutControlItem57});
            // The group starts at 165, right after the timeout row (133 + 32). Its height of 69
            // brings the next row to 165 + 69 = 234, the scanner row.
            this.layoutControlGroup10.Location = new System.Drawing.Point(0, 165);
            this.layoutControlGroup10.Name = "layoutControlGroup10";
            this.layoutControlGroup10.Size = new System.Drawing.Size(488, 69);
            this.layoutControlGroup10.Text = "条码规则";
            // 
            // layoutControlItem60
            // 
            this.layoutControlItem60.Control = this.labelControl3;
            this.layoutControlItem60.CustomizationFormText = "layoutControlItem60";
            this.layoutControlItem60.Location = new System.Drawing.Point(0, 0);
            this.layoutControlItem60.Name = "layoutControlItem60";
            this.layoutControlItem60.Size = new System.Drawing.Size(112, 34);
            this.layoutControlItem60.TextSize = new System.Drawing.Size(0, 0);
            // This item shows no caption of its own because labelControl3 already carries the text
            // 长度.
            this.layoutControlItem60.TextVisible = false;
            // 
            // layoutControlItem59
            // 
            this.layoutControlItem59.Control = this.txtBarCodeMinLength;
            this.layoutControlItem59.CustomizationFormText = "最小长度";
            this.layoutControlItem59.Location = new System.Drawing.Point(112, 0);
            this.layoutControlItem59.MaxSize = new System.Drawing.Size(0, 32);
            this.layoutControlItem59.MinSize = new System.Drawing.Size(100, 32);
            this.layoutControlItem59.Name = "layoutControlItem59";
            // A left padding of 6, with 2 on the other sides, opens a gap between the 长度 label and
            // this item's 最小长度 (minimum length) caption. The maximum item uses the same padding.
            this.layoutControlItem59.Padding = new DevExpress.XtraLayout.Utils.Padding(6, 2, 2, 2);
            this.layoutControlItem59.Size = new System.Drawing.Size(181, 34);
            this.layoutControlItem59.SizeConstraintsType = DevExpress.XtraLayout.SizeConstraintsType.Custom;
            this.layoutControlItem59.Text = "最小长度";
            // This item sets no TextAlignMode, unlike its 最大长度 (maximum length) neighbour, which
            // uses AutoSize. Its 48 by 15 caption therefore follows the layout control's default
            // alignment.
            this.layoutControlItem59.TextSize = new System.Drawing.Size(48, 15);
            // 
            // layoutControlItem57
            // 
            this.layoutControlItem57.Control = this.txtBarCodeMaxLength;
            this.layoutControlItem57.CustomizationFormText = "最大长度";
            this.layoutControlItem57.Location = new System.Drawing.Point(293, 0);
            this.layoutControlItem57.MaxSize = new System.Drawing.Size(0, 32);
            this.layoutControlItem57.MinSize = new System.Drawing.Size(100, 32);
            this.layoutControlItem57.Name = "layoutControlItem57";
            this.layoutControlItem57.Padding = new DevExpress.XtraLayout.Utils.Padding(6, 2, 2, 2);
            this.layoutControlItem57.Size = new System.Drawing.Size(183, 34);
            this.layoutControlItem57.SizeConstraintsType = DevExpress.XtraLayout.SizeConstraintsType.Custom;
            this.layoutControlItem57.Text = "最大长度";
            this.layoutControlItem57.TextAlignMode = DevExpress.XtraLayout.TextAlignModeItem.AutoSize;
            this.layoutControlItem57.TextSize = new System.Drawing.Size(50, 21);
            this.layoutControlItem57.TextToControlDistance = 5;
            // 
            // layoutControlItem54
            // 
            this.layoutControlItem54.Control = this.txtBarCodeTimeout;
            this.layoutControlItem54.CustomizationFormText = "接收条码超时(ms)";
            // This row sits at y 133, after the continue-on-invalid row (99 + 34), and ends at
            // 165, where the rule group begins. Its caption 接收条码超时(ms) marks the value as
            // milliseconds.
            this.layoutControlItem54.Location = new System.Drawing.Point(0, 133);
            this.layoutControlItem54.MaxSize = new System.Drawing.Size(0, 32);
            this.layoutControlItem54.MinSize = new System.Drawing.Size(169, 32);
            this.layoutControlItem54.Name = "layoutControlItem54";
            this.layoutControlItem54.Size = new System.Drawing.Size(488, 32);
            this.layoutControlItem54.SizeConstraintsType = DevExpress.XtraLayout.SizeConstraintsType.Custom;
            this.layoutControlItem54.Text = "接收条码超时(ms)";
            this.layoutControlItem54.TextAlignMode = DevExpress.XtraLayout.TextAlignModeItem.AutoSize;
            this.layoutControlItem54.TextSize = new System.Drawing.Size(192, 21);
            this.layoutControlItem54.TextToControlDistance = 5;
            // 
            // layoutControlItem63
            // 
            this.layoutControlItem63.Control = this.rgpEnable2KeyInBarCode;
            // TopLeft alignment keeps the radio group at its own size in the top-left corner of
            // the item cell rather than placing it elsewhere in the row.
            this.layoutControlItem63.ControlAlignment = System.Drawing.ContentAlignment.TopLeft;
            this.layoutControlItem63.CustomizationFormText = "扫码可以手动输入";
            // The manual-input row comes first in the tab, at y 0, and is 33 high.
            this.layoutControlItem63.Location = new System.Drawing.Point(0, 0);
            this.layoutControlItem63.MinSize = new System.Drawing.Size(105, 32);
            this.layoutControlItem63.Name = "layoutControlItem63";
            this.layoutControlItem63.Size = new System.Drawing.Size(488, 33);
            this.layoutControlItem63.SizeConstraintsType = DevExpress.XtraLayout.SizeConstraintsType.Custom;
            this.layoutControlItem63.Text = "扫码可以手动输入";
            this.layoutControlItem63.TextAlignMode = DevExpress.XtraLayout.TextAlignModeItem.AutoSize;
            this.layoutControlItem63.TextSize = new System.Drawing.Size(192, 17);
            this.layoutControlItem63.TextToControlDistance = 5;
            // 
            // layoutControlItem64
            // 
            this.layoutControlItem64.Control = this.rgpNeed2VerifyLotBarCode;
            this.layoutControlItem64.ControlAlignment = System.Drawing.ContentAlignment.TopLeft;
            this.layoutControlItem64.CustomizationFormText = "物料Lot启用扫码";
            // This second row sits at y 33, right below the manual-input row, and uses the same
            // TopLeft control alignment.
            this.layoutControlItem64.Location = new System.Drawing.Point(0, 33);
            this.layoutControlItem64.MinSize = new System.Drawing.Size(105, 32);
            this.layoutControlItem64.Name = "layoutControlItem64";
            this.layoutControlItem64.Size = new System.Drawing.Size(488, 33);
            this.layoutControlItem64.SizeConstraintsType = DevExpress.XtraLayout.SizeConstraintsType.Custom;
            this.layoutControlItem64.Text = "物料Lot启用扫码";
            this.layoutControlItem64.TextAlignMode = DevExpress.XtraLayout.TextAlignModeItem.AutoSize;
            this.layoutControlItem64.TextSize = new System.Drawing.Size(192, 17);
            this.layoutControlItem64.TextToControlDistance = 5;
            // 
            // xtraTabPageVariables
            // 
            this.xtraTabPageVariables.Controls.Add(this.layoutControlVariables);
            this.xtraTabPageVariables.Name = "xtraTabPageVariables";
            this.xtraTabPageVariables.Size = new System.Drawing.Size(497, 446);
            this.xtraTabPageVariables.Text = "全局参数";
            // 
            // layoutControlVariables
            // 
            this.layoutControlVariables.AllowCustomization = false;
            this.layoutControlVariables.Controls.Add(this.xtraScrollableControlVariables);
            // Fill docking makes the layout control follow the tab page's size, which is why both
            // are 497 by 446.
            this.layoutControlVariables.Dock = DockStyle.Fill;
            this.layoutControlVariables.Location = new System.Drawing.Point(0, 0);
            this.layoutControlVariables.Name = "layoutControlVariables";
            // The root is layoutControlGroupVariable, set up further down. It contains only the
            // titled group that hosts the scrollable panel.
            this.layoutControlVariables.Root = this.layoutControlGroupVariable;
            this.layoutControlVariables.Size = new System.Drawing.Size(497, 446);
            this.layoutControlVariables.TabIndex = 2;
            this.layoutControlVariables.Text = "layoutControl3";
            // 
            // xtraScrollableControlVariables
            // 
            this.xtraScrollableControlVariables.Controls.Add(this.gridGlobalVariable);
            // The grid is added before the top bar, and WinForms docks starting from the end of
            // Controls. So the bar claims its 33-pixel Top strip first and the Fill grid takes
            // what remains, starting at y 33 with 399 − 33 = 366 height. With the order reversed,
            // the grid would fill the whole panel and lie under the bar.
            this.xtraScrollableControlVariables.Controls.Add(this.pnlTopVariableBar);
            // The offset of 12 and 34 places the panel inside the frame and caption of the titled
            // group 检测变量配置.
            this.xtraScrollableControlVariables.Location = new System.Drawing.Point(12, 34);
            this.xtraScrollableControlVariables.Name = "xtraScrollableControlVariables";
            this.xtraScrollableControlVariables.Size = new System.Drawing.Size(473, 399);
            this.xtraScrollableControlVariables.TabIndex = 57;
            // 
            // gridGlobalVariable
            // 
            this.gridGlobalVariable.Dock = DockStyle.Fill;
            this.gridGlobalVariable.Location = new System.Drawing.Point(0, 33);
            // MainView is the view that draws the grid's rows. The same view is also registered in
            // ViewCollection at the end of this block.
            this.gridGlobalVariable.MainView = this.gridGlobalVariableView;
            this.gridGlobalVariable.Name = "gridGlobalVariable";
            // Both editors are registered in this grid's repository so that the columns below can
            // refer to them through ColumnEdit.
            this.gridGlobalVariable.RepositoryItems.AddRange(new DevExpress.XtraEditors.Repository.RepositoryItem[] {
            this.repositoryItemTxtEditor,
            this.repositoryItemCodeEditor});
            this.gridGlobalVariable.Size = new System.Drawing.Size(473, 366);
            this.gridGlobalVariable.TabIndex = 24;
            this.gridGlobalVariable.ViewCollection.AddRange(new DevExpress.XtraGrid.Views.Base.BaseView[] {this.gridGlobalVariableView});
            // 
            // gridGlobalVariableView
            // 
            this.gridGlobalVariableView.ColumnPanelRowHeight = 30;
            // The three columns show left to right by their VisibleIndex values 0, 1 and 2: 变量名称
            // (name), 变量编码 (code) and 变量值 (value).
            this.gridGlobalVariableView.Columns.AddRange(new DevExpress.XtraGrid.Columns.GridColumn[] {
            this.ocrName,
            this.ocrCode,
            this.ocrValue});
            this.gridGlobalVariableView.DetailHeight = 375;
            this.gridGlobalVariableView.GridControl = this.gridGlobalVariable;
            this.gridGlobalVariableView.LevelIndent = 0;
            this.gridGlobalVariableView.Name = "gridGlobalVariableView";
            // Filtering and sorting are switched off for the whole view, so rows stay in the order
            // the bound list supplies them.
            this.gridGlobalVariableView.OptionsCustomization.AllowFilter = false;
            this.gridGlobalVariableView.OptionsCustomization.AllowSort = false;
            // When a row is added, focus moves to it automatically, so an add action leaves the
            // user on the new row.
            this.gridGlobalVariableView.OptionsNavigation.AutoFocusNewRow = true;
            // The filter panel and group panel are hidden, and the indicator column is turned off
            // two lines down, leaving only the three data columns visible.
            this.gridGlobalVariableView.OptionsView.ShowFilterPanelMode = DevExpress.XtraGrid.Views.Base.ShowFilterPanelMode.Never;
            this.gridGlobalVariableView.OptionsView.ShowGroupPanel = false;
            this.gridGlobalVariableView.OptionsView.ShowIndicator = false;
            this.gridGlobalVariableView.PreviewIndent = 0;
            // Data rows are 28 pixels high, while the column header panel uses 30.
            this.gridGlobalVariableView.RowHeight = 28;
            // 
            // ocrName
            // 
            this.ocrName.Caption = "变量名称";
            // Name and Value both use repositoryItemTxtEditor, so any setting or event handler
            // placed on that one repository item affects both columns at once.
            this.ocrName.ColumnEdit = this.repositoryItemTxtEditor;
            // The grid looks up bound members by these field names, so each row object must expose
            // members named Name, Code and Value.
            this.ocrName.FieldName = "Name";
            this.ocrName.Name = "ocrName";
            this.ocrName.OptionsColumn.AllowSort = DevExpress.Utils.DefaultBoolean.False;
            this.ocrName.Visible = true;
            this.ocrName.VisibleIndex = 0;
            this.ocrName.Width = 135;
            // 
            // repositoryItemTxtEditor
            // 
            this.repositoryItemTxtEditor.AutoHeight = false;
            this.repositoryItemTxtEditor.Name = "repositoryItemTxtEditor";
            // 
            // ocrCode
            // 
            this.ocrCode.Caption = "变量编码";
            // Code is the only column with its own repository item, so it can be configured or
            // handled apart from the other two. It sets no column-level AllowSort and so relies on
            // the view-wide switch.
            this.ocrCode.ColumnEdit = this.repositoryItemCodeEditor;
            this.ocrCode.FieldName = "Code";
            this.ocrCode.Name = "ocrCode";
            this.ocrCode.Visible = true;
            this.ocrCode.VisibleIndex = 1;
            this.ocrCode.Width = 147;
            // 
            // repositoryItemCodeEditor
            // 
            this.repositoryItemCodeEditor.AutoHeight = false;
            this.repositoryItemCodeEditor.Name = "repositoryItemCodeEditor";
            // 
            // ocrValue
            // 
            this.ocrValue.Caption = "变量值";
            // This column shares the name column's editor, so changes to repositoryItemTxtEditor
            // reach both columns.
            this.ocrValue.ColumnEdit = this.repositoryItemTxtEditor;
            this.ocrValue.FieldName = "Value";
            this.ocrValue.Name = "ocrValue";
            this.ocrValue.OptionsColumn.AllowSort = DevExpress.Utils.DefaultBoolean.False;
            this.ocrValue.Visible = true;
            this.ocrValue.VisibleIndex = 2;
            this.ocrValue.Width = 146;
            // 
            // pnlTopVariableBar
            // 
            this.pnlTopVariableBar.BorderStyle = DevExpress.XtraEditors.Controls.BorderStyles.Simple;
            // Controls added later dock first. btnDeleteVariable, added last, takes the right edge
            // at x 437, and btnAddVariable docks to its left at 437 − 34 = 403. tipMessage is not
            // docked; anchored on all four sides, it spans x 2 to 400 and stretches as the bar
            // widens.
            this.pnlTopVariableBar.Controls.Add(this.btnAddVariable);
            this.pnlTopVariableBar.Controls.Add(this.tipMessage);
            this.pnlTopVariableBar.Controls.Add(this.btnDeleteVariable);
            this.pnlTopVariableBar.Dock = DockStyle.Top;
            this.pnlTopVariableBar.Location = new System.Drawing.Point(0, 0);
            this.pnlTopVariableBar.Name = "pnlTopVariableBar";
            this.pnlTopVariableBar.Size = new System.Drawing.Size(473, 33);
            this.pnlTopVariableBar.TabIndex = 23;
            // 
            // btnAddVariable
            // 
            this.btnAddVariable.Dock = DockStyle.Right;
            // Index 3 in smallIcoList is the image keyed "add.png" below. Key names only label
            // positions, so reordering the stored images changes which icon this button shows.
            this.btnAddVariable.ImageOptions.ImageIndex = 3;
            this.btnAddVariable.ImageOptions.ImageList = this.smallIcoList;
            this.btnAddVariable.ImageOptions.Location = DevExpress.XtraEditors.ImageLocation.MiddleCenter;
            this.btnAddVariable.Location = new System.Drawing.Point(403, 2);
            // The two buttons still sit flush against each other (403 + 34 = 437) with this margin
            // set.
            this.btnAddVariable.Margin = new System.Windows.Forms.Padding(0, 0, 10, 0);
            this.btnAddVariable.Name = "btnAddVariable";
            this.btnAddVariable.Size = new System.Drawing.Size(34, 29);
            this.btnAddVariable.TabIndex = 5;
            this.btnAddVariable.ToolTip = "添加变量";
            // Clicking runs btnAddVariable_Click. The button shows only an icon, with the tooltip
            // 添加变量 (add variable) as its text cue.
            this.btnAddVariable.Click += new System.EventHandler(this.btnAddVariable_Click);
            // 
            // smallIcoList
            // 
            this.smallIcoList.ImageSize = new System.Drawing.Size(18, 18);
            // The images come from the serialized stream in the form's resources, read through the
            // resource manager created at the top of this method.
            this.smallIcoList.ImageStream = ((DevExpress.Utils.ImageCollectionStreamer)(resources.GetObject("smallIcoList.ImageStream")));
            // SetKeyName attaches a name to the image already at each index without moving it. The
            // two variable buttons pick their icons by index, 3 and 2.
            this.smallIcoList.Images.SetKeyName(0, "collapse.png");
            this.smallIcoList.Images.SetKeyName(1, "expand.png");
            this.smallIcoList.Images.SetKeyName(2, "删除_28_28.png");
            this.smallIcoList.Images.SetKeyName(3, "add.png");
            this.smallIcoList.Images.SetKeyName(4, "circle.png");
            this.smallIcoList.Images.SetKeyName(5, "red_circle.png");
            // 
            // tipMessage
            // 
            this.tipMessage.Anchor = AnchorStyles.Top | AnchorStyles.Bottom | AnchorStyles.Left | AnchorStyles.Right;
            // AutoEllipsis shortens text that does not fit the 398-pixel width with an ellipsis.
            // Messages are drawn in brown, and the label is anchored on all four sides so it
            // stretches with the bar.
            this.tipMessage.AutoEllipsis = true;
            this.tipMessage.ForeColor = System.Drawing.Color.Brown;
            this.tipMessage.Location = new System.Drawing.Point(2, 2);
            this.tipMessage.Name = "tipMessage";
            this.tipMessage.Size = new System.Drawing.Size(398, 29);
            this.tipMessage.TabIndex = 4;
            this.tipMessage.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            // 
            // btnDeleteVariable
            // 
            this.btnDeleteVariable.Dock = DockStyle.Right;
            // Index 2 is the image keyed with 删除 (delete) in the list below.
            this.btnDeleteVariable.ImageOptions.ImageIndex = 2;
            this.btnDeleteVariable.ImageOptions.ImageList = this.smallIcoList;
            this.btnDeleteVariable.ImageOptions.Location = DevExpress.XtraEditors.ImageLocation.MiddleCenter;
            // At x 437 the 34-pixel button ends at 471, two pixels short of the 473-pixel bar,
            // matching the border inset.
            this.btnDeleteVariable.Location = new System.Drawing.Point(437, 2);
            this.btnDeleteVariable.Margin = new System.Windows.Forms.Padding(0, 0, 10, 0);
            this.btnDeleteVariable.Name = "btnDeleteVariable";
            this.btnDeleteVariable.Size = new System.Drawing.Size(34, 29);
            this.btnDeleteVariable.TabIndex = 2;
            this.btnDeleteVariable.ToolTip = "删除变量";
            // Clicking runs btnDeleteVariable_Click. Its tooltip reads 删除变量 (delete variable).
            this.btnDeleteVariable.Click += new System.EventHandler(this.btnDeleteVariable_Click);
            // 
            // layoutControlGroupVariable
            // 
            this.layoutControlGroupVariable.CustomizationFormText = "layoutControlGroup7";
            this.layoutControlGroupVariable.EnableIndentsWithoutBorders = DevExpress.Utils.DefaultBoolean.True;
            // As on the scanner tab, the root group is borderless with indents kept. The visible
            // frame and caption come from the inner group.
            this.layoutControlGroupVariable.GroupBordersVisible = false;
            this.layoutControlGroupVariable.Items.AddRange(new DevExpress.XtraLayout.BaseLayoutItem[] {
            this.layoutControlGroupVariableT});
            this.layoutControlGroupVariable.Name = "layoutControlGroupVariable";
            this.layoutControlGroupVariable.Size = new System.Drawing.Size(497, 446);
            this.layoutControlGroupVariable.TextVisible = false;
            // 
            // layoutControlGroupVariableT
            // 
            this.layoutControlGroupVariableT.CustomizationFormText = "检测变量";
            // The inner group captioned 检测变量配置 (detection variable configuration) holds one item,
            // which hosts the scrollable panel containing the bar and the grid.
            this.layoutControlGroupVariableT.Items.AddRange(new DevExpress.XtraLayout.BaseLayoutItem[] {
            this.layoutControlItemValues});
            this.layoutControlGroupVariableT.Location = new System.Drawing.Point(0, 0);
            this.layoutControlGroupVariableT.Name = "layoutControlGroupVariableT";
            this.layoutControlGroupVariableT.Size = new System.Drawing.Size(487, 436);
            this.layoutControlGroupVariableT.Text = "检测变量配置";
            // 
            // layoutControlItemValues
            // 
            this.layoutControlItemValues.Control = this.xtraScrollableControlVariables;
            this.layoutControlItemValues.CustomizationFormText = "检测变量列表";
            this.layoutControlItemValues.Location = new System.Drawing.Point(0, 0);
            this.layoutControlItemValues.Name = "layoutControlItemValues";
            this.layoutControlItemValues.Size = new System.Drawing.Size(475, 401);
            this.layoutControlItemValues.Text = "检测变量列表";
            this.layoutControlItemValues.TextSize = new System.Drawing.Size(0, 0);
            // The item's caption is hidden so the bar and grid begin right under the group title.
            this.layoutControlItemValues.TextVisible = false;
            // 
            // tbpIOSetting
            // 
            this.tbpIOSetting.Name = "tbpIOSetting";
            this.tbpIOSetting.Size = new System.Drawing.Size(498, 597);
            this.tbpIOSetting.Text = "IO设定";
            // 
            // simpleLabelItem1
            // 
            this.simpleLabelItem1.AllowHotTrack = false;
            this.simpleLabelItem1.CustomizationFormText = "LabelsimpleLabelItem1";
            this.simpleLabelItem1.Location = new System.Drawing.Point(0, 102);
            this.simpleLabelItem1.Name = "simpleLabelItem1";
            this.simpleLabelItem1.Size = new System.Drawing.Size(159, 24);
            this.simpleLabelItem1.TextSize = new System.Drawing.Size(50, 20);
            // 
            // emptySpaceItem6
            // 
            this.emptySpaceItem6.AllowHotTrack = false;
            this.emptySpaceItem6.CustomizationFormText = "emptySpaceItem6";
            this.emptySpaceItem6.Location = new System.Drawing.Point(0, 54);
            this.emptySpaceItem6.Name = "emptySpaceItem6";
            this.emptySpaceItem6.Size = new System.Drawing.Size(159, 48);
            this.emptySpaceItem6.TextSize = new System.Drawing.Size(0, 0);
            // 
            // simpleLabelItem2
            // 
            this.simpleLabelItem2.AllowHotTrack = false;
            this.simpleLabelItem2.CustomizationFormText = "LabelsimpleLabelItem2";
            this.simpleLabelItem2.Location = new System.Drawing.Point(0, 80);
            this.simpleLabelItem2.Name = "simpleLabelItem2";
            this.simpleLabelItem2.Size = new System.Drawing.Size(216, 24);
            this.simpleLabelItem2.TextSize = new System.Drawing.Size(50, 20);
            // 
            // simpleSeparator1
            // 
            this.simpleSeparator1.AllowHotTrack = false;
            this.simpleSeparator1.CustomizationFormText = "simpleSeparator1";
            this.simpleSeparator1.Location = new System.Drawing.Point(-71, 54);
            this.simpleSeparator1.Name = "simpleSeparator1";
            this.simpleSeparator1.Size = new System.Drawing.Size(196, 24);
            // Pressing Enter on the form clicks btnOK.
            this.AcceptButton = this.btnOK;
            // Font auto-scaling uses 7 by 15 as the design measure. When the runtime font measures
            // differently, WinForms scales the form and its controls by the ratio, for example by
            // 1.25 at 8.75 by 18.75.
            this.AutoScaleDimensions = new System.Drawing.SizeF(7F, 15F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            // Pressing Esc clicks btnCancel, even though the form has no border or close box.
            this.CancelButton = this.btnCancel;
            // The client area is 515 by 569, independent of the sizes given to the tab pages
            // above.
            this.ClientSize = new System.Drawing.Size(515, 569);
            // The main container and the bottom button panel are the form's direct children. Their
            // order in Controls matters for docking, because controls added later dock first.
            this.Controls.Add(this.groupMainContainer);
            this.Controls.Add(this.pnlBottomButtons);
            // With no border, the form has no title bar or system close button. It closes through
            // its own buttons, the Esc key via CancelButton, or code.
            this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.None;
            this.Name = "FrmGlobalSetting";
            // CenterParent centres the form over its owner when it is shown as a dialog with an
            // owner.
            this.StartPosition = System.Windows.Forms.FormStartPosition.CenterParent;
            this.Text = "FrmBase";
            // FormClosed fires after the form has finished closing.
            this.FormClosed += new System.Windows.Forms.FormClosedEventHandler(this.FrmGlobalSetting_FormClosed);
            // Shown fires once, the first time the form becomes visible.
            this.Shown += new System.EventHandler(this.FrmGlobalSetting_Shown);
            ((System.ComponentModel.ISupportInitialize)(this.pnlBottomButtons)).EndInit();
            // From here, each tab's containers resume layout and each ISupportInitialize object
            // ends initialization, tab by tab. ResumeLayout(false) re-enables layout without
            // forcing an immediate pass.
            this.pnlBottomButtons.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.groupMainContainer)).EndInit();
            this.groupMainContainer.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.xtraTabControl)).EndInit();
            this.xtraTabControl.ResumeLayout(false);
            // This block ends the general tab: the layout control, then each editor's Properties
            // object, then its layout group, items and empty space.
            this.tbpgGeneral.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.layoutControl4)).EndInit();
            this.layoutControl4.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.seMinDiskFreeSpace4NgImage.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.seMinDiskFreeSpace4RawImage.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.rdoResetStatisticsInfoAfterStartingApplication.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.cmbLanguages.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.colorPicEditNG.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.colorPicEditOK.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.colorPicEditDetectionRegion.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.colorPicEditMaskRegion.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.speFinishedProjectDetectionCacheTime.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.spnRetryTimes.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.spinWorkerThread.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.rdoStarupFullScreen.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.colorPickTileBorder.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.colorTileItemForce.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.spinRenderImageScale.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.rdoStarupStartListening.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.cmbFontSize.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.Root)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.lLanguage)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.lColor4Ng)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.lColor4Ok)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.lColor4DetectionArea)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.lColor4MaskArea)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.lFinishedProjectDetectionCacheTime)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.lCameraImageRetryTimes)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.lThreadPoolMinimumSize)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.lFullScreenWhenStarted)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.lColor4SelectedAlgorithmTool)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.lColor4AlgorithmToolFont)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.lImageRatio4UI)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.lStartMonitoringWhenStarted)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.lFontSize)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.emptySpaceItem2)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItem2)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItem20)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItem34)).EndInit();
            // This block ends the security tab: the password and interval editors and their layout
            // items.
            this.tbpgSecurity.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.lytctrlSecuritySetting)).EndInit();
            this.lytctrlSecuritySetting.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.txtNewPassword.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtConfirmPassword.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.spnInterval.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtOldPassword.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlGroup11)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItem66)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItem67)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItem68)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItem65)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.ckbEnablePassword.Properties)).EndInit();
            // This block ends the first settings page; the next pages follow the same pattern of
            // page, layout control, editor properties and layout items.
            this.xtraTabPageSetting1.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlDefault)).EndInit();
            this.layoutControlDefault.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.chkAutoResetSequence.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtDetectionObjectPoolSize.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtY4NgAlgorithmToolId.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtX4NgAlgorithmToolId.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.spnEdtFontSize.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.spnEdtPenWidth.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.rdgrpDisplayNgAlogrithmToolIds.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.rdoDetectFeedMode.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.rdoSaveNgRoi.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.spinSaveNgResolution.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.cmbSaveNgFormat.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.cmbSaveRawFormat.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.rdoSaveNgImage.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.chkIsOnlyNGRoi.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.chkIsEnableRenderCamera.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.spinRenderCameraInterval.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.radioDetectRefreshMode.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.spinUiRefreshInterval.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.radioDetectMode.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.rdoSaveRawImage.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.spinSaveRawResolution.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.UnitType.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItem3)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlGroup1)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItem4)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItem7)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItem6)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItem5)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItem8)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItem9)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItem11)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItem12)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItem13)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItem15)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.emptySpaceItem1)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItem31)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItem32)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItem33)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItem35)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItem36)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItem37)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItem10)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItem46)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.图像线宽)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItem47)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.simpleLabelItem4)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItem49)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItem50)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItem61)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItem62)).EndInit();
            // This block ends the second settings page, which holds the light controller and IO
            // brand editors.
            this.xtraTabPageSetting2.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlLighting)).EndInit();
            this.layoutControlLighting.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.cmbIOBrand.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.spnLightValue.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.spnLightChannel.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.cmbLightControllerPort.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.spnLightControllerChannels.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.cmbLightControllerBrand.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlGroup4)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.emptySpaceItem4)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItem21)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItem22)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItemLightControllerPort)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlGroup5)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItem23)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItem26)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItem24)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItem27)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItemIoBrand)).EndInit();
            // This block ends the third settings page, which holds the host, port, user, password
            // and directory boxes.
            this.xtraTabPageSetting3.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlFTP)).EndInit();
            this.layoutControlFTP.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.txtDir.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtPwd.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtUserName.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtPort.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtHost.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlGroup3)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItem14)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItem16)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.emptySpaceItem3)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItem17)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItem18)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItem19)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItem25)).EndInit();
            // This block ends the fourth settings page, which holds the PLC brand and timeout
            // editors.
            this.xtraTabPageSetting4.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.layoutControl1)).EndInit();
            this.layoutControl1.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.txtPLCTimeOut.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.cmbPLCBrand.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlGroup6)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItem29)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItem28)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItem30)).EndInit();
            // This block ends the COM tab: the port, baud rate, parity, data bits, stop bits, data
            // and end-character editors.
            this.tbpComSetting.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.layoutControl2)).EndInit();
            this.layoutControl2.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.txtCOMEndChars.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtComData.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.cmbComControllerStopBits.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.cmbComControllerDataBits.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.cmbComControllerParity.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.cmbComControllerBaudRate.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.cmbComControllerPort.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlGroup7)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItem39)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItem38)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItem41)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItem42)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItem43)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItem44)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.emptySpaceItem7)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItem40)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItem45)).EndInit();
            // This block ends the scanner tab set up at the start of this method: each editor's
            // Properties object first, then the root group, nested groups and items.
            this.tbpBarCodeScanner.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.layoutControl3)).EndInit();
            this.layoutControl3.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.txtBarCodeTimeout.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.rgpBarCodeValidOrNot.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtBarCodeMaxLength.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtBarCodeMinLength.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.rgpContinueDetectionForInvalidBarCode.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtBarCode.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.rgpNeed2VerifyWorkpieceBarCode.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.cmbBarCodeScanners.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.rgpEnable2KeyInBarCode.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.rgpNeed2VerifyLotBarCode.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlGroup8)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItem51)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItem52)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.emptySpaceItem5)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlGroup9)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItem48)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItem53)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItem58)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItem55)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItem56)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlGroup10)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItem60)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItem59)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItem57)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItem54)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItem63)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItem64)).EndInit();
            this.xtraTabPageVariables.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlVariables)).EndInit();
            this.layoutControlVariables.ResumeLayout(false);
            // The scrollable panel and the top bar only resume layout. The grid, its view, the two
            // repository editors and the image list end their initialization through
            // ISupportInitialize.
            this.xtraScrollableControlVariables.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.gridGlobalVariable)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.gridGlobalVariableView)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.repositoryItemTxtEditor)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.repositoryItemCodeEditor)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.pnlTopVariableBar)).EndInit();
            this.pnlTopVariableBar.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.smallIcoList)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlGroupVariable)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlGroupVariableT)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItemValues)).EndInit();
            // This resumes the IO tab page, then ends the loose label, empty-space and separator
            // items configured above.
            this.tbpIOSetting.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.simpleLabelItem1)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.emptySpaceItem6)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.simpleLabelItem2)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.simpleSeparator1)).EndInit();
            // The form resumes layout last, after every child container, so any later layout pass
            // of the form runs over children that have all finished initializing.
            this.ResumeLayout(false);
        }
    }
}
