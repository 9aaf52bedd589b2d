/*
 * Sets up three tab pages of the global settings form. The general page puts its editors in a
 * layout group called Root: language, font size, result and tool colours, retry count, cache
 * seconds, worker threads, image scale, startup switches and free-disk limits. The security page
 * holds old, new and confirm password boxes and an interval spinner. The project-configuration
 * page is built but hidden. Every editor is a field of this partial class and only receives
 * property assignments here, so each must already be constructed or the first access throws a
 * NullReferenceException. Editors get values, ranges and masks first, then layout items that fix
 * their row and label width.
 */
namespace SysaLix.EasyVisionSystem
{
    public partial class FrmGlobalSetting : DevExpress.XtraBars.Ribbon.RibbonForm
    {
        /// <summary>
        /// Runs as a straight sequence of assignments with no branching or return value. Groups can
        /// be moved around with one exception: each event subscription must stay after the
        /// assignments to its own editor, or setting the starting value could reach the handler
        /// during setup. Layout items only reference editors, so an editor's properties and its
        /// item's properties can be set in either order.
        /// </summary>
        private void InitializeGeneralAndSecurityTabs()
        {
            #region Other
            // These coordinates mirror the layout item lColor4MaskArea at (0, 160). The x of 203
            // is the 192-pixel label column plus the 5-pixel text gap plus a 6-pixel offset, and
            // the y of 166 is the item's 160 plus the same 6. The layout control places the
            // controls it hosts from its items, so a row is moved by changing the item's Location,
            // with these numbers following it.
            this.colorPicEditMaskRegion.Location = new System.Drawing.Point(203, 166);
            this.colorPicEditMaskRegion.Margin = new System.Windows.Forms.Padding(3, 2, 3, 2);
            this.colorPicEditMaskRegion.Name = "colorPicEditMaskRegion";
            // Turning AutoHeight off lets the 30-pixel height in Size stand instead of a height
            // derived from the font. That keeps the editor inside its 32-pixel layout row, and
            // every editor in this method that sets AutoHeight does the same.
            this.colorPicEditMaskRegion.Properties.AutoHeight = false;
            // AutomaticColor is the colour behind the picker's automatic choice, and NullColor
            // Empty is the colour the picker reports when its value is cleared. The combo button
            // added on the next line opens the colour drop-down.
            this.colorPicEditMaskRegion.Properties.AutomaticColor = System.Drawing.Color.Black;
            this.colorPicEditMaskRegion.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] { new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo) });
            this.colorPicEditMaskRegion.Properties.NullColor = System.Drawing.Color.Empty;
            // The width of 271 equals the item's 470 minus the 192-pixel label, the 5-pixel gap
            // and 2 more pixels. The security page gives 339 by the same arithmetic: 464 − 120 − 3
            // − 2.
            this.colorPicEditMaskRegion.Size = new System.Drawing.Size(271, 30);
            // Taking appearance from layoutControl4 gives every editor in the general group one
            // shared look, so changing that controller's appearance restyles all of them together.
            this.colorPicEditMaskRegion.StyleController = this.layoutControl4;
            this.colorPicEditMaskRegion.TabIndex = 12;
            // 
            // speFinishedProjectDetectionCacheTime
            // 
            this.speFinishedProjectDetectionCacheTime.EditValue = new decimal(new int[] { 1, 0, 0, 0 });
            // The starting value uses the decimal bits constructor: the first int is the low 32
            // bits of the integer and the fourth carries sign and scale. With {1, 0, 0, 0} the
            // value is exactly 1, the lowest second count allowed by the range below. The editor
            // sits at y 294, six pixels under its item at 288.
            this.speFinishedProjectDetectionCacheTime.Location = new System.Drawing.Point(203, 294);
            this.speFinishedProjectDetectionCacheTime.Name = "speFinishedProjectDetectionCacheTime";
            // With null input disallowed, the user cannot reset this spinner to null through the
            // editor. Code reading its value therefore gets a number from user edits rather than
            // an empty value.
            this.speFinishedProjectDetectionCacheTime.Properties.AllowNullInput = DevExpress.Utils.DefaultBoolean.False;
            this.speFinishedProjectDetectionCacheTime.Properties.AutoHeight = false;
            this.speFinishedProjectDetectionCacheTime.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] { new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo) });
            // IsFloatValue off and the N00 mask together restrict input to whole numbers with no
            // decimal digits. MinValue and MaxValue then bound the count to 1 through 600, so 1 is
            // both the default and the floor.
            this.speFinishedProjectDetectionCacheTime.Properties.IsFloatValue = false;
            this.speFinishedProjectDetectionCacheTime.Properties.Mask.EditMask = "N00";
            this.speFinishedProjectDetectionCacheTime.Properties.MaxValue = new decimal(new int[] { 600, 0, 0, 0 });
            this.speFinishedProjectDetectionCacheTime.Properties.MinValue = new decimal(new int[] { 1, 0, 0, 0 });
            this.speFinishedProjectDetectionCacheTime.Size = new System.Drawing.Size(271, 30);
            this.speFinishedProjectDetectionCacheTime.StyleController = this.layoutControl4;
            this.speFinishedProjectDetectionCacheTime.TabIndex = 13;
            // 
            // spnRetryTimes
            // 
            this.spnRetryTimes.EditValue = new decimal(new int[] { 3, 0, 0, 0 });
            // The retry count starts at 3 and is limited to whole numbers from 1 to 10. Its y of
            // 262 puts it under the item at 256, which is one row above the cache-time row even
            // though that row is configured first.
            this.spnRetryTimes.Location = new System.Drawing.Point(203, 262);
            this.spnRetryTimes.Name = "spnRetryTimes";
            this.spnRetryTimes.Properties.AllowNullInput = DevExpress.Utils.DefaultBoolean.False;
            this.spnRetryTimes.Properties.AutoHeight = false;
            this.spnRetryTimes.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] { new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo) });
            this.spnRetryTimes.Properties.IsFloatValue = false;
            this.spnRetryTimes.Properties.Mask.EditMask = "N00";
            this.spnRetryTimes.Properties.MaxValue = new decimal(new int[] { 10, 0, 0, 0 });
            this.spnRetryTimes.Properties.MinValue = new decimal(new int[] { 1, 0, 0, 0 });
            this.spnRetryTimes.Size = new System.Drawing.Size(271, 30);
            this.spnRetryTimes.StyleController = this.layoutControl4;
            this.spnRetryTimes.TabIndex = 14;
            // 
            // spinWorkerThread
            // 
            this.spinWorkerThread.EditValue = new decimal(new int[] { 1, 0, 0, 0 });
            // The worker-thread count starts at its minimum of 1 and may rise to 100 in whole
            // steps; no Increment is set, so each spin step is 1. Its row is the item at y 320,
            // directly under the cache-time row.
            this.spinWorkerThread.Location = new System.Drawing.Point(203, 326);
            this.spinWorkerThread.Name = "spinWorkerThread";
            this.spinWorkerThread.Properties.AllowNullInput = DevExpress.Utils.DefaultBoolean.False;
            this.spinWorkerThread.Properties.AutoHeight = false;
            this.spinWorkerThread.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] { new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo) });
            this.spinWorkerThread.Properties.IsFloatValue = false;
            this.spinWorkerThread.Properties.Mask.EditMask = "N00";
            this.spinWorkerThread.Properties.MaxValue = new decimal(new int[] { 100, 0, 0, 0 });
            this.spinWorkerThread.Properties.MinValue = new decimal(new int[] { 1, 0, 0, 0 });
            this.spinWorkerThread.Size = new System.Drawing.Size(271, 30);
            this.spinWorkerThread.StyleController = this.layoutControl4;
            this.spinWorkerThread.TabIndex = 14;
            // 
            // rdoStarupFullScreen
            // 
            this.rdoStarupFullScreen.EditValue = false;
            // The EditValue assigned just above is the boolean false, the same type as the item
            // values on the next lines. It therefore matches the first item and selects it at
            // start, whereas a string such as "False" would match neither item.
            this.rdoStarupFullScreen.Location = new System.Drawing.Point(203, 422);
            this.rdoStarupFullScreen.Name = "rdoStarupFullScreen";
            // Two columns put both choices side by side, so the group fits the single 30-pixel
            // editor height used by every row.
            this.rdoStarupFullScreen.Properties.Columns = 2;
            // Each item stores a bool as its value and shows a bilingual caption. Code reading
            // EditValue therefore gets true or false whatever the caption text says.
            this.rdoStarupFullScreen.Properties.Items.AddRange(new DevExpress.XtraEditors.Controls.RadioGroupItem[] { new DevExpress.XtraEditors.Controls.RadioGroupItem(false, "否 (False)"), new DevExpress.XtraEditors.Controls.RadioGroupItem(true, "是 (True)") });
            this.rdoStarupFullScreen.Size = new System.Drawing.Size(271, 30);
            this.rdoStarupFullScreen.StyleController = this.layoutControl4;
            this.rdoStarupFullScreen.TabIndex = 16;
            // 
            // colorPickTileBorder
            // 
            this.colorPickTileBorder.EditValue = System.Drawing.Color.Gold;
            // The picker starts at Gold, assigned just above, and sits at y 230 under its item
            // lColor4SelectedAlgorithmTool at 224.
            this.colorPickTileBorder.Location = new System.Drawing.Point(203, 230);
            this.colorPickTileBorder.Margin = new System.Windows.Forms.Padding(3, 2, 3, 2);
            this.colorPickTileBorder.Name = "colorPickTileBorder";
            this.colorPickTileBorder.Properties.AutoHeight = false;
            this.colorPickTileBorder.Properties.AutomaticColor = System.Drawing.Color.Black;
            this.colorPickTileBorder.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] { new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo) });
            this.colorPickTileBorder.Properties.NullColor = System.Drawing.Color.Empty;
            this.colorPickTileBorder.Size = new System.Drawing.Size(271, 30);
            this.colorPickTileBorder.StyleController = this.layoutControl4;
            this.colorPickTileBorder.TabIndex = 17;
            // 
            // colorTileItemForce
            // 
            this.colorTileItemForce.EditValue = System.Drawing.Color.White;
            // The picker starts at White and sits at y 198 under lColor4AlgorithmToolFont at 192.
            // It is configured after the border picker but appears one row above it.
            this.colorTileItemForce.Location = new System.Drawing.Point(203, 198);
            this.colorTileItemForce.Margin = new System.Windows.Forms.Padding(3, 2, 3, 2);
            this.colorTileItemForce.Name = "colorTileItemForce";
            this.colorTileItemForce.Properties.AutoHeight = false;
            this.colorTileItemForce.Properties.AutomaticColor = System.Drawing.Color.Black;
            this.colorTileItemForce.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] { new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo) });
            this.colorTileItemForce.Properties.NullColor = System.Drawing.Color.Empty;
            this.colorTileItemForce.Size = new System.Drawing.Size(271, 30);
            this.colorTileItemForce.StyleController = this.layoutControl4;
            this.colorTileItemForce.TabIndex = 18;
            // 
            // spinRenderImageScale
            // 
            this.spinRenderImageScale.EditValue = new decimal(new int[] { 5, 0, 0, 65536 });
            // The starting value assigned just above is 0.5. The bits {5, 0, 0, 65536} hold the
            // integer 5 and a flags word of 65536, which is 1 << 16 and places a scale of 1 in
            // bits 16–23, so 5 is divided by 10.
            this.spinRenderImageScale.Location = new System.Drawing.Point(203, 358);
            this.spinRenderImageScale.Name = "spinRenderImageScale";
            this.spinRenderImageScale.Properties.AutoHeight = false;
            this.spinRenderImageScale.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] { new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo) });
            // Increment and MinValue use the same flags word, so each step is 0.1 and the floor is
            // 0.1, while MaxValue {1, 0, 0, 0} is 1.0. From 0.5, five steps up reach 1.0 and four
            // steps down reach 0.1. IsFloatValue is left at its default here, so fractions are
            // accepted, unlike the integer spinners.
            this.spinRenderImageScale.Properties.Increment = new decimal(new int[] { 1, 0, 0, 65536 });
            this.spinRenderImageScale.Properties.MaxValue = new decimal(new int[] { 1, 0, 0, 0 });
            this.spinRenderImageScale.Properties.MinValue = new decimal(new int[] { 1, 0, 0, 65536 });
            this.spinRenderImageScale.Size = new System.Drawing.Size(271, 30);
            this.spinRenderImageScale.StyleController = this.layoutControl4;
            this.spinRenderImageScale.TabIndex = 19;
            // 
            // rdoStarupStartListening
            // 
            this.rdoStarupStartListening.EditValue = false;
            // This radio group starts on false in the same way as the full-screen one. It sits at
            // y 454 under the item at 448, directly below the full-screen row.
            this.rdoStarupStartListening.Location = new System.Drawing.Point(203, 454);
            this.rdoStarupStartListening.Name = "rdoStarupStartListening";
            this.rdoStarupStartListening.Properties.Columns = 2;
            this.rdoStarupStartListening.Properties.Items.AddRange(new DevExpress.XtraEditors.Controls.RadioGroupItem[] { new DevExpress.XtraEditors.Controls.RadioGroupItem(false, "否 (False)"), new DevExpress.XtraEditors.Controls.RadioGroupItem(true, "是 (True)") });
            this.rdoStarupStartListening.Size = new System.Drawing.Size(271, 30);
            this.rdoStarupStartListening.StyleController = this.layoutControl4;
            this.rdoStarupStartListening.TabIndex = 17;
            // 
            // cmbFontSize
            // 
            this.cmbFontSize.EditValue = "9";
            // The EditValue is the string "9", matching one of the string items, not the number 9.
            // Code reading this editor gets text, and comparing it with an int would not match.
            this.cmbFontSize.Location = new System.Drawing.Point(203, 38);
            this.cmbFontSize.Name = "cmbFontSize";
            this.cmbFontSize.Properties.AutoHeight = false;
            this.cmbFontSize.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] { new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo) });
            // The seven size strings run from "6" to "12" in one-point steps. Their order here is
            // the order shown in the drop-down.
            this.cmbFontSize.Properties.Items.AddRange(new object[] { "6", "7", "8", "9", "10", "11", "12" });
            // Disabling the text editor means the user can only choose one of the seven listed
            // sizes and cannot type one outside the list.
            this.cmbFontSize.Properties.TextEditStyle = DevExpress.XtraEditors.Controls.TextEditStyles.DisableTextEditor;
            this.cmbFontSize.Size = new System.Drawing.Size(271, 30);
            this.cmbFontSize.StyleController = this.layoutControl4;
            this.cmbFontSize.TabIndex = 22;
            // The subscription comes after the EditValue assignment, so the initial "9" is set
            // before cmbFontSize_SelectedValueChanged is attached and is not delivered to it.
            // Moving this line above that assignment could run the handler during initialisation.
            this.cmbFontSize.SelectedValueChanged += new System.EventHandler(this.cmbFontSize_SelectedValueChanged);
            #endregion Other

            #region Root
            // Borders are hidden while indents are kept, so the group looks like plain rows. Its
            // 480 × 556 size is the 470-pixel item width and a 546-pixel stack of rows, plus 5
            // pixels on each side. The stack is sixteen 32-pixel rows (512), one 24-pixel row and
            // a 10-pixel empty item.
            this.Root.EnableIndentsWithoutBorders = DevExpress.Utils.DefaultBoolean.True;
            this.Root.GroupBordersVisible = false;
            // The order of this list does not set the visual order; each item's Location does. By
            // Location the rows run: language, font size, OK, NG, detection area, mask area, tool
            // font, selected border, retry, cache, threads, scale, reset statistics, full screen,
            // listening, then the two disk limits.
            this.Root.Items.AddRange(new DevExpress.XtraLayout.BaseLayoutItem[] {
            this.lLanguage,
            this.lColor4Ng,
            this.lColor4Ok,
            this.lColor4DetectionArea,
            this.lColor4MaskArea,
            this.lFinishedProjectDetectionCacheTime,
            this.lCameraImageRetryTimes,
            this.lThreadPoolMinimumSize,
            this.lFullScreenWhenStarted,
            this.lColor4SelectedAlgorithmTool,
            this.lColor4AlgorithmToolFont,
            this.lImageRatio4UI,
            this.lStartMonitoringWhenStarted,
            this.lFontSize,
            this.emptySpaceItem2,
            this.layoutControlItem2,
            this.layoutControlItem20,
            this.layoutControlItem34});
            this.Root.Name = "Root";
            this.Root.Size = new System.Drawing.Size(480, 556);
            this.Root.TextVisible = false;
            // 
            // lLanguage
            // 
            this.lLanguage.Control = this.cmbLanguages;
            // Top-left alignment keeps the editor at the top-left of its cell, so the 30-pixel
            // editor leaves its spare pixel of the 32-pixel row at the bottom.
            this.lLanguage.ControlAlignment = System.Drawing.ContentAlignment.TopLeft;
            this.lLanguage.CustomizationFormText = "语言";
            this.lLanguage.Location = new System.Drawing.Point(0, 0);
            // A MaxSize width of 0 and a MinSize width of 1, with Custom constraints, leave the
            // width free and pin the height to 32. This is why each of these rows is exactly 32
            // pixels tall and why each row's y is a multiple of 32.
            this.lLanguage.MaxSize = new System.Drawing.Size(0, 32);
            this.lLanguage.MinSize = new System.Drawing.Size(1, 32);
            this.lLanguage.Name = "lLanguage";
            this.lLanguage.Size = new System.Drawing.Size(470, 32);
            this.lLanguage.SizeConstraintsType = DevExpress.XtraLayout.SizeConstraintsType.Custom;
            this.lLanguage.Text = "语言";
            // CustomSize with a 192 × 21 TextSize fixes the label column at 192 pixels on every
            // row of this group. Editors therefore line up at the same x whatever the label
            // length, and a longer label does not widen the column.
            this.lLanguage.TextAlignMode = DevExpress.XtraLayout.TextAlignModeItem.CustomSize;
            this.lLanguage.TextSize = new System.Drawing.Size(192, 21);
            // This 5-pixel gap is part of the editor x of 203 (192 + 5 + 6). Changing it here
            // means the same change on every row if the editors are to stay aligned.
            this.lLanguage.TextToControlDistance = 5;
            // 
            // lColor4Ng
            // 
            this.lColor4Ng.Control = this.colorPicEditNG;
            this.lColor4Ng.ControlAlignment = System.Drawing.ContentAlignment.TopLeft;
            this.lColor4Ng.CustomizationFormText = "NG颜色";
            // The NG row sits at y 96 while the OK row sits at 64. OK therefore appears above NG
            // even though NG is configured first.
            this.lColor4Ng.Location = new System.Drawing.Point(0, 96);
            this.lColor4Ng.MaxSize = new System.Drawing.Size(0, 32);
            this.lColor4Ng.MinSize = new System.Drawing.Size(1, 32);
            this.lColor4Ng.Name = "lColor4Ng";
            this.lColor4Ng.Size = new System.Drawing.Size(470, 32);
            this.lColor4Ng.SizeConstraintsType = DevExpress.XtraLayout.SizeConstraintsType.Custom;
            this.lColor4Ng.Text = "NG颜色";
            this.lColor4Ng.TextAlignMode = DevExpress.XtraLayout.TextAlignModeItem.CustomSize;
            this.lColor4Ng.TextSize = new System.Drawing.Size(192, 21);
            this.lColor4Ng.TextToControlDistance = 5;
            // 
            // lColor4Ok
            // 
            this.lColor4Ok.Control = this.colorPicEditOK;
            this.lColor4Ok.ControlAlignment = System.Drawing.ContentAlignment.TopLeft;
            this.lColor4Ok.CustomizationFormText = "OK颜色";
            this.lColor4Ok.Location = new System.Drawing.Point(0, 64);
            this.lColor4Ok.MaxSize = new System.Drawing.Size(0, 32);
            this.lColor4Ok.MinSize = new System.Drawing.Size(1, 32);
            this.lColor4Ok.Name = "lColor4Ok";
            this.lColor4Ok.Size = new System.Drawing.Size(470, 32);
            this.lColor4Ok.SizeConstraintsType = DevExpress.XtraLayout.SizeConstraintsType.Custom;
            this.lColor4Ok.Text = "OK颜色";
            this.lColor4Ok.TextAlignMode = DevExpress.XtraLayout.TextAlignModeItem.CustomSize;
            this.lColor4Ok.TextSize = new System.Drawing.Size(192, 21);
            this.lColor4Ok.TextToControlDistance = 5;
            // 
            // lColor4DetectionArea
            // 
            this.lColor4DetectionArea.Control = this.colorPicEditDetectionRegion;
            this.lColor4DetectionArea.ControlAlignment = System.Drawing.ContentAlignment.TopLeft;
            this.lColor4DetectionArea.CustomizationFormText = "检测区域颜色";
            // The detection-area row is the fifth row at y 128, between the NG row and the
            // mask-area row.
            this.lColor4DetectionArea.Location = new System.Drawing.Point(0, 128);
            this.lColor4DetectionArea.MaxSize = new System.Drawing.Size(0, 32);
            this.lColor4DetectionArea.MinSize = new System.Drawing.Size(1, 32);
            this.lColor4DetectionArea.Name = "lColor4DetectionArea";
            this.lColor4DetectionArea.Size = new System.Drawing.Size(470, 32);
            this.lColor4DetectionArea.SizeConstraintsType = DevExpress.XtraLayout.SizeConstraintsType.Custom;
            this.lColor4DetectionArea.Text = "检测区域颜色";
            this.lColor4DetectionArea.TextAlignMode = DevExpress.XtraLayout.TextAlignModeItem.CustomSize;
            this.lColor4DetectionArea.TextSize = new System.Drawing.Size(192, 21);
            this.lColor4DetectionArea.TextToControlDistance = 5;
            // 
            // lColor4MaskArea
            // 
            this.lColor4MaskArea.Control = this.colorPicEditMaskRegion;
            this.lColor4MaskArea.ControlAlignment = System.Drawing.ContentAlignment.TopLeft;
            this.lColor4MaskArea.CustomizationFormText = "屏蔽区域颜色";
            // The mask-area row at y 160 hosts colorPicEditMaskRegion, whose y of 166 at the top
            // of this method comes from this value plus 6.
            this.lColor4MaskArea.Location = new System.Drawing.Point(0, 160);
            this.lColor4MaskArea.MaxSize = new System.Drawing.Size(0, 32);
            this.lColor4MaskArea.MinSize = new System.Drawing.Size(1, 32);
            this.lColor4MaskArea.Name = "lColor4MaskArea";
            this.lColor4MaskArea.Size = new System.Drawing.Size(470, 32);
            this.lColor4MaskArea.SizeConstraintsType = DevExpress.XtraLayout.SizeConstraintsType.Custom;
            this.lColor4MaskArea.Text = "屏蔽区域颜色";
            this.lColor4MaskArea.TextAlignMode = DevExpress.XtraLayout.TextAlignModeItem.CustomSize;
            this.lColor4MaskArea.TextSize = new System.Drawing.Size(192, 21);
            this.lColor4MaskArea.TextToControlDistance = 5;
            // 
            // lFinishedProjectDetectionCacheTime
            // 
            this.lFinishedProjectDetectionCacheTime.Control = this.speFinishedProjectDetectionCacheTime;
            this.lFinishedProjectDetectionCacheTime.ControlAlignment = System.Drawing.ContentAlignment.TopLeft;
            this.lFinishedProjectDetectionCacheTime.CustomizationFormText = "检测结果缓存秒数";
            // The cache-time row is at y 288, one row below the retry row at 256.
            this.lFinishedProjectDetectionCacheTime.Location = new System.Drawing.Point(0, 288);
            this.lFinishedProjectDetectionCacheTime.MaxSize = new System.Drawing.Size(0, 32);
            this.lFinishedProjectDetectionCacheTime.MinSize = new System.Drawing.Size(1, 32);
            this.lFinishedProjectDetectionCacheTime.Name = "lFinishedProjectDetectionCacheTime";
            this.lFinishedProjectDetectionCacheTime.Size = new System.Drawing.Size(470, 32);
            this.lFinishedProjectDetectionCacheTime.SizeConstraintsType = DevExpress.XtraLayout.SizeConstraintsType.Custom;
            this.lFinishedProjectDetectionCacheTime.Text = "检测结果缓存秒数";
            this.lFinishedProjectDetectionCacheTime.TextAlignMode = DevExpress.XtraLayout.TextAlignModeItem.CustomSize;
            this.lFinishedProjectDetectionCacheTime.TextSize = new System.Drawing.Size(192, 21);
            this.lFinishedProjectDetectionCacheTime.TextToControlDistance = 5;
            // 
            // lCameraImageRetryTimes
            // 
            this.lCameraImageRetryTimes.Control = this.spnRetryTimes;
            this.lCameraImageRetryTimes.ControlAlignment = System.Drawing.ContentAlignment.TopLeft;
            this.lCameraImageRetryTimes.CustomizationFormText = "相机取图重试次数";
            // The retry row at 256 comes directly after the selected-border colour row at 224.
            this.lCameraImageRetryTimes.Location = new System.Drawing.Point(0, 256);
            this.lCameraImageRetryTimes.MaxSize = new System.Drawing.Size(0, 32);
            this.lCameraImageRetryTimes.MinSize = new System.Drawing.Size(1, 32);
            this.lCameraImageRetryTimes.Name = "lCameraImageRetryTimes";
            this.lCameraImageRetryTimes.Size = new System.Drawing.Size(470, 32);
            this.lCameraImageRetryTimes.SizeConstraintsType = DevExpress.XtraLayout.SizeConstraintsType.Custom;
            this.lCameraImageRetryTimes.Text = "相机取图重试次数";
            this.lCameraImageRetryTimes.TextAlignMode = DevExpress.XtraLayout.TextAlignModeItem.CustomSize;
            this.lCameraImageRetryTimes.TextSize = new System.Drawing.Size(192, 21);
            this.lCameraImageRetryTimes.TextToControlDistance = 5;
            // 
            // lThreadPoolMinimumSize
            // 
            this.lThreadPoolMinimumSize.Control = this.spinWorkerThread;
            this.lThreadPoolMinimumSize.ControlAlignment = System.Drawing.ContentAlignment.TopLeft;
            this.lThreadPoolMinimumSize.CustomizationFormText = "线程池最小线程数";
            // The thread-count row sits at y 320 and precedes the image-scale row at 352.
            this.lThreadPoolMinimumSize.Location = new System.Drawing.Point(0, 320);
            this.lThreadPoolMinimumSize.MaxSize = new System.Drawing.Size(0, 32);
            this.lThreadPoolMinimumSize.MinSize = new System.Drawing.Size(1, 32);
            this.lThreadPoolMinimumSize.Name = "lThreadPoolMinimumSize";
            this.lThreadPoolMinimumSize.Size = new System.Drawing.Size(470, 32);
            this.lThreadPoolMinimumSize.SizeConstraintsType = DevExpress.XtraLayout.SizeConstraintsType.Custom;
            this.lThreadPoolMinimumSize.Text = "线程池最小线程数";
            this.lThreadPoolMinimumSize.TextAlignMode = DevExpress.XtraLayout.TextAlignModeItem.CustomSize;
            this.lThreadPoolMinimumSize.TextSize = new System.Drawing.Size(192, 21);
            this.lThreadPoolMinimumSize.TextToControlDistance = 5;
            // 
            // lFullScreenWhenStarted
            // 
            this.lFullScreenWhenStarted.Control = this.rdoStarupFullScreen;
            this.lFullScreenWhenStarted.ControlAlignment = System.Drawing.ContentAlignment.TopLeft;
            this.lFullScreenWhenStarted.CustomizationFormText = "程序启动默认全屏";
            // The full-screen row sits at y 416, after the reset-statistics row at 384.
            this.lFullScreenWhenStarted.Location = new System.Drawing.Point(0, 416);
            this.lFullScreenWhenStarted.MaxSize = new System.Drawing.Size(0, 32);
            this.lFullScreenWhenStarted.MinSize = new System.Drawing.Size(1, 32);
            this.lFullScreenWhenStarted.Name = "lFullScreenWhenStarted";
            this.lFullScreenWhenStarted.Size = new System.Drawing.Size(470, 32);
            this.lFullScreenWhenStarted.SizeConstraintsType = DevExpress.XtraLayout.SizeConstraintsType.Custom;
            this.lFullScreenWhenStarted.Text = "程序启动全屏显示";
            this.lFullScreenWhenStarted.TextAlignMode = DevExpress.XtraLayout.TextAlignModeItem.CustomSize;
            this.lFullScreenWhenStarted.TextSize = new System.Drawing.Size(192, 21);
            this.lFullScreenWhenStarted.TextToControlDistance = 5;
            // 
            // lColor4SelectedAlgorithmTool
            // 
            this.lColor4SelectedAlgorithmTool.Control = this.colorPickTileBorder;
            this.lColor4SelectedAlgorithmTool.ControlAlignment = System.Drawing.ContentAlignment.TopLeft;
            this.lColor4SelectedAlgorithmTool.CustomizationFormText = "工具选中边框颜色";
            // This item hosts colorPickTileBorder, so the Gold picker shows on row 224, one row
            // below the white tool-font picker.
            this.lColor4SelectedAlgorithmTool.Location = new System.Drawing.Point(0, 224);
            this.lColor4SelectedAlgorithmTool.MaxSize = new System.Drawing.Size(0, 32);
            this.lColor4SelectedAlgorithmTool.MinSize = new System.Drawing.Size(1, 32);
            this.lColor4SelectedAlgorithmTool.Name = "lColor4SelectedAlgorithmTool";
            this.lColor4SelectedAlgorithmTool.Size = new System.Drawing.Size(470, 32);
            this.lColor4SelectedAlgorithmTool.SizeConstraintsType = DevExpress.XtraLayout.SizeConstraintsType.Custom;
            this.lColor4SelectedAlgorithmTool.Text = "工具选中边框颜色";
            this.lColor4SelectedAlgorithmTool.TextAlignMode = DevExpress.XtraLayout.TextAlignModeItem.CustomSize;
            this.lColor4SelectedAlgorithmTool.TextSize = new System.Drawing.Size(192, 21);
            this.lColor4SelectedAlgorithmTool.TextToControlDistance = 5;
            // 
            // lColor4AlgorithmToolFont
            // 
            this.lColor4AlgorithmToolFont.Control = this.colorTileItemForce;
            this.lColor4AlgorithmToolFont.ControlAlignment = System.Drawing.ContentAlignment.TopLeft;
            this.lColor4AlgorithmToolFont.CustomizationFormText = "工具字体颜色";
            // The tool-font row at y 192 hosts colorTileItemForce and directly follows the
            // mask-area row.
            this.lColor4AlgorithmToolFont.Location = new System.Drawing.Point(0, 192);
            this.lColor4AlgorithmToolFont.MaxSize = new System.Drawing.Size(0, 32);
            this.lColor4AlgorithmToolFont.MinSize = new System.Drawing.Size(1, 32);
            this.lColor4AlgorithmToolFont.Name = "lColor4AlgorithmToolFont";
            this.lColor4AlgorithmToolFont.Size = new System.Drawing.Size(470, 32);
            this.lColor4AlgorithmToolFont.SizeConstraintsType = DevExpress.XtraLayout.SizeConstraintsType.Custom;
            this.lColor4AlgorithmToolFont.Text = "工具字体颜色";
            this.lColor4AlgorithmToolFont.TextAlignMode = DevExpress.XtraLayout.TextAlignModeItem.CustomSize;
            this.lColor4AlgorithmToolFont.TextSize = new System.Drawing.Size(192, 21);
            this.lColor4AlgorithmToolFont.TextToControlDistance = 5;
            // 
            // lImageRatio4UI
            // 
            this.lImageRatio4UI.Control = this.spinRenderImageScale;
            this.lImageRatio4UI.ControlAlignment = System.Drawing.ContentAlignment.TopLeft;
            this.lImageRatio4UI.CustomizationFormText = "界面刷图缩放比例";
            // The image-scale row at y 352 hosts the 0.1-to-1.0 spinner and comes right after the
            // worker-thread row.
            this.lImageRatio4UI.Location = new System.Drawing.Point(0, 352);
            this.lImageRatio4UI.MaxSize = new System.Drawing.Size(0, 32);
            this.lImageRatio4UI.MinSize = new System.Drawing.Size(1, 32);
            this.lImageRatio4UI.Name = "lImageRatio4UI";
            this.lImageRatio4UI.Size = new System.Drawing.Size(470, 32);
            this.lImageRatio4UI.SizeConstraintsType = DevExpress.XtraLayout.SizeConstraintsType.Custom;
            this.lImageRatio4UI.Text = "界面刷图缩放比例";
            this.lImageRatio4UI.TextAlignMode = DevExpress.XtraLayout.TextAlignModeItem.CustomSize;
            this.lImageRatio4UI.TextSize = new System.Drawing.Size(192, 21);
            this.lImageRatio4UI.TextToControlDistance = 5;
            // 
            // lStartMonitoringWhenStarted
            // 
            this.lStartMonitoringWhenStarted.Control = this.rdoStarupStartListening;
            this.lStartMonitoringWhenStarted.ControlAlignment = System.Drawing.ContentAlignment.TopLeft;
            this.lStartMonitoringWhenStarted.CustomizationFormText = "程序启动开启监听";
            // The listening row at y 448 is the last boolean row before the two disk-space rows.
            this.lStartMonitoringWhenStarted.Location = new System.Drawing.Point(0, 448);
            this.lStartMonitoringWhenStarted.MaxSize = new System.Drawing.Size(0, 32);
            this.lStartMonitoringWhenStarted.MinSize = new System.Drawing.Size(1, 32);
            this.lStartMonitoringWhenStarted.Name = "lStartMonitoringWhenStarted";
            this.lStartMonitoringWhenStarted.Size = new System.Drawing.Size(470, 32);
            this.lStartMonitoringWhenStarted.SizeConstraintsType = DevExpress.XtraLayout.SizeConstraintsType.Custom;
            this.lStartMonitoringWhenStarted.Text = "程序启动开启监听";
            this.lStartMonitoringWhenStarted.TextAlignMode = DevExpress.XtraLayout.TextAlignModeItem.CustomSize;
            this.lStartMonitoringWhenStarted.TextSize = new System.Drawing.Size(192, 21);
            this.lStartMonitoringWhenStarted.TextToControlDistance = 5;
            // 
            // lFontSize
            // 
            this.lFontSize.Control = this.cmbFontSize;
            this.lFontSize.ControlAlignment = System.Drawing.ContentAlignment.TopLeft;
            this.lFontSize.CustomizationFormText = "字体大小";
            // The font-size row is the second row at y 32, directly under the language row at 0.
            this.lFontSize.Location = new System.Drawing.Point(0, 32);
            this.lFontSize.MaxSize = new System.Drawing.Size(0, 32);
            this.lFontSize.MinSize = new System.Drawing.Size(1, 32);
            this.lFontSize.Name = "lFontSize";
            this.lFontSize.Size = new System.Drawing.Size(470, 32);
            this.lFontSize.SizeConstraintsType = DevExpress.XtraLayout.SizeConstraintsType.Custom;
            this.lFontSize.Text = "字体大小";
            this.lFontSize.TextAlignMode = DevExpress.XtraLayout.TextAlignModeItem.CustomSize;
            this.lFontSize.TextSize = new System.Drawing.Size(192, 21);
            this.lFontSize.TextToControlDistance = 5;
            // 
            // emptySpaceItem2
            // 
            this.emptySpaceItem2.AllowHotTrack = false;
            // The empty item fills the last 10 pixels, from 536 to 546, so the stack reaches the
            // group's inner height. AllowHotTrack false keeps it from highlighting under the
            // mouse, and a zero TextSize means it shows no label.
            this.emptySpaceItem2.Location = new System.Drawing.Point(0, 536);
            this.emptySpaceItem2.Name = "emptySpaceItem2";
            this.emptySpaceItem2.Size = new System.Drawing.Size(470, 10);
            this.emptySpaceItem2.TextSize = new System.Drawing.Size(0, 0);
            // 
            // layoutControlItem2
            // 
            this.layoutControlItem2.Control = this.rdoResetStatisticsInfoAfterStartingApplication;
            // Hosts rdoResetStatisticsInfoAfterStartingApplication at row 384, between the
            // image-scale and full-screen rows. MaxSize height 42 with MinSize 32 lets this row
            // range from 32 to 42 pixels tall, unlike the fixed rows, and it is currently 32.
            this.layoutControlItem2.Location = new System.Drawing.Point(0, 384);
            this.layoutControlItem2.MaxSize = new System.Drawing.Size(0, 42);
            this.layoutControlItem2.MinSize = new System.Drawing.Size(1, 32);
            this.layoutControlItem2.Name = "layoutControlItem2";
            this.layoutControlItem2.Size = new System.Drawing.Size(470, 32);
            this.layoutControlItem2.SizeConstraintsType = DevExpress.XtraLayout.SizeConstraintsType.Custom;
            this.layoutControlItem2.Text = "启动软件重置统计数据";
            this.layoutControlItem2.TextAlignMode = DevExpress.XtraLayout.TextAlignModeItem.CustomSize;
            this.layoutControlItem2.TextSize = new System.Drawing.Size(192, 21);
            this.layoutControlItem2.TextToControlDistance = 5;
            // 
            // layoutControlItem20
            // 
            this.layoutControlItem20.Control = this.seMinDiskFreeSpace4RawImage;
            // Hosts seMinDiskFreeSpace4RawImage at row 480. Its MinSize width of 176 keeps this
            // row from being narrowed below 176 pixels, where the other rows allow 1.
            this.layoutControlItem20.Location = new System.Drawing.Point(0, 480);
            this.layoutControlItem20.MaxSize = new System.Drawing.Size(0, 32);
            this.layoutControlItem20.MinSize = new System.Drawing.Size(176, 32);
            this.layoutControlItem20.Name = "layoutControlItem20";
            this.layoutControlItem20.Size = new System.Drawing.Size(470, 32);
            this.layoutControlItem20.SizeConstraintsType = DevExpress.XtraLayout.SizeConstraintsType.Custom;
            this.layoutControlItem20.Text = "保存原始图片最少磁盘空间(GB)";
            this.layoutControlItem20.TextAlignMode = DevExpress.XtraLayout.TextAlignModeItem.CustomSize;
            this.layoutControlItem20.TextSize = new System.Drawing.Size(192, 21);
            this.layoutControlItem20.TextToControlDistance = 5;
            // 
            // layoutControlItem34
            // 
            this.layoutControlItem34.Control = this.seMinDiskFreeSpace4NgImage;
            // Hosts seMinDiskFreeSpace4NgImage and sets no size constraints, so it keeps the
            // layout default. At 24 pixels it is the only row shorter than 32, and it ends at 536,
            // where the empty item begins.
            this.layoutControlItem34.Location = new System.Drawing.Point(0, 512);
            this.layoutControlItem34.Name = "layoutControlItem34";
            this.layoutControlItem34.Size = new System.Drawing.Size(470, 24);
            this.layoutControlItem34.Text = "保存NG图片最少磁盘空间(GB)";
            this.layoutControlItem34.TextAlignMode = DevExpress.XtraLayout.TextAlignModeItem.CustomSize;
            this.layoutControlItem34.TextSize = new System.Drawing.Size(192, 21);
            this.layoutControlItem34.TextToControlDistance = 5;
            #endregion Root

            #region Security
            // 
            // tbpgSecurity
            // 
            this.tbpgSecurity.Controls.Add(this.lytctrlSecuritySetting);
            // The page holds three children directly: the layout control with the password fields,
            // the save button and the enable checkbox. Only the layout control arranges its own
            // children, while the button and checkbox are placed by absolute Location.
            this.tbpgSecurity.Controls.Add(this.btnSaveSecuritySetting);
            this.tbpgSecurity.Controls.Add(this.ckbEnablePassword);
            this.tbpgSecurity.Name = "tbpgSecurity";
            // The 497 × 446 size is the same as the project-configuration page, so both pages fill
            // the same tab area.
            this.tbpgSecurity.Size = new System.Drawing.Size(497, 446);
            this.tbpgSecurity.Text = "安全";
            // 
            // lytctrlSecuritySetting
            // 
            this.lytctrlSecuritySetting.AllowCustomization = false;
            // The Top, Left and Right anchors stretch the password layout horizontally when the
            // page widens while keeping its top edge fixed. With x 9 and width 474 it ends at 483,
            // leaving 14 pixels to the page's 497-pixel right edge. Customization is switched off
            // on the line above, so users cannot rearrange it.
            this.lytctrlSecuritySetting.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left) | System.Windows.Forms.AnchorStyles.Right)));
            // The order of Controls.Add only parents the editors. Old password is added last yet
            // shows on the top row, because its layout item sits at y 0.
            this.lytctrlSecuritySetting.Controls.Add(this.txtNewPassword);
            this.lytctrlSecuritySetting.Controls.Add(this.txtConfirmPassword);
            this.lytctrlSecuritySetting.Controls.Add(this.spnInterval);
            this.lytctrlSecuritySetting.Controls.Add(this.txtOldPassword);
            this.lytctrlSecuritySetting.Location = new System.Drawing.Point(9, 66);
            this.lytctrlSecuritySetting.Name = "lytctrlSecuritySetting";
            // Links the layout control to the group whose items place the four editors. The
            // group's 474 × 150 size matches this control.
            this.lytctrlSecuritySetting.Root = this.layoutControlGroup11;
            this.lytctrlSecuritySetting.Size = new System.Drawing.Size(474, 150);
            this.lytctrlSecuritySetting.TabIndex = 7;
            this.lytctrlSecuritySetting.Text = "layoutControl5";
            // 
            // txtNewPassword
            // 
            this.txtNewPassword.Location = new System.Drawing.Point(129, 38);
            // The Location (129, 38) set above is the item at (0, 32) plus the 120-pixel label,
            // the 3-pixel gap and a 6-pixel offset on both axes: 120 + 3 + 6 = 129 and 32 + 6 =
            // 38.
            this.txtNewPassword.Name = "txtNewPassword";
            this.txtNewPassword.Properties.AutoHeight = false;
            // MaxLength 20 caps each password box at 20 characters. PasswordChar '*' masks only
            // what is drawn, and the editor's text still holds the characters typed.
            this.txtNewPassword.Properties.MaxLength = 20;
            this.txtNewPassword.Properties.PasswordChar = '*';
            this.txtNewPassword.Size = new System.Drawing.Size(339, 30);
            this.txtNewPassword.StyleController = this.lytctrlSecuritySetting;
            this.txtNewPassword.TabIndex = 5;
            // 
            // txtConfirmPassword
            // 
            this.txtConfirmPassword.EditValue = "";
            // The confirm box sits at y 70, the item's 64 plus 6, directly under the new-password
            // box.
            this.txtConfirmPassword.Location = new System.Drawing.Point(129, 70);
            this.txtConfirmPassword.Name = "txtConfirmPassword";
            this.txtConfirmPassword.Properties.AutoHeight = false;
            this.txtConfirmPassword.Properties.MaxLength = 20;
            this.txtConfirmPassword.Properties.PasswordChar = '*';
            this.txtConfirmPassword.Size = new System.Drawing.Size(339, 30);
            this.txtConfirmPassword.StyleController = this.lytctrlSecuritySetting;
            this.txtConfirmPassword.TabIndex = 6;
            // 
            // spnInterval
            // 
            this.spnInterval.EditValue = new decimal(new int[] { 1, 0, 0, 0 });
            // The interval, in minutes by its label, starts at 1 and is bounded to whole numbers
            // from 1 to 100 by the integer setting, N00 mask and range below.
            this.spnInterval.Location = new System.Drawing.Point(129, 102);
            this.spnInterval.Name = "spnInterval";
            this.spnInterval.Properties.AutoHeight = false;
            this.spnInterval.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] { new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo) });
            this.spnInterval.Properties.IsFloatValue = false;
            this.spnInterval.Properties.Mask.EditMask = "N00";
            this.spnInterval.Properties.MaxValue = new decimal(new int[] { 100, 0, 0, 0 });
            this.spnInterval.Properties.MinValue = new decimal(new int[] { 1, 0, 0, 0 });
            this.spnInterval.Size = new System.Drawing.Size(339, 30);
            this.spnInterval.StyleController = this.lytctrlSecuritySetting;
            this.spnInterval.TabIndex = 7;
            // 
            // txtOldPassword
            // 
            this.txtOldPassword.Location = new System.Drawing.Point(129, 6);
            // The old-password box is placed at (129, 6), the top row of the group, whose item is
            // at (0, 0).
            this.txtOldPassword.Name = "txtOldPassword";
            this.txtOldPassword.Properties.AutoHeight = false;
            this.txtOldPassword.Properties.MaxLength = 20;
            this.txtOldPassword.Properties.PasswordChar = '*';
            this.txtOldPassword.Size = new System.Drawing.Size(339, 30);
            this.txtOldPassword.StyleController = this.lytctrlSecuritySetting;
            // TabIndex values 4, 5, 6 and 7 run old, new, confirm and interval, so keyboard focus
            // moves through the boxes in the same top-to-bottom order they are shown.
            this.txtOldPassword.TabIndex = 4;
            // 
            // layoutControlGroup11
            // 
            this.layoutControlGroup11.EnableIndentsWithoutBorders = DevExpress.Utils.DefaultBoolean.True;
            // The items sit at y 0, 32, 64 and 96, the last 44 tall, for 140 pixels in all. The
            // 150-pixel group therefore keeps 5 pixels above and below, and 474 − 464 gives the
            // same 5 on each side, as in Root.
            this.layoutControlGroup11.GroupBordersVisible = false;
            this.layoutControlGroup11.Items.AddRange(new DevExpress.XtraLayout.BaseLayoutItem[] {
            this.layoutControlItem66,
            this.layoutControlItem67,
            this.layoutControlItem68,
            this.layoutControlItem65});
            this.layoutControlGroup11.Name = "layoutControlGroup11";
            this.layoutControlGroup11.Size = new System.Drawing.Size(474, 150);
            this.layoutControlGroup11.TextVisible = false;
            // 
            // layoutControlItem66
            // 
            this.layoutControlItem66.Control = this.txtNewPassword;
            this.layoutControlItem66.ControlAlignment = System.Drawing.ContentAlignment.TopLeft;
            this.layoutControlItem66.CustomizationFormText = "新密码";
            this.layoutControlItem66.Location = new System.Drawing.Point(0, 32);
            this.layoutControlItem66.MaxSize = new System.Drawing.Size(0, 32);
            this.layoutControlItem66.MinSize = new System.Drawing.Size(178, 32);
            this.layoutControlItem66.Name = "layoutControlItem66";
            this.layoutControlItem66.Size = new System.Drawing.Size(464, 32);
            this.layoutControlItem66.SizeConstraintsType = DevExpress.XtraLayout.SizeConstraintsType.Custom;
            this.layoutControlItem66.Text = "新密码";
            this.layoutControlItem66.TextAlignMode = DevExpress.XtraLayout.TextAlignModeItem.CustomSize;
            // Security rows use a 120-pixel label column and a 3-pixel gap, narrower than the
            // general page's 192 and 5. These two values produce the 129 x shared by all four
            // editors.
            this.layoutControlItem66.TextSize = new System.Drawing.Size(120, 21);
            this.layoutControlItem66.TextToControlDistance = 3;
            // 
            // layoutControlItem67
            // 
            this.layoutControlItem67.Control = this.txtConfirmPassword;
            this.layoutControlItem67.ControlAlignment = System.Drawing.ContentAlignment.TopLeft;
            this.layoutControlItem67.CustomizationFormText = "确认密码";
            this.layoutControlItem67.Location = new System.Drawing.Point(0, 64);
            this.layoutControlItem67.MaxSize = new System.Drawing.Size(0, 32);
            this.layoutControlItem67.MinSize = new System.Drawing.Size(178, 32);
            this.layoutControlItem67.Name = "layoutControlItem67";
            this.layoutControlItem67.Size = new System.Drawing.Size(464, 32);
            this.layoutControlItem67.SizeConstraintsType = DevExpress.XtraLayout.SizeConstraintsType.Custom;
            this.layoutControlItem67.Text = "确认密码";
            this.layoutControlItem67.TextAlignMode = DevExpress.XtraLayout.TextAlignModeItem.CustomSize;
            this.layoutControlItem67.TextSize = new System.Drawing.Size(120, 21);
            this.layoutControlItem67.TextToControlDistance = 3;
            // 
            // layoutControlItem68
            // 
            this.layoutControlItem68.Control = this.spnInterval;
            this.layoutControlItem68.ControlAlignment = System.Drawing.ContentAlignment.TopLeft;
            this.layoutControlItem68.CustomizationFormText = "重输密码间隔（分钟）";
            // The interval row is the fourth row at y 96, under the confirm-password row at 64.
            this.layoutControlItem68.Location = new System.Drawing.Point(0, 96);
            this.layoutControlItem68.MaxSize = new System.Drawing.Size(0, 32);
            this.layoutControlItem68.MinSize = new System.Drawing.Size(178, 32);
            this.layoutControlItem68.Name = "layoutControlItem68";
            this.layoutControlItem68.Size = new System.Drawing.Size(464, 44);
            this.layoutControlItem68.SizeConstraintsType = DevExpress.XtraLayout.SizeConstraintsType.Custom;
            this.layoutControlItem68.Text = "重输密码间隔（分钟）";
            this.layoutControlItem68.TextAlignMode = DevExpress.XtraLayout.TextAlignModeItem.CustomSize;
            this.layoutControlItem68.TextSize = new System.Drawing.Size(120, 21);
            this.layoutControlItem68.TextToControlDistance = 3;
            // 
            // layoutControlItem65
            // 
            this.layoutControlItem65.Control = this.txtOldPassword;
            this.layoutControlItem65.ControlAlignment = System.Drawing.ContentAlignment.TopLeft;
            this.layoutControlItem65.CustomizationFormText = "旧密码";
            this.layoutControlItem65.Location = new System.Drawing.Point(0, 0);
            this.layoutControlItem65.MaxSize = new System.Drawing.Size(0, 32);
            this.layoutControlItem65.MinSize = new System.Drawing.Size(178, 32);
            this.layoutControlItem65.Name = "layoutControlItem65";
            this.layoutControlItem65.Size = new System.Drawing.Size(464, 32);
            this.layoutControlItem65.SizeConstraintsType = DevExpress.XtraLayout.SizeConstraintsType.Custom;
            this.layoutControlItem65.Text = "旧密码";
            this.layoutControlItem65.TextAlignMode = DevExpress.XtraLayout.TextAlignModeItem.CustomSize;
            this.layoutControlItem65.TextSize = new System.Drawing.Size(120, 21);
            this.layoutControlItem65.TextToControlDistance = 3;
            // 
            // btnSaveSecuritySetting
            // 
            this.btnSaveSecuritySetting.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            // The Top and Right anchors keep the button's 25-pixel gap to the right edge (497 −
            // 397 − 75) when the page widens, instead of keeping its left offset.
            this.btnSaveSecuritySetting.Location = new System.Drawing.Point(397, 24);
            this.btnSaveSecuritySetting.Name = "btnSaveSecuritySetting";
            this.btnSaveSecuritySetting.Size = new System.Drawing.Size(75, 25);
            this.btnSaveSecuritySetting.TabIndex = 6;
            this.btnSaveSecuritySetting.Text = "保存";
            // Clicking the button runs btnSaveSecuritySetting_Click, subscribed once here.
            this.btnSaveSecuritySetting.Click += new System.EventHandler(this.btnSaveSecuritySetting_Click);
            // 
            // ckbEnablePassword
            // 
            this.ckbEnablePassword.Location = new System.Drawing.Point(20, 21);
            this.ckbEnablePassword.Name = "ckbEnablePassword";
            this.ckbEnablePassword.Properties.Caption = "启用密码";
            this.ckbEnablePassword.Size = new System.Drawing.Size(75, 19);
            this.ckbEnablePassword.TabIndex = 5;
            // CheckedChanged is subscribed after the other properties. Checked is never assigned
            // in this method, so the box starts unchecked and no change event reaches
            // ckbEnablePassword_CheckedChanged during setup.
            this.ckbEnablePassword.CheckedChanged += new System.EventHandler(this.ckbEnablePassword_CheckedChanged);
            #endregion Security

            #region xtraTabPageSetting1
            this.xtraTabPageSetting1.Controls.Add(this.layoutControlDefault);
            this.xtraTabPageSetting1.Name = "xtraTabPageSetting1";
            // PageVisible false hides this tab header and page even though all its controls are
            // created and laid out. The project settings are not reachable from the tabs unless
            // PageVisible is set to true.
            this.xtraTabPageSetting1.PageVisible = false;
            this.xtraTabPageSetting1.Size = new System.Drawing.Size(497, 446);
            this.xtraTabPageSetting1.Text = "项目配置";
            // 
            // layoutControlDefault
            // 
            this.layoutControlDefault.AllowCustomization = false;
            // Adding controls here only parents them to the layout control. Their rows and sizes
            // come from the items of layoutControlGroup1, set as Root below.
            this.layoutControlDefault.Controls.Add(this.chkAutoResetSequence);
            this.layoutControlDefault.Controls.Add(this.txtDetectionObjectPoolSize);
            this.layoutControlDefault.Controls.Add(this.txtY4NgAlgorithmToolId);
            this.layoutControlDefault.Controls.Add(this.txtX4NgAlgorithmToolId);
            this.layoutControlDefault.Controls.Add(this.spnEdtFontSize);
            this.layoutControlDefault.Controls.Add(this.spnEdtPenWidth);
            this.layoutControlDefault.Controls.Add(this.rdgrpDisplayNgAlogrithmToolIds);
            this.layoutControlDefault.Controls.Add(this.rdoDetectFeedMode);
            this.layoutControlDefault.Controls.Add(this.rdoSaveNgRoi);
            this.layoutControlDefault.Controls.Add(this.lblSaveNgResolution);
            this.layoutControlDefault.Controls.Add(this.spinSaveNgResolution);
            this.layoutControlDefault.Controls.Add(this.cmbSaveNgFormat);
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
            this.layoutControlDefault.Controls.Add(this.textBox1);
            // Fill docking makes the layout control follow the page size, which is why its 497 ×
            // 446 size equals the page's.
            this.layoutControlDefault.Dock = System.Windows.Forms.DockStyle.Fill;
            // Listing layoutControlItem3 as hidden keeps that item in the layout control but off
            // the visible layout, so it does not take up a row.
            this.layoutControlDefault.HiddenItems.AddRange(new DevExpress.XtraLayout.BaseLayoutItem[] {
            this.layoutControlItem3});
            this.layoutControlDefault.Location = new System.Drawing.Point(0, 0);
            this.layoutControlDefault.Name = "layoutControlDefault";
            this.layoutControlDefault.OptionsCustomizationForm.DesignTimeCustomizationFormPositionAndSize = new System.Drawing.Rectangle(706, 132, 458, 422);
            this.layoutControlDefault.Root = this.layoutControlGroup1;
            this.layoutControlDefault.Size = new System.Drawing.Size(497, 446);
            this.layoutControlDefault.TabIndex = 1;
            this.layoutControlDefault.Text = "layoutControl1";
            // 
            // chkAutoResetSequence
            // 
            this.chkAutoResetSequence.EditValue = true;
            // The checkbox at (314, 358) shares a row with the pool-size spinner at x 200. That
            // spinner is 112 wide and ends at 312, leaving a 2-pixel gap. EditValue true, set
            // above, starts it checked.
            this.chkAutoResetSequence.Location = new System.Drawing.Point(314, 358);
            this.chkAutoResetSequence.Name = "chkAutoResetSequence";
            this.chkAutoResetSequence.Properties.AutoHeight = false;
            this.chkAutoResetSequence.Properties.Caption = "是否自动重置物料序号";
            this.chkAutoResetSequence.Size = new System.Drawing.Size(160, 30);
            this.chkAutoResetSequence.StyleController = this.layoutControlDefault;
            this.chkAutoResetSequence.TabIndex = 28;
            // 
            // txtDetectionObjectPoolSize
            // 
            this.txtDetectionObjectPoolSize.EditValue = new decimal(new int[] { 10, 0, 0, 0 });
            // The pool size starts at 10 and is limited to whole numbers from 1 to 100 by the
            // integer setting and the range below.
            this.txtDetectionObjectPoolSize.Location = new System.Drawing.Point(200, 358);
            this.txtDetectionObjectPoolSize.Name = "txtDetectionObjectPoolSize";
            this.txtDetectionObjectPoolSize.Properties.AutoHeight = false;
            this.txtDetectionObjectPoolSize.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] { new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo) });
            this.txtDetectionObjectPoolSize.Properties.IsFloatValue = false;
            // MaxLength 3 allows exactly enough characters to type the maximum of 100, so longer
            // entries are cut off before the range check applies.
            this.txtDetectionObjectPoolSize.Properties.MaxLength = 3;
            this.txtDetectionObjectPoolSize.Properties.MaxValue = new decimal(new int[] { 100, 0, 0, 0 });
            this.txtDetectionObjectPoolSize.Properties.MinValue = new decimal(new int[] { 1, 0, 0, 0 });
            this.txtDetectionObjectPoolSize.Size = new System.Drawing.Size(112, 30);
            this.txtDetectionObjectPoolSize.StyleController = this.layoutControlDefault;
            this.txtDetectionObjectPoolSize.TabIndex = 25;
            // 
            // txtY4NgAlgorithmToolId
            // 
            this.txtY4NgAlgorithmToolId.EditValue = "50";
            // The Y box at (338, 295) shares a row with the X box at (221, 295). Both start at the
            // string "50", so code reading them gets text, not numbers.
            this.txtY4NgAlgorithmToolId.Location = new System.Drawing.Point(338, 295);
            this.txtY4NgAlgorithmToolId.Name = "txtY4NgAlgorithmToolId";
            this.txtY4NgAlgorithmToolId.Properties.AutoHeight = false;
            // The RegEx mask accepts a digit from 1 to 9 followed by one to four more digits,
            // which allows values from 10 to 99999 with no leading zero. A lone "5" does not
            // satisfy the pattern, and the starting "50" does.
            this.txtY4NgAlgorithmToolId.Properties.Mask.EditMask = "[1-9][0-9]{1,4}";
            this.txtY4NgAlgorithmToolId.Properties.Mask.MaskType = DevExpress.XtraEditors.Mask.MaskType.RegEx;
            this.txtY4NgAlgorithmToolId.Size = new System.Drawing.Size(135, 28);
            this.txtY4NgAlgorithmToolId.StyleController = this.layoutControlDefault;
            this.txtY4NgAlgorithmToolId.TabIndex = 27;
            // 
            // txtX4NgAlgorithmToolId
            // 
            this.txtX4NgAlgorithmToolId.EditValue = "50";
            // The X box starts at "50" like the Y box and sits 117 pixels to its left on the same
            // y of 295.
            this.txtX4NgAlgorithmToolId.Location = new System.Drawing.Point(221, 295);
            this.txtX4NgAlgorithmToolId.Name = "txtX4NgAlgorithmToolId";
            this.txtX4NgAlgorithmToolId.Properties.AutoHeight = false;
            // The X box uses the same pattern as the Y box, so a valid entry again has two to five
            // digits and does not start with zero.
            this.txtX4NgAlgorithmToolId.Properties.Mask.EditMask = "[1-9][0-9]{1,4}";
            #endregion xtraTabPageSetting1
        }
    }
}
