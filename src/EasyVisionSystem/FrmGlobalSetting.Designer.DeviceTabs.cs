/*
 * Assigns positions, sizes, editor options, default values and event handlers to the controls of
 * the lighting, FTP, PLC, COM and barcode scanner tabs of the global settings form. Each tab hosts
 * a DevExpress LayoutControl. That control's Root group lists layout items, and each item binds
 * one editor and gives it a caption, a row position and size limits. Rows therefore stack in
 * 32-pixel steps from the top, with 44-pixel rows for padded buttons and an empty space item or a
 * tall button row taking up the rest. Every editor takes its appearance from the layout control of
 * its own tab through StyleController. Nothing here reads or saves settings values. The method
 * only shapes controls and wires their Click and EditValueChanged handlers.
 */
namespace SysaLix.EasyVisionSystem
{
    using DevExpress.Utils;
    using DevExpress.XtraEditors;
    using DevExpress.XtraEditors.Controls;
    using DevExpress.XtraEditors.Repository;
    using DevExpress.XtraLayout;
    using System;
    using System.Drawing;
    using System.Windows.Forms;

    public partial class FrmGlobalSetting
    {
        /// <summary>
        /// Lays out the lighting, hidden FTP, PLC, COM and scanner tabs; every control must already
        /// exist.
        /// </summary>
        private void InitializeDeviceTabs()
        {
            // The decimal(int[]) constructor takes the four 32-bit parts of a decimal (low,
            // middle, high, flags), so {4, 0, 0, 0} is the whole number 4 with scale zero. The
            // channel count therefore starts at 4, and the same pattern gives MaxValue 128 and
            // MinValue 1 below.
            spnLightControllerChannels.EditValue = new decimal(new int[]{4, 0, 0, 0});
            spnLightControllerChannels.Location = new Point(200, 74);
            spnLightControllerChannels.Name = "spnLightControllerChannels";
            // Turning AutoHeight off lets the editor keep the 30-pixel height set below instead of
            // sizing itself to its font, so it fits inside the 32-pixel rows that the layout items
            // fix.
            spnLightControllerChannels.Properties.AutoHeight = false;
            spnLightControllerChannels.Properties.Buttons.AddRange(new EditorButton[] {new EditorButton(ButtonPredefines.Combo)});
            // IsFloatValue false together with the "N00" numeric mask limits entry to whole
            // numbers, so the channel count is an integer kept between MinValue 1 and MaxValue
            // 128.
            spnLightControllerChannels.Properties.IsFloatValue = false;
            spnLightControllerChannels.Properties.Mask.EditMask = "N00";
            spnLightControllerChannels.Properties.MaxValue = new decimal(new int[]{128, 0, 0, 0});
            spnLightControllerChannels.Properties.MinValue = new decimal(new int[]{1, 0, 0, 0});
            spnLightControllerChannels.Size = new Size(292, 30);
            // Every editor on the lighting tab uses layoutControlLighting as StyleController so
            // they share one look; editors on the other tabs point at their own layout control
            // instead.
            spnLightControllerChannels.StyleController = this.layoutControlLighting;
            // TabIndex 6 on the brand combo and 7 here make the Tab key move from brand to channel
            // count, matching their top-to-bottom order.
            spnLightControllerChannels.TabIndex = 7;
            // 
            // cmbLightControllerBrand
            // 
            this.cmbLightControllerBrand.Location = new Point(200, 6);
            this.cmbLightControllerBrand.Name = "cmbLightControllerBrand";
            this.cmbLightControllerBrand.Properties.AutoHeight = false;
            this.cmbLightControllerBrand.Properties.Buttons.AddRange(new EditorButton[] {new EditorButton(ButtonPredefines.Combo)});
            // DisableTextEditor makes the combo pick-only: the user can choose only from its Items
            // and cannot type a brand, although code can still assign any EditValue.
            this.cmbLightControllerBrand.Properties.TextEditStyle = TextEditStyles.DisableTextEditor;
            this.cmbLightControllerBrand.Size = new Size(292, 30);
            this.cmbLightControllerBrand.StyleController = this.layoutControlLighting;
            this.cmbLightControllerBrand.TabIndex = 6;
            // The handler is attached during initialisation, so it runs for every later change of
            // EditValue. That includes values assigned from code, not only choices made by the
            // user.
            this.cmbLightControllerBrand.EditValueChanged += CmbLightControllerBrand_EditValueChanged;
            // 
            // layoutControlGroup4
            // 
            this.layoutControlGroup4.CustomizationFormText = "layoutControlGroup4";
            // EnableIndentsWithoutBorders keeps the group's inner indents even though
            // GroupBordersVisible is false, so the rows stay inset from the tab edges although the
            // root group draws no frame.
            this.layoutControlGroup4.EnableIndentsWithoutBorders = DefaultBoolean.True;
            this.layoutControlGroup4.GroupBordersVisible = false;
            // Rows stack by Location.Y: brand at 0, the hidden IO brand row at 32 (36 tall),
            // channel count at 68, port at 100, the test group at 132 (143 tall) and the empty
            // space at 275. Then 275 + 312 = 587, which leaves 10 of the group's 597 pixels for
            // the outer indents.
            this.layoutControlGroup4.Items.AddRange(new BaseLayoutItem[]{this.emptySpaceItem4, this.layoutControlItem21, this.layoutControlItem22, this.layoutControlItemLightControllerPort, this.layoutControlGroup5, this.layoutControlItemIoBrand});
            this.layoutControlGroup4.Name = "layoutControlGroup4";
            // AlignLocal with a 5-pixel text-to-control distance aligns captions only within this
            // group, so the nested test group can use its own caption width (182 there against 192
            // here).
            this.layoutControlGroup4.OptionsItemText.TextAlignMode = TextAlignModeGroup.AlignLocal;
            this.layoutControlGroup4.OptionsItemText.TextToControlDistance = 5;
            this.layoutControlGroup4.Size = new Size(498, 597);
            this.layoutControlGroup4.TextVisible = false;
            // 
            // emptySpaceItem4
            // 
            this.emptySpaceItem4.AllowHotTrack = false;
            this.emptySpaceItem4.CustomizationFormText = "emptySpaceItem4";
            this.emptySpaceItem4.Location = new Point(0, 275);
            this.emptySpaceItem4.Name = "emptySpaceItem4";
            this.emptySpaceItem4.Size = new Size(488, 312);
            this.emptySpaceItem4.TextSize = new Size(0, 0);
            // 
            // layoutControlItem21
            // 
            this.layoutControlItem21.Control = this.cmbLightControllerBrand;
            this.layoutControlItem21.CustomizationFormText = "品牌";
            this.layoutControlItem21.Location = new Point(0, 0);
            // A MaxSize width of 0 places no limit on width, and the height of 32 matches the
            // MinSize height. The row is therefore exactly 32 pixels tall, while its width follows
            // the tab.
            this.layoutControlItem21.MaxSize = new Size(0, 32);
            this.layoutControlItem21.MinSize = new Size(109, 32);
            this.layoutControlItem21.Name = "layoutControlItem21";
            this.layoutControlItem21.Size = new Size(488, 32);
            // The Custom constraints type is what makes the layout honour the MinSize and MaxSize
            // given above; without it the item would fall back to the editor's default limits.
            this.layoutControlItem21.SizeConstraintsType = DevExpress.XtraLayout.SizeConstraintsType.Custom;
            // Text is the caption shown beside the editor, while CustomizationFormText only names
            // the item in the layout customization list, so the two can differ, as they do here.
            this.layoutControlItem21.Text = "品牌型号";
            // A TextSize width of 192 reserves a fixed caption column, which is why every editor
            // on this tab starts at the same x of 200.
            this.layoutControlItem21.TextSize = new Size(192, 21);
            // 
            // layoutControlItem22
            // 
            this.layoutControlItem22.Control = spnLightControllerChannels;
            this.layoutControlItem22.CustomizationFormText = "通道数";
            // This row sits at Y 68 rather than 64 because the IO brand row above it was given a
            // height of 36: 32 + 36 = 68.
            this.layoutControlItem22.Location = new Point(0, 68);
            this.layoutControlItem22.MaxSize = new Size(0, 32);
            this.layoutControlItem22.MinSize = new Size(179, 32);
            this.layoutControlItem22.Name = "layoutControlItem22";
            this.layoutControlItem22.Size = new Size(488, 32);
            this.layoutControlItem22.SizeConstraintsType = DevExpress.XtraLayout.SizeConstraintsType.Custom;
            this.layoutControlItem22.Text = "通道数";
            this.layoutControlItem22.TextSize = new Size(192, 21);
            // 
            // layoutControlItemLightControllerPort
            // 
            this.layoutControlItemLightControllerPort.Control = this.cmbLightControllerPort;
            this.layoutControlItemLightControllerPort.CustomizationFormText = "端口";
            // The port row follows straight after the channel count row: 68 + 32 = 100.
            this.layoutControlItemLightControllerPort.Location = new Point(0, 100);
            this.layoutControlItemLightControllerPort.MaxSize = new Size(0, 32);
            this.layoutControlItemLightControllerPort.MinSize = new Size(179, 32);
            this.layoutControlItemLightControllerPort.Name = "layoutControlItemLightControllerPort";
            this.layoutControlItemLightControllerPort.Size = new Size(488, 32);
            this.layoutControlItemLightControllerPort.SizeConstraintsType = DevExpress.XtraLayout.SizeConstraintsType.Custom;
            this.layoutControlItemLightControllerPort.Text = "端口";
            this.layoutControlItemLightControllerPort.TextSize = new Size(192, 21);
            //
            // layoutControlGroup5
            //
            this.layoutControlGroup5.CustomizationFormText = "测试";
            this.layoutControlGroup5.Items.AddRange(new BaseLayoutItem[]{this.layoutControlItem23, this.layoutControlItem26, this.layoutControlItem24, this.layoutControlItem27});
            // The test group starts right below the port row, at 100 + 32 = 132. It keeps the
            // default visible frame and caption, unlike the borderless root group.
            this.layoutControlGroup5.Location = new Point(0, 132);
            this.layoutControlGroup5.Name = "layoutControlGroup5";
            this.layoutControlGroup5.OptionsItemText.TextAlignMode = TextAlignModeGroup.AlignLocal;
            this.layoutControlGroup5.OptionsItemText.TextToControlDistance = 5;
            // Inside the group, the channel row, the brightness row and the 44-pixel button row
            // add up to 32 + 32 + 44 = 108. The other 35 of the 143 pixels go to the group's own
            // caption and frame.
            this.layoutControlGroup5.Size = new Size(488, 143);
            this.layoutControlGroup5.Text = "测试";
            //
            // layoutControlItem23
            //
            this.layoutControlItem23.Control = this.spnLightChannel;
            this.layoutControlItem23.CustomizationFormText = "端口";
            this.layoutControlItem23.Location = new Point(0, 0);
            this.layoutControlItem23.MaxSize = new Size(0, 32);
            this.layoutControlItem23.MinSize = new Size(159, 32);
            this.layoutControlItem23.Name = "layoutControlItem23";
            // The width of 476 is the parent's 488 minus the 12 pixels taken by the test group's
            // frame on both sides.
            this.layoutControlItem23.Size = new Size(476, 32);
            this.layoutControlItem23.SizeConstraintsType = DevExpress.XtraLayout.SizeConstraintsType.Custom;
            this.layoutControlItem23.Text = "通道";
            this.layoutControlItem23.TextSize = new Size(182, 21);
            //
            // layoutControlItem26
            //
            this.layoutControlItem26.Control = this.spnLightValue;
            this.layoutControlItem26.CustomizationFormText = "亮度";
            // The brightness row sits directly under the channel row (0 + 32). The buttons follow
            // at 64.
            this.layoutControlItem26.Location = new Point(0, 32);
            this.layoutControlItem26.MaxSize = new Size(0, 32);
            this.layoutControlItem26.MinSize = new Size(159, 32);
            this.layoutControlItem26.Name = "layoutControlItem26";
            this.layoutControlItem26.Size = new Size(476, 32);
            this.layoutControlItem26.SizeConstraintsType = DevExpress.XtraLayout.SizeConstraintsType.Custom;
            this.layoutControlItem26.Text = "亮度";
            this.layoutControlItem26.TextSize = new Size(182, 21);
            //
            // layoutControlItem24
            //
            this.layoutControlItem24.Control = this.btnLightOpen;
            this.layoutControlItem24.CustomizationFormText = "layoutControlItem24";
            this.layoutControlItem24.Location = new Point(0, 64);
            this.layoutControlItem24.Name = "layoutControlItem24";
            // Padding of 40 pixels left and right and 11 pixels top and bottom shrinks the button
            // inside its item. Vertically, 11 + 22 + 11 = 44, which is the item height, so the
            // button keeps a height of 22 with margins around it.
            this.layoutControlItem24.Padding = new DevExpress.XtraLayout.Utils.Padding(40, 40, 11, 11);
            // The open and close buttons share one row: open spans x 0 to 237 and close starts at
            // 237 and is 239 wide, so 237 + 239 = 476, the full inner width of the group.
            this.layoutControlItem24.Size = new Size(237, 44);
            this.layoutControlItem24.TextSize = new Size(0, 0);
            // Hiding the text and setting TextSize to 0 removes the caption column, so the padded
            // button gets the item's whole width.
            this.layoutControlItem24.TextVisible = false;
            //
            // layoutControlItem27
            //
            this.layoutControlItem27.Control = this.bntLightClose;
            this.layoutControlItem27.CustomizationFormText = "layoutControlItem27";
            this.layoutControlItem27.Location = new Point(237, 64);
            this.layoutControlItem27.Name = "layoutControlItem27";
            this.layoutControlItem27.Padding = new DevExpress.XtraLayout.Utils.Padding(40, 40, 11, 11);
            this.layoutControlItem27.Size = new Size(239, 44);
            this.layoutControlItem27.TextSize = new Size(0, 0);
            this.layoutControlItem27.TextVisible = false;
            // 
            // layoutControlItemIoBrand
            // 
            this.layoutControlItemIoBrand.Control = this.cmbIOBrand;
            this.layoutControlItemIoBrand.CustomizationFormText = "IO卡型号";
            this.layoutControlItemIoBrand.Location = new Point(0, 32);
            this.layoutControlItemIoBrand.MinSize = new Size(159, 32);
            this.layoutControlItemIoBrand.Name = "layoutControlItemIoBrand";
            this.layoutControlItemIoBrand.Size = new Size(488, 36);
            this.layoutControlItemIoBrand.SizeConstraintsType = DevExpress.XtraLayout.SizeConstraintsType.Custom;
            this.layoutControlItemIoBrand.Text = "IO卡型号";
            this.layoutControlItemIoBrand.TextSize = new Size(192, 21);
            // LayoutVisibility.Never keeps the IO brand item and cmbIOBrand configured but never
            // shows them. The combo still exists and its value can be read or set from code.
            this.layoutControlItemIoBrand.Visibility = DevExpress.XtraLayout.Utils.LayoutVisibility.Never;
            // 
            // xtraTabPageSetting3
            // 
            this.xtraTabPageSetting3.Controls.Add(this.layoutControlFTP);
            this.xtraTabPageSetting3.Name = "xtraTabPageSetting3";
            // PageVisible false hides the FTP tab header from the user. Its controls are still
            // created and laid out, and the test button's Click handler is still attached below.
            this.xtraTabPageSetting3.PageVisible = false;
            // The FTP page is 497 x 446, while the other device tabs are 498 x 597. Its root group
            // and layout control use the same 446 height.
            this.xtraTabPageSetting3.Size = new Size(497, 446);
            this.xtraTabPageSetting3.Text = "FTP配置";
            // 
            // layoutControlFTP
            // 
            this.layoutControlFTP.AllowCustomization = false;
            // Adding the editors to the layout control makes it their parent. Each one is then
            // placed by the layout item that names it as its Control further down.
            this.layoutControlFTP.Controls.Add(this.btnFTPTest);
            this.layoutControlFTP.Controls.Add(this.txtDir);
            this.layoutControlFTP.Controls.Add(this.txtPwd);
            this.layoutControlFTP.Controls.Add(this.txtUserName);
            this.layoutControlFTP.Controls.Add(this.txtPort);
            this.layoutControlFTP.Controls.Add(this.txtHost);
            this.layoutControlFTP.Dock = DockStyle.Fill;
            this.layoutControlFTP.Location = new Point(0, 0);
            this.layoutControlFTP.Name = "layoutControlFTP";
            // Root ties this layout control to layoutControlGroup3. That group's item list is what
            // positions the six FTP controls.
            this.layoutControlFTP.Root = this.layoutControlGroup3;
            this.layoutControlFTP.Size = new Size(497, 446);
            this.layoutControlFTP.TabIndex = 0;
            this.layoutControlFTP.Text = "layoutControl3";
            // 
            // btnFTPTest
            // 
            this.btnFTPTest.Location = new Point(155, 176);
            this.btnFTPTest.Name = "btnFTPTest";
            this.btnFTPTest.Size = new Size(187, 22);
            this.btnFTPTest.StyleController = this.layoutControlFTP;
            this.btnFTPTest.TabIndex = 9;
            this.btnFTPTest.Text = "测试";
            // Clicking the test button runs btnFTPTest_Click; this is the only event attached on
            // the FTP tab.
            this.btnFTPTest.Click += new EventHandler(this.btnFTPTest_Click);
            // 
            // txtDir
            // 
            this.txtDir.Location = new Point(200, 134);
            this.txtDir.Name = "txtDir";
            this.txtDir.Properties.AutoHeight = false;
            this.txtDir.Size = new Size(291, 30);
            this.txtDir.StyleController = this.layoutControlFTP;
            this.txtDir.TabIndex = 8;
            // 
            // txtPwd
            // 
            this.txtPwd.Location = new Point(200, 102);
            this.txtPwd.Name = "txtPwd";
            this.txtPwd.Properties.AutoHeight = false;
            // Both PasswordChar and UseSystemPasswordChar are set, so the typed password is masked
            // on screen; the editor's text itself is not changed.
            this.txtPwd.Properties.PasswordChar = '*';
            this.txtPwd.Properties.UseSystemPasswordChar = true;
            this.txtPwd.Size = new Size(291, 30);
            this.txtPwd.StyleController = this.layoutControlFTP;
            this.txtPwd.TabIndex = 7;
            // 
            // txtUserName
            // 
            this.txtUserName.Location = new Point(200, 70);
            this.txtUserName.Name = "txtUserName";
            this.txtUserName.Properties.AutoHeight = false;
            this.txtUserName.Size = new Size(291, 30);
            this.txtUserName.StyleController = this.layoutControlFTP;
            this.txtUserName.TabIndex = 6;
            // 
            // txtPort
            // 
            this.txtPort.Location = new Point(200, 38);
            this.txtPort.Name = "txtPort";
            this.txtPort.Properties.AutoHeight = false;
            // The regular expression needs a first digit from 1 to 9 and then one to five more
            // digits, so a port of 2 to 6 digits with no leading zero matches. For example "21"
            // and "2121" fit, but "021" does not.
            this.txtPort.Properties.Mask.EditMask = "[1-9][0-9]{1,5}";
            // MaskType RegEx is what makes the EditMask above a regular expression; without it the
            // same text would be read as a different kind of mask.
            this.txtPort.Properties.Mask.MaskType = DevExpress.XtraEditors.Mask.MaskType.RegEx;
            this.txtPort.Size = new Size(291, 30);
            this.txtPort.StyleController = this.layoutControlFTP;
            this.txtPort.TabIndex = 5;
            // 
            // txtHost
            // 
            this.txtHost.Location = new Point(200, 6);
            this.txtHost.Name = "txtHost";
            this.txtHost.Properties.AutoHeight = false;
            this.txtHost.Size = new Size(291, 30);
            this.txtHost.StyleController = this.layoutControlFTP;
            this.txtHost.TabIndex = 4;
            // 
            // layoutControlGroup3
            // 
            this.layoutControlGroup3.CustomizationFormText = "layoutControlGroup3";
            this.layoutControlGroup3.EnableIndentsWithoutBorders = DefaultBoolean.True;
            this.layoutControlGroup3.GroupBordersVisible = false;
            // The FTP rows run host 0, port 32, user name 64, password 96, directory 128 (each 32
            // tall), then the test button at 160 (44 tall). The empty space starts at 204 and is
            // 232 tall: 204 + 232 = 436, plus 10 pixels of indents gives the group height of 446.
            this.layoutControlGroup3.Items.AddRange(new BaseLayoutItem[]{this.layoutControlItem14, this.layoutControlItem16, this.emptySpaceItem3, this.layoutControlItem17, this.layoutControlItem18, this.layoutControlItem19, this.layoutControlItem25});
            this.layoutControlGroup3.Name = "layoutControlGroup3";
            this.layoutControlGroup3.OptionsItemText.TextAlignMode = TextAlignModeGroup.AlignLocal;
            this.layoutControlGroup3.OptionsItemText.TextToControlDistance = 5;
            this.layoutControlGroup3.Size = new Size(497, 446);
            this.layoutControlGroup3.TextVisible = false;
            // 
            // layoutControlItem14
            // 
            this.layoutControlItem14.Control = this.txtHost;
            this.layoutControlItem14.CustomizationFormText = "主机";
            this.layoutControlItem14.Location = new Point(0, 0);
            // The host row sets a MinSize but no MaxSize, unlike the other FTP rows, so only its
            // minimum height is held to 32 here.
            this.layoutControlItem14.MinSize = new Size(179, 32);
            this.layoutControlItem14.Name = "layoutControlItem14";
            this.layoutControlItem14.Size = new Size(487, 32);
            this.layoutControlItem14.SizeConstraintsType = DevExpress.XtraLayout.SizeConstraintsType.Custom;
            this.layoutControlItem14.Text = "主机";
            this.layoutControlItem14.TextSize = new Size(192, 21);
            // 
            // layoutControlItem16
            // 
            this.layoutControlItem16.Control = this.txtPort;
            this.layoutControlItem16.CustomizationFormText = "端口";
            this.layoutControlItem16.Location = new Point(0, 32);
            this.layoutControlItem16.MaxSize = new Size(0, 32);
            this.layoutControlItem16.MinSize = new Size(179, 32);
            this.layoutControlItem16.Name = "layoutControlItem16";
            this.layoutControlItem16.Size = new Size(487, 32);
            this.layoutControlItem16.SizeConstraintsType = DevExpress.XtraLayout.SizeConstraintsType.Custom;
            this.layoutControlItem16.Text = "端口";
            this.layoutControlItem16.TextSize = new Size(192, 21);
            // 
            // emptySpaceItem3
            // 
            this.emptySpaceItem3.AllowHotTrack = false;
            this.emptySpaceItem3.CustomizationFormText = "emptySpaceItem3";
            this.emptySpaceItem3.Location = new Point(0, 204);
            this.emptySpaceItem3.Name = "emptySpaceItem3";
            this.emptySpaceItem3.Size = new Size(487, 232);
            this.emptySpaceItem3.TextSize = new Size(0, 0);
            // 
            // layoutControlItem17
            // 
            this.layoutControlItem17.Control = this.txtUserName;
            this.layoutControlItem17.CustomizationFormText = "用户名";
            this.layoutControlItem17.Location = new Point(0, 64);
            this.layoutControlItem17.MaxSize = new Size(0, 32);
            this.layoutControlItem17.MinSize = new Size(179, 32);
            this.layoutControlItem17.Name = "layoutControlItem17";
            this.layoutControlItem17.Size = new Size(487, 32);
            this.layoutControlItem17.SizeConstraintsType = DevExpress.XtraLayout.SizeConstraintsType.Custom;
            this.layoutControlItem17.Text = "用户名";
            this.layoutControlItem17.TextSize = new Size(192, 21);
            // 
            // layoutControlItem18
            // 
            this.layoutControlItem18.Control = this.txtPwd;
            this.layoutControlItem18.CustomizationFormText = "密码";
            this.layoutControlItem18.Location = new Point(0, 96);
            this.layoutControlItem18.MaxSize = new Size(0, 32);
            this.layoutControlItem18.MinSize = new Size(179, 32);
            this.layoutControlItem18.Name = "layoutControlItem18";
            this.layoutControlItem18.Size = new Size(487, 32);
            this.layoutControlItem18.SizeConstraintsType = DevExpress.XtraLayout.SizeConstraintsType.Custom;
            this.layoutControlItem18.Text = "密码";
            this.layoutControlItem18.TextSize = new Size(192, 21);
            // 
            // layoutControlItem19
            // 
            this.layoutControlItem19.Control = this.txtDir;
            this.layoutControlItem19.CustomizationFormText = "工作目录";
            this.layoutControlItem19.Location = new Point(0, 128);
            this.layoutControlItem19.MaxSize = new Size(0, 32);
            this.layoutControlItem19.MinSize = new Size(179, 32);
            this.layoutControlItem19.Name = "layoutControlItem19";
            this.layoutControlItem19.Size = new Size(487, 32);
            this.layoutControlItem19.SizeConstraintsType = DevExpress.XtraLayout.SizeConstraintsType.Custom;
            this.layoutControlItem19.Text = "工作目录";
            this.layoutControlItem19.TextSize = new Size(192, 21);
            // 
            // layoutControlItem25
            // 
            this.layoutControlItem25.Control = this.btnFTPTest;
            this.layoutControlItem25.CustomizationFormText = "layoutControlItem25";
            this.layoutControlItem25.Location = new Point(0, 160);
            this.layoutControlItem25.Name = "layoutControlItem25";
            // Padding of 150 pixels on each side leaves 487 - 300 = 187 for the button, which is
            // the width given to btnFTPTest above.
            this.layoutControlItem25.Padding = new DevExpress.XtraLayout.Utils.Padding(150, 150, 11, 11);
            this.layoutControlItem25.Size = new Size(487, 44);
            this.layoutControlItem25.TextSize = new Size(0, 0);
            this.layoutControlItem25.TextVisible = false;
            //
            // xtraTabPageSetting4
            //
            this.xtraTabPageSetting4.Controls.Add(this.layoutControl1);
            this.xtraTabPageSetting4.Name = "xtraTabPageSetting4";
            this.xtraTabPageSetting4.Size = new Size(498, 597);
            this.xtraTabPageSetting4.Text = "PLC配置";
            //
            // layoutControl1
            //
            this.layoutControl1.AllowCustomization = false;
            // The PLC tab holds only the brand combo, the timeout box and the test button.
            this.layoutControl1.Controls.Add(this.btnConfigPLCOutput);
            this.layoutControl1.Controls.Add(this.txtPLCTimeOut);
            this.layoutControl1.Controls.Add(this.cmbPLCBrand);
            this.layoutControl1.Dock = DockStyle.Fill;
            this.layoutControl1.Location = new Point(0, 0);
            this.layoutControl1.Name = "layoutControl1";
            this.layoutControl1.Root = this.layoutControlGroup6;
            this.layoutControl1.Size = new Size(498, 597);
            this.layoutControl1.TabIndex = 0;
            this.layoutControl1.Text = "layoutControl1";
            //
            // btnConfigPLCOutput
            //
            this.btnConfigPLCOutput.Location = new Point(155, 80);
            this.btnConfigPLCOutput.Name = "btnConfigPLCOutput";
            this.btnConfigPLCOutput.Size = new Size(188, 22);
            this.btnConfigPLCOutput.StyleController = this.layoutControl1;
            this.btnConfigPLCOutput.TabIndex = 25;
            this.btnConfigPLCOutput.Text = "测试";
            // Clicking this button runs btnConfigPLCOutput_Click. Its caption is the same test
            // label that the FTP and COM buttons use.
            this.btnConfigPLCOutput.Click += new EventHandler(this.btnConfigPLCOutput_Click);
            //
            // txtPLCTimeOut
            //
            this.txtPLCTimeOut.EditValue = "1000";
            this.txtPLCTimeOut.Location = new Point(200, 38);
            this.txtPLCTimeOut.Name = "txtPLCTimeOut";
            this.txtPLCTimeOut.Properties.AutoHeight = false;
            // This needs a non-zero first digit and then one to six more digits, so the timeout
            // text is 2 to 7 digits long. For example "10" and "1000" match, but "5" or "0100" do
            // not.
            this.txtPLCTimeOut.Properties.Mask.EditMask = "[1-9][0-9]{1,6}";
            this.txtPLCTimeOut.Properties.Mask.MaskType = DevExpress.XtraEditors.Mask.MaskType.RegEx;
            this.txtPLCTimeOut.Size = new Size(292, 30);
            this.txtPLCTimeOut.StyleController = this.layoutControl1;
            this.txtPLCTimeOut.TabIndex = 26;
            //
            // cmbPLCBrand
            //
            this.cmbPLCBrand.Location = new Point(200, 6);
            this.cmbPLCBrand.Name = "cmbPLCBrand";
            this.cmbPLCBrand.Properties.AutoHeight = false;
            this.cmbPLCBrand.Properties.Buttons.AddRange(new EditorButton[] {new EditorButton(ButtonPredefines.Combo)});
            // Like the lighting brand combo, the PLC brand combo is pick-only: the user can choose
            // only from its Items.
            this.cmbPLCBrand.Properties.TextEditStyle = TextEditStyles.DisableTextEditor;
            this.cmbPLCBrand.Size = new Size(292, 30);
            this.cmbPLCBrand.StyleController = this.layoutControl1;
            this.cmbPLCBrand.TabIndex = 21;
            //
            // layoutControlGroup6
            //
            this.layoutControlGroup6.CustomizationFormText = "layoutControlGroup6";
            this.layoutControlGroup6.EnableIndentsWithoutBorders = DefaultBoolean.True;
            this.layoutControlGroup6.GroupBordersVisible = false;
            // This group has no empty space item. Instead the button row at Y 64 is 523 tall, and
            // 64 + 523 = 587, so that row takes all the height left on the tab while the 22-pixel
            // button sits at its top.
            this.layoutControlGroup6.Items.AddRange(new BaseLayoutItem[]{this.layoutControlItem29, this.layoutControlItem28, this.layoutControlItem30});
            this.layoutControlGroup6.Name = "layoutControlGroup6";
            this.layoutControlGroup6.OptionsItemText.TextAlignMode = TextAlignModeGroup.AlignLocal;
            this.layoutControlGroup6.OptionsItemText.TextToControlDistance = 5;
            this.layoutControlGroup6.Size = new Size(498, 597);
            this.layoutControlGroup6.TextVisible = false;
            //
            // layoutControlItem29
            //
            this.layoutControlItem29.Control = this.txtPLCTimeOut;
            this.layoutControlItem29.CustomizationFormText = "超时(ms)";
            // The timeout row sits under the brand row: 0 + 32 = 32.
            this.layoutControlItem29.Location = new Point(0, 32);
            this.layoutControlItem29.MaxSize = new Size(0, 32);
            this.layoutControlItem29.MinSize = new Size(179, 32);
            this.layoutControlItem29.Name = "layoutControlItem29";
            this.layoutControlItem29.Size = new Size(488, 32);
            this.layoutControlItem29.SizeConstraintsType = DevExpress.XtraLayout.SizeConstraintsType.Custom;
            this.layoutControlItem29.Text = "超时(ms)";
            this.layoutControlItem29.TextSize = new Size(192, 21);
            //
            // layoutControlItem28
            //
            this.layoutControlItem28.Control = this.cmbPLCBrand;
            this.layoutControlItem28.CustomizationFormText = "品牌";
            this.layoutControlItem28.Location = new Point(0, 0);
            this.layoutControlItem28.MaxSize = new Size(0, 32);
            this.layoutControlItem28.MinSize = new Size(179, 32);
            this.layoutControlItem28.Name = "layoutControlItem28";
            this.layoutControlItem28.Size = new Size(488, 32);
            this.layoutControlItem28.SizeConstraintsType = DevExpress.XtraLayout.SizeConstraintsType.Custom;
            this.layoutControlItem28.Text = "品牌型号";
            this.layoutControlItem28.TextSize = new Size(192, 21);
            //
            // layoutControlItem30
            //
            this.layoutControlItem30.Control = this.btnConfigPLCOutput;
            this.layoutControlItem30.CustomizationFormText = "layoutControlItem30";
            this.layoutControlItem30.Location = new Point(0, 64);
            this.layoutControlItem30.Name = "layoutControlItem30";
            this.layoutControlItem30.Padding = new DevExpress.XtraLayout.Utils.Padding(150, 150, 11, 11);
            // This item is 523 pixels tall but the button inside stays 22 pixels tall: its padding
            // fixes the horizontal space, and the leftover height stays empty below the button.
            this.layoutControlItem30.Size = new Size(488, 523);
            this.layoutControlItem30.TextSize = new Size(0, 0);
            this.layoutControlItem30.TextVisible = false;
            //
            // tbpComSetting
            //
            this.tbpComSetting.Controls.Add(this.layoutControl2);
            // The COM tab has the same 498 x 597 size as the PLC and scanner tabs.
            this.tbpComSetting.Name = "tbpComSetting";
            this.tbpComSetting.Size = new Size(498, 597);
            this.tbpComSetting.Text = "COM配置";
            //
            // layoutControl2
            //
            this.layoutControl2.AllowCustomization = false;
            // The COM tab holds eight controls: five serial port combos, the end character box,
            // the test data box and the test button.
            this.layoutControl2.Controls.Add(this.txtCOMEndChars);
            this.layoutControl2.Controls.Add(this.txtComData);
            this.layoutControl2.Controls.Add(this.btnComTest);
            this.layoutControl2.Controls.Add(this.cmbComControllerStopBits);
            this.layoutControl2.Controls.Add(this.cmbComControllerDataBits);
            this.layoutControl2.Controls.Add(this.cmbComControllerParity);
            this.layoutControl2.Controls.Add(this.cmbComControllerBaudRate);
            this.layoutControl2.Controls.Add(this.cmbComControllerPort);
            this.layoutControl2.Dock = DockStyle.Fill;
            this.layoutControl2.Location = new Point(0, 0);
            this.layoutControl2.Name = "layoutControl2";
            this.layoutControl2.Root = this.layoutControlGroup7;
            this.layoutControl2.Size = new Size(498, 597);
            this.layoutControl2.TabIndex = 0;
            this.layoutControl2.Text = "layoutControl2";
            //
            // txtCOMEndChars
            //
            this.txtCOMEndChars.Location = new Point(203, 166);
            this.txtCOMEndChars.Name = "txtCOMEndChars";
            this.txtCOMEndChars.Properties.AutoHeight = false;
            this.txtCOMEndChars.Size = new Size(289, 30);
            this.txtCOMEndChars.StyleController = this.layoutControl2;
            this.txtCOMEndChars.TabIndex = 13;
            // The tooltip asks the user to enter end characters in hexadecimal notation; the box
            // itself applies no mask to check this.
            this.txtCOMEndChars.ToolTip = "使用16进制表示，如0x0D表示回车";
            //
            // txtComData
            //
            this.txtComData.Location = new Point(203, 198);
            this.txtComData.Name = "txtComData";
            this.txtComData.Properties.AutoHeight = false;
            this.txtComData.Size = new Size(289, 30);
            this.txtComData.StyleController = this.layoutControl2;
            this.txtComData.TabIndex = 12;
            //
            // btnComTest
            //
            this.btnComTest.Location = new Point(155, 240);
            this.btnComTest.Name = "btnComTest";
            this.btnComTest.Size = new Size(188, 22);
            this.btnComTest.StyleController = this.layoutControl2;
            this.btnComTest.TabIndex = 11;
            this.btnComTest.Text = "测试";
            // Clicking the COM test button runs btnComTest_Click.
            this.btnComTest.Click += new EventHandler(this.btnComTest_Click);
            //
            // cmbComControllerStopBits
            //
            this.cmbComControllerStopBits.EditValue = "无";
            this.cmbComControllerStopBits.Location = new Point(203, 134);
            this.cmbComControllerStopBits.Name = "cmbComControllerStopBits";
            this.cmbComControllerStopBits.Properties.AutoHeight = false;
            this.cmbComControllerStopBits.Properties.Buttons.AddRange(new EditorButton[] {new EditorButton(ButtonPredefines.Combo)});
            // The stop-bit choices are strings, so the selected EditValue is text such as "1.5"
            // and not a number.
            this.cmbComControllerStopBits.Properties.Items.AddRange(new object[] {
                    "1",
                    "2",
                    "1.5"});
            // DisableTextEditor makes the stop-bits combo pick-only for the user.
            this.cmbComControllerStopBits.Properties.TextEditStyle = TextEditStyles.DisableTextEditor;
            this.cmbComControllerStopBits.Size = new Size(289, 30);
            this.cmbComControllerStopBits.StyleController = this.layoutControl2;
            this.cmbComControllerStopBits.TabIndex = 10;
            //
            // cmbComControllerDataBits
            //
            this.cmbComControllerDataBits.EditValue = "8";
            this.cmbComControllerDataBits.Location = new Point(203, 102);
            this.cmbComControllerDataBits.Name = "cmbComControllerDataBits";
            this.cmbComControllerDataBits.Properties.AutoHeight = false;
            this.cmbComControllerDataBits.Properties.Buttons.AddRange(new EditorButton[] {new EditorButton(ButtonPredefines.Combo)});
            this.cmbComControllerDataBits.Properties.Items.AddRange(new object[] {
                    "5",
                    "6",
                    "7",
                    "8"});
            this.cmbComControllerDataBits.Size = new Size(289, 30);
            this.cmbComControllerDataBits.StyleController = this.layoutControl2;
            this.cmbComControllerDataBits.TabIndex = 9;
            //
            // cmbComControllerParity
            //
            this.cmbComControllerParity.EditValue = "无";
            this.cmbComControllerParity.Location = new Point(203, 70);
            this.cmbComControllerParity.Name = "cmbComControllerParity";
            this.cmbComControllerParity.Properties.AutoHeight = false;
            this.cmbComControllerParity.Properties.Buttons.AddRange(new EditorButton[] {new EditorButton(ButtonPredefines.Combo)});
            this.cmbComControllerParity.Properties.Items.AddRange(new object[] {
                    "无",
                    "奇校验",
                    "偶校验",
                    "Mark校验",
                    "空格校验"});
            this.cmbComControllerParity.Properties.TextEditStyle = TextEditStyles.DisableTextEditor;
            this.cmbComControllerParity.Size = new Size(289, 30);
            this.cmbComControllerParity.StyleController = this.layoutControl2;
            this.cmbComControllerParity.TabIndex = 8;
            //
            // cmbComControllerBaudRate
            //
            this.cmbComControllerBaudRate.EditValue = "9600";
            this.cmbComControllerBaudRate.Location = new Point(203, 38);
            this.cmbComControllerBaudRate.Name = "cmbComControllerBaudRate";
            this.cmbComControllerBaudRate.Properties.AutoHeight = false;
            this.cmbComControllerBaudRate.Properties.Buttons.AddRange(new EditorButton[] {new EditorButton(ButtonPredefines.Combo)});
            this.cmbComControllerBaudRate.Properties.Items.AddRange(new object[] {
                    "9600",
                    "19200",
                    "38400",
                    "57600",
                    "115200"});
            this.cmbComControllerBaudRate.Size = new Size(289, 30);
            this.cmbComControllerBaudRate.StyleController = this.layoutControl2;
            this.cmbComControllerBaudRate.TabIndex = 7;
            //
            // cmbComControllerPort
            //
            this.cmbComControllerPort.Location = new Point(203, 6);
            this.cmbComControllerPort.Name = "cmbComControllerPort";
            this.cmbComControllerPort.Properties.AutoHeight = false;
            this.cmbComControllerPort.Properties.Buttons.AddRange(new EditorButton[] {new EditorButton(ButtonPredefines.Combo)});
            // The port combo receives no Items here and is pick-only, so the user can choose a
            // port only after Items have been added.
            this.cmbComControllerPort.Properties.TextEditStyle = TextEditStyles.DisableTextEditor;
            this.cmbComControllerPort.Size = new Size(289, 30);
            this.cmbComControllerPort.StyleController = this.layoutControl2;
            this.cmbComControllerPort.TabIndex = 5;
            //
            // layoutControlGroup7
            //
            this.layoutControlGroup7.CustomizationFormText = "layoutControlGroup7";
            this.layoutControlGroup7.EnableIndentsWithoutBorders = DefaultBoolean.True;
            this.layoutControlGroup7.GroupBordersVisible = false;
            // The COM rows run port 0, baud rate 32, parity 64, data bits 96, stop bits 128, end
            // characters 160 and test data 192, then the button at 224 (44 tall). The empty space
            // starts at 268 and is 319 tall, and 268 + 319 = 587 of the 597 group height.
            this.layoutControlGroup7.Items.AddRange(new BaseLayoutItem[]{this.layoutControlItem39, this.layoutControlItem38, this.layoutControlItem41, this.layoutControlItem42, this.layoutControlItem43, this.layoutControlItem44, this.emptySpaceItem7, this.layoutControlItem40, this.layoutControlItem45});
            this.layoutControlGroup7.Name = "layoutControlGroup7";
            // This group sets no OptionsItemText, so each COM item below sets its own text
            // alignment and caption distance.
            this.layoutControlGroup7.Size = new Size(498, 597);
            this.layoutControlGroup7.TextVisible = false;
            //
            // layoutControlItem39
            //
            this.layoutControlItem39.Control = this.cmbComControllerPort;
            this.layoutControlItem39.CustomizationFormText = "layoutControlItem39";
            this.layoutControlItem39.Location = new Point(0, 0);
            this.layoutControlItem39.MaxSize = new Size(0, 32);
            this.layoutControlItem39.MinSize = new Size(169, 32);
            this.layoutControlItem39.Name = "layoutControlItem39";
            this.layoutControlItem39.Size = new Size(488, 32);
            this.layoutControlItem39.SizeConstraintsType = DevExpress.XtraLayout.SizeConstraintsType.Custom;
            this.layoutControlItem39.Text = "COM";
            // CustomSize makes the item use its own TextSize of 192 and its own 5-pixel
            // text-to-control distance, which gives all COM captions the same width without a
            // group setting.
            this.layoutControlItem39.TextAlignMode = TextAlignModeItem.CustomSize;
            this.layoutControlItem39.TextSize = new Size(192, 21);
            // TextToControlDistance is set on every COM item, because with CustomSize the
            // group-level distance used on the other tabs does not apply.
            this.layoutControlItem39.TextToControlDistance = 5;
            //
            // layoutControlItem38
            //
            this.layoutControlItem38.Control = this.cmbComControllerBaudRate;
            this.layoutControlItem38.CustomizationFormText = "波特率";
            this.layoutControlItem38.Location = new Point(0, 32);
            this.layoutControlItem38.MaxSize = new Size(0, 32);
            this.layoutControlItem38.MinSize = new Size(109, 32);
            this.layoutControlItem38.Name = "layoutControlItem38";
            this.layoutControlItem38.Size = new Size(488, 32);
            this.layoutControlItem38.SizeConstraintsType = DevExpress.XtraLayout.SizeConstraintsType.Custom;
            this.layoutControlItem38.Text = "波特率";
            this.layoutControlItem38.TextAlignMode = TextAlignModeItem.CustomSize;
            this.layoutControlItem38.TextSize = new Size(192, 21);
            this.layoutControlItem38.TextToControlDistance = 5;
            //
            // layoutControlItem41
            //
            this.layoutControlItem41.Control = this.cmbComControllerParity;
            this.layoutControlItem41.CustomizationFormText = "加偶校验位";
            this.layoutControlItem41.Location = new Point(0, 64);
            this.layoutControlItem41.MaxSize = new Size(0, 32);
            this.layoutControlItem41.MinSize = new Size(109, 32);
            this.layoutControlItem41.Name = "layoutControlItem41";
            this.layoutControlItem41.Size = new Size(488, 32);
            this.layoutControlItem41.SizeConstraintsType = DevExpress.XtraLayout.SizeConstraintsType.Custom;
            this.layoutControlItem41.Text = "加偶校验位";
            this.layoutControlItem41.TextAlignMode = TextAlignModeItem.CustomSize;
            this.layoutControlItem41.TextSize = new Size(192, 21);
            this.layoutControlItem41.TextToControlDistance = 5;
            //
            // layoutControlItem42
            //
            this.layoutControlItem42.Control = this.cmbComControllerDataBits;
            this.layoutControlItem42.CustomizationFormText = "数据位";
            this.layoutControlItem42.Location = new Point(0, 96);
            this.layoutControlItem42.MaxSize = new Size(0, 32);
            this.layoutControlItem42.MinSize = new Size(109, 32);
            this.layoutControlItem42.Name = "layoutControlItem42";
            this.layoutControlItem42.Size = new Size(488, 32);
            this.layoutControlItem42.SizeConstraintsType = DevExpress.XtraLayout.SizeConstraintsType.Custom;
            this.layoutControlItem42.Text = "数据位";
            this.layoutControlItem42.TextAlignMode = TextAlignModeItem.CustomSize;
            this.layoutControlItem42.TextSize = new Size(192, 21);
            this.layoutControlItem42.TextToControlDistance = 5;
            //
            // layoutControlItem43
            //
            this.layoutControlItem43.Control = this.cmbComControllerStopBits;
            this.layoutControlItem43.CustomizationFormText = "停止位 ";
            this.layoutControlItem43.Location = new Point(0, 128);
            this.layoutControlItem43.MaxSize = new Size(0, 32);
            this.layoutControlItem43.MinSize = new Size(109, 32);
            this.layoutControlItem43.Name = "layoutControlItem43";
            this.layoutControlItem43.Size = new Size(488, 32);
            this.layoutControlItem43.SizeConstraintsType = DevExpress.XtraLayout.SizeConstraintsType.Custom;
            this.layoutControlItem43.Text = "停止位 ";
            this.layoutControlItem43.TextAlignMode = TextAlignModeItem.CustomSize;
            this.layoutControlItem43.TextSize = new Size(192, 21);
            this.layoutControlItem43.TextToControlDistance = 5;
            //
            // layoutControlItem44
            //
            this.layoutControlItem44.Control = this.btnComTest;
            this.layoutControlItem44.CustomizationFormText = "layoutControlItem44";
            this.layoutControlItem44.Location = new Point(0, 224);
            this.layoutControlItem44.Name = "layoutControlItem44";
            // As on the other tabs, 150 pixels of padding on each side leaves 488 - 300 = 188 for
            // the button, and its Y of 240 is 224 + 11 + 5.
            this.layoutControlItem44.Padding = new DevExpress.XtraLayout.Utils.Padding(150, 150, 11, 11);
            this.layoutControlItem44.Size = new Size(488, 44);
            this.layoutControlItem44.TextSize = new Size(0, 0);
            this.layoutControlItem44.TextVisible = false;
            //
            // emptySpaceItem7
            //
            this.emptySpaceItem7.AllowHotTrack = false;
            this.emptySpaceItem7.CustomizationFormText = "emptySpaceItem7";
            // The empty space starts right below the test button row: 224 + 44 = 268.
            this.emptySpaceItem7.Location = new Point(0, 268);
            this.emptySpaceItem7.Name = "emptySpaceItem7";
            this.emptySpaceItem7.Size = new Size(488, 319);
            this.emptySpaceItem7.TextSize = new Size(0, 0);
            //
            // layoutControlItem40
            //
            this.layoutControlItem40.Control = this.txtComData;
            this.layoutControlItem40.CustomizationFormText = "测试数据";
            // The test data row sits below the end character row: 160 + 32 = 192, and the test
            // button follows at 224.
            this.layoutControlItem40.Location = new Point(0, 192);
            this.layoutControlItem40.MaxSize = new Size(0, 32);
            this.layoutControlItem40.MinSize = new Size(169, 32);
            this.layoutControlItem40.Name = "layoutControlItem40";
            this.layoutControlItem40.Size = new Size(488, 32);
            this.layoutControlItem40.SizeConstraintsType = DevExpress.XtraLayout.SizeConstraintsType.Custom;
            this.layoutControlItem40.Text = "测试数据";
            this.layoutControlItem40.TextAlignMode = TextAlignModeItem.CustomSize;
            this.layoutControlItem40.TextSize = new Size(192, 21);
            this.layoutControlItem40.TextToControlDistance = 5;
            //
            // layoutControlItem45
            //
            this.layoutControlItem45.Control = this.txtCOMEndChars;
            this.layoutControlItem45.CustomizationFormText = "结束符(16进制表示)";
            // The end character row follows the stop bits row: 128 + 32 = 160.
            this.layoutControlItem45.Location = new Point(0, 160);
            this.layoutControlItem45.MaxSize = new Size(0, 32);
            this.layoutControlItem45.MinSize = new Size(179, 32);
            this.layoutControlItem45.Name = "layoutControlItem45";
            this.layoutControlItem45.Size = new Size(488, 32);
            this.layoutControlItem45.SizeConstraintsType = DevExpress.XtraLayout.SizeConstraintsType.Custom;
            this.layoutControlItem45.Text = "结束符(16进制表示)";
            this.layoutControlItem45.TextAlignMode = TextAlignModeItem.CustomSize;
            this.layoutControlItem45.TextSize = new Size(192, 21);
            this.layoutControlItem45.TextToControlDistance = 5;
            //
            // tbpBarCodeScanner
            //
            this.tbpBarCodeScanner.Controls.Add(this.layoutControl3);
            // The scanner tab also fills 498 x 597, like the PLC and COM tabs.
            this.tbpBarCodeScanner.Name = "tbpBarCodeScanner";
            this.tbpBarCodeScanner.Size = new Size(498, 597);
            this.tbpBarCodeScanner.Text = "扫码配置";
            //
            // layoutControl3
            //
            this.layoutControl3.AllowCustomization = false;
            // Thirteen controls become children of layoutControl3: text boxes for timeout, minimum
            // and maximum length and the barcode, five radio groups, a label, two buttons and the
            // scanner combo.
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
            // Docking with Fill makes the layout control follow the size of the scanner tab.
            this.layoutControl3.Dock = DockStyle.Fill;
            this.layoutControl3.Location = new Point(0, 0);
            this.layoutControl3.Name = "layoutControl3";
            // Root ties layoutControl3 to layoutControlGroup8. That group's item list decides
            // where each of the thirteen scanner controls appears on the tab.
            this.layoutControl3.Root = this.layoutControlGroup8;
        }
    }
}
