/*
 * Finishes building the project settings form. It places the barcode-scanner test and rule
 * editors, builds the hidden global-variable tab with its three-column grid and add/delete
 * toolbar, and sets the form's own properties. It then closes initialisation for every settings
 * tab in turn. Layout items position their editors only by pixel Location and Size inside layout
 * groups, so the numbers on neighbouring items tile against each other. Each component gets
 * EndInit before its container calls ResumeLayout(false), and the form's own ResumeLayout comes
 * last so the whole window lays out in one pass.
 */
using DevExpress.Data.Filtering;
using DevExpress.Utils.Extensions;
using DevExpress.XtraEditors;
using DevExpress.XtraGrid.Columns;
using DevExpress.XtraLayout;
using SysaLix.Common;
using Newtonsoft.Json;
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Drawing;
using System.IO.Ports;
using System.Windows.Forms;
namespace SysaLix.EasyVisionSystem
{
    public partial class FrmProject : DevExpress.XtraBars.Ribbon.RibbonForm
    {
        
        /// <summary>
        /// Run this last, since it ends initialisation and resumes layout for every settings tab
        /// and the form.
        /// </summary>
        private void InitializeScannerAndVariableTabs()
        {
            // The resource manager reads resources embedded under the FrmProject type. In this
            // method it is used only to pull the serialized icon strip for smallIcoList, so that
            // resource key must match the one stored with the form.
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(FrmProject));
            // The group is 506 px wide, while the full-width items below are 482 px wide, so 24 px
            // go to the group's border and indents. Its caption is "测试" (test).
            this.layoutControlGroup9.Name = "layoutControlGroup9";
            this.layoutControlGroup9.Size = new System.Drawing.Size(506, 153);
            this.layoutControlGroup9.Text = "测试";
            // 
            // layoutControlItem48
            // 
            this.layoutControlItem48.Control = this.txtBarCode;
            // Pairs the scan-result editor with a fixed label. The item sits at y 0, and the
            // valid/invalid radio group follows directly below it at y 32.
            this.layoutControlItem48.CustomizationFormText = "扫描结果";
            this.layoutControlItem48.Location = new System.Drawing.Point(0, 0);
            // A zero width in MaxSize leaves the width unbounded. The 32 px height in both MaxSize
            // and MinSize pins the row height. These limits apply only because SizeConstraintsType
            // is Custom.
            this.layoutControlItem48.MaxSize = new System.Drawing.Size(0, 32);
            this.layoutControlItem48.MinSize = new System.Drawing.Size(105, 32);
            this.layoutControlItem48.Name = "layoutControlItem48";
            this.layoutControlItem48.Size = new System.Drawing.Size(482, 32);
            this.layoutControlItem48.SizeConstraintsType = DevExpress.XtraLayout.SizeConstraintsType.Custom;
            this.layoutControlItem48.Text = "扫描结果";
            // CustomSize makes the 100 px TextSize width a fixed label column. Adding the 5 px
            // gap, the editor starts 105 px in, which equals the MinSize width, so at its
            // narrowest this item shows only its label.
            this.layoutControlItem48.TextAlignMode = DevExpress.XtraLayout.TextAlignModeItem.CustomSize;
            this.layoutControlItem48.TextSize = new System.Drawing.Size(100, 21);
            this.layoutControlItem48.TextToControlDistance = 5;
            // 
            // layoutControlItem53
            // 
            this.layoutControlItem53.Control = this.btnScanBarCode;
            // The label is hidden, so the scan button fills the item minus padding. With 138 px
            // left and right and 11 px top and bottom inside a 482 x 44 item, the button gets 482
            // − 276 = 206 px by 44 − 22 = 22 px. It starts at y 64, under the two 32 px rows (32 +
            // 32).
            this.layoutControlItem53.CustomizationFormText = "layoutControlItem53";
            this.layoutControlItem53.Location = new System.Drawing.Point(0, 64);
            this.layoutControlItem53.Name = "layoutControlItem53";
            this.layoutControlItem53.Padding = new DevExpress.XtraLayout.Utils.Padding(138, 138, 11, 11);
            this.layoutControlItem53.Size = new System.Drawing.Size(482, 44);
            this.layoutControlItem53.TextSize = new System.Drawing.Size(0, 0);
            this.layoutControlItem53.TextVisible = false;
            // 
            // layoutControlItem58
            // 
            this.layoutControlItem58.Control = this.rgpBarCodeValidOrNot;
            this.layoutControlItem58.CustomizationFormText = "条码有效";
            this.layoutControlItem58.Location = new System.Drawing.Point(0, 32);
            // With a 100 px label column and a 5 px gap, the 120 px minimum width leaves 15 px for
            // the radio group before the item stops shrinking.
            this.layoutControlItem58.MinSize = new System.Drawing.Size(120, 32);
            this.layoutControlItem58.Name = "layoutControlItem58";
            this.layoutControlItem58.Size = new System.Drawing.Size(482, 32);
            this.layoutControlItem58.SizeConstraintsType = DevExpress.XtraLayout.SizeConstraintsType.Custom;
            this.layoutControlItem58.Text = "条码有效";
            this.layoutControlItem58.TextAlignMode = DevExpress.XtraLayout.TextAlignModeItem.CustomSize;
            this.layoutControlItem58.TextSize = new System.Drawing.Size(100, 21);
            this.layoutControlItem58.TextToControlDistance = 5;
            // 
            // layoutControlItem55
            // 
            this.layoutControlItem55.Control = this.btnRefreshBarCodeScanners;
            this.layoutControlItem55.CustomizationFormText = "layoutControlItem55";
            // At x 393 with a width of 113, the right edge lands at 506, the full row width. y 241
            // is the bottom of the rules group (160 + 81), so the refresh button sits
            // right-aligned directly under it.
            this.layoutControlItem55.Location = new System.Drawing.Point(393, 241);
            this.layoutControlItem55.Name = "layoutControlItem55";
            this.layoutControlItem55.Size = new System.Drawing.Size(113, 32);
            this.layoutControlItem55.TextSize = new System.Drawing.Size(0, 0);
            this.layoutControlItem55.TextVisible = false;
            // 
            // layoutControlItem56
            // 
            this.layoutControlItem56.Control = this.rgpContinueDetectionForInvalidBarCode;
            // The label column is 120 px plus a 5 px gap, so of the 169 px minimum width, 44 px
            // remain for the radio group. y 96 stacks it after rows at 0, 32 and 64 in its parent
            // group.
            this.layoutControlItem56.CustomizationFormText = "条码无效继续检测";
            this.layoutControlItem56.Location = new System.Drawing.Point(0, 96);
            this.layoutControlItem56.MinSize = new System.Drawing.Size(169, 32);
            this.layoutControlItem56.Name = "layoutControlItem56";
            this.layoutControlItem56.Size = new System.Drawing.Size(506, 32);
            this.layoutControlItem56.SizeConstraintsType = DevExpress.XtraLayout.SizeConstraintsType.Custom;
            this.layoutControlItem56.Text = "条码无效继续检测";
            this.layoutControlItem56.TextAlignMode = DevExpress.XtraLayout.TextAlignModeItem.CustomSize;
            this.layoutControlItem56.TextSize = new System.Drawing.Size(120, 15);
            this.layoutControlItem56.TextToControlDistance = 5;
            // 
            // layoutControlGroup10
            // 
            this.layoutControlGroup10.CustomizationFormText = "条码规则";
            // The three items share one row: a 114 px label, a 183 px minimum-length box at x 114,
            // and a 185 px maximum-length box at x 297. Together they sum to 482, the usable width
            // inside a 506 px group. Positions come from each item's Location, not from the array
            // order.
            this.layoutControlGroup10.Items.AddRange(new DevExpress.XtraLayout.BaseLayoutItem[] {
            this.layoutControlItem60,
            this.layoutControlItem59,
            this.layoutControlItem57});
            // y 160 follows the timeout row (y 128 plus height 32). The 81 px height holds one 36
            // px row plus the "条码规则" (barcode rules) caption and the group borders.
            this.layoutControlGroup10.Location = new System.Drawing.Point(0, 160);
            this.layoutControlGroup10.Name = "layoutControlGroup10";
            this.layoutControlGroup10.Size = new System.Drawing.Size(506, 81);
            this.layoutControlGroup10.Text = "条码规则";
            // 
            // layoutControlItem60
            // 
            this.layoutControlItem60.Control = this.labelControl3;
            // This item holds labelControl3, which serves as the row's leading caption, so the
            // item hides its own text and keeps a zero text size.
            this.layoutControlItem60.CustomizationFormText = "layoutControlItem60";
            this.layoutControlItem60.Location = new System.Drawing.Point(0, 0);
            this.layoutControlItem60.Name = "layoutControlItem60";
            this.layoutControlItem60.Size = new System.Drawing.Size(114, 36);
            this.layoutControlItem60.TextSize = new System.Drawing.Size(0, 0);
            this.layoutControlItem60.TextVisible = false;
            // 
            // layoutControlItem59
            // 
            this.layoutControlItem59.Control = this.txtBarCodeMinLength;
            this.layoutControlItem59.CustomizationFormText = "最小长度";
            this.layoutControlItem59.Location = new System.Drawing.Point(114, 0);
            this.layoutControlItem59.MaxSize = new System.Drawing.Size(0, 32);
            this.layoutControlItem59.MinSize = new System.Drawing.Size(100, 32);
            this.layoutControlItem59.Name = "layoutControlItem59";
            // A 6 px left padding separates the minimum-length box from the caption to its left.
            // This item keeps the default TextAlignMode, so its 48 px label width is not pinned
            // the way the maximum-length item's is.
            this.layoutControlItem59.Padding = new DevExpress.XtraLayout.Utils.Padding(6, 2, 2, 2);
            this.layoutControlItem59.Size = new System.Drawing.Size(183, 36);
            this.layoutControlItem59.SizeConstraintsType = DevExpress.XtraLayout.SizeConstraintsType.Custom;
            this.layoutControlItem59.Text = "最小长度";
            this.layoutControlItem59.TextSize = new System.Drawing.Size(48, 15);
            // 
            // layoutControlItem57
            // 
            this.layoutControlItem57.Control = this.txtBarCodeMaxLength;
            this.layoutControlItem57.CustomizationFormText = "最大长度";
            this.layoutControlItem57.Location = new System.Drawing.Point(297, 0);
            this.layoutControlItem57.MaxSize = new System.Drawing.Size(0, 32);
            this.layoutControlItem57.MinSize = new System.Drawing.Size(100, 32);
            this.layoutControlItem57.Name = "layoutControlItem57";
            this.layoutControlItem57.Padding = new DevExpress.XtraLayout.Utils.Padding(6, 2, 2, 2);
            this.layoutControlItem57.Size = new System.Drawing.Size(185, 36);
            this.layoutControlItem57.SizeConstraintsType = DevExpress.XtraLayout.SizeConstraintsType.Custom;
            this.layoutControlItem57.Text = "最大长度";
            // CustomSize fixes the "最大长度" (maximum length) label at 50 px plus a 5 px gap. That
            // leaves 130 px of the 185 px item for the editor, before padding.
            this.layoutControlItem57.TextAlignMode = DevExpress.XtraLayout.TextAlignModeItem.CustomSize;
            this.layoutControlItem57.TextSize = new System.Drawing.Size(50, 21);
            this.layoutControlItem57.TextToControlDistance = 5;
            // 
            // layoutControlItem54
            // 
            this.layoutControlItem54.Control = this.txtBarCodeTimeout;
            this.layoutControlItem54.CustomizationFormText = "接收条码超时(ms)";
            // This row spans the full 506 px at y 128. As in the row above, a 125 px label column
            // (120 + 5) inside the 169 px minimum leaves 44 px for the millisecond timeout editor.
            this.layoutControlItem54.Location = new System.Drawing.Point(0, 128);
            this.layoutControlItem54.MaxSize = new System.Drawing.Size(0, 32);
            this.layoutControlItem54.MinSize = new System.Drawing.Size(169, 32);
            this.layoutControlItem54.Name = "layoutControlItem54";
            this.layoutControlItem54.Size = new System.Drawing.Size(506, 32);
            this.layoutControlItem54.SizeConstraintsType = DevExpress.XtraLayout.SizeConstraintsType.Custom;
            this.layoutControlItem54.Text = "接收条码超时(ms)";
            this.layoutControlItem54.TextAlignMode = DevExpress.XtraLayout.TextAlignModeItem.CustomSize;
            this.layoutControlItem54.TextSize = new System.Drawing.Size(120, 15);
            this.layoutControlItem54.TextToControlDistance = 5;
            // 
            // layoutControlItem63
            // 
            this.layoutControlItem63.Control = this.rgpEnable2KeyInBarCode;
            // TopLeft keeps the radio group pinned to the top-left corner of its 506 x 32 cell
            // whenever the group is smaller than the cell, instead of centring it.
            this.layoutControlItem63.ControlAlignment = System.Drawing.ContentAlignment.TopLeft;
            this.layoutControlItem63.CustomizationFormText = "扫码可以手动输入";
            this.layoutControlItem63.Location = new System.Drawing.Point(0, 0);
            this.layoutControlItem63.MinSize = new System.Drawing.Size(105, 32);
            this.layoutControlItem63.Name = "layoutControlItem63";
            this.layoutControlItem63.Size = new System.Drawing.Size(506, 32);
            this.layoutControlItem63.SizeConstraintsType = DevExpress.XtraLayout.SizeConstraintsType.Custom;
            this.layoutControlItem63.Text = "扫码可以手动输入";
            this.layoutControlItem63.TextAlignMode = DevExpress.XtraLayout.TextAlignModeItem.CustomSize;
            this.layoutControlItem63.TextSize = new System.Drawing.Size(120, 12);
            this.layoutControlItem63.TextToControlDistance = 5;
            // 
            // layoutControlItem64
            // 
            this.layoutControlItem64.Control = this.rgpNeed2VerifyLotBarCode;
            this.layoutControlItem64.ControlAlignment = System.Drawing.ContentAlignment.TopLeft;
            this.layoutControlItem64.CustomizationFormText = "物料Lot启用扫码";
            // Second row, at y 32 below the manual-entry option. It uses the same size, alignment
            // and 120 px label column, so the two radio groups line up vertically.
            this.layoutControlItem64.Location = new System.Drawing.Point(0, 32);
            this.layoutControlItem64.MinSize = new System.Drawing.Size(105, 32);
            this.layoutControlItem64.Name = "layoutControlItem64";
            this.layoutControlItem64.Size = new System.Drawing.Size(506, 32);
            this.layoutControlItem64.SizeConstraintsType = DevExpress.XtraLayout.SizeConstraintsType.Custom;
            this.layoutControlItem64.Text = "物料Lot启用扫码";
            this.layoutControlItem64.TextAlignMode = DevExpress.XtraLayout.TextAlignModeItem.CustomSize;
            this.layoutControlItem64.TextSize = new System.Drawing.Size(120, 12);
            this.layoutControlItem64.TextToControlDistance = 5;
            // 
            // xtraTabPageVariables
            // 
            this.xtraTabPageVariables.Controls.Add(this.layoutControlVariables);
            this.xtraTabPageVariables.Name = "xtraTabPageVariables";
            // PageVisible false keeps the "全局参数" (global parameters) tab out of the tab strip at
            // start-up. Its controls are still created and laid out here, so setting PageVisible
            // to true later shows them without further setup.
            this.xtraTabPageVariables.PageVisible = false;
            this.xtraTabPageVariables.Size = new System.Drawing.Size(543, 446);
            this.xtraTabPageVariables.Text = "全局参数";
            // 
            // layoutControlVariables
            // 
            this.layoutControlVariables.AllowCustomization = false;
            this.layoutControlVariables.Controls.Add(this.xtraScrollableControlVariables);
            this.layoutControlVariables.Dock = System.Windows.Forms.DockStyle.Fill;
            this.layoutControlVariables.Location = new System.Drawing.Point(0, 0);
            this.layoutControlVariables.Name = "layoutControlVariables";
            this.layoutControlVariables.Root = this.layoutControlGroupVariable;
            this.layoutControlVariables.Size = new System.Drawing.Size(543, 446);
            this.layoutControlVariables.TabIndex = 2;
            this.layoutControlVariables.Text = "layoutControl3";
            // 
            // xtraScrollableControlVariables
            // 
            this.xtraScrollableControlVariables.Controls.Add(this.gridGlobalVariable);
            // Add order matters for docking. WinForms docks children from the last added to the
            // first, so the top bar, added last, claims the top 33 px before the grid's Fill takes
            // the rest: 377 − 33 = 344 px. That is why the grid sits at y 33 with height 344.
            // Swapping the two Add calls would let the grid spread under the bar.
            this.xtraScrollableControlVariables.Controls.Add(this.pnlTopVariableBar);
            // The 495 x 377 control sits inside a 499 x 381 layout item, leaving 2 px on each
            // side.
            this.xtraScrollableControlVariables.Location = new System.Drawing.Point(24, 45);


            this.xtraScrollableControlVariables.Name = "xtraScrollableControlVariables";
            this.xtraScrollableControlVariables.Size = new System.Drawing.Size(495, 377);
            this.xtraScrollableControlVariables.TabIndex = 57;
            // 
            // gridGlobalVariable
            // 
            this.gridGlobalVariable.Dock = System.Windows.Forms.DockStyle.Fill;
            this.gridGlobalVariable.Location = new System.Drawing.Point(0, 33);
            // The grid displays its rows through gridGlobalVariableView. The view's own setup
            // names this grid as its GridControl, so the two links point at each other.
            this.gridGlobalVariable.MainView = this.gridGlobalVariableView;
            this.gridGlobalVariable.Name = "gridGlobalVariable";
            // Both in-place editors are registered in this grid's own repository, and the columns'
            // ColumnEdit settings below refer to them.
            this.gridGlobalVariable.RepositoryItems.AddRange(new DevExpress.XtraEditors.Repository.RepositoryItem[] {
            this.repositoryItemTxtEditor,
            this.repositoryItemCodeEditor});
            this.gridGlobalVariable.Size = new System.Drawing.Size(495, 344);
            this.gridGlobalVariable.TabIndex = 24;
            this.gridGlobalVariable.ViewCollection.AddRange(new DevExpress.XtraGrid.Views.Base.BaseView[] {
            this.gridGlobalVariableView});
            // 
            // gridGlobalVariableView
            // 
            this.gridGlobalVariableView.ColumnPanelRowHeight = 30;
            // Columns appear left to right by VisibleIndex 0, 1 and 2 (name, code, value). Their
            // widths of 135, 147 and 146 add up to 428 px, against a 495 px grid.
            this.gridGlobalVariableView.Columns.AddRange(new DevExpress.XtraGrid.Columns.GridColumn[] {
            this.ocrName,
            this.ocrCode,
            this.ocrValue});
            this.gridGlobalVariableView.DetailHeight = 375;
            this.gridGlobalVariableView.GridControl = this.gridGlobalVariable;
            // Zero level and preview indents keep the row cells flush with the grid's left edge.
            this.gridGlobalVariableView.LevelIndent = 0;
            this.gridGlobalVariableView.Name = "gridGlobalVariableView";
            // Sorting and filtering are disabled for the whole view, so rows stay in the order of
            // the bound data. The Code column leaves its own AllowSort at the default, so it
            // inherits this setting.
            this.gridGlobalVariableView.OptionsCustomization.AllowFilter = false;
            this.gridGlobalVariableView.OptionsCustomization.AllowSort = false;
            // When a new row is appended, focus moves to it so the user can type straight into it.
            this.gridGlobalVariableView.OptionsNavigation.AutoFocusNewRow = true;
            this.gridGlobalVariableView.OptionsView.ShowFilterPanelMode = DevExpress.XtraGrid.Views.Base.ShowFilterPanelMode.Never;
            this.gridGlobalVariableView.OptionsView.ShowGroupPanel = false;
            // With the indicator, group panel and filter panel all hidden, the grid gives its full
            // width to the three columns. Rows are 28 px tall and the header row 30 px.
            this.gridGlobalVariableView.OptionsView.ShowIndicator = false;
            this.gridGlobalVariableView.PreviewIndent = 0;
            this.gridGlobalVariableView.RowHeight = 28;
            // 
            // ocrName
            // 
            this.ocrName.Caption = "变量名称";
            // Name and Value share repositoryItemTxtEditor, so any change to that editor's
            // properties affects both columns at once. Only Code uses repositoryItemCodeEditor.
            this.ocrName.ColumnEdit = this.repositoryItemTxtEditor;
            // FieldName must match a property on the bound row type. Renaming that property
            // without updating "Name", "Code" or "Value" here leaves the column blank.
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
            this.pnlTopVariableBar.BorderStyle = DevExpress.XtraEditors.Controls.BorderStyles.NoBorder;
            // Docking again runs from the last added child. btnDeleteVariable docks Right first at
            // x 459, then btnAddVariable docks Right beside it at 425 (459 − 34), so add appears
            // left of delete. tipMessage is not docked and keeps its own bounds.
            this.pnlTopVariableBar.Controls.Add(this.btnAddVariable);
            this.pnlTopVariableBar.Controls.Add(this.tipMessage);
            this.pnlTopVariableBar.Controls.Add(this.btnDeleteVariable);
            this.pnlTopVariableBar.Dock = System.Windows.Forms.DockStyle.Top;
            this.pnlTopVariableBar.Location = new System.Drawing.Point(0, 0);
            this.pnlTopVariableBar.Name = "pnlTopVariableBar";
            this.pnlTopVariableBar.Size = new System.Drawing.Size(495, 33);
            this.pnlTopVariableBar.TabIndex = 23;
            // 
            // btnAddVariable
            // 
            this.btnAddVariable.Dock = System.Windows.Forms.DockStyle.Right;
            // ImageIndex 3 picks the entry named "add.png" in smallIcoList, and the delete button
            // uses index 2. Because both buttons refer to icons by position, reordering the image
            // strip changes which icon each button shows.
            this.btnAddVariable.ImageOptions.ImageIndex = 3;
            this.btnAddVariable.ImageOptions.ImageList = this.smallIcoList;
            this.btnAddVariable.ImageOptions.Location = DevExpress.XtraEditors.ImageLocation.MiddleLeft;
            this.btnAddVariable.Location = new System.Drawing.Point(425, 2);
            this.btnAddVariable.Margin = new System.Windows.Forms.Padding(0, 0, 10, 0);
            this.btnAddVariable.Name = "btnAddVariable";
            this.btnAddVariable.Size = new System.Drawing.Size(34, 29);
            this.btnAddVariable.TabIndex = 5;
            this.btnAddVariable.ToolTip = "添加变量";
            // btnAddVariable_Click handles clicks on the add button. The "添加变量" tooltip is the
            // only text on this icon-only button.
            this.btnAddVariable.Click += new System.EventHandler(this.btnAddVariable_Click);
            // 
            // smallIcoList
            // 
            this.smallIcoList.ImageSize = new System.Drawing.Size(18, 18);
            // All bitmaps come from the serialized stream in the form's resources. The SetKeyName
            // calls that follow only attach names to positions 0 through 5 and do not load any
            // files.
            this.smallIcoList.ImageStream = ((DevExpress.Utils.ImageCollectionStreamer)(resources.GetObject("smallIcoList.ImageStream")));
            this.smallIcoList.Images.SetKeyName(0, "collapse.png");
            this.smallIcoList.Images.SetKeyName(1, "expand.png");
            this.smallIcoList.Images.SetKeyName(2, "删除_28_28.png");
            this.smallIcoList.Images.SetKeyName(3, "add.png");
            this.smallIcoList.Images.SetKeyName(4, "circle.png");
            this.smallIcoList.Images.SetKeyName(5, "red_circle.png");
            // 
            // tipMessage
            // 
            this.tipMessage.Anchor = ((System.Windows.Forms.AnchorStyles)((((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom)
            | System.Windows.Forms.AnchorStyles.Left)
            | System.Windows.Forms.AnchorStyles.Right)));
            // Anchored on all four sides, the message label stretches with the panel while the two
            // docked buttons keep 34 px each. Long text is cut off with an ellipsis inside its 420
            // px width, which ends at x 422, just left of the add button at 425.
            this.tipMessage.AutoEllipsis = true;
            this.tipMessage.ForeColor = System.Drawing.Color.Brown;
            this.tipMessage.Location = new System.Drawing.Point(2, 2);
            this.tipMessage.Name = "tipMessage";
            this.tipMessage.Size = new System.Drawing.Size(420, 29);
            this.tipMessage.TabIndex = 4;
            this.tipMessage.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            // 
            // btnDeleteVariable
            // 
            this.btnDeleteVariable.Dock = System.Windows.Forms.DockStyle.Right;
            this.btnDeleteVariable.ImageOptions.ImageIndex = 2;
            this.btnDeleteVariable.ImageOptions.ImageList = this.smallIcoList;
            this.btnDeleteVariable.ImageOptions.Location = DevExpress.XtraEditors.ImageLocation.MiddleLeft;
            // At x 459 with width 34, the delete button ends at 493, 2 px short of the 495 px bar.
            // Its 29 px height is the bar's 33 px minus 2 px above and below.
            this.btnDeleteVariable.Location = new System.Drawing.Point(459, 2);
            this.btnDeleteVariable.Margin = new System.Windows.Forms.Padding(0, 0, 10, 0);
            this.btnDeleteVariable.Name = "btnDeleteVariable";
            this.btnDeleteVariable.Size = new System.Drawing.Size(34, 29);
            this.btnDeleteVariable.TabIndex = 2;
            this.btnDeleteVariable.ToolTip = "删除变量";
            // btnDeleteVariable_Click handles delete clicks, and the "删除变量" tooltip labels the
            // icon-only button.
            this.btnDeleteVariable.Click += new System.EventHandler(this.btnDeleteVariable_Click);
            // 
            // layoutControlGroupVariable
            // 
            this.layoutControlGroupVariable.CustomizationFormText = "layoutControlGroup7";
            // The borders are hidden, but EnableIndentsWithoutBorders keeps the root group's
            // indents. That is why the inner group is 523 x 426, 20 px smaller in each direction
            // than the 543 x 446 root.
            this.layoutControlGroupVariable.EnableIndentsWithoutBorders = DevExpress.Utils.DefaultBoolean.True;
            this.layoutControlGroupVariable.GroupBordersVisible = false;
            this.layoutControlGroupVariable.Items.AddRange(new DevExpress.XtraLayout.BaseLayoutItem[] {
            this.layoutControlGroupVariableT});
            this.layoutControlGroupVariable.Name = "layoutControlGroupVariable";
            this.layoutControlGroupVariable.Size = new System.Drawing.Size(543, 446);
            this.layoutControlGroupVariable.TextVisible = false;
            // 
            // layoutControlGroupVariableT
            // 
            this.layoutControlGroupVariableT.CustomizationFormText = "检测变量";
            this.layoutControlGroupVariableT.Items.AddRange(new DevExpress.XtraLayout.BaseLayoutItem[] {
            this.layoutControlItemValues});
            this.layoutControlGroupVariableT.Location = new System.Drawing.Point(0, 0);
            this.layoutControlGroupVariableT.Name = "layoutControlGroupVariableT";
            // The list item inside is 499 x 381: 24 px narrower and 45 px shorter than this group.
            // The difference leaves room for the "检测变量配置" caption and the group border.
            this.layoutControlGroupVariableT.Size = new System.Drawing.Size(523, 426);
            this.layoutControlGroupVariableT.Text = "检测变量配置";
            // 
            // layoutControlItemValues
            // 
            this.layoutControlItemValues.Control = this.xtraScrollableControlVariables;
            this.layoutControlItemValues.CustomizationFormText = "检测变量列表";
            this.layoutControlItemValues.Location = new System.Drawing.Point(0, 0);
            this.layoutControlItemValues.Name = "layoutControlItemValues";
            this.layoutControlItemValues.Size = new System.Drawing.Size(499, 381);
            this.layoutControlItemValues.Text = "检测变量列表";
            this.layoutControlItemValues.TextSize = new System.Drawing.Size(0, 0);
            this.layoutControlItemValues.TextVisible = false;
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
            // Enter triggers btnOK and Esc triggers btnCancel anywhere on the form, unless the
            // focused control handles those keys itself.
            this.AcceptButton = this.btnOK;
            // The pixel values in this method assume a font averaging 7 x 15 px per character. On
            // a system whose font measures 8 x 15, every width scales by 8/7, so the 561 px client
            // width becomes about 641.
            this.AutoScaleDimensions = new System.Drawing.SizeF(7F, 15F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.CancelButton = this.btnCancel;
            this.ClientSize = new System.Drawing.Size(561, 569);
            // Later additions sit lower in the z-order. The main container is added before the
            // bottom button panel.
            this.Controls.Add(this.groupMainContainer);
            this.Controls.Add(this.pnlBottomButtons);
            // No border style removes the standard window frame and title bar, so the visible
            // chrome comes only from the form's own controls.
            this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.None;
            this.Name = "FrmProject";
            // CenterParent centres the form over its owner when it is shown as a modal dialog.
            this.StartPosition = System.Windows.Forms.FormStartPosition.CenterParent;
            this.Text = "FrmBase";
            // FrmProject_FormClosed runs after the form closes, whichever way the close was
            // triggered.
            this.FormClosed += new System.Windows.Forms.FormClosedEventHandler(this.FrmProject_FormClosed);
            ((System.ComponentModel.ISupportInitialize)(this.pnlBottomButtons)).EndInit();
            this.pnlBottomButtons.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.groupMainContainer)).EndInit();
            this.groupMainContainer.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.mainXtraTabControl)).EndInit();
            this.mainXtraTabControl.ResumeLayout(false);
            // Each tab follows the same order: the page resumes layout, then its layout control
            // ends initialisation and resumes, then the editors and layout items inside it. For
            // editors, EndInit goes to their Properties repository item rather than to the editor
            // control.
            this.xtraTabPageBase.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlBase)).EndInit();
            this.layoutControlBase.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.rgSaveImageBlock.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.rgSaveFrameImage.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.lookupPort.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.mmeDesc.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtName.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.spnSpeedInMM.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.spnFilmWidth.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.spnRollLength.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlGroup2)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItem1)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItem2)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.emptySpaceItem2)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutTitleItem)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItem34)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItem71)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItem72)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItem73)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItem74)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItem75)).EndInit();
            // Default-settings tab: image formats and resolutions, queue and pool sizes, render
            // and refresh intervals, detection and feed modes, and NG display options, then its
            // many layout items.
            this.xtraTabPageSetting1.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlDefault)).EndInit();
            this.layoutControlDefault.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.cmbSaveOkImageFormat.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.seMaxQueueSize4DetectionInProcess.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.chkAutoResetSequence.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtDetectionObjectPoolSize.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtY4NgAlgorithmToolId.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtX4NgAlgorithmToolId.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.spnEdtFontSize.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.spnEdtPenWidth.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.rdgrpDisplayNgAlogrithmToolIds.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.rdoDetectFeedMode.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.rdoSaveOkAlgorithmRoi.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.spinSaveNgResolution.Properties)).EndInit();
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
            ((System.ComponentModel.ISupportInitialize)(this.rdoUsingBarCodeAsImageFileName.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.rdoSaveOkImage.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.cmbSaveNgImageFormat.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.rdoSaveNgAlgorithmRoi.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.rdoSaveOkAlgorithmResult.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.rdoSaveNgAlgorithmResult.Properties)).EndInit();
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
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItem20)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItem65)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItem66)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItem33)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItem67)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItem68)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItem69)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItem70)).EndInit();
            // Lighting tab: IO brand, light value and channel, and the light controller's port,
            // channel count and brand.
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
            // FTP tab: host, port, user name, password and directory fields.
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
            // PLC tab: the timeout and brand editors and their layout items.
            this.xtraTabPageSetting4.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.layoutControl1)).EndInit();
            this.layoutControl1.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.txtPLCTimeOut.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.cmbPLCBrand.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlGroup6)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItem29)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItem28)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItem30)).EndInit();
            // Serial-port tab: end characters, data, and the port, baud-rate, parity, data-bit and
            // stop-bit pickers.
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
            // Barcode-scanner tab, including the test and rules groups configured at the top of
            // this method. The scanner picker and the workpiece, lot, manual-entry and validity
            // options are finalised here too.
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
            // Variables tab: the page and layout control resume, then the grid, its view, both
            // in-place editors, the toolbar panel and the icon list end initialisation.
            this.xtraTabPageVariables.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlVariables)).EndInit();
            this.layoutControlVariables.ResumeLayout(false);
            // The scrollable container is a plain control here, so it only resumes layout and has
            // no EndInit.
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
            ((System.ComponentModel.ISupportInitialize)(this.simpleLabelItem1)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.emptySpaceItem6)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.simpleLabelItem2)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.simpleSeparator1)).EndInit();
            // Resuming the form last, again without forcing a pass, means the first real layout
            // covers every tab at once, with all children already finalised.
            this.ResumeLayout(false);

        }
    }
}
