/*
 * Lays out the FTP, PLC, COM and barcode-scanner tab pages of the form in designer style. Each
 * page holds a DevExpress LayoutControl docked to fill it. That control's root group lists layout
 * items, and each item wraps one editor, gives it a label and fixes its slot through Location and
 * Size. The editors' own Location and Size mirror where the layout places them, and TabIndex sets
 * the keyboard order. The PLC, COM and scanner pages start hidden, and the click handlers of the
 * test, refresh and listen buttons are attached here; every field the method touches must already
 * hold its created control.
 */
namespace SysaLix.EasyVisionSystem
{
    public partial class FrmProject:DevExpress.XtraBars.Ribbon.RibbonForm
    {
        private void InitializeDeviceTabs()
        {
            // txtDir takes its appearance from the FTP layout control through StyleController,
            // like the other FTP editors below.
            this.txtDir.StyleController = this.layoutControlFTP;
            // The FTP tab order is host 4, port 5, user name 6, password 7 and directory 8, which
            // matches their rows at Y 0, 26, 58, 90 and 122 from top to bottom.
            this.txtDir.TabIndex = 8;
            // 
            // txtPwd
            // 
            this.txtPwd.Location = new System.Drawing.Point(137, 102);
            // Editors sit 12 pixels right of and below their item's Location. txtPwd's item at Y
            // 90 puts it at Y 102, and X 137 is 12 plus the 120-pixel label width plus the 5-pixel
            // label gap.
            this.txtPwd.Name = "txtPwd";
            // AutoHeight false lets the editor keep the 28-pixel height in its Size instead of
            // sizing to its font, which fills the 32-pixel row less 2 pixels above and below.
            this.txtPwd.Properties.AutoHeight = false;
            this.txtPwd.Properties.PasswordChar = '*';
            // Both masking properties are set, so the box shows masking characters instead of the
            // typed password.
            this.txtPwd.Properties.UseSystemPasswordChar = true;
            // The 394-pixel width is the 523-pixel row minus the label column and its padding: 523
            // − 12 − 120 − 5 + 12 − 4 = 394, and every FTP editor shares this width.
            this.txtPwd.Size = new System.Drawing.Size(394, 28);
            this.txtPwd.StyleController = this.layoutControlFTP;
            this.txtPwd.TabIndex = 7;
            // 
            // txtUserName
            // 
            this.txtUserName.Location = new System.Drawing.Point(137, 70);
            // The user name box is a plain text box with no mask, so any text can be entered.
            this.txtUserName.Name = "txtUserName";
            this.txtUserName.Properties.AutoHeight = false;
            this.txtUserName.Size = new System.Drawing.Size(394, 28);
            this.txtUserName.StyleController = this.layoutControlFTP;
            this.txtUserName.TabIndex = 6;
            // 
            // txtPort
            // 
            this.txtPort.Location = new System.Drawing.Point(137, 38);
            this.txtPort.Name = "txtPort";
            this.txtPort.Properties.AutoHeight = false;
            // The RegEx mask wants a digit from 1 to 9 followed by one to five digits. The port
            // box therefore takes two to six digits with no leading zero, for example 21 or 2121
            // but not 021.
            this.txtPort.Properties.Mask.EditMask = "[1-9][0-9]{1,5}";
            // MaskType RegEx makes the editor enforce EditMask while the user types.
            this.txtPort.Properties.Mask.MaskType = DevExpress.XtraEditors.Mask.MaskType.RegEx;
            this.txtPort.Size = new System.Drawing.Size(394, 28);
            this.txtPort.StyleController = this.layoutControlFTP;
            this.txtPort.TabIndex = 5;
            // 
            // txtHost
            // 
            this.txtHost.Location = new System.Drawing.Point(137, 12);
            this.txtHost.Name = "txtHost";
            this.txtHost.Properties.AutoHeight = false;
            // txtHost is 22 high rather than 28. Its layout item is 26 high with a MinSize and no
            // MaxSize, so it is the one FTP row whose height is not capped at 32.
            this.txtHost.Size = new System.Drawing.Size(394, 22);
            this.txtHost.StyleController = this.layoutControlFTP;
            this.txtHost.TabIndex = 4;
            // 
            // layoutControlGroup3
            // 
            this.layoutControlGroup3.CustomizationFormText = "layoutControlGroup3";
            // The items keep their indents as if borders were drawn, even though the root group
            // hides its borders below, so they stay clear of the page edge.
            this.layoutControlGroup3.EnableIndentsWithoutBorders = DevExpress.Utils.DefaultBoolean.True;
            this.layoutControlGroup3.GroupBordersVisible = false;
            // The array order is only the order in which the items are added; each item's own
            // Location decides where it appears.
            this.layoutControlGroup3.Items.AddRange(new DevExpress.XtraLayout.BaseLayoutItem[] {
            this.layoutControlItem14,
            this.layoutControlItem16,
            this.emptySpaceItem3,
            this.layoutControlItem17,
            this.layoutControlItem18,
            this.layoutControlItem19,
            this.layoutControlItem25});
            this.layoutControlGroup3.Name = "layoutControlGroup3";
            // Label widths in this group are sized automatically, with 5 pixels between each label
            // and its editor.
            this.layoutControlGroup3.OptionsItemText.TextAlignMode = DevExpress.XtraLayout.TextAlignModeGroup.AutoSize;
            this.layoutControlGroup3.OptionsItemText.TextToControlDistance = 5;
            // The root group covers the whole 543 × 446 page. Its items are 523 wide, which leaves
            // 10 pixels of group padding on each side.
            this.layoutControlGroup3.Size = new System.Drawing.Size(543, 446);
            // TextVisible false hides the root group's caption, so the page shows only its rows.
            this.layoutControlGroup3.TextVisible = false;
            // 
            // layoutControlItem14
            // 
            this.layoutControlItem14.Control = this.txtHost;
            // Rows stack with no gaps: host at 0 and 26 high, then port at 26, user name at 58,
            // password at 90 and directory at 122, each 32 high. The 44-high test button follows
            // at 154 and the 228-high empty space at 198, ending at 426; with 10 pixels of padding
            // above and below, that fills the 446-pixel page.
            this.layoutControlItem14.CustomizationFormText = "主机";
            this.layoutControlItem14.Location = new System.Drawing.Point(0, 0);
            // With SizeConstraintsType Custom, the MinSize and MaxSize set on an item take effect.
            // 179 is the narrowest the host row may shrink to.
            this.layoutControlItem14.MinSize = new System.Drawing.Size(179, 26);
            this.layoutControlItem14.Name = "layoutControlItem14";
            this.layoutControlItem14.Size = new System.Drawing.Size(523, 26);
            this.layoutControlItem14.SizeConstraintsType = DevExpress.XtraLayout.SizeConstraintsType.Custom;
            this.layoutControlItem14.Text = "主机";
            // TextSize 120 × 21 gives every FTP label the same width, so the editors line up in
            // one column at X 137.
            this.layoutControlItem14.TextSize = new System.Drawing.Size(120, 21);
            // 
            // layoutControlItem16
            // 
            this.layoutControlItem16.Control = this.txtPort;
            this.layoutControlItem16.CustomizationFormText = "端口";
            this.layoutControlItem16.Location = new System.Drawing.Point(0, 26);
            // A MaxSize of 0 wide and 32 high leaves the width free but stops the row growing
            // taller than 32, so spare height goes to the empty space item instead.
            this.layoutControlItem16.MaxSize = new System.Drawing.Size(0, 32);
            this.layoutControlItem16.MinSize = new System.Drawing.Size(179, 32);
            this.layoutControlItem16.Name = "layoutControlItem16";
            this.layoutControlItem16.Size = new System.Drawing.Size(523, 32);
            this.layoutControlItem16.SizeConstraintsType = DevExpress.XtraLayout.SizeConstraintsType.Custom;
            this.layoutControlItem16.Text = "端口";
            this.layoutControlItem16.TextSize = new System.Drawing.Size(120, 21);
            // 
            // emptySpaceItem3
            // 
            this.emptySpaceItem3.AllowHotTrack = false;
            // AllowHotTrack false, set just above, keeps the empty space from highlighting under
            // the mouse.
            this.emptySpaceItem3.CustomizationFormText = "emptySpaceItem3";
            this.emptySpaceItem3.Location = new System.Drawing.Point(0, 198);
            this.emptySpaceItem3.Name = "emptySpaceItem3";
            // The empty space takes the remaining 228 pixels, which keeps the fields and the test
            // button at the top of the page when it grows.
            this.emptySpaceItem3.Size = new System.Drawing.Size(523, 228);
            this.emptySpaceItem3.TextSize = new System.Drawing.Size(0, 0);
            // 
            // layoutControlItem17
            // 
            this.layoutControlItem17.Control = this.txtUserName;
            this.layoutControlItem17.CustomizationFormText = "用户名";
            this.layoutControlItem17.Location = new System.Drawing.Point(0, 58);
            this.layoutControlItem17.MaxSize = new System.Drawing.Size(0, 32);
            this.layoutControlItem17.MinSize = new System.Drawing.Size(179, 32);
            this.layoutControlItem17.Name = "layoutControlItem17";
            this.layoutControlItem17.Size = new System.Drawing.Size(523, 32);
            this.layoutControlItem17.SizeConstraintsType = DevExpress.XtraLayout.SizeConstraintsType.Custom;
            this.layoutControlItem17.Text = "用户名";
            this.layoutControlItem17.TextSize = new System.Drawing.Size(120, 21);
            // 
            // layoutControlItem18
            // 
            this.layoutControlItem18.Control = this.txtPwd;
            this.layoutControlItem18.CustomizationFormText = "密码";
            this.layoutControlItem18.Location = new System.Drawing.Point(0, 90);
            this.layoutControlItem18.MaxSize = new System.Drawing.Size(0, 32);
            this.layoutControlItem18.MinSize = new System.Drawing.Size(179, 32);
            this.layoutControlItem18.Name = "layoutControlItem18";
            this.layoutControlItem18.Size = new System.Drawing.Size(523, 32);
            this.layoutControlItem18.SizeConstraintsType = DevExpress.XtraLayout.SizeConstraintsType.Custom;
            this.layoutControlItem18.Text = "密码";
            this.layoutControlItem18.TextSize = new System.Drawing.Size(120, 21);
            // 
            // layoutControlItem19
            // 
            this.layoutControlItem19.Control = this.txtDir;
            this.layoutControlItem19.CustomizationFormText = "工作目录";
            this.layoutControlItem19.Location = new System.Drawing.Point(0, 122);
            this.layoutControlItem19.MaxSize = new System.Drawing.Size(0, 32);
            this.layoutControlItem19.MinSize = new System.Drawing.Size(179, 32);
            this.layoutControlItem19.Name = "layoutControlItem19";
            this.layoutControlItem19.Size = new System.Drawing.Size(523, 32);
            this.layoutControlItem19.SizeConstraintsType = DevExpress.XtraLayout.SizeConstraintsType.Custom;
            this.layoutControlItem19.Text = "工作目录";
            this.layoutControlItem19.TextSize = new System.Drawing.Size(120, 21);
            // 
            // layoutControlItem25
            // 
            this.layoutControlItem25.Control = this.btnFTPTest;
            // This item wraps the FTP test button and carries no label of its own.
            this.layoutControlItem25.CustomizationFormText = "layoutControlItem25";
            this.layoutControlItem25.Location = new System.Drawing.Point(0, 154);
            this.layoutControlItem25.Name = "layoutControlItem25";
            // The 150-pixel side padding narrows the button to 523 − 150 − 150 = 223 wide, and 11
            // pixels above and below leaves 44 − 22 = 22 for its height. The COM and PLC test
            // buttons use the same padding and are also 223 × 22.
            this.layoutControlItem25.Padding = new DevExpress.XtraLayout.Utils.Padding(150, 150, 11, 11);
            this.layoutControlItem25.Size = new System.Drawing.Size(523, 44);
            this.layoutControlItem25.TextSize = new System.Drawing.Size(0, 0);
            // TextVisible false removes the label column, so the button is centred in the full row
            // width instead of being pushed right by 120 pixels.
            this.layoutControlItem25.TextVisible = false;
            // 
            // xtraTabPageSetting4
            // 
            this.xtraTabPageSetting4.Controls.Add(this.layoutControl1);
            // The PLC page hosts layoutControl1, which holds the brand combo, the timeout box and
            // the PLC button.
            this.xtraTabPageSetting4.Name = "xtraTabPageSetting4";
            // PageVisible false keeps the PLC tab out of the tab strip until it is set to true.
            this.xtraTabPageSetting4.PageVisible = false;
            this.xtraTabPageSetting4.Size = new System.Drawing.Size(543, 446);
            this.xtraTabPageSetting4.Text = "PLC配置";
            // 
            // layoutControl1
            // 
            this.layoutControl1.AllowCustomization = false;
            // Controls.Add only places the three editors inside the layout control; their
            // positions come from the items of layoutControlGroup6.
            this.layoutControl1.Controls.Add(this.btnConfigPLCOutput);
            this.layoutControl1.Controls.Add(this.txtPLCTimeOut);
            this.layoutControl1.Controls.Add(this.cmbPLCBrand);
            // Dock Fill sizes the layout control to the whole 543 × 446 page, which matches its
            // Size below.
            this.layoutControl1.Dock = System.Windows.Forms.DockStyle.Fill;
            this.layoutControl1.Location = new System.Drawing.Point(0, 0);
            this.layoutControl1.Name = "layoutControl1";
            // layoutControlGroup6 is the root group whose items lay out the PLC page.
            this.layoutControl1.Root = this.layoutControlGroup6;
            this.layoutControl1.Size = new System.Drawing.Size(543, 446);
            this.layoutControl1.TabIndex = 0;
            this.layoutControl1.Text = "layoutControl1";
            // 
            // btnConfigPLCOutput
            // 
            this.btnConfigPLCOutput.DialogResult = System.Windows.Forms.DialogResult.Cancel;
            // The button's position follows from its item. X is 10 of group padding plus 150 of
            // item padding, giving 160, and Y is 10 + 64 + 11 = 85.
            this.btnConfigPLCOutput.Location = new System.Drawing.Point(160, 85);
            this.btnConfigPLCOutput.Name = "btnConfigPLCOutput";
            this.btnConfigPLCOutput.Size = new System.Drawing.Size(223, 22);
            this.btnConfigPLCOutput.StyleController = this.layoutControl1;
            this.btnConfigPLCOutput.TabIndex = 25;
            this.btnConfigPLCOutput.Text = "测试";
            // Clicking the button runs btnConfigPLCOutput_Click.
            this.btnConfigPLCOutput.Click += new System.EventHandler(this.btnConfigPLCOutput_Click);
            // 
            // txtPLCTimeOut
            // 
            this.txtPLCTimeOut.EditValue = "1000";
            // The timeout starts as the string "1000", so EditValue holds text until it is
            // converted. The box sits at Y 44, 12 below its row at 32.
            this.txtPLCTimeOut.Location = new System.Drawing.Point(137, 44);
            this.txtPLCTimeOut.Name = "txtPLCTimeOut";
            this.txtPLCTimeOut.Properties.AutoHeight = false;
            // This mask allows a first digit from 1 to 9 and one to six more, that is two to seven
            // digits; the default 1000 fits as 1 followed by 000.
            this.txtPLCTimeOut.Properties.Mask.EditMask = "[1-9][0-9]{1,6}";
            this.txtPLCTimeOut.Properties.Mask.MaskType = DevExpress.XtraEditors.Mask.MaskType.RegEx;
            this.txtPLCTimeOut.Size = new System.Drawing.Size(394, 28);
            this.txtPLCTimeOut.StyleController = this.layoutControl1;
            this.txtPLCTimeOut.TabIndex = 26;
            // 
            // cmbPLCBrand
            // 
            this.cmbPLCBrand.Location = new System.Drawing.Point(137, 12);
            this.cmbPLCBrand.Name = "cmbPLCBrand";
            this.cmbPLCBrand.Properties.AutoHeight = false;
            this.cmbPLCBrand.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
            // DisableTextEditor turns the brand into a pick-only list: the user cannot type into
            // it, only choose a listed entry.
            this.cmbPLCBrand.Properties.TextEditStyle = DevExpress.XtraEditors.Controls.TextEditStyles.DisableTextEditor;
            this.cmbPLCBrand.Size = new System.Drawing.Size(394, 28);
            this.cmbPLCBrand.StyleController = this.layoutControl1;
            this.cmbPLCBrand.TabIndex = 21;
            // 
            // layoutControlGroup6
            // 
            this.layoutControlGroup6.CustomizationFormText = "layoutControlGroup6";
            this.layoutControlGroup6.EnableIndentsWithoutBorders = DevExpress.Utils.DefaultBoolean.True;
            this.layoutControlGroup6.GroupBordersVisible = false;
            // There are three rows: brand at Y 0, timeout at 32, and the button's item from 64 to
            // 426, which is 362 high. The button row therefore takes the spare height, and this
            // page has no empty space item.
            this.layoutControlGroup6.Items.AddRange(new DevExpress.XtraLayout.BaseLayoutItem[] {
            this.layoutControlItem29,
            this.layoutControlItem28,
            this.layoutControlItem30});
            this.layoutControlGroup6.Name = "layoutControlGroup6";
            this.layoutControlGroup6.OptionsItemText.TextAlignMode = DevExpress.XtraLayout.TextAlignModeGroup.AutoSize;
            this.layoutControlGroup6.OptionsItemText.TextToControlDistance = 5;
            this.layoutControlGroup6.Size = new System.Drawing.Size(543, 446);
            this.layoutControlGroup6.TextVisible = false;
            // 
            // layoutControlItem29
            // 
            this.layoutControlItem29.Control = this.txtPLCTimeOut;
            this.layoutControlItem29.CustomizationFormText = "超时(ms)";
            // The timeout row comes second, directly under the 32-high brand row.
            this.layoutControlItem29.Location = new System.Drawing.Point(0, 32);
            this.layoutControlItem29.MaxSize = new System.Drawing.Size(0, 32);
            this.layoutControlItem29.MinSize = new System.Drawing.Size(179, 32);
            this.layoutControlItem29.Name = "layoutControlItem29";
            this.layoutControlItem29.Size = new System.Drawing.Size(523, 32);
            this.layoutControlItem29.SizeConstraintsType = DevExpress.XtraLayout.SizeConstraintsType.Custom;
            this.layoutControlItem29.Text = "超时(ms)";
            this.layoutControlItem29.TextSize = new System.Drawing.Size(120, 21);
            // 
            // layoutControlItem28
            // 
            this.layoutControlItem28.Control = this.cmbPLCBrand;
            this.layoutControlItem28.CustomizationFormText = "品牌";
            this.layoutControlItem28.Location = new System.Drawing.Point(0, 0);
            this.layoutControlItem28.MaxSize = new System.Drawing.Size(0, 32);
            this.layoutControlItem28.MinSize = new System.Drawing.Size(179, 32);
            this.layoutControlItem28.Name = "layoutControlItem28";
            this.layoutControlItem28.Size = new System.Drawing.Size(523, 32);
            this.layoutControlItem28.SizeConstraintsType = DevExpress.XtraLayout.SizeConstraintsType.Custom;
            // Text ("品牌型号") is the label the user sees; CustomizationFormText only names the item
            // in the customization form.
            this.layoutControlItem28.Text = "品牌型号";
            this.layoutControlItem28.TextSize = new System.Drawing.Size(120, 21);
            // 
            // layoutControlItem30
            // 
            this.layoutControlItem30.Control = this.btnConfigPLCOutput;
            this.layoutControlItem30.CustomizationFormText = "layoutControlItem30";
            this.layoutControlItem30.Location = new System.Drawing.Point(0, 64);
            this.layoutControlItem30.Name = "layoutControlItem30";
            // The same 150/150/11/11 padding as the FTP button gives the same 223-pixel button
            // width.
            this.layoutControlItem30.Padding = new DevExpress.XtraLayout.Utils.Padding(150, 150, 11, 11);
            this.layoutControlItem30.Size = new System.Drawing.Size(523, 362);
            this.layoutControlItem30.TextSize = new System.Drawing.Size(0, 0);
            this.layoutControlItem30.TextVisible = false;
            // 
            // tbpComSetting
            // 
            this.tbpComSetting.Controls.Add(this.layoutControl2);
            this.tbpComSetting.Name = "tbpComSetting";
            // Like the PLC page, the COM page starts hidden.
            this.tbpComSetting.PageVisible = false;
            this.tbpComSetting.Size = new System.Drawing.Size(543, 446);
            this.tbpComSetting.Text = "COM配置";
            // 
            // layoutControl2
            // 
            this.layoutControl2.AllowCustomization = false;
            // Controls.Add only places the editors inside the layout control; their rows come from
            // the items of layoutControlGroup7.
            this.layoutControl2.Controls.Add(this.txtCOMEndChars);
            this.layoutControl2.Controls.Add(this.txtComData);
            this.layoutControl2.Controls.Add(this.btnComTest);
            this.layoutControl2.Controls.Add(this.cmbComControllerStopBits);
            this.layoutControl2.Controls.Add(this.cmbComControllerDataBits);
            this.layoutControl2.Controls.Add(this.cmbComControllerParity);
            this.layoutControl2.Controls.Add(this.cmbComControllerBaudRate);
            this.layoutControl2.Controls.Add(this.cmbComControllerPort);
            this.layoutControl2.Dock = System.Windows.Forms.DockStyle.Fill;
            this.layoutControl2.Location = new System.Drawing.Point(0, 0);
            this.layoutControl2.Name = "layoutControl2";
            this.layoutControl2.Root = this.layoutControlGroup7;
            this.layoutControl2.Size = new System.Drawing.Size(543, 446);
            this.layoutControl2.TabIndex = 0;
            this.layoutControl2.Text = "layoutControl2";
            // 
            // txtCOMEndChars
            // 
            this.txtCOMEndChars.Location = new System.Drawing.Point(137, 172);
            // The end-character box sits at Y 172, 12 below its row at 160, between the stop-bits
            // row and the test-data row.
            this.txtCOMEndChars.Name = "txtCOMEndChars";
            this.txtCOMEndChars.Properties.AutoHeight = false;
            this.txtCOMEndChars.Size = new System.Drawing.Size(394, 28);
            this.txtCOMEndChars.StyleController = this.layoutControl2;
            this.txtCOMEndChars.TabIndex = 13;
            this.txtCOMEndChars.ToolTip = "使用16进制表示，如0x0D表示回车";
            // 
            // txtComData
            // 
            this.txtComData.Location = new System.Drawing.Point(137, 204);
            // The test-data box has no mask, so any text can be typed as the payload.
            this.txtComData.Name = "txtComData";
            this.txtComData.Properties.AutoHeight = false;
            this.txtComData.Size = new System.Drawing.Size(394, 28);
            this.txtComData.StyleController = this.layoutControl2;
            this.txtComData.TabIndex = 12;
            // 
            // btnComTest
            // 
            this.btnComTest.Location = new System.Drawing.Point(160, 245);
            // btnComTest's position follows from its item at Y 224: 224 + 10 + 11 = 245, and X is
            // 10 + 150 = 160.
            this.btnComTest.Name = "btnComTest";
            this.btnComTest.Size = new System.Drawing.Size(223, 22);
            this.btnComTest.StyleController = this.layoutControl2;
            this.btnComTest.TabIndex = 11;
            this.btnComTest.Text = "测试";
            // Clicking the button runs btnComTest_Click.
            this.btnComTest.Click += new System.EventHandler(this.btnComTest_Click);
            // 
            // cmbComControllerStopBits
            // 
            this.cmbComControllerStopBits.EditValue = "无";
            this.cmbComControllerStopBits.Location = new System.Drawing.Point(137, 140);
            this.cmbComControllerStopBits.Name = "cmbComControllerStopBits";
            this.cmbComControllerStopBits.Properties.AutoHeight = false;
            this.cmbComControllerStopBits.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
            // The items are in the order 1, 2, 1.5, so adding one to the selected index gives the
            // StopBits values One = 1, Two = 2 and OnePointFive = 3.
            this.cmbComControllerStopBits.Properties.Items.AddRange(new object[] {
            "1",
            "2",
            "1.5"});
            // Stop bits can only be picked from the list, not typed.
            this.cmbComControllerStopBits.Properties.TextEditStyle = DevExpress.XtraEditors.Controls.TextEditStyles.DisableTextEditor;
            this.cmbComControllerStopBits.Size = new System.Drawing.Size(394, 28);
            this.cmbComControllerStopBits.StyleController = this.layoutControl2;
            this.cmbComControllerStopBits.TabIndex = 10;
            // 
            // cmbComControllerDataBits
            // 
            this.cmbComControllerDataBits.EditValue = "8";
            // Eight data bits are preselected, and the box sits at Y 108, 12 below its row at 96.
            this.cmbComControllerDataBits.Location = new System.Drawing.Point(137, 108);
            this.cmbComControllerDataBits.Name = "cmbComControllerDataBits";
            this.cmbComControllerDataBits.Properties.AutoHeight = false;
            this.cmbComControllerDataBits.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
            // Data bits 5 to 8 are listed, but without DisableTextEditor the box also accepts
            // typed text.
            this.cmbComControllerDataBits.Properties.Items.AddRange(new object[] {
            "5",
            "6",
            "7",
            "8"});
            this.cmbComControllerDataBits.Size = new System.Drawing.Size(394, 28);
            this.cmbComControllerDataBits.StyleController = this.layoutControl2;
            this.cmbComControllerDataBits.TabIndex = 9;
            // 
            // cmbComControllerParity
            // 
            this.cmbComControllerParity.EditValue = "无";
            this.cmbComControllerParity.Location = new System.Drawing.Point(137, 76);
            this.cmbComControllerParity.Name = "cmbComControllerParity";
            this.cmbComControllerParity.Properties.AutoHeight = false;
            this.cmbComControllerParity.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
            // The five items follow System.IO.Ports.Parity in order (None 0, Odd 1, Even 2, Mark
            // 3, Space 4), so a selected index converts straight to that enum.
            this.cmbComControllerParity.Properties.Items.AddRange(new object[] {
            "无",
            "奇校验",
            "偶校验",
            "Mark校验",
            "空格校验"});
            this.cmbComControllerParity.Properties.TextEditStyle = DevExpress.XtraEditors.Controls.TextEditStyles.DisableTextEditor;
            this.cmbComControllerParity.Size = new System.Drawing.Size(394, 28);
            this.cmbComControllerParity.StyleController = this.layoutControl2;
            this.cmbComControllerParity.TabIndex = 8;
            // 
            // cmbComControllerBaudRate
            // 
            this.cmbComControllerBaudRate.EditValue = "9600";
            this.cmbComControllerBaudRate.Location = new System.Drawing.Point(137, 44);
            this.cmbComControllerBaudRate.Name = "cmbComControllerBaudRate";
            this.cmbComControllerBaudRate.Properties.AutoHeight = false;
            this.cmbComControllerBaudRate.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
            // Five common rates are offered, starting with the preselected 9600. Like data bits,
            // the baud box has no DisableTextEditor, so another rate can be typed in.
            this.cmbComControllerBaudRate.Properties.Items.AddRange(new object[] {
            "9600",
            "19200",
            "38400",
            "57600",
            "115200"});
            this.cmbComControllerBaudRate.Size = new System.Drawing.Size(394, 28);
            this.cmbComControllerBaudRate.StyleController = this.layoutControl2;
            this.cmbComControllerBaudRate.TabIndex = 7;
            // 
            // cmbComControllerPort
            // 
            this.cmbComControllerPort.Location = new System.Drawing.Point(137, 12);
            // The designer adds no items to the port list.
            this.cmbComControllerPort.Name = "cmbComControllerPort";
            this.cmbComControllerPort.Properties.AutoHeight = false;
            this.cmbComControllerPort.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
            // The port can only be picked from the list, not typed.
            this.cmbComControllerPort.Properties.TextEditStyle = DevExpress.XtraEditors.Controls.TextEditStyles.DisableTextEditor;
            this.cmbComControllerPort.Size = new System.Drawing.Size(394, 28);
            this.cmbComControllerPort.StyleController = this.layoutControl2;
            this.cmbComControllerPort.TabIndex = 5;
            // 
            // layoutControlGroup7
            // 
            this.layoutControlGroup7.CustomizationFormText = "layoutControlGroup7";
            this.layoutControlGroup7.EnableIndentsWithoutBorders = DevExpress.Utils.DefaultBoolean.True;
            this.layoutControlGroup7.GroupBordersVisible = false;
            // The COM rows stack 32 apart: port 0, baud 32, parity 64, data bits 96, stop bits
            // 128, end characters 160 and test data 192. The 44-high button follows at 224 and the
            // empty space runs from 268 to 426.
            this.layoutControlGroup7.Items.AddRange(new DevExpress.XtraLayout.BaseLayoutItem[] {
            this.layoutControlItem39,
            this.layoutControlItem38,
            this.layoutControlItem41,
            this.layoutControlItem42,
            this.layoutControlItem43,
            this.layoutControlItem44,
            this.emptySpaceItem7,
            this.layoutControlItem40,
            this.layoutControlItem45});
            this.layoutControlGroup7.Name = "layoutControlGroup7";
            this.layoutControlGroup7.Size = new System.Drawing.Size(543, 446);
            this.layoutControlGroup7.TextVisible = false;
            // 
            // layoutControlItem39
            // 
            this.layoutControlItem39.Control = this.cmbComControllerPort;
            this.layoutControlItem39.CustomizationFormText = "layoutControlItem39";
            this.layoutControlItem39.Location = new System.Drawing.Point(0, 0);
            this.layoutControlItem39.MaxSize = new System.Drawing.Size(0, 32);
            this.layoutControlItem39.MinSize = new System.Drawing.Size(169, 32);
            this.layoutControlItem39.Name = "layoutControlItem39";
            this.layoutControlItem39.Size = new System.Drawing.Size(523, 32);
            this.layoutControlItem39.SizeConstraintsType = DevExpress.XtraLayout.SizeConstraintsType.Custom;
            this.layoutControlItem39.Text = "COM";
            // Here each item sets TextAlignMode CustomSize and its own 5-pixel gap, so the
            // 120-pixel TextSize is used as given. The FTP and PLC groups set their label
            // alignment at group level instead.
            this.layoutControlItem39.TextAlignMode = DevExpress.XtraLayout.TextAlignModeItem.CustomSize;
            this.layoutControlItem39.TextSize = new System.Drawing.Size(120, 21);
            this.layoutControlItem39.TextToControlDistance = 5;
            // 
            // layoutControlItem38
            // 
            this.layoutControlItem38.Control = this.cmbComControllerBaudRate;
            this.layoutControlItem38.CustomizationFormText = "波特率";
            this.layoutControlItem38.Location = new System.Drawing.Point(0, 32);
            this.layoutControlItem38.MaxSize = new System.Drawing.Size(0, 32);
            this.layoutControlItem38.MinSize = new System.Drawing.Size(109, 32);
            this.layoutControlItem38.Name = "layoutControlItem38";
            this.layoutControlItem38.Size = new System.Drawing.Size(523, 32);
            this.layoutControlItem38.SizeConstraintsType = DevExpress.XtraLayout.SizeConstraintsType.Custom;
            this.layoutControlItem38.Text = "波特率";
            this.layoutControlItem38.TextAlignMode = DevExpress.XtraLayout.TextAlignModeItem.CustomSize;
            this.layoutControlItem38.TextSize = new System.Drawing.Size(120, 21);
            this.layoutControlItem38.TextToControlDistance = 5;
            // 
            // layoutControlItem41
            // 
            this.layoutControlItem41.Control = this.cmbComControllerParity;
            this.layoutControlItem41.CustomizationFormText = "加偶校验位";
            this.layoutControlItem41.Location = new System.Drawing.Point(0, 64);
            this.layoutControlItem41.MaxSize = new System.Drawing.Size(0, 32);
            this.layoutControlItem41.MinSize = new System.Drawing.Size(109, 32);
            this.layoutControlItem41.Name = "layoutControlItem41";
            this.layoutControlItem41.Size = new System.Drawing.Size(523, 32);
            this.layoutControlItem41.SizeConstraintsType = DevExpress.XtraLayout.SizeConstraintsType.Custom;
            this.layoutControlItem41.Text = "加偶校验位";
            this.layoutControlItem41.TextAlignMode = DevExpress.XtraLayout.TextAlignModeItem.CustomSize;
            this.layoutControlItem41.TextSize = new System.Drawing.Size(120, 21);
            this.layoutControlItem41.TextToControlDistance = 5;
            // 
            // layoutControlItem42
            // 
            this.layoutControlItem42.Control = this.cmbComControllerDataBits;
            this.layoutControlItem42.CustomizationFormText = "数据位";
            this.layoutControlItem42.Location = new System.Drawing.Point(0, 96);
            this.layoutControlItem42.MaxSize = new System.Drawing.Size(0, 32);
            this.layoutControlItem42.MinSize = new System.Drawing.Size(109, 32);
            this.layoutControlItem42.Name = "layoutControlItem42";
            this.layoutControlItem42.Size = new System.Drawing.Size(523, 32);
            this.layoutControlItem42.SizeConstraintsType = DevExpress.XtraLayout.SizeConstraintsType.Custom;
            this.layoutControlItem42.Text = "数据位";
            this.layoutControlItem42.TextAlignMode = DevExpress.XtraLayout.TextAlignModeItem.CustomSize;
            this.layoutControlItem42.TextSize = new System.Drawing.Size(120, 21);
            this.layoutControlItem42.TextToControlDistance = 5;
            // 
            // layoutControlItem43
            // 
            this.layoutControlItem43.Control = this.cmbComControllerStopBits;
            this.layoutControlItem43.CustomizationFormText = "停止位 ";
            this.layoutControlItem43.Location = new System.Drawing.Point(0, 128);
            this.layoutControlItem43.MaxSize = new System.Drawing.Size(0, 32);
            this.layoutControlItem43.MinSize = new System.Drawing.Size(109, 32);
            this.layoutControlItem43.Name = "layoutControlItem43";
            this.layoutControlItem43.Size = new System.Drawing.Size(523, 32);
            this.layoutControlItem43.SizeConstraintsType = DevExpress.XtraLayout.SizeConstraintsType.Custom;
            this.layoutControlItem43.Text = "停止位 ";
            this.layoutControlItem43.TextAlignMode = DevExpress.XtraLayout.TextAlignModeItem.CustomSize;
            this.layoutControlItem43.TextSize = new System.Drawing.Size(120, 21);
            this.layoutControlItem43.TextToControlDistance = 5;
            // 
            // layoutControlItem44
            // 
            this.layoutControlItem44.Control = this.btnComTest;
            this.layoutControlItem44.CustomizationFormText = "layoutControlItem44";
            this.layoutControlItem44.Location = new System.Drawing.Point(0, 224);
            this.layoutControlItem44.Name = "layoutControlItem44";
            this.layoutControlItem44.Padding = new DevExpress.XtraLayout.Utils.Padding(150, 150, 11, 11);
            this.layoutControlItem44.Size = new System.Drawing.Size(523, 44);
            this.layoutControlItem44.TextSize = new System.Drawing.Size(0, 0);
            this.layoutControlItem44.TextVisible = false;
            // 
            // emptySpaceItem7
            // 
            this.emptySpaceItem7.AllowHotTrack = false;
            this.emptySpaceItem7.CustomizationFormText = "emptySpaceItem7";
            this.emptySpaceItem7.Location = new System.Drawing.Point(0, 268);
            this.emptySpaceItem7.Name = "emptySpaceItem7";
            // The 158-pixel empty space fills the COM page from 268 down to 426.
            this.emptySpaceItem7.Size = new System.Drawing.Size(523, 158);
            this.emptySpaceItem7.TextSize = new System.Drawing.Size(0, 0);
            // 
            // layoutControlItem40
            // 
            this.layoutControlItem40.Control = this.txtComData;
            this.layoutControlItem40.CustomizationFormText = "测试数据";
            this.layoutControlItem40.Location = new System.Drawing.Point(0, 192);
            this.layoutControlItem40.MaxSize = new System.Drawing.Size(0, 32);
            this.layoutControlItem40.MinSize = new System.Drawing.Size(169, 32);
            this.layoutControlItem40.Name = "layoutControlItem40";
            this.layoutControlItem40.Size = new System.Drawing.Size(523, 32);
            this.layoutControlItem40.SizeConstraintsType = DevExpress.XtraLayout.SizeConstraintsType.Custom;
            this.layoutControlItem40.Text = "测试数据";
            this.layoutControlItem40.TextAlignMode = DevExpress.XtraLayout.TextAlignModeItem.CustomSize;
            this.layoutControlItem40.TextSize = new System.Drawing.Size(120, 15);
            this.layoutControlItem40.TextToControlDistance = 5;
            // 
            // layoutControlItem45
            // 
            this.layoutControlItem45.Control = this.txtCOMEndChars;
            this.layoutControlItem45.CustomizationFormText = "结束符(16进制表示)";
            this.layoutControlItem45.Location = new System.Drawing.Point(0, 160);
            this.layoutControlItem45.MaxSize = new System.Drawing.Size(0, 32);
            this.layoutControlItem45.MinSize = new System.Drawing.Size(179, 32);
            this.layoutControlItem45.Name = "layoutControlItem45";
            this.layoutControlItem45.Size = new System.Drawing.Size(523, 32);
            this.layoutControlItem45.SizeConstraintsType = DevExpress.XtraLayout.SizeConstraintsType.Custom;
            this.layoutControlItem45.Text = "结束符(16进制表示)";
            this.layoutControlItem45.TextAlignMode = DevExpress.XtraLayout.TextAlignModeItem.CustomSize;
            this.layoutControlItem45.TextSize = new System.Drawing.Size(120, 21);
            this.layoutControlItem45.TextToControlDistance = 5;
            // 
            // tbpBarCodeScanner
            // 
            this.tbpBarCodeScanner.Controls.Add(this.layoutControl3);
            // The scanner page hosts layoutControl3, which holds the barcode options, the scanner
            // picker and the live test controls.
            this.tbpBarCodeScanner.Name = "tbpBarCodeScanner";
            // Like the other device pages, the scanner page starts hidden.
            this.tbpBarCodeScanner.PageVisible = false;
            this.tbpBarCodeScanner.Size = new System.Drawing.Size(543, 446);
            this.tbpBarCodeScanner.Text = "扫码配置";
            // 
            // layoutControl3
            // 
            this.layoutControl3.AllowCustomization = false;
            this.layoutControl3.Controls.Add(this.txtBarCodeTimeout);
            this.layoutControl3.Controls.Add(this.rgpBarCodeValidOrNot);
            this.layoutControl3.Controls.Add(this.txtBarCodeMaxLength);
            this.layoutControl3.Controls.Add(this.labelControl3);
            this.layoutControl3.Controls.Add(this.txtBarCodeMinLength);
            this.layoutControl3.Controls.Add(this.rgpContinueDetectionForInvalidBarCode);
            this.layoutControl3.Controls.Add(this.btnRefreshBarCodeScanners);
            this.layoutControl3.Controls.Add(this.btnScanBarCode);
            this.layoutControl3.Controls.Add(this.txtBarCode);
            this.layoutControl3.Controls.Add(this.rgpNeed2VerifyWorkpieceBarCode);
            this.layoutControl3.Controls.Add(this.cmbBarCodeScanners);
            this.layoutControl3.Controls.Add(this.rgpEnable2KeyInBarCode);
            this.layoutControl3.Controls.Add(this.rgpNeed2VerifyLotBarCode);
            this.layoutControl3.Dock = System.Windows.Forms.DockStyle.Fill;
            this.layoutControl3.Location = new System.Drawing.Point(0, 0);
            this.layoutControl3.Name = "layoutControl3";
            this.layoutControl3.Root = this.layoutControlGroup8;
            this.layoutControl3.Size = new System.Drawing.Size(543, 446);
            this.layoutControl3.TabIndex = 0;
            this.layoutControl3.Text = "layoutControl3";
            // 
            // txtBarCodeTimeout
            // 
            this.txtBarCodeTimeout.EditValue = "3000";
            // The barcode timeout starts as the text "3000".
            this.txtBarCodeTimeout.Location = new System.Drawing.Point(137, 140);
            this.txtBarCodeTimeout.Name = "txtBarCodeTimeout";
            this.txtBarCodeTimeout.Properties.AutoHeight = false;
            // This is the same two-to-six-digit mask as the FTP port, and 3000 matches as 3
            // followed by 000.
            this.txtBarCodeTimeout.Properties.Mask.EditMask = "[1-9][0-9]{1,5}";
            this.txtBarCodeTimeout.Properties.Mask.MaskType = DevExpress.XtraEditors.Mask.MaskType.RegEx;
            this.txtBarCodeTimeout.Size = new System.Drawing.Size(377, 28);
            this.txtBarCodeTimeout.StyleController = this.layoutControl3;
            this.txtBarCodeTimeout.TabIndex = 18;
            // 
            // rgpBarCodeValidOrNot
            // 
            this.rgpBarCodeValidOrNot.Location = new System.Drawing.Point(129, 350);
            this.rgpBarCodeValidOrNot.Name = "rgpBarCodeValidOrNot";
            // Two columns put 是 and 否 side by side on one row.
            this.rgpBarCodeValidOrNot.Properties.Columns = 2;
            // The item values are true for 是 (yes) and false for 否 (no), so index 0 is yes and
            // index 1 is no.
            this.rgpBarCodeValidOrNot.Properties.Items.AddRange(new DevExpress.XtraEditors.Controls.RadioGroupItem[] {
            new DevExpress.XtraEditors.Controls.RadioGroupItem(true, "是"),
            new DevExpress.XtraEditors.Controls.RadioGroupItem(false, "否")});
            // The group is read-only: it only shows whether the last scanned code passed the
            // length check, and the user cannot change it.
            this.rgpBarCodeValidOrNot.Properties.ReadOnly = true;
            this.rgpBarCodeValidOrNot.Size = new System.Drawing.Size(373, 28);
            this.rgpBarCodeValidOrNot.StyleController = this.layoutControl3;
            this.rgpBarCodeValidOrNot.TabIndex = 17;
            // 
            // txtBarCodeMaxLength
            // 
            this.txtBarCodeMaxLength.EditValue = "20";
            // Max length starts at 20; the min box below starts at 1.
            this.txtBarCodeMaxLength.Location = new System.Drawing.Point(380, 205);
            this.txtBarCodeMaxLength.Name = "txtBarCodeMaxLength";
            this.txtBarCodeMaxLength.Properties.AutoHeight = false;
            // The mask takes a digit from 1 to 9 and at most one more digit, so the box accepts 1
            // to 99, for example 5 or 20, but never 0 or a leading zero.
            this.txtBarCodeMaxLength.Properties.Mask.EditMask = "[1-9][0-9]{0,1}";
            this.txtBarCodeMaxLength.Properties.Mask.MaskType = DevExpress.XtraEditors.Mask.MaskType.RegEx;
            // MaxLength 2 caps the text at two characters, which matches the two-digit mask.
            this.txtBarCodeMaxLength.Properties.MaxLength = 2;
            this.txtBarCodeMaxLength.Size = new System.Drawing.Size(122, 28);
            this.txtBarCodeMaxLength.StyleController = this.layoutControl3;
            this.txtBarCodeMaxLength.TabIndex = 16;
            // 
            // labelControl3
            // 
            this.labelControl3.Location = new System.Drawing.Point(24, 205);
            // MinimumSize keeps the "长度" label at least 110 × 32, so it lines up with the 32-high
            // rows beside it.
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
            this.txtBarCodeMinLength.Location = new System.Drawing.Point(202, 205);
            this.txtBarCodeMinLength.Name = "txtBarCodeMinLength";
            this.txtBarCodeMinLength.Properties.AutoHeight = false;
            this.txtBarCodeMinLength.Properties.Mask.EditMask = "[1-9][0-9]{0,1}";
            this.txtBarCodeMinLength.Properties.Mask.MaskType = DevExpress.XtraEditors.Mask.MaskType.RegEx;
            this.txtBarCodeMinLength.Properties.MaxLength = 2;
            this.txtBarCodeMinLength.Size = new System.Drawing.Size(115, 28);
            this.txtBarCodeMinLength.StyleController = this.layoutControl3;
            this.txtBarCodeMinLength.TabIndex = 14;
            // 
            // rgpContinueDetectionForInvalidBarCode
            // 
            this.rgpContinueDetectionForInvalidBarCode.EditValue = false;
            // EditValue false selects the 否 item by default because it matches that item's value;
            // the other yes/no groups below start the same way.
            this.rgpContinueDetectionForInvalidBarCode.Location = new System.Drawing.Point(137, 108);
            this.rgpContinueDetectionForInvalidBarCode.Name = "rgpContinueDetectionForInvalidBarCode";
            this.rgpContinueDetectionForInvalidBarCode.Properties.Columns = 2;
            this.rgpContinueDetectionForInvalidBarCode.Properties.Items.AddRange(new DevExpress.XtraEditors.Controls.RadioGroupItem[] {
            new DevExpress.XtraEditors.Controls.RadioGroupItem(true, "是"),
            new DevExpress.XtraEditors.Controls.RadioGroupItem(false, "否")});
            this.rgpContinueDetectionForInvalidBarCode.Size = new System.Drawing.Size(377, 28);
            this.rgpContinueDetectionForInvalidBarCode.StyleController = this.layoutControl3;
            this.rgpContinueDetectionForInvalidBarCode.TabIndex = 11;
            // 
            // btnRefreshBarCodeScanners
            // 
            this.btnRefreshBarCodeScanners.Location = new System.Drawing.Point(405, 253);
            this.btnRefreshBarCodeScanners.Name = "btnRefreshBarCodeScanners";
            this.btnRefreshBarCodeScanners.Size = new System.Drawing.Size(109, 22);
            this.btnRefreshBarCodeScanners.StyleController = this.layoutControl3;
            this.btnRefreshBarCodeScanners.TabIndex = 10;
            this.btnRefreshBarCodeScanners.Text = "刷新";
            // Clicking the button runs btnRefreshBarCodeScanners_Click.
            this.btnRefreshBarCodeScanners.Click += new System.EventHandler(this.btnRefreshBarCodeScanners_Click);
            // 
            // btnScanBarCode
            // 
            this.btnScanBarCode.AllowFocus = false;
            // AllowFocus false, set just above, means clicking the listen button does not move
            // focus onto it.
            this.btnScanBarCode.Location = new System.Drawing.Point(160, 391);
            this.btnScanBarCode.Name = "btnScanBarCode";
            this.btnScanBarCode.Size = new System.Drawing.Size(206, 22);
            this.btnScanBarCode.StyleController = this.layoutControl3;
            this.btnScanBarCode.TabIndex = 8;
            // Tag starts as the string "false", which is the listening flag the click handler
            // reads.
            this.btnScanBarCode.Tag = "false";
            this.btnScanBarCode.Text = "开始监听";
            // Clicking the button runs btnScanBarCode_Click.
            this.btnScanBarCode.Click += new System.EventHandler(this.btnScanBarCode_Click);
            // 
            // txtBarCode
            // 
            this.txtBarCode.Location = new System.Drawing.Point(129, 318);
            this.txtBarCode.Name = "txtBarCode";
            this.txtBarCode.Properties.AutoHeight = false;
            // The scanned-code box is 373 wide, the same width as the validity group below it in
            // the test area.
            this.txtBarCode.Size = new System.Drawing.Size(373, 28);
            this.txtBarCode.StyleController = this.layoutControl3;
            this.txtBarCode.TabIndex = 7;
            // 
            // rgpNeed2VerifyWorkpieceBarCode
            // 
            this.rgpNeed2VerifyWorkpieceBarCode.EditValue = false;
            this.rgpNeed2VerifyWorkpieceBarCode.Location = new System.Drawing.Point(137, 76);
            this.rgpNeed2VerifyWorkpieceBarCode.Name = "rgpNeed2VerifyWorkpieceBarCode";
            this.rgpNeed2VerifyWorkpieceBarCode.Properties.Columns = 2;
            this.rgpNeed2VerifyWorkpieceBarCode.Properties.Items.AddRange(new DevExpress.XtraEditors.Controls.RadioGroupItem[] {
            new DevExpress.XtraEditors.Controls.RadioGroupItem(true, "是"),
            new DevExpress.XtraEditors.Controls.RadioGroupItem(false, "否")});
            this.rgpNeed2VerifyWorkpieceBarCode.Size = new System.Drawing.Size(377, 28);
            this.rgpNeed2VerifyWorkpieceBarCode.StyleController = this.layoutControl3;
            this.rgpNeed2VerifyWorkpieceBarCode.TabIndex = 6;
            // 
            // cmbBarCodeScanners
            // 
            this.cmbBarCodeScanners.Location = new System.Drawing.Point(137, 253);
            this.cmbBarCodeScanners.Name = "cmbBarCodeScanners";
            this.cmbBarCodeScanners.Properties.AutoHeight = false;
            this.cmbBarCodeScanners.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
            // Scanners can only be picked from the list, not typed.
            this.cmbBarCodeScanners.Properties.TextEditStyle = DevExpress.XtraEditors.Controls.TextEditStyles.DisableTextEditor;
            // The combo is 264 wide and ends at X 401, so the refresh button fits beside it at X
            // 405 on the same row at Y 253.
            this.cmbBarCodeScanners.Size = new System.Drawing.Size(264, 28);
            this.cmbBarCodeScanners.StyleController = this.layoutControl3;
            this.cmbBarCodeScanners.TabIndex = 5;
            // 
            // rgpEnable2KeyInBarCode
            // 
            this.rgpEnable2KeyInBarCode.EditValue = false;
            this.rgpEnable2KeyInBarCode.Location = new System.Drawing.Point(137, 12);
            this.rgpEnable2KeyInBarCode.Name = "rgpEnable2KeyInBarCode";
            this.rgpEnable2KeyInBarCode.Properties.Columns = 2;
            this.rgpEnable2KeyInBarCode.Properties.Items.AddRange(new DevExpress.XtraEditors.Controls.RadioGroupItem[] {
            new DevExpress.XtraEditors.Controls.RadioGroupItem(true, "是"),
            new DevExpress.XtraEditors.Controls.RadioGroupItem(false, "否")});
            this.rgpEnable2KeyInBarCode.Size = new System.Drawing.Size(377, 28);
            this.rgpEnable2KeyInBarCode.StyleController = this.layoutControl3;
            this.rgpEnable2KeyInBarCode.TabIndex = 6;
            // 
            // rgpNeed2VerifyLotBarCode
            // 
            this.rgpNeed2VerifyLotBarCode.EditValue = false;
            this.rgpNeed2VerifyLotBarCode.Location = new System.Drawing.Point(137, 44);
            this.rgpNeed2VerifyLotBarCode.Name = "rgpNeed2VerifyLotBarCode";
            this.rgpNeed2VerifyLotBarCode.Properties.Columns = 2;
            this.rgpNeed2VerifyLotBarCode.Properties.Items.AddRange(new DevExpress.XtraEditors.Controls.RadioGroupItem[] {
            new DevExpress.XtraEditors.Controls.RadioGroupItem(true, "是"),
            new DevExpress.XtraEditors.Controls.RadioGroupItem(false, "否")});
            this.rgpNeed2VerifyLotBarCode.Size = new System.Drawing.Size(377, 28);
            this.rgpNeed2VerifyLotBarCode.StyleController = this.layoutControl3;
            this.rgpNeed2VerifyLotBarCode.TabIndex = 6;
            // 
            // layoutControlGroup8
            // 
            this.layoutControlGroup8.CustomizationFormText = "layoutControlGroup8";
            this.layoutControlGroup8.EnableIndentsWithoutBorders = DevExpress.Utils.DefaultBoolean.True;
            this.layoutControlGroup8.GroupBordersVisible = false;
            // Placement comes from each item's Location, not from the order of this array.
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
            this.layoutControlGroup8.Size = new System.Drawing.Size(526, 456);
            this.layoutControlGroup8.TextVisible = false;
            // 
            // layoutControlItem51
            // 
            this.layoutControlItem51.Control = this.cmbBarCodeScanners;
            this.layoutControlItem51.CustomizationFormText = "扫描枪";
            // The scanner row starts at Y 241 and is 393 wide. That leaves 506 − 393 = 113 pixels,
            // which is the refresh button's 109 plus 2 pixels of item padding on each side.
            this.layoutControlItem51.Location = new System.Drawing.Point(0, 241);
            this.layoutControlItem51.MaxSize = new System.Drawing.Size(0, 32);
            this.layoutControlItem51.MinSize = new System.Drawing.Size(170, 32);
            this.layoutControlItem51.Name = "layoutControlItem51";
            this.layoutControlItem51.Size = new System.Drawing.Size(393, 32);
            this.layoutControlItem51.SizeConstraintsType = DevExpress.XtraLayout.SizeConstraintsType.Custom;
            this.layoutControlItem51.Text = "扫描枪";
            this.layoutControlItem51.TextAlignMode = DevExpress.XtraLayout.TextAlignModeItem.CustomSize;
            this.layoutControlItem51.TextSize = new System.Drawing.Size(120, 21);
            this.layoutControlItem51.TextToControlDistance = 5;
            // 
            // layoutControlItem52
            // 
            this.layoutControlItem52.Control = this.rgpNeed2VerifyWorkpieceBarCode;
            this.layoutControlItem52.CustomizationFormText = "工件启用扫码";
            this.layoutControlItem52.Location = new System.Drawing.Point(0, 64);
            // This row has only a MinSize, so its height is not capped.
            this.layoutControlItem52.MinSize = new System.Drawing.Size(120, 32);
            this.layoutControlItem52.Name = "layoutControlItem52";
            this.layoutControlItem52.Size = new System.Drawing.Size(506, 32);
            this.layoutControlItem52.SizeConstraintsType = DevExpress.XtraLayout.SizeConstraintsType.Custom;
            this.layoutControlItem52.Text = "工件启用扫码";
            this.layoutControlItem52.TextAlignMode = DevExpress.XtraLayout.TextAlignModeItem.CustomSize;
            this.layoutControlItem52.TextSize = new System.Drawing.Size(120, 15);
            this.layoutControlItem52.TextToControlDistance = 5;
            // 
            // emptySpaceItem5
            // 
            this.emptySpaceItem5.AllowHotTrack = false;
            this.emptySpaceItem5.CustomizationFormText = "emptySpaceItem5";
            // This 10-high empty space sits at 426, so the rows end at 436, which is the 456-pixel
            // root height less 10 pixels of padding above and below.
            this.emptySpaceItem5.Location = new System.Drawing.Point(0, 426);
            this.emptySpaceItem5.Name = "emptySpaceItem5";
            this.emptySpaceItem5.Size = new System.Drawing.Size(506, 10);
            this.emptySpaceItem5.TextSize = new System.Drawing.Size(0, 0);
            // 
            // layoutControlGroup9
            // 
            this.layoutControlGroup9.CustomizationFormText = "测试";
            // The 测试 group holds the live test rows: items 48, 53 and 58.
            this.layoutControlGroup9.Items.AddRange(new DevExpress.XtraLayout.BaseLayoutItem[] {
            this.layoutControlItem48,
            this.layoutControlItem53,
            this.layoutControlItem58});
            // The group starts at Y 273, directly under the 32-high scanner row at 241.
            this.layoutControlGroup9.Location = new System.Drawing.Point(0, 273);
        }
    }
}
