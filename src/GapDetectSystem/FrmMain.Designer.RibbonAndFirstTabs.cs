/*
 * Lays out part of the main ribbon form. Ribbon buttons get Ids, SVG icons from the form's
 * resources and event handlers, and pages and groups collect item links in display order. The
 * status bar and an algorithm-tool popup menu attach to the same ribbon, two ribbon search editors
 * get their buttons, and a hidden top panel holds a tab control whose pages repeat one split
 * layout. The code only sets properties and subscribes handlers defined on FrmMain, so every field
 * must already be constructed before this runs; otherwise the first property access throws
 * NullReferenceException. No tile is created and no handler is invoked here.
 */
using DevExpress.XtraEditors;
using SysaLix.Multilanguage.DevExpress;
using System.Drawing;
using System.Windows.Forms;

namespace SysaLix.GapDetectSystem
{
    public partial class FrmMain : DevExpress.XtraBars.Ribbon.RibbonForm, IComponentForm
    {
        #region InitializeComponent
        /// <summary>
        /// Wires ribbon items to their click handlers and builds each algorithm tab as a fixed
        /// split: an add button, a hidden settings button, and a tile strip. The tool panel starts
        /// hidden.
        /// </summary>
        private void InitializeRibbonAndFirstTabs()
        {
            // The resource manager is keyed to FrmMain, so every GetObject key below must exist in
            // that form's resource set. A missing key makes GetObject return null, and casting
            // null to SvgImage succeeds, so the item silently shows no icon. A key that holds a
            // non-SVG object throws InvalidCastException at the cast instead.
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(FrmMain));
            // These image options and appearance objects are created up front and used only by the
            // two search-edit button arrays further down. Each editor button takes one
            // image-options object and four appearance objects. Options 4 with appearances 25–28
            // go to the first editor's glyph button and 5 with 29–32 to its delete button. Options
            // 6 with 33–36 and 7 with 37–40 go to the second editor's glyph and delete buttons.
            DevExpress.XtraEditors.Controls.EditorButtonImageOptions editorButtonImageOptions4 = new DevExpress.XtraEditors.Controls.EditorButtonImageOptions();
            DevExpress.Utils.SerializableAppearanceObject serializableAppearanceObject25 = new DevExpress.Utils.SerializableAppearanceObject();
            DevExpress.Utils.SerializableAppearanceObject serializableAppearanceObject26 = new DevExpress.Utils.SerializableAppearanceObject();
            DevExpress.Utils.SerializableAppearanceObject serializableAppearanceObject27 = new DevExpress.Utils.SerializableAppearanceObject();
            DevExpress.Utils.SerializableAppearanceObject serializableAppearanceObject28 = new DevExpress.Utils.SerializableAppearanceObject();
            DevExpress.XtraEditors.Controls.EditorButtonImageOptions editorButtonImageOptions5 = new DevExpress.XtraEditors.Controls.EditorButtonImageOptions();
            DevExpress.Utils.SerializableAppearanceObject serializableAppearanceObject29 = new DevExpress.Utils.SerializableAppearanceObject();
            DevExpress.Utils.SerializableAppearanceObject serializableAppearanceObject30 = new DevExpress.Utils.SerializableAppearanceObject();
            DevExpress.Utils.SerializableAppearanceObject serializableAppearanceObject31 = new DevExpress.Utils.SerializableAppearanceObject();
            DevExpress.Utils.SerializableAppearanceObject serializableAppearanceObject32 = new DevExpress.Utils.SerializableAppearanceObject();
            DevExpress.XtraEditors.Controls.EditorButtonImageOptions editorButtonImageOptions6 = new DevExpress.XtraEditors.Controls.EditorButtonImageOptions();
            DevExpress.Utils.SerializableAppearanceObject serializableAppearanceObject33 = new DevExpress.Utils.SerializableAppearanceObject();
            DevExpress.Utils.SerializableAppearanceObject serializableAppearanceObject34 = new DevExpress.Utils.SerializableAppearanceObject();
            DevExpress.Utils.SerializableAppearanceObject serializableAppearanceObject35 = new DevExpress.Utils.SerializableAppearanceObject();
            DevExpress.Utils.SerializableAppearanceObject serializableAppearanceObject36 = new DevExpress.Utils.SerializableAppearanceObject();
            DevExpress.XtraEditors.Controls.EditorButtonImageOptions editorButtonImageOptions7 = new DevExpress.XtraEditors.Controls.EditorButtonImageOptions();
            DevExpress.Utils.SerializableAppearanceObject serializableAppearanceObject37 = new DevExpress.Utils.SerializableAppearanceObject();
            DevExpress.Utils.SerializableAppearanceObject serializableAppearanceObject38 = new DevExpress.Utils.SerializableAppearanceObject();
            DevExpress.Utils.SerializableAppearanceObject serializableAppearanceObject39 = new DevExpress.Utils.SerializableAppearanceObject();
            DevExpress.Utils.SerializableAppearanceObject serializableAppearanceObject40 = new DevExpress.Utils.SerializableAppearanceObject();

            // 
            // biOpenProject
            // 
            biOpenProject.Id = 7;
            // Icon keys follow the pattern "<field name>.ImageOptions.SvgImage", so renaming a
            // field without renaming its resource entry leaves the item without an image rather
            // than failing at build time.
            biOpenProject.ImageOptions.SvgImage = (DevExpress.Utils.Svg.SvgImage)resources.GetObject("biOpenProject.ImageOptions.SvgImage");
            biOpenProject.Name = "biOpenProject";
            // Large style draws a big icon with the caption beneath, and each Large item takes a
            // full column of its group. The five project buttons therefore sit side by side in
            // rpgProject.
            biOpenProject.RibbonStyle = DevExpress.XtraBars.Ribbon.RibbonItemStyles.Large;
            // The handler runs on the UI thread whenever the item is clicked. It must exist on
            // FrmMain with the bar ItemClick signature, or the form does not compile.
            biOpenProject.ItemClick += biOpenProject_ItemClick;
            // 
            // biSaveAsProject
            // 
            biSaveAsProject.Caption = "另存";
            // Ids are assigned explicitly and each item here has a different one. A new ribbon
            // item needs an Id not already used here, that is, none of 7–12, 19–22, 24–28, 32, 33,
            // 35, 36, 48, 49, 55 or 56.
            biSaveAsProject.Id = 8;
            biSaveAsProject.ImageOptions.SvgImage = (DevExpress.Utils.Svg.SvgImage)resources.GetObject("biSaveAsProject.ImageOptions.SvgImage");
            biSaveAsProject.Name = "biSaveAsProject";
            biSaveAsProject.RibbonStyle = DevExpress.XtraBars.Ribbon.RibbonItemStyles.Large;
            biSaveAsProject.ItemClick += biSaveAsProject_ItemClick;
            // 
            // biEditProject
            // 
            biEditProject.Caption = "编辑";
            biEditProject.Id = 9;
            biEditProject.ImageOptions.SvgImage = (DevExpress.Utils.Svg.SvgImage)resources.GetObject("biEditProject.ImageOptions.SvgImage");
            biEditProject.Name = "biEditProject";
            biEditProject.RibbonStyle = DevExpress.XtraBars.Ribbon.RibbonItemStyles.Large;
            biEditProject.ItemClick += biEditProject_ItemClick;
            // 
            // biDeleteProject
            // 
            biDeleteProject.Caption = "删除";
            biDeleteProject.Id = 10;
            biDeleteProject.ImageOptions.SvgImage = (DevExpress.Utils.Svg.SvgImage)resources.GetObject("biDeleteProject.ImageOptions.SvgImage");
            biDeleteProject.Name = "biDeleteProject";
            biDeleteProject.RibbonStyle = DevExpress.XtraBars.Ribbon.RibbonItemStyles.Large;
            biDeleteProject.ItemClick += biDeleteProject_ItemClick;
            // 
            // biHelp
            // 
            biHelp.Caption = "使用说明";
            // Only caption, Id, icon and name are set for this item, and RibbonStyle is left at
            // its default. The ribbon therefore picks its size, unlike the Large project buttons.
            biHelp.Id = 11;
            biHelp.ImageOptions.SvgImage = (DevExpress.Utils.Svg.SvgImage)resources.GetObject("biHelp.ImageOptions.SvgImage");
            biHelp.Name = "biHelp";
            // 
            // biAbout
            // 
            biAbout.Caption = "关于 ";
            // The caption literal ends with a space, which is kept as part of the displayed text.
            biAbout.Id = 12;
            biAbout.ImageOptions.SvgImage = (DevExpress.Utils.Svg.SvgImage)resources.GetObject("biAbout.ImageOptions.SvgImage");
            biAbout.Name = "biAbout";
            // 
            // biStartDetection
            // 
            biStartDetection.Caption = "开始";
            biStartDetection.Id = 19;
            biStartDetection.ImageOptions.SvgImage = (DevExpress.Utils.Svg.SvgImage)resources.GetObject("biStartDetection.ImageOptions.SvgImage");
            biStartDetection.Name = "biStartDetection";
            biStartDetection.RibbonStyle = DevExpress.XtraBars.Ribbon.RibbonItemStyles.Large;
            // Start and stop are linked side by side in rpgDetection. Nothing in this method
            // disables either one, so both are clickable from the first display, and any ordering
            // between them has to be enforced by their handlers.
            biStartDetection.ItemClick += biStartDetection_ItemClick;
            // 
            // biStopDetection
            // 
            biStopDetection.Caption = "停止";
            biStopDetection.Id = 20;
            biStopDetection.ImageOptions.SvgImage = (DevExpress.Utils.Svg.SvgImage)resources.GetObject("biStopDetection.ImageOptions.SvgImage");
            biStopDetection.Name = "biStopDetection";
            biStopDetection.RibbonStyle = DevExpress.XtraBars.Ribbon.RibbonItemStyles.Large;
            // Like the start button, this handler is subscribed once here. Subscribing it again
            // elsewhere would make one click run it twice.
            biStopDetection.ItemClick += biStopDetection_ItemClick;
            // 
            // biLogout
            // 
            biLogout.Caption = "退出登录";
            biLogout.Id = 21;
            biLogout.ImageOptions.SvgImage = (DevExpress.Utils.Svg.SvgImage)resources.GetObject("biLogout.ImageOptions.SvgImage");
            biLogout.Name = "biLogout";
            // No RibbonStyle is set, so this item uses the default style within rpgAuthority, next
            // to biLoginInfo.
            biLogout.ItemClick += biLogout_ItemClick;
            // 
            // biImageSetting
            // 
            biImageSetting.Caption = "图像设置";
            biImageSetting.Id = 22;
            biImageSetting.ImageOptions.SvgImage = (DevExpress.Utils.Svg.SvgImage)resources.GetObject("biImageSetting.ImageOptions.SvgImage");
            biImageSetting.Name = "biImageSetting";
            biImageSetting.RibbonStyle = DevExpress.XtraBars.Ribbon.RibbonItemStyles.Large;
            // Linked into rpgReferenceImageSetup together with biAlgorithmSetting and
            // btnDetectLocalImage, in that left-to-right order.
            biImageSetting.ItemClick += biImageSetting_ItemClick;
            // 
            // biLoginInfo
            // 
            biLoginInfo.Caption = "登录数据";
            biLoginInfo.Id = 24;
            biLoginInfo.ImageOptions.SvgImage = (DevExpress.Utils.Svg.SvgImage)resources.GetObject("biLoginInfo.ImageOptions.SvgImage");
            biLoginInfo.Name = "biLoginInfo";
            biLoginInfo.ItemClick += biLoginInfo_ItemClick;
            // 
            // bbAlgorithmToolEdit
            // 
            bbAlgorithmToolEdit.Caption = "编辑";
            bbAlgorithmToolEdit.Id = 25;
            // The four algorithm-tool items get no icon and are linked only into the
            // pmAlgorithmTool popup, not into any ribbon group. Their shortcuts are Ctrl+E,
            // Ctrl+C, Ctrl+V and plain Delete.
            bbAlgorithmToolEdit.ItemShortcut = new DevExpress.XtraBars.BarShortcut((System.Windows.Forms.Keys.Control | System.Windows.Forms.Keys.E));
            bbAlgorithmToolEdit.Name = "bbAlgorithmToolEdit";
            bbAlgorithmToolEdit.ItemClick += bbAlgorithmToolEdit_ItemClick;
            // 
            // bbAlgorithmToolCopy
            // 
            bbAlgorithmToolCopy.Caption = "拷贝";
            bbAlgorithmToolCopy.Id = 26;
            bbAlgorithmToolCopy.ItemShortcut = new DevExpress.XtraBars.BarShortcut((System.Windows.Forms.Keys.Control | System.Windows.Forms.Keys.C));
            bbAlgorithmToolCopy.Name = "bbAlgorithmToolCopy";
            // Ctrl+C is bound to this item's handler, so the copy behaviour it triggers is
            // whatever bbAlgorithmToolCopy_ItemClick does, not a clipboard copy by the editor.
            bbAlgorithmToolCopy.ItemClick += bbAlgorithmToolCopy_ItemClick;
            // 
            // bbAlgorithmToolPaste
            // 
            bbAlgorithmToolPaste.Caption = "粘贴";
            bbAlgorithmToolPaste.Id = 27;
            bbAlgorithmToolPaste.ItemShortcut = new DevExpress.XtraBars.BarShortcut((System.Windows.Forms.Keys.Control | System.Windows.Forms.Keys.V));
            bbAlgorithmToolPaste.Name = "bbAlgorithmToolPaste";
            bbAlgorithmToolPaste.ItemClick += bbAlgorithmToolPaste_ItemClick;
            // 
            // bbAlgorithmToolDelete
            // 
            bbAlgorithmToolDelete.Caption = "删除";
            bbAlgorithmToolDelete.Id = 28;
            // Unlike the other three items, this shortcut has no modifier key, so a bare Delete
            // key press is the trigger.
            bbAlgorithmToolDelete.ItemShortcut = new DevExpress.XtraBars.BarShortcut(System.Windows.Forms.Keys.Delete);
            bbAlgorithmToolDelete.Name = "bbAlgorithmToolDelete";
            bbAlgorithmToolDelete.ItemClick += bbAlgorithmToolDelete_ItemClick;
            // 
            // biDeviceStart
            // 
            biDeviceStart.Caption = "启动走料";
            biDeviceStart.Id = 32;
            biDeviceStart.ImageOptions.SvgImage = (DevExpress.Utils.Svg.SvgImage)resources.GetObject("biDeviceStart.ImageOptions.SvgImage");
            biDeviceStart.Name = "biDeviceStart";
            // SmallWithoutText would draw only the icon. Visibility Never hides the item entirely,
            // though, and this method links neither device item into any group, so neither appears
            // on the ribbon.
            biDeviceStart.RibbonStyle = DevExpress.XtraBars.Ribbon.RibbonItemStyles.SmallWithoutText;
            biDeviceStart.Visibility = DevExpress.XtraBars.BarItemVisibility.Never;
            // 
            // biDeviceStop
            // 
            biDeviceStop.Caption = "停止走料";
            biDeviceStop.Id = 33;
            biDeviceStop.ImageOptions.SvgImage = (DevExpress.Utils.Svg.SvgImage)resources.GetObject("biDeviceStop.ImageOptions.SvgImage");
            biDeviceStop.Name = "biDeviceStop";
            biDeviceStop.RibbonStyle = DevExpress.XtraBars.Ribbon.RibbonItemStyles.SmallWithoutText;
            // No ItemClick handler is subscribed for either device item in this method.
            biDeviceStop.Visibility = DevExpress.XtraBars.BarItemVisibility.Never;
            // 
            // tsAutoInspectionMode
            // 
            tsAutoInspectionMode.Caption = "自动检测";
            tsAutoInspectionMode.Id = 35;
            tsAutoInspectionMode.Name = "tsAutoInspectionMode";
            // CheckedChanged fires whenever the switch's Checked value changes. The handler must
            // read Checked to learn the new state instead of assuming a flip from a known value.
            tsAutoInspectionMode.CheckedChanged += tsAutoInspectionMode_CheckedChanged;
            // 
            // tsSystemRunning
            // 
            tsSystemRunning.Caption = "软件运行";
            tsSystemRunning.Id = 36;
            // No event is subscribed for this switch here, so toggling it runs no handler from
            // this method.
            tsSystemRunning.Name = "tsSystemRunning";
            // 
            // biAlgorithmSetting
            // 
            biAlgorithmSetting.ButtonStyle = DevExpress.XtraBars.BarButtonStyle.Check;
            biAlgorithmSetting.Caption = "算法配置";
            biAlgorithmSetting.Id = 48;
            biAlgorithmSetting.ImageOptions.SvgImage = (DevExpress.Utils.Svg.SvgImage)resources.GetObject("biAlgorithmSetting.ImageOptions.SvgImage");
            biAlgorithmSetting.Name = "biAlgorithmSetting";
            biAlgorithmSetting.RibbonStyle = DevExpress.XtraBars.Ribbon.RibbonItemStyles.Large;
            // pnlAlgorithmTools starts hidden further down. The form's starting layout does not
            // show the tool panel, whatever this button's initial Down state.
            biAlgorithmSetting.DownChanged += biAlgorithmSetting_DownChanged;
            // 
            // btnTest
            // 
            btnTest.Caption = "加载文件";
            btnTest.Id = 49;
            btnTest.ImageOptions.SvgImage = (DevExpress.Utils.Svg.SvgImage)resources.GetObject("btnTest.ImageOptions.SvgImage");
            btnTest.Name = "btnTest";
            btnTest.RibbonStyle = DevExpress.XtraBars.Ribbon.RibbonItemStyles.Large;
            // Linked alone into ribbonPageGroup1, so that group holds just this Large button.
            btnTest.ItemClick += btnTest_ItemClick;
            // 
            // bbiImageDir
            // 
            bbiImageDir.Caption = "图像目录";
            bbiImageDir.Id = 55;
            bbiImageDir.ImageOptions.SvgImage = (DevExpress.Utils.Svg.SvgImage)resources.GetObject("bbiImageDir.ImageOptions.SvgImage");
            bbiImageDir.Name = "bbiImageDir";
            bbiImageDir.ItemClick += bbiImageDir_ItemClick;
            // 
            // btnDetectLocalImage
            // 
            btnDetectLocalImage.Caption = "当前结果保存";
            btnDetectLocalImage.Id = 56;
            btnDetectLocalImage.ImageOptions.SvgImage = (DevExpress.Utils.Svg.SvgImage)resources.GetObject("btnDetectLocalImage.ImageOptions.SvgImage");
            btnDetectLocalImage.Name = "btnDetectLocalImage";
            // Visibility Never hides the item on the ribbon, and VisibleInSearchMenu false also
            // keeps it out of ribbon search results. It is still linked into
            // rpgReferenceImageSetup and its handler is subscribed, so making it visible at run
            // time shows a working button with no further wiring.
            btnDetectLocalImage.Visibility = DevExpress.XtraBars.BarItemVisibility.Never;
            btnDetectLocalImage.VisibleInSearchMenu = false;
            btnDetectLocalImage.ItemClick += btnDetectLocalImage_ItemClick;
            // 
            // rpProject
            // 
            rpProject.Groups.AddRange(new DevExpress.XtraBars.Ribbon.RibbonPageGroup[] { rpgProject, rpgReferenceImageSetup, ribbonPageGroup1, rpgDetection, rpgAuthority });
            rpProject.Name = "rpProject";
            rpProject.Text = "物料管理";
            // 
            // rpgProject
            // 
            rpgProject.ItemLinks.Add(biNewProject);
            rpgProject.ItemLinks.Add(biOpenProject);
            rpgProject.ItemLinks.Add(biSaveAsProject);
            rpgProject.ItemLinks.Add(biEditProject);
            rpgProject.ItemLinks.Add(biDeleteProject);
            rpgProject.Name = "rpgProject";
            // Expanded keeps the group from collapsing into a drop-down when the ribbon narrows.
            // rpgDetection and rpgAuthority leave State at its default, so they follow the
            // ribbon's automatic collapsing.
            rpgProject.State = DevExpress.XtraBars.Ribbon.RibbonPageGroupState.Expanded;
            rpgProject.Text = "项目管理";
            // 
            // rpgReferenceImageSetup
            // 
            rpgReferenceImageSetup.ItemLinks.Add(biImageSetting);
            rpgReferenceImageSetup.ItemLinks.Add(biAlgorithmSetting);
            // The link to the hidden btnDetectLocalImage takes no space while the item's
            // Visibility is Never.
            rpgReferenceImageSetup.ItemLinks.Add(btnDetectLocalImage);
            rpgReferenceImageSetup.Name = "rpgReferenceImageSetup";
            rpgReferenceImageSetup.State = DevExpress.XtraBars.Ribbon.RibbonPageGroupState.Expanded;
            rpgReferenceImageSetup.Text = "物料设定";
            // 
            // ribbonPageGroup1
            // 
            ribbonPageGroup1.ItemLinks.Add(btnTest);
            ribbonPageGroup1.Name = "ribbonPageGroup1";
            ribbonPageGroup1.State = DevExpress.XtraBars.Ribbon.RibbonPageGroupState.Expanded;
            ribbonPageGroup1.Text = "手动测试";
            // 
            // rpgDetection
            // 
            rpgDetection.ItemLinks.Add(biStartDetection);
            rpgDetection.ItemLinks.Add(biStopDetection);
            rpgDetection.Name = "rpgDetection";
            // No State is set, so this group collapses automatically when the ribbon lacks width,
            // unlike the three groups above.
            rpgDetection.Text = "物料检测";
            // 
            // rpgAuthority
            // 
            rpgAuthority.ItemLinks.Add(biLoginInfo);
            rpgAuthority.ItemLinks.Add(biLogout);
            rpgAuthority.Name = "rpgAuthority";
            rpgAuthority.Text = "权限";
            // 
            // rpHelp
            // 
            rpHelp.Groups.AddRange(new DevExpress.XtraBars.Ribbon.RibbonPageGroup[] { rpgHelp });
            rpHelp.Name = "rpHelp";
            rpHelp.Text = "帮助";
            // 
            // rpgHelp
            // 
            rpgHelp.ItemLinks.Add(biHelp);
            rpgHelp.ItemLinks.Add(biAbout);
            rpgHelp.Name = "rpgHelp";
            rpgHelp.Text = "帮助";
            // 
            // ribbonStatusBar
            // 
            ribbonStatusBar.ItemLinks.Add(bsiLoginUser);
            ribbonStatusBar.ItemLinks.Add(bsiCompany);
            ribbonStatusBar.ItemLinks.Add(bsiVersion);
            // The status bar is 22 px tall at y=703, so its bottom edge is at 725, matching the
            // form's client height in the designer layout; changing one means adjusting the other.
            ribbonStatusBar.Location = new System.Drawing.Point(0, 703);
            ribbonStatusBar.Name = "ribbonStatusBar";
            // Binding the status bar to the ribbon lets its item links come from the same ribbon
            // item set as the ribbon pages.
            ribbonStatusBar.Ribbon = ribbon;
            ribbonStatusBar.Size = new System.Drawing.Size(1310, 22);
            // 
            // pmAlgorithmTool
            // 
            pmAlgorithmTool.ItemLinks.Add(bbAlgorithmToolEdit);
            pmAlgorithmTool.ItemLinks.Add(bbAlgorithmToolCopy);
            pmAlgorithmTool.ItemLinks.Add(bbAlgorithmToolPaste);
            pmAlgorithmTool.ItemLinks.Add(bbAlgorithmToolDelete);
            pmAlgorithmTool.Name = "pmAlgorithmTool";
            // The popup is bound to the same ribbon, so its four items and their shortcuts are
            // managed by that ribbon rather than by a separate bar manager.
            pmAlgorithmTool.Ribbon = ribbon;
            // 
            // repositoryItemRibbonSearchEdit1
            // 
            repositoryItemRibbonSearchEdit1.AllowFocused = false;
            repositoryItemRibbonSearchEdit1.AutoHeight = false;
            repositoryItemRibbonSearchEdit1.BorderStyle = DevExpress.XtraEditors.Controls.BorderStyles.NoBorder;
            editorButtonImageOptions4.AllowGlyphSkinning = DevExpress.Utils.DefaultBoolean.True;
            // Constructor arguments are kind, caption, width (-1 for automatic), enabled, visible,
            // left-aligned, image options, shortcut, four appearances, tooltip, tag, super-tip and
            // anchor. The glyph button is enabled, visible and on the left. The delete button is
            // enabled but not visible, on the right.
            repositoryItemRibbonSearchEdit1.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Glyph, "", -1, true, true, true, editorButtonImageOptions4, new DevExpress.Utils.KeyShortcut(System.Windows.Forms.Keys.None), serializableAppearanceObject25, serializableAppearanceObject26, serializableAppearanceObject27, serializableAppearanceObject28, "", null, null, DevExpress.Utils.ToolTipAnchor.Default),
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Delete, "", -1, true, false, false, editorButtonImageOptions5, new DevExpress.Utils.KeyShortcut(System.Windows.Forms.Keys.None), serializableAppearanceObject29, serializableAppearanceObject30, serializableAppearanceObject31, serializableAppearanceObject32, "", null, null, DevExpress.Utils.ToolTipAnchor.Default)});
            repositoryItemRibbonSearchEdit1.Name = "repositoryItemRibbonSearchEdit1";
            // NullText is drawn while the editor holds no value and is never returned as the
            // value.
            repositoryItemRibbonSearchEdit1.NullText = "Search";
            // 
            // repositoryItemRibbonSearchEdit2
            // 
            repositoryItemRibbonSearchEdit2.AllowFocused = false;
            repositoryItemRibbonSearchEdit2.AutoHeight = false;
            repositoryItemRibbonSearchEdit2.BorderStyle = DevExpress.XtraEditors.Controls.BorderStyles.NoBorder;
            editorButtonImageOptions6.AllowGlyphSkinning = DevExpress.Utils.DefaultBoolean.True;
            // Mirrors the first search editor but with its own image-option and appearance
            // instances, so restyling one editor's buttons does not touch the other's.
            repositoryItemRibbonSearchEdit2.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Glyph, "", -1, true, true, true, editorButtonImageOptions6, new DevExpress.Utils.KeyShortcut(System.Windows.Forms.Keys.None), serializableAppearanceObject33, serializableAppearanceObject34, serializableAppearanceObject35, serializableAppearanceObject36, "", null, null, DevExpress.Utils.ToolTipAnchor.Default),
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Delete, "", -1, true, false, false, editorButtonImageOptions7, new DevExpress.Utils.KeyShortcut(System.Windows.Forms.Keys.None), serializableAppearanceObject37, serializableAppearanceObject38, serializableAppearanceObject39, serializableAppearanceObject40, "", null, null, DevExpress.Utils.ToolTipAnchor.Default)});
            repositoryItemRibbonSearchEdit2.Name = "repositoryItemRibbonSearchEdit2";
            repositoryItemRibbonSearchEdit2.NullText = "Search";
            // 
            // pnlAlgorithmTools
            // 
            pnlAlgorithmTools.BorderStyle = BorderStyle.FixedSingle;
            pnlAlgorithmTools.Controls.Add(xtraTabControl);
            // With Top docking only the 156-px height is fixed. Width follows the form, and the
            // Location below is recomputed by docking when the form lays out.
            pnlAlgorithmTools.Dock = DockStyle.Top;
            pnlAlgorithmTools.Location = new Point(0, 165);
            pnlAlgorithmTools.Name = "pnlAlgorithmTools";
            pnlAlgorithmTools.Size = new Size(1310, 156);
            pnlAlgorithmTools.TabIndex = 5;
            // The panel starts hidden. Being Top-docked, showing it later pushes the controls
            // docked below it down by 156 px rather than overlapping them.
            pnlAlgorithmTools.Visible = false;
            // 
            // xtraTabControl
            // 
            xtraTabControl.Dock = DockStyle.Fill;
            xtraTabControl.Location = new Point(0, 0);
            xtraTabControl.Name = "xtraTabControl";
            // The first page is the initial selection, so tcFrontLight's page is the one shown
            // when the panel first becomes visible.
            xtraTabControl.SelectedTabPage = xtraTabPage1;
            xtraTabControl.Size = new Size(1308, 154);
            xtraTabControl.TabIndex = 1;
            // The array order is the tab order, from page 1 to page 40. This method lays out pages
            // 1 through 8 and begins page 9.
            xtraTabControl.TabPages.AddRange(new DevExpress.XtraTab.XtraTabPage[] { xtraTabPage1, xtraTabPage2, xtraTabPage3, xtraTabPage4, xtraTabPage5, xtraTabPage6, xtraTabPage7, xtraTabPage8, xtraTabPage9, xtraTabPage10, xtraTabPage11, xtraTabPage12, xtraTabPage13, xtraTabPage14, xtraTabPage15, xtraTabPage16, xtraTabPage17, xtraTabPage18, xtraTabPage19, xtraTabPage20, xtraTabPage21, xtraTabPage22, xtraTabPage23, xtraTabPage24, xtraTabPage25, xtraTabPage26, xtraTabPage27, xtraTabPage28, xtraTabPage29, xtraTabPage30, xtraTabPage31, xtraTabPage32, xtraTabPage33, xtraTabPage34, xtraTabPage35, xtraTabPage36, xtraTabPage37, xtraTabPage38, xtraTabPage39, xtraTabPage40 });
            // Subscribing after the pages and selection are set means none of this setup raises
            // the handler. It first runs on a later page change.
            xtraTabControl.SelectedPageChanged += xtraTabControl_SelectedPageChanged;
            // 
            // xtraTabPage1
            // 
            xtraTabPage1.Controls.Add(splitContainerControl1);
            xtraTabPage1.Name = "xtraTabPage1";
            // 1306 is the tab control's 1308 minus a pixel on each side. The remaining 25 px of
            // its 154-px height go to the tab headers and borders.
            xtraTabPage1.Size = new Size(1306, 129);
            xtraTabPage1.Text = "xtraTabPage1";
            // 
            // splitContainerControl1
            // 
            splitContainerControl1.Dock = DockStyle.Fill;
            // A fixed splitter cannot be dragged, so the left panel stays at SplitterPosition 128.
            // The right-side tile control gets 1168 px of the 1306, which leaves 10 px for the
            // splitter and panel edges.
            splitContainerControl1.IsSplitterFixed = true;
            splitContainerControl1.Location = new Point(0, 0);
            splitContainerControl1.Name = "splitContainerControl1";
            // 
            // splitContainerControl1.Panel1
            // 
            splitContainerControl1.Panel1.Controls.Add(simpleButton10);
            // Docking works from the last-added control back to the first, so the Bottom-docked
            // settings button takes its 32 px before the Fill-docked add button gets the rest.
            // Swapping the two Add calls would let the add button cover the panel.
            splitContainerControl1.Panel1.Controls.Add(simpleButton3);
            // Padding 3 left, 0 right, 3 top and bottom gives the buttons 128 − 3 = 125 px of
            // width. Heights add up as 3 + 91 + 32 + 3 = 129, the page height.
            splitContainerControl1.Panel1.Padding = new Padding(3, 3, 0, 3);
            splitContainerControl1.Panel1.Text = "Panel1";
            // 
            // splitContainerControl1.Panel2
            // 
            splitContainerControl1.Panel2.Controls.Add(tcFrontLight);
            splitContainerControl1.Panel2.Text = "Panel2";
            splitContainerControl1.Size = new Size(1306, 129);
            // The position is measured for Panel1, the left side, so the 128 px belong to the
            // buttons and the tiles get the remainder.
            splitContainerControl1.SplitterPosition = 128;
            splitContainerControl1.TabIndex = 8;
            // 
            // simpleButton10
            // 
            simpleButton10.Dock = DockStyle.Fill;
            // LeftCenter places the icon to the left of the caption, vertically centred, which
            // suits the wide 125-px button.
            simpleButton10.ImageOptions.ImageToTextAlignment = DevExpress.XtraEditors.ImageAlignToText.LeftCenter;
            simpleButton10.ImageOptions.SvgImage = (DevExpress.Utils.Svg.SvgImage)resources.GetObject("simpleButton10.ImageOptions.SvgImage");
            simpleButton10.Location = new Point(3, 3);
            simpleButton10.Name = "simpleButton10";
            // 91 is the padded height 123 minus the 32-px bottom button. While that button is
            // hidden it takes no part in docking, so at run time the add button can stretch to the
            // full 123 px.
            simpleButton10.Size = new Size(125, 91);
            simpleButton10.TabIndex = 7;
            simpleButton10.Text = "添加算法";
            // 
            // simpleButton3
            // 
            simpleButton3.Dock = DockStyle.Bottom;
            simpleButton3.ImageOptions.ImageToTextAlignment = DevExpress.XtraEditors.ImageAlignToText.LeftCenter;
            simpleButton3.ImageOptions.SvgImage = (DevExpress.Utils.Svg.SvgImage)resources.GetObject("simpleButton3.ImageOptions.SvgImage");
            simpleButton3.Location = new Point(3, 94);
            simpleButton3.Name = "simpleButton3";
            simpleButton3.Size = new Size(125, 32);
            simpleButton3.TabIndex = 8;
            simpleButton3.Text = "算法设置";
            // Hidden from the start, so only the add button is visible in the left panel until
            // code shows this one.
            simpleButton3.Visible = false;
            // 
            // tcFrontLight
            // 
            tcFrontLight.Dock = DockStyle.Fill;
            // This method adds one group and no tiles, so the strip starts empty and any tiles
            // must be added to tgFrontLight at run time.
            tcFrontLight.Groups.Add(tgFrontLight);
            tcFrontLight.HorizontalContentAlignment = DevExpress.Utils.HorzAlignment.Near;
            // The 16-px gap only appears between groups, so it has no effect while the control
            // holds a single group.
            tcFrontLight.IndentBetweenGroups = 16;
            tcFrontLight.Location = new Point(0, 0);
            // MaxId is the counter the tile control uses when assigning Ids to new tiles. Lowering
            // it below Ids already in use risks duplicates.
            tcFrontLight.MaxId = 14;
            tcFrontLight.Name = "tcFrontLight";
            // Padding of 8 horizontally and 10 vertically leaves tiles 1168 − 16 = 1152 px of
            // width and 129 − 20 = 109 px of height.
            tcFrontLight.Padding = new Padding(8, 10, 8, 10);
            // Tiles beyond the visible width are reached with scroll buttons at the strip's edges
            // rather than a scroll bar, which would take height from the 109-px tile area.
            tcFrontLight.ScrollMode = DevExpress.XtraEditors.TileControlScrollMode.ScrollButtons;
            tcFrontLight.Size = new Size(1168, 129);
            tcFrontLight.TabIndex = 6;
            // The Text here repeats tileControl1's Text. Only Name tells the controls apart, so
            // code looking controls up should use Name.
            tcFrontLight.Text = "tileControl1";
            // Every tile group in this method gets the same Text value, so Name is the only field
            // that distinguishes one group from another.
            tgFrontLight.Name = "tgFrontLight";
            tgFrontLight.Text = "tileGroup2";
            // 
            // xtraTabPage2
            // 
            xtraTabPage2.Controls.Add(splitContainerControl2);
            xtraTabPage2.Name = "xtraTabPage2";
            xtraTabPage2.Size = new Size(1306, 129);
            xtraTabPage2.Text = "xtraTabPage2";
            // 
            // splitContainerControl2
            // 
            splitContainerControl2.Dock = DockStyle.Fill;
            splitContainerControl2.IsSplitterFixed = true;
            splitContainerControl2.Location = new Point(0, 0);
            splitContainerControl2.Name = "splitContainerControl2";
            // 
            // splitContainerControl2.Panel1
            // 
            splitContainerControl2.Panel1.Controls.Add(simpleButton1);
            splitContainerControl2.Panel1.Controls.Add(simpleButton2);
            splitContainerControl2.Panel1.Padding = new Padding(3, 3, 0, 3);
            splitContainerControl2.Panel1.Text = "Panel1";
            // 
            // splitContainerControl2.Panel2
            // 
            splitContainerControl2.Panel2.Controls.Add(tileControl1);
            splitContainerControl2.Panel2.Text = "Panel2";
            splitContainerControl2.Size = new Size(1306, 129);
            splitContainerControl2.SplitterPosition = 128;
            // Only TabIndex differs from page 1's split container in layout terms. Size, fixed
            // splitter and 128-px position match, so the strip width stays 1168 px.
            splitContainerControl2.TabIndex = 9;
            // 
            // simpleButton1
            // 
            simpleButton1.Dock = DockStyle.Fill;
            simpleButton1.ImageOptions.ImageToTextAlignment = DevExpress.XtraEditors.ImageAlignToText.LeftCenter;
            simpleButton1.ImageOptions.SvgImage = (DevExpress.Utils.Svg.SvgImage)resources.GetObject("simpleButton1.ImageOptions.SvgImage");
            simpleButton1.Location = new Point(3, 3);
            simpleButton1.Name = "simpleButton1";
            simpleButton1.Size = new Size(125, 91);
            simpleButton1.TabIndex = 7;
            simpleButton1.Text = "添加算法";
            // 
            // simpleButton2
            // 
            simpleButton2.Dock = DockStyle.Bottom;
            simpleButton2.ImageOptions.ImageToTextAlignment = DevExpress.XtraEditors.ImageAlignToText.LeftCenter;
            simpleButton2.ImageOptions.SvgImage = (DevExpress.Utils.Svg.SvgImage)resources.GetObject("simpleButton2.ImageOptions.SvgImage");
            simpleButton2.Location = new Point(3, 94);
            simpleButton2.Name = "simpleButton2";
            simpleButton2.Size = new Size(125, 32);
            simpleButton2.TabIndex = 8;
            simpleButton2.Text = "算法设置";
            // As on every page, the settings button starts hidden, which lets the add button take
            // the whole padded left panel.
            simpleButton2.Visible = false;
            // 
            // tileControl1
            // 
            tileControl1.Dock = DockStyle.Fill;
            // Like tcFrontLight, this control starts with one empty group and MaxId 14.
            tileControl1.Groups.Add(tileGroup1);
            tileControl1.HorizontalContentAlignment = DevExpress.Utils.HorzAlignment.Near;
            tileControl1.IndentBetweenGroups = 16;
            tileControl1.Location = new Point(0, 0);
            tileControl1.MaxId = 14;
            tileControl1.Name = "tileControl1";
            tileControl1.Padding = new Padding(8, 10, 8, 10);
            tileControl1.ScrollMode = DevExpress.XtraEditors.TileControlScrollMode.ScrollButtons;
            tileControl1.Size = new Size(1168, 129);
            tileControl1.TabIndex = 6;
            tileControl1.Text = "tileControl1";
            tileGroup1.Name = "tileGroup1";
            tileGroup1.Text = "tileGroup2";
            // 
            // xtraTabPage3
            // 
            xtraTabPage3.Controls.Add(splitContainerControl3);
            xtraTabPage3.Name = "xtraTabPage3";
            xtraTabPage3.Size = new Size(1306, 129);
            xtraTabPage3.Text = "xtraTabPage3";
            // 
            // splitContainerControl3
            // 
            splitContainerControl3.Dock = DockStyle.Fill;
            splitContainerControl3.IsSplitterFixed = true;
            splitContainerControl3.Location = new Point(0, 0);
            splitContainerControl3.Name = "splitContainerControl3";
            // 
            // splitContainerControl3.Panel1
            // 
            splitContainerControl3.Panel1.Controls.Add(simpleButton4);
            splitContainerControl3.Panel1.Controls.Add(simpleButton5);
            splitContainerControl3.Panel1.Padding = new Padding(3, 3, 0, 3);
            splitContainerControl3.Panel1.Text = "Panel1";
            // 
            // splitContainerControl3.Panel2
            // 
            splitContainerControl3.Panel2.Controls.Add(tileControl2);
            splitContainerControl3.Panel2.Text = "Panel2";
            splitContainerControl3.Size = new Size(1306, 129);
            splitContainerControl3.SplitterPosition = 128;
            // From this page on, the split containers share TabIndex 10. They sit on different tab
            // pages, so each container is the only control in its page's tab order.
            splitContainerControl3.TabIndex = 10;
            // 
            // simpleButton4
            // 
            simpleButton4.Dock = DockStyle.Fill;
            simpleButton4.ImageOptions.ImageToTextAlignment = DevExpress.XtraEditors.ImageAlignToText.LeftCenter;
            simpleButton4.ImageOptions.SvgImage = (DevExpress.Utils.Svg.SvgImage)resources.GetObject("simpleButton4.ImageOptions.SvgImage");
            simpleButton4.Location = new Point(3, 3);
            simpleButton4.Name = "simpleButton4";
            simpleButton4.Size = new Size(125, 91);
            simpleButton4.TabIndex = 7;
            simpleButton4.Text = "添加算法";
            // 
            // simpleButton5
            // 
            simpleButton5.Dock = DockStyle.Bottom;
            simpleButton5.ImageOptions.ImageToTextAlignment = DevExpress.XtraEditors.ImageAlignToText.LeftCenter;
            simpleButton5.ImageOptions.SvgImage = (DevExpress.Utils.Svg.SvgImage)resources.GetObject("simpleButton5.ImageOptions.SvgImage");
            simpleButton5.Location = new Point(3, 94);
            simpleButton5.Name = "simpleButton5";
            simpleButton5.Size = new Size(125, 32);
            simpleButton5.TabIndex = 8;
            simpleButton5.Text = "算法设置";
            simpleButton5.Visible = false;
            // 
            // tileControl2
            // 
            tileControl2.Dock = DockStyle.Fill;
            // Each tile control gets its own group instance. Sharing one group between two
            // controls is not done anywhere in this method.
            tileControl2.Groups.Add(tileGroup2);
            tileControl2.HorizontalContentAlignment = DevExpress.Utils.HorzAlignment.Near;
            tileControl2.IndentBetweenGroups = 16;
            tileControl2.Location = new Point(0, 0);
            tileControl2.MaxId = 14;
            tileControl2.Name = "tileControl2";
            tileControl2.Padding = new Padding(8, 10, 8, 10);
            tileControl2.ScrollMode = DevExpress.XtraEditors.TileControlScrollMode.ScrollButtons;
            tileControl2.Size = new Size(1168, 129);
            tileControl2.TabIndex = 6;
            tileControl2.Text = "tileControl2";
            tileGroup2.Name = "tileGroup2";
            tileGroup2.Text = "tileGroup2";
            // 
            // xtraTabPage4
            // 
            xtraTabPage4.Controls.Add(splitContainerControl4);
            xtraTabPage4.Name = "xtraTabPage4";
            xtraTabPage4.Size = new Size(1306, 129);
            xtraTabPage4.Text = "xtraTabPage4";
            // 
            // splitContainerControl4
            // 
            splitContainerControl4.Dock = DockStyle.Fill;
            splitContainerControl4.IsSplitterFixed = true;
            splitContainerControl4.Location = new Point(0, 0);
            splitContainerControl4.Name = "splitContainerControl4";
            // 
            // splitContainerControl4.Panel1
            // 
            splitContainerControl4.Panel1.Controls.Add(simpleButton6);
            splitContainerControl4.Panel1.Controls.Add(simpleButton7);
            splitContainerControl4.Panel1.Padding = new Padding(3, 3, 0, 3);
            splitContainerControl4.Panel1.Text = "Panel1";
            // 
            // splitContainerControl4.Panel2
            // 
            splitContainerControl4.Panel2.Controls.Add(tileControl3);
            splitContainerControl4.Panel2.Text = "Panel2";
            splitContainerControl4.Size = new Size(1306, 129);
            splitContainerControl4.SplitterPosition = 128;
            // Same fixed 128-px split as the earlier pages, so all tool strips line up at the same
            // left edge when switching tabs.
            splitContainerControl4.TabIndex = 10;
            // 
            // simpleButton6
            // 
            simpleButton6.Dock = DockStyle.Fill;
            simpleButton6.ImageOptions.ImageToTextAlignment = DevExpress.XtraEditors.ImageAlignToText.LeftCenter;
            simpleButton6.ImageOptions.SvgImage = (DevExpress.Utils.Svg.SvgImage)resources.GetObject("simpleButton6.ImageOptions.SvgImage");
            simpleButton6.Location = new Point(3, 3);
            simpleButton6.Name = "simpleButton6";
            simpleButton6.Size = new Size(125, 91);
            simpleButton6.TabIndex = 7;
            simpleButton6.Text = "添加算法";
            // 
            // simpleButton7
            // 
            simpleButton7.Dock = DockStyle.Bottom;
            simpleButton7.ImageOptions.ImageToTextAlignment = DevExpress.XtraEditors.ImageAlignToText.LeftCenter;
            simpleButton7.ImageOptions.SvgImage = (DevExpress.Utils.Svg.SvgImage)resources.GetObject("simpleButton7.ImageOptions.SvgImage");
            simpleButton7.Location = new Point(3, 94);
            simpleButton7.Name = "simpleButton7";
            simpleButton7.Size = new Size(125, 32);
            simpleButton7.TabIndex = 8;
            simpleButton7.Text = "算法设置";
            simpleButton7.Visible = false;
            // 
            // tileControl3
            // 
            tileControl3.Dock = DockStyle.Fill;
            tileControl3.Groups.Add(tileGroup3);
            tileControl3.HorizontalContentAlignment = DevExpress.Utils.HorzAlignment.Near;
            tileControl3.IndentBetweenGroups = 16;
            tileControl3.Location = new Point(0, 0);
            tileControl3.MaxId = 14;
            tileControl3.Name = "tileControl3";
            tileControl3.Padding = new Padding(8, 10, 8, 10);
            tileControl3.ScrollMode = DevExpress.XtraEditors.TileControlScrollMode.ScrollButtons;
            tileControl3.Size = new Size(1168, 129);
            tileControl3.TabIndex = 6;
            tileControl3.Text = "tileControl3";
            tileGroup3.Name = "tileGroup3";
            tileGroup3.Text = "tileGroup2";
            // 
            // xtraTabPage5
            // 
            xtraTabPage5.Controls.Add(splitContainerControl5);
            xtraTabPage5.Name = "xtraTabPage5";
            xtraTabPage5.Size = new Size(1306, 129);
            xtraTabPage5.Text = "xtraTabPage5";
            // 
            // splitContainerControl5
            // 
            splitContainerControl5.Dock = DockStyle.Fill;
            splitContainerControl5.IsSplitterFixed = true;
            splitContainerControl5.Location = new Point(0, 0);
            splitContainerControl5.Name = "splitContainerControl5";
            // 
            // splitContainerControl5.Panel1
            // 
            splitContainerControl5.Panel1.Controls.Add(simpleButton8);
            splitContainerControl5.Panel1.Controls.Add(simpleButton9);
            splitContainerControl5.Panel1.Padding = new Padding(3, 3, 0, 3);
            splitContainerControl5.Panel1.Text = "Panel1";
            // 
            // splitContainerControl5.Panel2
            // 
            splitContainerControl5.Panel2.Controls.Add(tileControl4);
            splitContainerControl5.Panel2.Text = "Panel2";
            splitContainerControl5.Size = new Size(1306, 129);
            splitContainerControl5.SplitterPosition = 128;
            // Keeping Size at 1306×129 matches the page size set just above, so the split fills
            // its page exactly before docking takes over.
            splitContainerControl5.TabIndex = 10;
            // 
            // simpleButton8
            // 
            simpleButton8.Dock = DockStyle.Fill;
            simpleButton8.ImageOptions.ImageToTextAlignment = DevExpress.XtraEditors.ImageAlignToText.LeftCenter;
            simpleButton8.ImageOptions.SvgImage = (DevExpress.Utils.Svg.SvgImage)resources.GetObject("simpleButton8.ImageOptions.SvgImage");
            simpleButton8.Location = new Point(3, 3);
            simpleButton8.Name = "simpleButton8";
            simpleButton8.Size = new Size(125, 91);
            simpleButton8.TabIndex = 7;
            simpleButton8.Text = "添加算法";
            // 
            // simpleButton9
            // 
            simpleButton9.Dock = DockStyle.Bottom;
            simpleButton9.ImageOptions.ImageToTextAlignment = DevExpress.XtraEditors.ImageAlignToText.LeftCenter;
            simpleButton9.ImageOptions.SvgImage = (DevExpress.Utils.Svg.SvgImage)resources.GetObject("simpleButton9.ImageOptions.SvgImage");
            simpleButton9.Location = new Point(3, 94);
            simpleButton9.Name = "simpleButton9";
            simpleButton9.Size = new Size(125, 32);
            simpleButton9.TabIndex = 8;
            simpleButton9.Text = "算法设置";
            simpleButton9.Visible = false;
            // 
            // tileControl4
            // 
            tileControl4.Dock = DockStyle.Fill;
            tileControl4.Groups.Add(tileGroup4);
            tileControl4.HorizontalContentAlignment = DevExpress.Utils.HorzAlignment.Near;
            tileControl4.IndentBetweenGroups = 16;
            tileControl4.Location = new Point(0, 0);
            tileControl4.MaxId = 14;
            tileControl4.Name = "tileControl4";
            tileControl4.Padding = new Padding(8, 10, 8, 10);
            tileControl4.ScrollMode = DevExpress.XtraEditors.TileControlScrollMode.ScrollButtons;
            tileControl4.Size = new Size(1168, 129);
            tileControl4.TabIndex = 6;
            tileControl4.Text = "tileControl4";
            tileGroup4.Name = "tileGroup4";
            tileGroup4.Text = "tileGroup2";
            // 
            // xtraTabPage6
            // 
            xtraTabPage6.Controls.Add(splitContainerControl6);
            xtraTabPage6.Name = "xtraTabPage6";
            xtraTabPage6.Size = new Size(1306, 129);
            xtraTabPage6.Text = "xtraTabPage6";
            // 
            // splitContainerControl6
            // 
            splitContainerControl6.Dock = DockStyle.Fill;
            splitContainerControl6.IsSplitterFixed = true;
            splitContainerControl6.Location = new Point(0, 0);
            splitContainerControl6.Name = "splitContainerControl6";
            // 
            // splitContainerControl6.Panel1
            // 
            splitContainerControl6.Panel1.Controls.Add(simpleButton11);
            splitContainerControl6.Panel1.Controls.Add(simpleButton12);
            splitContainerControl6.Panel1.Padding = new Padding(3, 3, 0, 3);
            splitContainerControl6.Panel1.Text = "Panel1";
            // 
            // splitContainerControl6.Panel2
            // 
            splitContainerControl6.Panel2.Controls.Add(tileControl5);
            splitContainerControl6.Panel2.Text = "Panel2";
            splitContainerControl6.Size = new Size(1306, 129);
            splitContainerControl6.SplitterPosition = 128;
            // The 1306×129 size and the 128-px splitter position repeat the earlier pages
            // unchanged.
            splitContainerControl6.TabIndex = 10;
            // 
            // simpleButton11
            // 
            simpleButton11.Dock = DockStyle.Fill;
            simpleButton11.ImageOptions.ImageToTextAlignment = DevExpress.XtraEditors.ImageAlignToText.LeftCenter;
            simpleButton11.ImageOptions.SvgImage = (DevExpress.Utils.Svg.SvgImage)resources.GetObject("simpleButton11.ImageOptions.SvgImage");
            simpleButton11.Location = new Point(3, 3);
            simpleButton11.Name = "simpleButton11";
            simpleButton11.Size = new Size(125, 91);
            simpleButton11.TabIndex = 7;
            simpleButton11.Text = "添加算法";
            // 
            // simpleButton12
            // 
            simpleButton12.Dock = DockStyle.Bottom;
            simpleButton12.ImageOptions.ImageToTextAlignment = DevExpress.XtraEditors.ImageAlignToText.LeftCenter;
            simpleButton12.ImageOptions.SvgImage = (DevExpress.Utils.Svg.SvgImage)resources.GetObject("simpleButton12.ImageOptions.SvgImage");
            simpleButton12.Location = new Point(3, 94);
            simpleButton12.Name = "simpleButton12";
            simpleButton12.Size = new Size(125, 32);
            simpleButton12.TabIndex = 8;
            simpleButton12.Text = "算法设置";
            // Hidden like the other settings buttons, so it reserves no height in the left panel.
            simpleButton12.Visible = false;
            // 
            // tileControl5
            // 
            tileControl5.Dock = DockStyle.Fill;
            tileControl5.Groups.Add(tileGroup5);
            tileControl5.HorizontalContentAlignment = DevExpress.Utils.HorzAlignment.Near;
            tileControl5.IndentBetweenGroups = 16;
            tileControl5.Location = new Point(0, 0);
            tileControl5.MaxId = 14;
            tileControl5.Name = "tileControl5";
            tileControl5.Padding = new Padding(8, 10, 8, 10);
            tileControl5.ScrollMode = DevExpress.XtraEditors.TileControlScrollMode.ScrollButtons;
            tileControl5.Size = new Size(1168, 129);
            tileControl5.TabIndex = 6;
            tileControl5.Text = "tileControl5";
            tileGroup5.Name = "tileGroup5";
            tileGroup5.Text = "tileGroup2";
            // 
            // xtraTabPage7
            // 
            xtraTabPage7.Controls.Add(splitContainerControl7);
            xtraTabPage7.Name = "xtraTabPage7";
            xtraTabPage7.Size = new Size(1306, 129);
            xtraTabPage7.Text = "xtraTabPage7";
            // 
            // splitContainerControl7
            // 
            splitContainerControl7.Dock = DockStyle.Fill;
            splitContainerControl7.IsSplitterFixed = true;
            splitContainerControl7.Location = new Point(0, 0);
            splitContainerControl7.Name = "splitContainerControl7";
            // 
            // splitContainerControl7.Panel1
            // 
            splitContainerControl7.Panel1.Controls.Add(simpleButton13);
            splitContainerControl7.Panel1.Controls.Add(simpleButton14);
            splitContainerControl7.Panel1.Padding = new Padding(3, 3, 0, 3);
            splitContainerControl7.Panel1.Text = "Panel1";
            // 
            // splitContainerControl7.Panel2
            // 
            splitContainerControl7.Panel2.Controls.Add(tileControl6);
            splitContainerControl7.Panel2.Text = "Panel2";
            splitContainerControl7.Size = new Size(1306, 129);
            splitContainerControl7.SplitterPosition = 128;
            // The same fixed 128-px split as pages 1–6, so this page's buttons line up with
            // theirs.
            splitContainerControl7.TabIndex = 10;
            // 
            // simpleButton13
            // 
            simpleButton13.Dock = DockStyle.Fill;
            simpleButton13.ImageOptions.ImageToTextAlignment = DevExpress.XtraEditors.ImageAlignToText.LeftCenter;
            simpleButton13.ImageOptions.SvgImage = (DevExpress.Utils.Svg.SvgImage)resources.GetObject("simpleButton13.ImageOptions.SvgImage");
            simpleButton13.Location = new Point(3, 3);
            simpleButton13.Name = "simpleButton13";
            simpleButton13.Size = new Size(125, 91);
            simpleButton13.TabIndex = 7;
            simpleButton13.Text = "添加算法";
            // 
            // simpleButton14
            // 
            simpleButton14.Dock = DockStyle.Bottom;
            simpleButton14.ImageOptions.ImageToTextAlignment = DevExpress.XtraEditors.ImageAlignToText.LeftCenter;
            simpleButton14.ImageOptions.SvgImage = (DevExpress.Utils.Svg.SvgImage)resources.GetObject("simpleButton14.ImageOptions.SvgImage");
            simpleButton14.Location = new Point(3, 94);
            simpleButton14.Name = "simpleButton14";
            simpleButton14.Size = new Size(125, 32);
            simpleButton14.TabIndex = 8;
            simpleButton14.Text = "算法设置";
            simpleButton14.Visible = false;
            // 
            // tileControl6
            // 
            tileControl6.Dock = DockStyle.Fill;
            tileControl6.Groups.Add(tileGroup6);
            tileControl6.HorizontalContentAlignment = DevExpress.Utils.HorzAlignment.Near;
            tileControl6.IndentBetweenGroups = 16;
            tileControl6.Location = new Point(0, 0);
            tileControl6.MaxId = 14;
            tileControl6.Name = "tileControl6";
            tileControl6.Padding = new Padding(8, 10, 8, 10);
            tileControl6.ScrollMode = DevExpress.XtraEditors.TileControlScrollMode.ScrollButtons;
            tileControl6.Size = new Size(1168, 129);
            tileControl6.TabIndex = 6;
            tileControl6.Text = "tileControl6";
            tileGroup6.Name = "tileGroup6";
            tileGroup6.Text = "tileGroup2";
            // 
            // xtraTabPage8
            // 
            xtraTabPage8.Controls.Add(splitContainerControl8);
            xtraTabPage8.Name = "xtraTabPage8";
            xtraTabPage8.Size = new Size(1306, 129);
            xtraTabPage8.Text = "xtraTabPage8";
            // 
            // splitContainerControl8
            // 
            splitContainerControl8.Dock = DockStyle.Fill;
            splitContainerControl8.IsSplitterFixed = true;
            splitContainerControl8.Location = new Point(0, 0);
            splitContainerControl8.Name = "splitContainerControl8";
            // 
            // splitContainerControl8.Panel1
            // 
            splitContainerControl8.Panel1.Controls.Add(simpleButton15);
            splitContainerControl8.Panel1.Controls.Add(simpleButton16);
            splitContainerControl8.Panel1.Padding = new Padding(3, 3, 0, 3);
            splitContainerControl8.Panel1.Text = "Panel1";
            // 
            // splitContainerControl8.Panel2
            // 
            splitContainerControl8.Panel2.Controls.Add(tileControl7);
            splitContainerControl8.Panel2.Text = "Panel2";
            splitContainerControl8.Size = new Size(1306, 129);
            splitContainerControl8.SplitterPosition = 128;
            // Same fixed 128-px split and 1306×129 size as the previous pages.
            splitContainerControl8.TabIndex = 10;
            // 
            // simpleButton15
            // 
            simpleButton15.Dock = DockStyle.Fill;
            simpleButton15.ImageOptions.ImageToTextAlignment = DevExpress.XtraEditors.ImageAlignToText.LeftCenter;
            simpleButton15.ImageOptions.SvgImage = (DevExpress.Utils.Svg.SvgImage)resources.GetObject("simpleButton15.ImageOptions.SvgImage");
            simpleButton15.Location = new Point(3, 3);
            simpleButton15.Name = "simpleButton15";
            simpleButton15.Size = new Size(125, 91);
            simpleButton15.TabIndex = 7;
            simpleButton15.Text = "添加算法";
            // 
            // simpleButton16
            // 
            simpleButton16.Dock = DockStyle.Bottom;
            simpleButton16.ImageOptions.ImageToTextAlignment = DevExpress.XtraEditors.ImageAlignToText.LeftCenter;
            simpleButton16.ImageOptions.SvgImage = (DevExpress.Utils.Svg.SvgImage)resources.GetObject("simpleButton16.ImageOptions.SvgImage");
            simpleButton16.Location = new Point(3, 94);
            simpleButton16.Name = "simpleButton16";
            simpleButton16.Size = new Size(125, 32);
            simpleButton16.TabIndex = 8;
            simpleButton16.Text = "算法设置";
            // The last settings button configured here, also hidden from the start.
            simpleButton16.Visible = false;
            // 
            // tileControl7
            // 
            tileControl7.Dock = DockStyle.Fill;
            tileControl7.Groups.Add(tileGroup7);
            tileControl7.HorizontalContentAlignment = DevExpress.Utils.HorzAlignment.Near;
            tileControl7.IndentBetweenGroups = 16;
            tileControl7.Location = new Point(0, 0);
            tileControl7.MaxId = 14;
            tileControl7.Name = "tileControl7";
            tileControl7.Padding = new Padding(8, 10, 8, 10);
            tileControl7.ScrollMode = DevExpress.XtraEditors.TileControlScrollMode.ScrollButtons;
            // Same 1168×129 strip size as on every earlier page, matching the split's right panel
            // width.
            tileControl7.Size = new Size(1168, 129);
            tileControl7.TabIndex = 6;
            tileControl7.Text = "tileControl7";
            tileGroup7.Name = "tileGroup7";
            tileGroup7.Text = "tileGroup2";
            // 
            // xtraTabPage9
            // 
            xtraTabPage9.Controls.Add(splitContainerControl9);
            xtraTabPage9.Name = "xtraTabPage9";
            xtraTabPage9.Size = new Size(1306, 129);
            xtraTabPage9.Text = "xtraTabPage9";
            // 
            // splitContainerControl9
            // 
            splitContainerControl9.Dock = DockStyle.Fill;
            // Fixed splitter, as on pages 1–8, so this page's left panel does not move when the
            // user drags.
            splitContainerControl9.IsSplitterFixed = true;
            splitContainerControl9.Location = new Point(0, 0);
            // The Name matches the field, as on the other pages, so lookups by name reach the
            // right container.
            splitContainerControl9.Name = "splitContainerControl9";
            // 
            // splitContainerControl9.Panel1
            // 
            splitContainerControl9.Panel1.Controls.Add(simpleButton17);
        }
        #endregion
    }
}
