/*
 * Sets the position, caption and size limits of each row in the settings layout, then builds the
 * hidden light-controller and FTP tab pages with their editors, value ranges and event hookups.
 * The method only assigns properties, so every control and layout item it touches must already be
 * constructed, or the first assignment to a null field throws NullReferenceException. Settings
 * rows are 34 pixels high and stack by adding 34 to the previous row's Y. Side-by-side items in
 * one row have X offsets and widths that add up to the full 506-pixel width. The light page uses
 * 32-pixel rows in a borderless root group with a nested test group, and its buttons and brand
 * combo pass clicks and value changes to handlers defined on the form.
 */
using DevExpress.XtraBars.Ribbon;
using System;
using System.Drawing;
using System.Windows.Forms;

namespace SysaLix.EasyVisionSystem
{
    public partial class FrmProject : RibbonForm
    {
        /// <summary>
        /// Lays out the settings rows; the light and FTP pages start hidden.
        /// </summary>
        private void InitializeLightTab()
        {
            // Left half of the row at Y 646, which is 612 + 34, directly below the refresh-mode
            // row. Its 189-pixel width plus the 317-pixel check box item at X 189 gives 506, the
            // full row width used throughout this layout.
            layoutControlItem9.Location = new System.Drawing.Point(0, 646);
            // In a DevExpress layout item, a 0 in MaxSize means no upper limit on that axis. This
            // pair lets the row stretch horizontally, while MinSize and MaxSize both fix the
            // height at 34 pixels.
            layoutControlItem9.MaxSize = new System.Drawing.Size(0, 34);
            layoutControlItem9.MinSize = new System.Drawing.Size(179, 34);
            layoutControlItem9.Name = "layoutControlItem9";
            layoutControlItem9.Size = new System.Drawing.Size(189, 34);
            // MinSize and MaxSize are only applied when SizeConstraintsType is Custom. With the
            // default setting the item takes its limits from the hosted control, and the fixed
            // 34-pixel row height would no longer hold.
            layoutControlItem9.SizeConstraintsType = DevExpress.XtraLayout.SizeConstraintsType.Custom;
            layoutControlItem9.Text = "检测结果刷新间隔(ms)";
            // The caption column is reserved at 180 pixels wide. Keeping this width the same on
            // every captioned row lines up the editors' left edges down the page, whatever the
            // length of the caption text.
            layoutControlItem9.TextSize = new System.Drawing.Size(180, 16);

            // Full-width row at Y 612, holding the refresh-mode radio group across all 506 pixels,
            // so no other item shares this row.
            this.layoutControlItem11.Control = this.radioDetectRefreshMode;
            this.layoutControlItem11.CustomizationFormText = "检测结果刷新模式";
            this.layoutControlItem11.Location = new System.Drawing.Point(0, 612);
            this.layoutControlItem11.MaxSize = new System.Drawing.Size(0, 34);
            this.layoutControlItem11.MinSize = new System.Drawing.Size(178, 34);
            this.layoutControlItem11.Name = "layoutControlItem11";
            this.layoutControlItem11.Size = new System.Drawing.Size(506, 34);
            this.layoutControlItem11.SizeConstraintsType = DevExpress.XtraLayout.SizeConstraintsType.Custom;
            this.layoutControlItem11.Text = "检测结果刷新模式";
            this.layoutControlItem11.TextSize = new System.Drawing.Size(180, 16);

            // Left half of the row at Y 680, which is 646 + 34. It matches the 189-pixel width of
            // the row above, and the check box item at X 189 fills the remaining 317 pixels.
            this.layoutControlItem12.Control = this.spinRenderCameraInterval;
            this.layoutControlItem12.CustomizationFormText = "相机源图刷新间隔(ms)";
            this.layoutControlItem12.Location = new System.Drawing.Point(0, 680);
            this.layoutControlItem12.MaxSize = new System.Drawing.Size(0, 34);
            this.layoutControlItem12.MinSize = new System.Drawing.Size(179, 34);
            this.layoutControlItem12.Name = "layoutControlItem12";
            this.layoutControlItem12.Size = new System.Drawing.Size(189, 34);
            this.layoutControlItem12.SizeConstraintsType = DevExpress.XtraLayout.SizeConstraintsType.Custom;
            this.layoutControlItem12.Text = "相机源图刷新间隔(ms)";
            this.layoutControlItem12.TextSize = new System.Drawing.Size(180, 16);

            // Right-hand partner of the row at Y 680. It has no caption, so the check box's own
            // text is the only label shown.
            this.layoutControlItem13.Control = this.chkIsEnableRenderCamera;
            this.layoutControlItem13.CustomizationFormText = "layoutControlItem13";
            this.layoutControlItem13.Location = new System.Drawing.Point(189, 680);
            this.layoutControlItem13.Name = "layoutControlItem13";
            // DevExpress layout Padding takes left, right, top and bottom in that order. The
            // 6-pixel top inset moves the check box down inside its 34-pixel item, while the other
            // sides keep a 2-pixel margin.
            this.layoutControlItem13.Padding = new DevExpress.XtraLayout.Utils.Padding(2, 2, 6, 2);
            this.layoutControlItem13.Size = new System.Drawing.Size(317, 34);
            // A zero TextSize together with TextVisible false removes the caption column, so the
            // hosted control uses the item's whole width instead of starting after a 180-pixel
            // label.
            this.layoutControlItem13.TextSize = new System.Drawing.Size(0, 0);
            this.layoutControlItem13.TextVisible = false;

            // Right-hand partner of the row at Y 646. X 189 is the width of the interval editor to
            // its left, and 189 + 317 = 506 closes the row.
            this.layoutControlItem15.Control = this.chkIsOnlyNGRoi;
            this.layoutControlItem15.CustomizationFormText = "layoutControlItem15";
            this.layoutControlItem15.Location = new System.Drawing.Point(189, 646);
            this.layoutControlItem15.Name = "layoutControlItem15";
            this.layoutControlItem15.Padding = new DevExpress.XtraLayout.Utils.Padding(2, 2, 6, 2);
            this.layoutControlItem15.Size = new System.Drawing.Size(317, 34);
            this.layoutControlItem15.TextSize = new System.Drawing.Size(0, 0);
            this.layoutControlItem15.TextVisible = false;
            // 
            // emptySpaceItem1
            // 
            this.emptySpaceItem1.AllowHotTrack = false;
            // Bottom filler at Y 748, which is 714 + 34, just below the last editor row. Its
            // 10-pixel height leaves a fixed gap under the final row across the full 506-pixel
            // width.
            this.emptySpaceItem1.CustomizationFormText = "emptySpaceItem1";
            this.emptySpaceItem1.Location = new System.Drawing.Point(0, 748);
            this.emptySpaceItem1.Name = "emptySpaceItem1";
            this.emptySpaceItem1.Size = new System.Drawing.Size(506, 10);
            this.emptySpaceItem1.TextSize = new System.Drawing.Size(0, 0);


            // Left part of the row at Y 238, which is 204 + 34, just below the OK-image row. Its
            // 401-pixel width leaves the last 105 pixels for the NG image-format combo at X 401,
            // giving 401 + 105 = 506.
            this.layoutControlItem31.Control = this.rdoSaveNgImage;
            this.layoutControlItem31.CustomizationFormText = "保存NG图像";
            this.layoutControlItem31.Location = new System.Drawing.Point(0, 238);
            this.layoutControlItem31.MaxSize = new System.Drawing.Size(0, 34);
            this.layoutControlItem31.MinSize = new System.Drawing.Size(179, 34);
            this.layoutControlItem31.Name = "layoutControlItem31";
            this.layoutControlItem31.Size = new System.Drawing.Size(401, 34);
            this.layoutControlItem31.SizeConstraintsType = DevExpress.XtraLayout.SizeConstraintsType.Custom;
            this.layoutControlItem31.Text = "保存NG图像";
            // This and later rows use a caption height of 22, while some earlier rows use 16. The
            // 180-pixel width is what keeps the columns aligned, and either height fits within the
            // 34-pixel row.
            this.layoutControlItem31.TextSize = new System.Drawing.Size(180, 22);

            // Caption-less format combo at X 397 with a fixed 109-pixel minimum, so 397 + 109 =
            // 506 puts its right edge at the row's end on the row at Y 136.
            this.layoutControlItem32.Control = this.cmbSaveRawFormat;
            this.layoutControlItem32.CustomizationFormText = "layoutControlItem32";
            this.layoutControlItem32.Location = new System.Drawing.Point(397, 136);
            this.layoutControlItem32.MaxSize = new System.Drawing.Size(0, 34);
            this.layoutControlItem32.MinSize = new System.Drawing.Size(109, 34);
            this.layoutControlItem32.Name = "layoutControlItem32";
            this.layoutControlItem32.Size = new System.Drawing.Size(109, 34);
            this.layoutControlItem32.SizeConstraintsType = DevExpress.XtraLayout.SizeConstraintsType.Custom;
            this.layoutControlItem32.TextSize = new System.Drawing.Size(0, 0);
            this.layoutControlItem32.TextVisible = false;


            // Left part of the row at Y 272, which is 238 + 34. The spin editor with its caption
            // takes 316 pixels, and the label item at X 316 takes the other 190, giving 316 + 190
            // = 506.
            this.layoutControlItem35.Control = this.spinSaveNgResolution;
            this.layoutControlItem35.CustomizationFormText = "layoutControlItem35";
            this.layoutControlItem35.Location = new System.Drawing.Point(0, 272);
            this.layoutControlItem35.MaxSize = new System.Drawing.Size(0, 34);
            this.layoutControlItem35.MinSize = new System.Drawing.Size(179, 34);
            this.layoutControlItem35.Name = "layoutControlItem35";
            this.layoutControlItem35.Size = new System.Drawing.Size(316, 34);
            this.layoutControlItem35.SizeConstraintsType = DevExpress.XtraLayout.SizeConstraintsType.Custom;
            this.layoutControlItem35.Text = "检测结果图像缩放等级";
            this.layoutControlItem35.TextSize = new System.Drawing.Size(180, 22);

            this.layoutControlItem36.Control = this.lblSaveNgResolution;
            this.layoutControlItem36.CustomizationFormText = "layoutControlItem36";
            this.layoutControlItem36.Location = new System.Drawing.Point(316, 272);
            // MinSize and MaxSize are both 190 by 34, so the label beside the resolution spinner
            // keeps the same width when the layout resizes. Any extra width goes to the spinner's
            // item instead.
            this.layoutControlItem36.MaxSize = new System.Drawing.Size(190, 34);
            this.layoutControlItem36.MinSize = new System.Drawing.Size(190, 34);
            this.layoutControlItem36.Name = "layoutControlItem36";
            this.layoutControlItem36.Size = new System.Drawing.Size(190, 34);
            this.layoutControlItem36.SizeConstraintsType = DevExpress.XtraLayout.SizeConstraintsType.Custom;
            this.layoutControlItem36.TextSize = new System.Drawing.Size(0, 0);
            this.layoutControlItem36.TextVisible = false;

            // Full-width row at Y 306, which is 272 + 34. No CustomizationFormText is set, so only
            // the caption identifies it.
            this.layoutControlItem37.Control = this.rdoSaveOkAlgorithmRoi;
            this.layoutControlItem37.Location = new System.Drawing.Point(0, 306);
            this.layoutControlItem37.MaxSize = new System.Drawing.Size(0, 34);
            this.layoutControlItem37.MinSize = new System.Drawing.Size(179, 34);
            this.layoutControlItem37.Name = "layoutControlItem37";
            this.layoutControlItem37.Size = new System.Drawing.Size(506, 34);
            this.layoutControlItem37.SizeConstraintsType = DevExpress.XtraLayout.SizeConstraintsType.Custom;
            this.layoutControlItem37.Text = "结果图像保存OK算法ROI";
            this.layoutControlItem37.TextSize = new System.Drawing.Size(180, 22);

            // Full-width row at Y 510, which is 476 + 34, placed directly below the start-position
            // row of label and X/Y editors.
            this.layoutControlItem10.Control = this.rdoDetectFeedMode;
            this.layoutControlItem10.CustomizationFormText = "物料创建模式";
            this.layoutControlItem10.Location = new System.Drawing.Point(0, 510);
            this.layoutControlItem10.MaxSize = new System.Drawing.Size(0, 34);
            this.layoutControlItem10.MinSize = new System.Drawing.Size(179, 34);
            this.layoutControlItem10.Name = "layoutControlItem10";
            this.layoutControlItem10.Size = new System.Drawing.Size(506, 34);
            this.layoutControlItem10.SizeConstraintsType = DevExpress.XtraLayout.SizeConstraintsType.Custom;
            this.layoutControlItem10.Text = "物料创建模式";
            this.layoutControlItem10.TextSize = new System.Drawing.Size(180, 22);

            // Full-width row at Y 442, which is 408 + 34. Its minimum width is 109 rather than the
            // 179 used on most rows, so it can shrink further before the layout clips it.
            this.layoutControlItem46.Control = this.rdgrpDisplayNgAlogrithmToolIds;
            this.layoutControlItem46.CustomizationFormText = "检测结果图像保存算法ID";
            this.layoutControlItem46.Location = new System.Drawing.Point(0, 442);
            this.layoutControlItem46.MaxSize = new System.Drawing.Size(0, 34);
            this.layoutControlItem46.MinSize = new System.Drawing.Size(109, 34);
            this.layoutControlItem46.Name = "layoutControlItem46";
            this.layoutControlItem46.Size = new System.Drawing.Size(506, 34);
            this.layoutControlItem46.SizeConstraintsType = DevExpress.XtraLayout.SizeConstraintsType.Custom;
            this.layoutControlItem46.Text = "检测结果图像保存算法ID";
            this.layoutControlItem46.TextSize = new System.Drawing.Size(180, 22);

            // The item named 图像线宽 is the second row at Y 34, hosting the pen-width spin editor.
            // Its Name property repeats the field name, so both must change together if the field
            // is renamed.
            this.图像线宽.Control = this.spnEdtPenWidth;
            this.图像线宽.CustomizationFormText = "图像显示线宽";
            this.图像线宽.Location = new System.Drawing.Point(0, 34);
            this.图像线宽.MaxSize = new System.Drawing.Size(0, 34);
            this.图像线宽.MinSize = new System.Drawing.Size(109, 34);
            this.图像线宽.Name = "图像线宽";
            this.图像线宽.Size = new System.Drawing.Size(506, 34);
            this.图像线宽.SizeConstraintsType = DevExpress.XtraLayout.SizeConstraintsType.Custom;
            this.图像线宽.Text = "图像显示线宽";
            this.图像线宽.TextSize = new System.Drawing.Size(180, 22);

            // Row at Y 68, which is 34 + 34, hosting the font-size spin editor under the pen-width
            // row.
            this.layoutControlItem47.Control = this.spnEdtFontSize;
            this.layoutControlItem47.CustomizationFormText = "图像显示字体大小";
            this.layoutControlItem47.Location = new System.Drawing.Point(0, 68);
            this.layoutControlItem47.MaxSize = new System.Drawing.Size(0, 34);
            this.layoutControlItem47.MinSize = new System.Drawing.Size(109, 34);
            this.layoutControlItem47.Name = "layoutControlItem47";
            this.layoutControlItem47.Size = new System.Drawing.Size(506, 34);
            this.layoutControlItem47.SizeConstraintsType = DevExpress.XtraLayout.SizeConstraintsType.Custom;
            this.layoutControlItem47.Text = "图像显示字体大小";
            this.layoutControlItem47.TextSize = new System.Drawing.Size(180, 22);
            // 
            // simpleLabelItem4
            // 
            this.simpleLabelItem4.AllowHotTrack = false;
            // A text-only item with no hosted control, acting as a caption for the two editors to
            // its right. Its 189-pixel width starts the row at Y 476, and the X and Y editors fill
            // the remaining 317 pixels.
            this.simpleLabelItem4.CustomizationFormText = "NG图像算法ID起始位置";
            this.simpleLabelItem4.Location = new System.Drawing.Point(0, 476);
            this.simpleLabelItem4.MaxSize = new System.Drawing.Size(0, 34);
            this.simpleLabelItem4.MinSize = new System.Drawing.Size(54, 34);
            this.simpleLabelItem4.Name = "simpleLabelItem4";
            this.simpleLabelItem4.Size = new System.Drawing.Size(189, 34);
            this.simpleLabelItem4.SizeConstraintsType = DevExpress.XtraLayout.SizeConstraintsType.Custom;
            this.simpleLabelItem4.Text = "NG图像算法ID起始位置";
            this.simpleLabelItem4.TextSize = new System.Drawing.Size(180, 22);

            // First editor after the label on the row at Y 476. It starts at X 189 and is 145
            // wide, so the next item begins at 189 + 145 = 334.
            this.layoutControlItem49.Control = this.txtX4NgAlgorithmToolId;
            this.layoutControlItem49.CustomizationFormText = "X";
            this.layoutControlItem49.Location = new System.Drawing.Point(189, 476);
            this.layoutControlItem49.Name = "layoutControlItem49";
            // A 6-pixel left inset separates this item's one-letter caption from the label item
            // before it. Right, top and bottom keep the 2-pixel default.
            this.layoutControlItem49.Padding = new DevExpress.XtraLayout.Utils.Padding(6, 2, 2, 2);
            this.layoutControlItem49.Size = new System.Drawing.Size(145, 34);
            this.layoutControlItem49.Text = "X";
            // The caption column shrinks to 12 pixels because the caption is a single letter,
            // leaving most of the 145-pixel width for the text box.
            this.layoutControlItem49.TextSize = new System.Drawing.Size(12, 22);

            // Closes the row at Y 476: it starts at X 334 and is 172 wide, so 334 + 172 = 506,
            // matching the full row width.
            this.layoutControlItem50.Control = this.txtY4NgAlgorithmToolId;
            this.layoutControlItem50.CustomizationFormText = "Y";
            this.layoutControlItem50.Location = new System.Drawing.Point(334, 476);
            this.layoutControlItem50.Name = "layoutControlItem50";
            this.layoutControlItem50.Padding = new DevExpress.XtraLayout.Utils.Padding(6, 2, 2, 2);
            this.layoutControlItem50.Size = new System.Drawing.Size(172, 34);
            this.layoutControlItem50.Text = "Y";
            this.layoutControlItem50.TextSize = new System.Drawing.Size(12, 22);

            // Left half of the row at Y 544, which is 510 + 34. Its 189 pixels plus the 317-pixel
            // check box item at X 189 add up to 506.
            this.layoutControlItem61.Control = this.txtDetectionObjectPoolSize;
            this.layoutControlItem61.CustomizationFormText = "物料对象池容量";
            this.layoutControlItem61.Location = new System.Drawing.Point(0, 544);
            this.layoutControlItem61.MaxSize = new System.Drawing.Size(0, 34);
            this.layoutControlItem61.MinSize = new System.Drawing.Size(179, 34);
            this.layoutControlItem61.Name = "layoutControlItem61";
            this.layoutControlItem61.Size = new System.Drawing.Size(189, 34);
            this.layoutControlItem61.SizeConstraintsType = DevExpress.XtraLayout.SizeConstraintsType.Custom;
            this.layoutControlItem61.Text = "物料对象池容量";
            this.layoutControlItem61.TextSize = new System.Drawing.Size(180, 22);

            // Caption-less check box item that completes the row at Y 544. Its 134-pixel minimum
            // width is smaller than the 317 it starts with, so it can give up space when the form
            // narrows.
            this.layoutControlItem62.Control = this.chkAutoResetSequence;
            this.layoutControlItem62.CustomizationFormText = "layoutControlItem62";
            this.layoutControlItem62.Location = new System.Drawing.Point(189, 544);
            this.layoutControlItem62.MaxSize = new System.Drawing.Size(0, 34);
            this.layoutControlItem62.MinSize = new System.Drawing.Size(134, 34);
            this.layoutControlItem62.Name = "layoutControlItem62";
            this.layoutControlItem62.Size = new System.Drawing.Size(317, 34);
            this.layoutControlItem62.SizeConstraintsType = DevExpress.XtraLayout.SizeConstraintsType.Custom;
            this.layoutControlItem62.TextSize = new System.Drawing.Size(0, 0);
            this.layoutControlItem62.TextVisible = false;

            // Row at Y 102, which is 68 + 34. With TopLeft alignment the radio group sits at the
            // item's top-left corner whenever the item is larger than the control.
            this.layoutControlItem20.Control = this.rdoUsingBarCodeAsImageFileName;
            this.layoutControlItem20.ControlAlignment = System.Drawing.ContentAlignment.TopLeft;
            this.layoutControlItem20.CustomizationFormText = "使用条码作为保存图片的文件名";
            this.layoutControlItem20.Location = new System.Drawing.Point(0, 102);
            this.layoutControlItem20.MaxSize = new System.Drawing.Size(0, 34);
            this.layoutControlItem20.MinSize = new System.Drawing.Size(178, 34);
            this.layoutControlItem20.Name = "layoutControlItem20";
            this.layoutControlItem20.Size = new System.Drawing.Size(506, 34);
            this.layoutControlItem20.SizeConstraintsType = DevExpress.XtraLayout.SizeConstraintsType.Custom;
            this.layoutControlItem20.Text = "使用条码作为保存图片的文件名";
            this.layoutControlItem20.TextSize = new System.Drawing.Size(180, 16);

            // Full-width row at Y 714, which is 680 + 34, the last editor row before the 10-pixel
            // filler at 748.
            this.layoutControlItem65.Control = this.seMaxQueueSize4DetectionInProcess;
            this.layoutControlItem65.Location = new System.Drawing.Point(0, 714);
            this.layoutControlItem65.MaxSize = new System.Drawing.Size(0, 34);
            this.layoutControlItem65.MinSize = new System.Drawing.Size(109, 34);
            this.layoutControlItem65.Name = "layoutControlItem65";
            // The tooltip appears when hovering over this row. It warns that when input arrives
            // faster than processing, items beyond the queue limit set here are dropped without
            // being inspected.
            this.layoutControlItem65.OptionsToolTip.ToolTip = "如果进料太快，系统来不及处理，有些料会被丢弃不检";
            this.layoutControlItem65.Size = new System.Drawing.Size(506, 34);
            this.layoutControlItem65.SizeConstraintsType = DevExpress.XtraLayout.SizeConstraintsType.Custom;
            this.layoutControlItem65.Text = "最大待检数量";
            this.layoutControlItem65.TextSize = new System.Drawing.Size(180, 22);

            // Row at Y 204, which is 136 + 68, leaving space for one unlisted row at 170. The
            // radio group takes 401 pixels, and the image-format combo at X 401 takes the
            // remaining 105.
            this.layoutControlItem66.Control = this.rdoSaveOkImage;
            this.layoutControlItem66.ControlAlignment = System.Drawing.ContentAlignment.TopLeft;
            this.layoutControlItem66.CustomizationFormText = "保存OK图像";
            this.layoutControlItem66.Location = new System.Drawing.Point(0, 204);
            this.layoutControlItem66.MaxSize = new System.Drawing.Size(0, 34);
            this.layoutControlItem66.MinSize = new System.Drawing.Size(179, 34);
            this.layoutControlItem66.Name = "layoutControlItem66";
            this.layoutControlItem66.Size = new System.Drawing.Size(401, 34);
            this.layoutControlItem66.SizeConstraintsType = DevExpress.XtraLayout.SizeConstraintsType.Custom;
            this.layoutControlItem66.Text = "保存OK图像";
            this.layoutControlItem66.TextSize = new System.Drawing.Size(180, 22);

            // This item keeps the default size constraints, so its width follows the combo box.
            // Its 105 pixels are what is left of the 506-pixel row after the 401-pixel radio
            // group.
            this.layoutControlItem33.Control = this.cmbSaveOkImageFormat;
            this.layoutControlItem33.Location = new System.Drawing.Point(401, 204);
            this.layoutControlItem33.Name = "layoutControlItem33";
            this.layoutControlItem33.Size = new System.Drawing.Size(105, 34);
            this.layoutControlItem33.TextSize = new System.Drawing.Size(0, 0);
            this.layoutControlItem33.TextVisible = false;


            // The caption font is set for both the enabled and disabled appearance, so the caption
            // keeps the same typeface when the item is disabled.
            layoutControlItem67.AppearanceItemCaption.Font = new System.Drawing.Font("Microsoft Sans Serif", 9F);
            // A DevExpress appearance only applies its Font when Options.UseFont is true. Without
            // each of these flags the font set on the line before would be ignored and the
            // inherited font used instead.
            layoutControlItem67.AppearanceItemCaption.Options.UseFont = true;
            layoutControlItem67.AppearanceItemCaptionDisabled.Font = new System.Drawing.Font("Microsoft Sans Serif", 9F);
            layoutControlItem67.AppearanceItemCaptionDisabled.Options.UseFont = true;
            layoutControlItem67.Control = this.cmbSaveNgImageFormat;
            layoutControlItem67.ControlAlignment = System.Drawing.ContentAlignment.TopLeft;
            layoutControlItem67.CustomizationFormText = "layoutControlItem33";
            layoutControlItem67.Location = new System.Drawing.Point(401, 238);
            layoutControlItem67.Name = "layoutControlItem67";
            // The OptionsPrint appearances are only used when the layout is printed or exported.
            // They repeat the on-screen font so printed output matches, and each one again needs
            // its UseFont flag.
            layoutControlItem67.OptionsPrint.AppearanceItem.Font = new System.Drawing.Font("Microsoft Sans Serif", 9F);
            layoutControlItem67.OptionsPrint.AppearanceItem.Options.UseFont = true;
            layoutControlItem67.OptionsPrint.AppearanceItemControl.Font = new System.Drawing.Font("Microsoft Sans Serif", 9F);
            layoutControlItem67.OptionsPrint.AppearanceItemControl.Options.UseFont = true;
            layoutControlItem67.OptionsPrint.AppearanceItemText.Font = new System.Drawing.Font("Microsoft Sans Serif", 9F);
            layoutControlItem67.OptionsPrint.AppearanceItemText.Options.UseFont = true;
            layoutControlItem67.Size = new System.Drawing.Size(105, 34);
            // TextVisible is false and TextSize is zero, so this caption string never appears on
            // screen. It only names the item, for example in the customization form.
            layoutControlItem67.Text = "layoutControlItem33";
            layoutControlItem67.TextSize = new System.Drawing.Size(0, 0);
            layoutControlItem67.TextVisible = false;


            layoutControlItem68.AppearanceItemCaption.Font = new System.Drawing.Font("Microsoft Sans Serif", 9F);
            layoutControlItem68.AppearanceItemCaption.Options.UseFont = true;
            layoutControlItem68.AppearanceItemCaptionDisabled.Font = new System.Drawing.Font("Microsoft Sans Serif", 9F);
            layoutControlItem68.AppearanceItemCaptionDisabled.Options.UseFont = true;
            // Full-width row at Y 340, which is 306 + 34, below the OK-ROI row. It uses the same
            // font settings as item 67, so every caption state renders in the 9-point font.
            layoutControlItem68.Control = this.rdoSaveNgAlgorithmRoi;
            layoutControlItem68.ControlAlignment = System.Drawing.ContentAlignment.TopLeft;
            layoutControlItem68.Location = new System.Drawing.Point(0, 340);
            layoutControlItem68.MaxSize = new System.Drawing.Size(0, 34);
            layoutControlItem68.MinSize = new System.Drawing.Size(179, 34);
            layoutControlItem68.Name = "layoutControlItem68";
            layoutControlItem68.OptionsPrint.AppearanceItem.Font = new System.Drawing.Font("Microsoft Sans Serif", 9F);
            layoutControlItem68.OptionsPrint.AppearanceItem.Options.UseFont = true;
            layoutControlItem68.OptionsPrint.AppearanceItemControl.Font = new System.Drawing.Font("Microsoft Sans Serif", 9F);
            layoutControlItem68.OptionsPrint.AppearanceItemControl.Options.UseFont = true;
            layoutControlItem68.OptionsPrint.AppearanceItemText.Font = new System.Drawing.Font("Microsoft Sans Serif", 9F);
            layoutControlItem68.OptionsPrint.AppearanceItemText.Options.UseFont = true;
            layoutControlItem68.Size = new System.Drawing.Size(506, 34);
            layoutControlItem68.SizeConstraintsType = DevExpress.XtraLayout.SizeConstraintsType.Custom;
            layoutControlItem68.Text = "结果图像保存NG算法ROI";
            layoutControlItem68.TextSize = new System.Drawing.Size(180, 22);


            layoutControlItem69.AppearanceItemCaption.Font = new System.Drawing.Font("Microsoft Sans Serif", 9F);
            layoutControlItem69.AppearanceItemCaption.Options.UseFont = true;
            layoutControlItem69.AppearanceItemCaptionDisabled.Font = new System.Drawing.Font("Microsoft Sans Serif", 9F);
            layoutControlItem69.AppearanceItemCaptionDisabled.Options.UseFont = true;
            // Full-width row at Y 374, which is 340 + 34, following the NG-ROI row.
            layoutControlItem69.Control = this.rdoSaveOkAlgorithmResult;
            layoutControlItem69.ControlAlignment = System.Drawing.ContentAlignment.TopLeft;
            layoutControlItem69.Location = new System.Drawing.Point(0, 374);
            layoutControlItem69.MaxSize = new System.Drawing.Size(0, 34);
            layoutControlItem69.MinSize = new System.Drawing.Size(179, 34);
            layoutControlItem69.Name = "layoutControlItem69";
            layoutControlItem69.OptionsPrint.AppearanceItem.Font = new System.Drawing.Font("Microsoft Sans Serif", 9F);
            layoutControlItem69.OptionsPrint.AppearanceItem.Options.UseFont = true;
            layoutControlItem69.OptionsPrint.AppearanceItemControl.Font = new System.Drawing.Font("Microsoft Sans Serif", 9F);
            layoutControlItem69.OptionsPrint.AppearanceItemControl.Options.UseFont = true;
            layoutControlItem69.OptionsPrint.AppearanceItemText.Font = new System.Drawing.Font("Microsoft Sans Serif", 9F);
            layoutControlItem69.OptionsPrint.AppearanceItemText.Options.UseFont = true;
            layoutControlItem69.Size = new System.Drawing.Size(506, 34);
            layoutControlItem69.SizeConstraintsType = DevExpress.XtraLayout.SizeConstraintsType.Custom;
            layoutControlItem69.Text = "结果图像保存OK算法结果";
            layoutControlItem69.TextSize = new System.Drawing.Size(180, 22);
            
            
            layoutControlItem70.AppearanceItemCaption.Font = new System.Drawing.Font("Microsoft Sans Serif", 9F);
            layoutControlItem70.AppearanceItemCaption.Options.UseFont = true;
            layoutControlItem70.AppearanceItemCaptionDisabled.Font = new System.Drawing.Font("Microsoft Sans Serif", 9F);
            layoutControlItem70.AppearanceItemCaptionDisabled.Options.UseFont = true;
            // Full-width row at Y 408, which is 374 + 34. The next row at 442, which is 408 + 34,
            // is the algorithm-ID radio group, so the stacking has no gap here.
            layoutControlItem70.Control = this.rdoSaveNgAlgorithmResult;
            layoutControlItem70.ControlAlignment = System.Drawing.ContentAlignment.TopLeft;
            layoutControlItem70.Location = new System.Drawing.Point(0, 408);
            layoutControlItem70.MaxSize = new System.Drawing.Size(0, 34);
            layoutControlItem70.MinSize = new System.Drawing.Size(179, 34);
            layoutControlItem70.Name = "layoutControlItem70";
            layoutControlItem70.OptionsPrint.AppearanceItem.Font = new System.Drawing.Font("Microsoft Sans Serif", 9F);
            layoutControlItem70.OptionsPrint.AppearanceItem.Options.UseFont = true;
            layoutControlItem70.OptionsPrint.AppearanceItemControl.Font = new System.Drawing.Font("Microsoft Sans Serif", 9F);
            layoutControlItem70.OptionsPrint.AppearanceItemControl.Options.UseFont = true;
            layoutControlItem70.OptionsPrint.AppearanceItemText.Font = new System.Drawing.Font("Microsoft Sans Serif", 9F);
            layoutControlItem70.OptionsPrint.AppearanceItemText.Options.UseFont = true;
            layoutControlItem70.Size = new System.Drawing.Size(506, 34);
            layoutControlItem70.SizeConstraintsType = DevExpress.XtraLayout.SizeConstraintsType.Custom;
            layoutControlItem70.Text = "结果图像保存NG算法结果";
            layoutControlItem70.TextSize = new System.Drawing.Size(180, 22);

            // The light page holds a single layout control, and all of the page's editors are laid
            // out through that control rather than placed on the page directly.
            this.xtraTabPageSetting2.Controls.Add(this.layoutControlLighting);
            this.xtraTabPageSetting2.Name = "xtraTabPageSetting2";
            this.xtraTabPageSetting2.PageVisible = false;
            this.xtraTabPageSetting2.Size = new System.Drawing.Size(543, 446);
            this.xtraTabPageSetting2.Text = "光源配置";

            // With customization turned off, the end user cannot open the runtime customization
            // form to move or hide the items defined below.
            this.layoutControlLighting.AllowCustomization = false;
            this.layoutControlLighting.Controls.Add(this.cmbIOBrand);
            this.layoutControlLighting.Controls.Add(this.bntLightClose);
            this.layoutControlLighting.Controls.Add(this.btnLightOpen);
            this.layoutControlLighting.Controls.Add(this.spnLightValue);
            this.layoutControlLighting.Controls.Add(this.spnLightChannel);
            this.layoutControlLighting.Controls.Add(this.cmbLightControllerPort);
            this.layoutControlLighting.Controls.Add(this.spnLightControllerChannels);
            this.layoutControlLighting.Controls.Add(this.cmbLightControllerBrand);
            // Fill docking makes the layout control follow the page's size, and the stretchable
            // rows below (MaxSize width 0) widen with it.
            this.layoutControlLighting.Dock = System.Windows.Forms.DockStyle.Fill;
            this.layoutControlLighting.Location = new System.Drawing.Point(0, 0);
            this.layoutControlLighting.Name = "layoutControlLighting";
            // The root group defines where items go. Adding controls to Controls only parents
            // them, and the items in layoutControlGroup4 decide their actual position and size.
            this.layoutControlLighting.Root = this.layoutControlGroup4;
            this.layoutControlLighting.Size = new System.Drawing.Size(543, 446);
            this.layoutControlLighting.TabIndex = 0;
            this.layoutControlLighting.Text = "layoutControl1";

            // X 137 comes from the 12-pixel outer margin plus the 120-pixel caption and the
            // 5-pixel TextToControlDistance (12 + 120 + 5). Y 44 is the 12-pixel margin plus the
            // 32-pixel row it occupies (12 + 32).
            this.cmbIOBrand.Location = new System.Drawing.Point(137, 44);
            this.cmbIOBrand.Name = "cmbIOBrand";
            this.cmbIOBrand.Properties.AutoHeight = false;
            this.cmbIOBrand.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
            // DisableTextEditor stops free typing, so the value can only be picked from the
            // dropdown list.
            this.cmbIOBrand.Properties.TextEditStyle = DevExpress.XtraEditors.Controls.TextEditStyles.DisableTextEditor;
            // The width 394 is the page width minus the left offset and right margin (543 - 137 -
            // 12). The same width is used for every full-row editor on this page and on the FTP
            // page.
            this.cmbIOBrand.Size = new System.Drawing.Size(394, 28);
            this.cmbIOBrand.StyleController = this.layoutControlLighting;
            this.cmbIOBrand.TabIndex = 5;
            // 
            // bntLightClose
            // 
            this.bntLightClose.DialogResult = System.Windows.Forms.DialogResult.Cancel;
            // X 62 and width 170 place the close button inside its layout item's 40-pixel left and
            // right insets within the test group.
            this.bntLightClose.Location = new System.Drawing.Point(311, 246);
            this.bntLightClose.Name = "bntLightClose";
            this.bntLightClose.Size = new System.Drawing.Size(170, 22);
            this.bntLightClose.StyleController = this.layoutControlLighting;
            this.bntLightClose.TabIndex = 24;
            this.bntLightClose.Text = "关闭";
            // The handler named here runs on every click of the close button, and it is only wired
            // if this method has run.
            this.bntLightClose.Click += new System.EventHandler(this.bntLightClose_Click);
            // 
            // btnLightOpen
            // 
            this.btnLightOpen.Location = new System.Drawing.Point(62, 246);
            this.btnLightOpen.Name = "btnLightOpen";
            this.btnLightOpen.Size = new System.Drawing.Size(169, 22);
            this.btnLightOpen.StyleController = this.layoutControlLighting;
            this.btnLightOpen.TabIndex = 23;
            this.btnLightOpen.Text = "打开";
            // Clicking the open button runs the handler named here. It pairs with the close
            // button, which sits in the same row of the test group.
            this.btnLightOpen.Click += new System.EventHandler(this.btnLightOpen_Click);
            // 
            // spnLightValue
            // 
            this.spnLightValue.EditValue = new decimal(new int[] {
            128,
            0,
            0,
            0});
            // The decimal built from the int array {128, 0, 0, 0} above has low bits 128, zero
            // middle and high bits, and zero scale/sign flags, so the editor starts at 128.
            this.spnLightValue.Location = new System.Drawing.Point(129, 205);
            this.spnLightValue.Name = "spnLightValue";
            this.spnLightValue.Properties.AutoHeight = false;
            this.spnLightValue.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
            // IsFloatValue false restricts the spinner to whole numbers, so the value is an
            // integer that a handler can convert without rounding.
            this.spnLightValue.Properties.IsFloatValue = false;
            // The N00 mask formats the value as a number with no decimal places, matching the
            // integer-only setting above.
            this.spnLightValue.Properties.Mask.EditMask = "N00";
            // Limits the brightness to 1 through 255, inclusive. The spinner's limits keep out 0
            // and any value above 255, and the starting value of 128 lies within this range.
            this.spnLightValue.Properties.MaxValue = new decimal(new int[] {
            255,
            0,
            0,
            0});
            this.spnLightValue.Properties.MinValue = new decimal(new int[] {
            1,
            0,
            0,
            0});
            this.spnLightValue.Size = new System.Drawing.Size(390, 28);
            this.spnLightValue.StyleController = this.layoutControlLighting;
            this.spnLightValue.TabIndex = 27;
            // 
            // spnLightChannel
            // 
            this.spnLightChannel.EditValue = new decimal(new int[] {
            1,
            0,
            0,
            0});
            // Starts at channel 1, the lowest value that MinValue below allows.
            this.spnLightChannel.Location = new System.Drawing.Point(129, 173);
            this.spnLightChannel.Name = "spnLightChannel";
            this.spnLightChannel.Properties.AutoHeight = false;
            this.spnLightChannel.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
            this.spnLightChannel.Properties.IsFloatValue = false;
            this.spnLightChannel.Properties.Mask.EditMask = "N00";
            // MaxLength caps the typed text at 15 characters. The numeric limit that matters is
            // MaxValue, which sets the largest channel at 64.
            this.spnLightChannel.Properties.MaxLength = 15;
            // Channels run from 1 through 64, while the controller channel count above allows up
            // to 128. The two ranges are set separately, and nothing here ties one to the other.
            this.spnLightChannel.Properties.MaxValue = new decimal(new int[] {
            64,
            0,
            0,
            0});
            this.spnLightChannel.Properties.MinValue = new decimal(new int[] {
            1,
            0,
            0,
            0});
            this.spnLightChannel.Size = new System.Drawing.Size(390, 28);
            this.spnLightChannel.StyleController = this.layoutControlLighting;
            this.spnLightChannel.TabIndex = 25;
            // 
            // cmbLightControllerPort
            // 
            this.cmbLightControllerPort.EditValue = "COM1";
            // COM1 is the starting value and also the first entry in the list below. Y 108 is the
            // 12-pixel margin plus the row at 96 (12 + 96).
            this.cmbLightControllerPort.Location = new System.Drawing.Point(137, 108);
            this.cmbLightControllerPort.Name = "cmbLightControllerPort";
            this.cmbLightControllerPort.Properties.AutoHeight = false;
            this.cmbLightControllerPort.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
            // Only these four port names are offered. Because the text editor is disabled just
            // below, no other port name can be typed in.
            this.cmbLightControllerPort.Properties.Items.AddRange(new object[] {
            "COM1",
            "COM2",
            "COM3",
            "COM4"});
            // Free typing is disabled, so the port value can only change to one of the four listed
            // entries.
            this.cmbLightControllerPort.Properties.TextEditStyle = DevExpress.XtraEditors.Controls.TextEditStyles.DisableTextEditor;
            this.cmbLightControllerPort.Size = new System.Drawing.Size(394, 28);
            this.cmbLightControllerPort.StyleController = this.layoutControlLighting;
            this.cmbLightControllerPort.TabIndex = 24;
            // 
            // spnLightControllerChannels
            // 
            this.spnLightControllerChannels.EditValue = new decimal(new int[] {
            4,
            0,
            0,
            0});
            // Starts at 4 channels. Y 76 is the 12-pixel margin plus the 64-pixel row offset (12 +
            // 64), the third 32-pixel row.
            this.spnLightControllerChannels.Location = new System.Drawing.Point(137, 76);
            this.spnLightControllerChannels.Name = "spnLightControllerChannels";
            this.spnLightControllerChannels.Properties.AutoHeight = false;
            this.spnLightControllerChannels.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
            this.spnLightControllerChannels.Properties.IsFloatValue = false;
            this.spnLightControllerChannels.Properties.Mask.EditMask = "N00";
            // The channel count is limited to 1 through 128, with whole numbers only, because of
            // the IsFloatValue and N00 settings above.
            this.spnLightControllerChannels.Properties.MaxValue = new decimal(new int[] {
            128,
            0,
            0,
            0});
            this.spnLightControllerChannels.Properties.MinValue = new decimal(new int[] {
            1,
            0,
            0,
            0});
            this.spnLightControllerChannels.Size = new System.Drawing.Size(394, 28);
            this.spnLightControllerChannels.StyleController = this.layoutControlLighting;
            this.spnLightControllerChannels.TabIndex = 7;
            // 
            // cmbLightControllerBrand
            // 
            this.cmbLightControllerBrand.Location = new System.Drawing.Point(137, 12);
            // Placed at Y 12, the first row: the 12-pixel margin plus row offset 0. It is the only
            // editor on this page with a change handler.
            this.cmbLightControllerBrand.Name = "cmbLightControllerBrand";
            this.cmbLightControllerBrand.Properties.AutoHeight = false;
            this.cmbLightControllerBrand.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
            this.cmbLightControllerBrand.Properties.TextEditStyle = DevExpress.XtraEditors.Controls.TextEditStyles.DisableTextEditor;
            this.cmbLightControllerBrand.Size = new System.Drawing.Size(394, 28);
            this.cmbLightControllerBrand.StyleController = this.layoutControlLighting;
            this.cmbLightControllerBrand.TabIndex = 6;
            // Every change of the selected brand runs the handler named here, including changes
            // set by code, because EditValueChanged fires whenever EditValue changes.
            this.cmbLightControllerBrand.EditValueChanged += new System.EventHandler(this.CmbLightControllerBrand_EditValueChanged);

            this.layoutControlGroup4.CustomizationFormText = "layoutControlGroup4";
            // Borders are hidden, but indents stay turned on so the 12-pixel margin used in the
            // control positions above still applies.
            this.layoutControlGroup4.EnableIndentsWithoutBorders = DevExpress.Utils.DefaultBoolean.True;
            this.layoutControlGroup4.GroupBordersVisible = false;
            // The root's direct children are three 32-pixel rows, a hidden IO-brand row, the test
            // group and a bottom filler. Their Y positions run 0, 32, 64, 96, 128 and 281.
            this.layoutControlGroup4.Items.AddRange(new DevExpress.XtraLayout.BaseLayoutItem[] {
            this.emptySpaceItem4,
            this.layoutControlItem21,
            this.layoutControlItem22,
            this.layoutControlItemLightControllerPort,
            this.layoutControlGroup5,
            this.layoutControlItemIoBrand});
            this.layoutControlGroup4.Name = "layoutControlGroup4";
            // With CustomSize, each item's own TextSize sets its caption width instead of the
            // group auto-aligning captions. That is why root rows use 120 and the test group uses
            // 100.
            this.layoutControlGroup4.OptionsItemText.TextAlignMode = DevExpress.XtraLayout.TextAlignModeGroup.CustomSize;
            this.layoutControlGroup4.OptionsItemText.TextToControlDistance = 5;
            this.layoutControlGroup4.Size = new System.Drawing.Size(543, 446);
            this.layoutControlGroup4.TextVisible = false;

            // Filler below the test group at Y 281, which is 128 + 153. Its height of 145 brings
            // the total to 426, so 281 + 145 + 20 = 446 together with the 20 pixels of margin.
            this.emptySpaceItem4.AllowHotTrack = false;
            this.emptySpaceItem4.CustomizationFormText = "emptySpaceItem4";
            this.emptySpaceItem4.Location = new System.Drawing.Point(0, 281);
            this.emptySpaceItem4.Name = "emptySpaceItem4";
            this.emptySpaceItem4.Size = new System.Drawing.Size(523, 145);
            this.emptySpaceItem4.TextSize = new System.Drawing.Size(0, 0);

            // First root row at Y 0, hosting the brand combo. Its 120-pixel caption width gives
            // the 137-pixel control offset worked out above.
            this.layoutControlItem21.Control = this.cmbLightControllerBrand;
            this.layoutControlItem21.CustomizationFormText = "品牌";
            this.layoutControlItem21.Location = new System.Drawing.Point(0, 0);
            // A MaxSize height equal to the MinSize height fixes every root row at 32 pixels. The
            // 0 width means the row can stretch across the page.
            this.layoutControlItem21.MaxSize = new System.Drawing.Size(0, 32);
            this.layoutControlItem21.MinSize = new System.Drawing.Size(109, 32);
            this.layoutControlItem21.Name = "layoutControlItem21";
            this.layoutControlItem21.Size = new System.Drawing.Size(523, 32);
            this.layoutControlItem21.SizeConstraintsType = DevExpress.XtraLayout.SizeConstraintsType.Custom;
            this.layoutControlItem21.Text = "品牌型号";
            this.layoutControlItem21.TextSize = new System.Drawing.Size(120, 21);

            // Third root row at Y 64. The row at 32 belongs to the hidden IO-brand item, so the
            // channel count sits two rows below the brand.
            this.layoutControlItem22.Control = this.spnLightControllerChannels;
            this.layoutControlItem22.CustomizationFormText = "通道数";
            this.layoutControlItem22.Location = new System.Drawing.Point(0, 64);
            this.layoutControlItem22.MaxSize = new System.Drawing.Size(0, 32);
            this.layoutControlItem22.MinSize = new System.Drawing.Size(179, 32);
            this.layoutControlItem22.Name = "layoutControlItem22";
            this.layoutControlItem22.Size = new System.Drawing.Size(523, 32);
            this.layoutControlItem22.SizeConstraintsType = DevExpress.XtraLayout.SizeConstraintsType.Custom;
            this.layoutControlItem22.Text = "通道数";
            this.layoutControlItem22.TextSize = new System.Drawing.Size(120, 21);

            // Fourth root row at Y 96, which is 64 + 32, hosting the port combo.
            this.layoutControlItemLightControllerPort.Control = this.cmbLightControllerPort;
            this.layoutControlItemLightControllerPort.CustomizationFormText = "端口";
            this.layoutControlItemLightControllerPort.Location = new System.Drawing.Point(0, 96);
            this.layoutControlItemLightControllerPort.MaxSize = new System.Drawing.Size(0, 32);
            this.layoutControlItemLightControllerPort.MinSize = new System.Drawing.Size(179, 32);
            this.layoutControlItemLightControllerPort.Name = "layoutControlItemLightControllerPort";
            this.layoutControlItemLightControllerPort.Size = new System.Drawing.Size(523, 32);
            this.layoutControlItemLightControllerPort.SizeConstraintsType = DevExpress.XtraLayout.SizeConstraintsType.Custom;
            this.layoutControlItemLightControllerPort.Text = "端口";
            this.layoutControlItemLightControllerPort.TextSize = new System.Drawing.Size(120, 21);

            // Bordered group that starts at Y 128, right after the port row, and is 153 pixels
            // tall. Inside it, the channel and brightness rows and the row of two buttons have
            // their own positions.
            this.layoutControlGroup5.CustomizationFormText = "测试";
            this.layoutControlGroup5.Items.AddRange(new DevExpress.XtraLayout.BaseLayoutItem[] {
            this.layoutControlItem23,
            this.layoutControlItem26,
            this.layoutControlItem24,
            this.layoutControlItem27});
            this.layoutControlGroup5.Location = new System.Drawing.Point(0, 128);
            this.layoutControlGroup5.Name = "layoutControlGroup5";
            this.layoutControlGroup5.OptionsItemText.TextAlignMode = DevExpress.XtraLayout.TextAlignModeGroup.CustomSize;
            this.layoutControlGroup5.OptionsItemText.TextToControlDistance = 5;
            this.layoutControlGroup5.Size = new System.Drawing.Size(523, 153);
            this.layoutControlGroup5.Text = "测试";
            
            // Top row of the test group at Y 0. Its 499 width is the group's 523 minus the group's
            // own border and padding.
            this.layoutControlItem23.Control = this.spnLightChannel;
            this.layoutControlItem23.CustomizationFormText = "端口";
            this.layoutControlItem23.Location = new System.Drawing.Point(0, 0);
            this.layoutControlItem23.MaxSize = new System.Drawing.Size(0, 32);
            this.layoutControlItem23.MinSize = new System.Drawing.Size(159, 32);
            this.layoutControlItem23.Name = "layoutControlItem23";
            this.layoutControlItem23.Size = new System.Drawing.Size(499, 32);
            this.layoutControlItem23.SizeConstraintsType = DevExpress.XtraLayout.SizeConstraintsType.Custom;
            this.layoutControlItem23.Text = "通道";
            // The test group's captions are 100 wide, 20 narrower than the root rows, because the
            // group has its own CustomSize text mode.
            this.layoutControlItem23.TextSize = new System.Drawing.Size(100, 21);

            // Second row of the test group at Y 32, which is 0 + 32, hosting the brightness
            // spinner limited to 1 through 255.
            this.layoutControlItem26.Control = this.spnLightValue;
            this.layoutControlItem26.CustomizationFormText = "亮度";
            this.layoutControlItem26.Location = new System.Drawing.Point(0, 32);
            this.layoutControlItem26.MaxSize = new System.Drawing.Size(0, 32);
            this.layoutControlItem26.MinSize = new System.Drawing.Size(159, 32);
            this.layoutControlItem26.Name = "layoutControlItem26";
            this.layoutControlItem26.Size = new System.Drawing.Size(499, 32);
            this.layoutControlItem26.SizeConstraintsType = DevExpress.XtraLayout.SizeConstraintsType.Custom;
            this.layoutControlItem26.Text = "亮度";
            this.layoutControlItem26.TextSize = new System.Drawing.Size(100, 21);

            // Left button item at Y 64 in the test group. With 40-pixel side insets its 249 width
            // leaves 249 - 80 = 169 for the open button, and 11-pixel top and bottom insets leave
            // 44 - 22 = 22 for the height.
            this.layoutControlItem24.Control = this.btnLightOpen;
            this.layoutControlItem24.CustomizationFormText = "layoutControlItem24";
            this.layoutControlItem24.Location = new System.Drawing.Point(0, 64);
            this.layoutControlItem24.Name = "layoutControlItem24";
            this.layoutControlItem24.Padding = new DevExpress.XtraLayout.Utils.Padding(40, 40, 11, 11);
            this.layoutControlItem24.Size = new System.Drawing.Size(249, 44);
            this.layoutControlItem24.TextSize = new System.Drawing.Size(0, 0);
            this.layoutControlItem24.TextVisible = false;

            // Right button item at X 249. Its width gives 249 + 250 = 499, the group's inner
            // width, and 250 - 80 = 170 is the close button's width.
            this.layoutControlItem27.Control = this.bntLightClose;
            this.layoutControlItem27.CustomizationFormText = "layoutControlItem27";
            this.layoutControlItem27.Location = new System.Drawing.Point(249, 64);
            this.layoutControlItem27.Name = "layoutControlItem27";
            this.layoutControlItem27.Padding = new DevExpress.XtraLayout.Utils.Padding(40, 40, 11, 11);
            this.layoutControlItem27.Size = new System.Drawing.Size(250, 44);
            this.layoutControlItem27.TextSize = new System.Drawing.Size(0, 0);
            this.layoutControlItem27.TextVisible = false;

            // Row at Y 32, between the brand and channel-count rows. MinSize is set but MaxSize is
            // not, so its height is not capped at 32.
            this.layoutControlItemIoBrand.Control = this.cmbIOBrand;
            this.layoutControlItemIoBrand.CustomizationFormText = "IO卡型号";
            this.layoutControlItemIoBrand.Location = new System.Drawing.Point(0, 32);
            this.layoutControlItemIoBrand.MinSize = new System.Drawing.Size(159, 32);
            this.layoutControlItemIoBrand.Name = "layoutControlItemIoBrand";
            this.layoutControlItemIoBrand.Size = new System.Drawing.Size(523, 32);
            this.layoutControlItemIoBrand.SizeConstraintsType = DevExpress.XtraLayout.SizeConstraintsType.Custom;
            this.layoutControlItemIoBrand.Text = "IO卡型号";
            this.layoutControlItemIoBrand.TextSize = new System.Drawing.Size(120, 21);
            // Visibility Never keeps the item in the group but never shows it at run time, so the
            // IO-brand combo stays hidden even though it is added to the layout control above.
            this.layoutControlItemIoBrand.Visibility = DevExpress.XtraLayout.Utils.LayoutVisibility.Never;

            // 
            // xtraTabPageSetting3
            // 
            this.xtraTabPageSetting3.Controls.Add(this.layoutControlFTP);
            this.xtraTabPageSetting3.Name = "xtraTabPageSetting3";
            // Like the light page, this page is created with its tab hidden, so it only appears if
            // code sets PageVisible to true.
            this.xtraTabPageSetting3.PageVisible = false;
            this.xtraTabPageSetting3.Size = new System.Drawing.Size(543, 446);
            this.xtraTabPageSetting3.Text = "FTP配置";
            // 
            // layoutControlFTP
            // 
            this.layoutControlFTP.AllowCustomization = false;
            // These six controls are parented to the FTP layout control. Where they appear depends
            // on the items in layoutControlGroup3, its root.
            this.layoutControlFTP.Controls.Add(this.btnFTPTest);
            this.layoutControlFTP.Controls.Add(this.txtDir);
            this.layoutControlFTP.Controls.Add(this.txtPwd);
            this.layoutControlFTP.Controls.Add(this.txtUserName);
            this.layoutControlFTP.Controls.Add(this.txtPort);
            this.layoutControlFTP.Controls.Add(this.txtHost);
            // Fill docking keeps the FTP layout the same size as its 543 by 446 page.
            this.layoutControlFTP.Dock = System.Windows.Forms.DockStyle.Fill;
            this.layoutControlFTP.Location = new System.Drawing.Point(0, 0);
            this.layoutControlFTP.Name = "layoutControlFTP";
            this.layoutControlFTP.Root = this.layoutControlGroup3;
            this.layoutControlFTP.Size = new System.Drawing.Size(543, 446);
            this.layoutControlFTP.TabIndex = 0;
            this.layoutControlFTP.Text = "layoutControl3";
            // 
            // btnFTPTest
            // 
            this.btnFTPTest.DialogResult = System.Windows.Forms.DialogResult.Cancel;
            // The test button sits at X 160 with a width of 223. It is not a full-row editor, so
            // it does not use the 137-pixel offset and 394 width of the text fields.
            this.btnFTPTest.Location = new System.Drawing.Point(160, 175);
            this.btnFTPTest.Name = "btnFTPTest";
            this.btnFTPTest.Size = new System.Drawing.Size(223, 22);
            this.btnFTPTest.StyleController = this.layoutControlFTP;
            this.btnFTPTest.TabIndex = 9;
            this.btnFTPTest.Text = "测试";
            // Each click of the test button runs the handler named here.
            this.btnFTPTest.Click += new System.EventHandler(this.btnFTPTest_Click);
            // 
            // txtDir
            // 
            this.txtDir.Location = new System.Drawing.Point(137, 134);
            // X 137 and width 394 match the full-row editors on the light page (543 - 137 - 12 =
            // 394). This implies the same 12-pixel margin and a caption width that puts the editor
            // at 137.
            this.txtDir.Name = "txtDir";
            this.txtDir.Properties.AutoHeight = false;
            // The fixed height of 28 pairs with AutoHeight false above. Without that setting the
            // editor would size its own height to fit its font.
            this.txtDir.Size = new System.Drawing.Size(394, 28);
        }
    }
}
