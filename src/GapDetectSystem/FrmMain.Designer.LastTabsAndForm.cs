/*
 * Lays out four ribbon tab pages, each a fixed splitter with an add-algorithm button column beside
 * a tile area. It then sets up the right-hand result panel, the image canvas, shared image lists,
 * spare ribbon items and the form's own properties and events. Each control is configured in
 * place. The form-level section then docks the panels in a set order, and the closing EndInit and
 * ResumeLayout calls end batch initialisation so the accumulated settings take effect together.
 * The resource manager created first supplies every SVG icon read below.
 */
using System.ComponentModel;
using System.Windows.Forms;
using DevExpress.XtraBars.Ribbon;
using SysaLix.EasyCanvas.WindowsForms;
using SysaLix.Multilanguage.DevExpress;

namespace SysaLix.GapDetectSystem
{
    /// <summary>
    /// 主窗体类
    /// </summary>
    /// <seealso cref="DevExpress.XtraBars.Ribbon.RibbonForm" />
    public partial class FrmMain : DevExpress.XtraBars.Ribbon.RibbonForm, IComponentForm
    {
        // Tab pages 37 to 40, the message, result and image panels and the form itself; then the EndInit and ResumeLayout calls begin.
        private void InitializeLastTabsAndForm()
        {
            // Resources are read from those embedded under FrmMain's type name. GetObject returns
            // null for an unknown key, so a renamed key yields a button without an icon rather
            // than an exception.
            System.ComponentModel.ComponentResourceManager resources = new ComponentResourceManager(typeof(FrmMain));

            // 
            // splitContainerControl38
            // 
            this.splitContainerControl38.Location = new System.Drawing.Point(0, 0);
            this.splitContainerControl38.Name = "splitContainerControl38";
            // 
            // splitContainerControl38.Panel1
            // 
            this.splitContainerControl38.Panel1.Controls.Add(this.simpleButton75);
            // Added after simpleButton75, so it sits later in the Controls order and is docked
            // first. Its Bottom strip is reserved before simpleButton75 fills what remains.
            this.splitContainerControl38.Panel1.Controls.Add(this.simpleButton76);
            // Padding of 3 on the top, left and bottom but none on the right keeps the buttons
            // flush against the splitter. The 3-pixel left padding plus the 125-pixel button width
            // gives the 128 SplitterPosition.
            this.splitContainerControl38.Panel1.Padding = new System.Windows.Forms.Padding(3, 3, 0, 3);
            this.splitContainerControl38.Panel1.Text = "Panel1";
            // 
            // splitContainerControl38.Panel2
            // 
            this.splitContainerControl38.Panel2.Controls.Add(this.tileControl37);
            this.splitContainerControl38.Panel2.Text = "Panel2";
            this.splitContainerControl38.Size = new System.Drawing.Size(1306, 129);
            // Panel1 is 128 pixels wide; 1306 minus 128 minus the 1168-pixel tile area leaves 10
            // pixels between the two panels.
            this.splitContainerControl38.SplitterPosition = 128;
            // TabIndex counts only among siblings. Inside Panel1 the add button has 7 and the
            // settings button 8, so the add button comes first in keyboard order.
            this.splitContainerControl38.TabIndex = 12;
            // 
            // simpleButton75
            // 
            this.simpleButton75.Dock = System.Windows.Forms.DockStyle.Fill;
            // LeftCenter puts the SVG icon to the left of the caption, both centred vertically in
            // the tall button.
            this.simpleButton75.ImageOptions.ImageToTextAlignment = DevExpress.XtraEditors.ImageAlignToText.LeftCenter;
            // The cast is needed because GetObject returns object; a resource of another type
            // under this key would throw InvalidCastException here.
            this.simpleButton75.ImageOptions.SvgImage = ((DevExpress.Utils.Svg.SvgImage)(resources.GetObject("simpleButton75.ImageOptions.SvgImage")));
            this.simpleButton75.Location = new System.Drawing.Point(3, 3);
            this.simpleButton75.Name = "simpleButton75";
            // The stored heights add up exactly: 3 padding, 91 for this button, 32 for the
            // settings button and 3 padding make the 129-pixel panel height.
            this.simpleButton75.Size = new System.Drawing.Size(125, 91);
            this.simpleButton75.TabIndex = 7;
            // The caption reads add algorithm; the same pair of add and settings captions repeats
            // on every tab page below.
            this.simpleButton75.Text = "添加算法";
            // 
            // simpleButton76
            // 
            this.simpleButton76.Dock = System.Windows.Forms.DockStyle.Bottom;
            this.simpleButton76.ImageOptions.ImageToTextAlignment = DevExpress.XtraEditors.ImageAlignToText.LeftCenter;
            this.simpleButton76.ImageOptions.SvgImage = ((DevExpress.Utils.Svg.SvgImage)(resources.GetObject("simpleButton76.ImageOptions.SvgImage")));
            this.simpleButton76.Location = new System.Drawing.Point(3, 94);
            this.simpleButton76.Name = "simpleButton76";
            this.simpleButton76.Size = new System.Drawing.Size(125, 32);
            this.simpleButton76.TabIndex = 8;
            this.simpleButton76.Text = "算法设置";
            // Hidden controls take no part in docking, so while this button stays invisible
            // simpleButton75 fills the panel's whole inner height instead of the stored 91.
            this.simpleButton76.Visible = false;
            // 
            // tileControl37
            // 
            this.tileControl37.Dock = System.Windows.Forms.DockStyle.Fill;
            // Each tile control holds a single group, so tiles placed in tileGroup36 appear in
            // this page's tile area.
            this.tileControl37.Groups.Add(this.tileGroup36);
            // Near alignment starts the tiles at the left edge rather than centring them in the
            // wide area.
            this.tileControl37.HorizontalContentAlignment = DevExpress.Utils.HorzAlignment.Near;
            // IndentBetweenGroups is the 16-pixel gap placed between groups, so it changes the
            // layout only once a second group is present.
            this.tileControl37.IndentBetweenGroups = 16;
            this.tileControl37.Location = new System.Drawing.Point(0, 0);
            // MaxId records the highest tile item Id already assigned, 14 here, so items created
            // afterwards receive larger Ids.
            this.tileControl37.MaxId = 14;
            this.tileControl37.Name = "tileControl37";
            // Padding of 10 above and below leaves 109 of the 129-pixel height for tiles, and 8 at
            // each side leaves 1152 of the 1168-pixel width.
            this.tileControl37.Padding = new System.Windows.Forms.Padding(8, 10, 8, 10);
            // When the tiles overflow the width, scroll buttons appear at the edges instead of a
            // scroll bar.
            this.tileControl37.ScrollMode = DevExpress.XtraEditors.TileControlScrollMode.ScrollButtons;
            this.tileControl37.Size = new System.Drawing.Size(1168, 129);
            this.tileControl37.TabIndex = 6;
            this.tileControl37.Text = "tileControl37";
            // 
            // tileGroup36
            // 
            this.tileGroup36.Name = "tileGroup36";
            this.tileGroup36.Text = "tileGroup2";
            // 
            // xtraTabPage38
            // 
            this.xtraTabPage38.Controls.Add(this.splitContainerControl39);
            this.xtraTabPage38.Name = "xtraTabPage38";
            // The page size equals the split container's stored size, 1306 by 129, so the
            // Fill-docked container covers the page exactly.
            this.xtraTabPage38.Size = new System.Drawing.Size(1306, 129);
            this.xtraTabPage38.Text = "xtraTabPage38";
            // 
            // splitContainerControl39
            // 
            this.splitContainerControl39.Dock = System.Windows.Forms.DockStyle.Fill;
            // IsSplitterFixed stops the user from dragging the divider, so Panel1 stays at the 128
            // pixels that the button column is sized for.
            this.splitContainerControl39.IsSplitterFixed = true;
            this.splitContainerControl39.Location = new System.Drawing.Point(0, 0);
            this.splitContainerControl39.Name = "splitContainerControl39";
            // 
            // splitContainerControl39.Panel1
            // 
            this.splitContainerControl39.Panel1.Controls.Add(this.simpleButton77);
            // This uses the same two-button column as the page above. The order of these two Add
            // calls decides which button docks first, so the Bottom-docked button must stay
            // second.
            this.splitContainerControl39.Panel1.Controls.Add(this.simpleButton78);
            this.splitContainerControl39.Panel1.Padding = new System.Windows.Forms.Padding(3, 3, 0, 3);
            this.splitContainerControl39.Panel1.Text = "Panel1";
            // 
            // splitContainerControl39.Panel2
            // 
            this.splitContainerControl39.Panel2.Controls.Add(this.tileControl38);
            this.splitContainerControl39.Panel2.Text = "Panel2";
            this.splitContainerControl39.Size = new System.Drawing.Size(1306, 129);
            this.splitContainerControl39.SplitterPosition = 128;
            this.splitContainerControl39.TabIndex = 12;
            // 
            // simpleButton77
            // 
            this.simpleButton77.Dock = System.Windows.Forms.DockStyle.Fill;
            this.simpleButton77.ImageOptions.ImageToTextAlignment = DevExpress.XtraEditors.ImageAlignToText.LeftCenter;
            // The resource key is a literal string, so renaming the button field does not change
            // which icon is loaded.
            this.simpleButton77.ImageOptions.SvgImage = ((DevExpress.Utils.Svg.SvgImage)(resources.GetObject("simpleButton77.ImageOptions.SvgImage")));
            this.simpleButton77.Location = new System.Drawing.Point(3, 3);
            this.simpleButton77.Name = "simpleButton77";
            this.simpleButton77.Size = new System.Drawing.Size(125, 91);
            this.simpleButton77.TabIndex = 7;
            this.simpleButton77.Text = "添加算法";
            // 
            // simpleButton78
            // 
            this.simpleButton78.Dock = System.Windows.Forms.DockStyle.Bottom;
            // Bottom docking pins the settings button under the add button, starting at y 94,
            // which is 3 padding plus 91.
            this.simpleButton78.ImageOptions.ImageToTextAlignment = DevExpress.XtraEditors.ImageAlignToText.LeftCenter;
            this.simpleButton78.ImageOptions.SvgImage = ((DevExpress.Utils.Svg.SvgImage)(resources.GetObject("simpleButton78.ImageOptions.SvgImage")));
            this.simpleButton78.Location = new System.Drawing.Point(3, 94);
            this.simpleButton78.Name = "simpleButton78";
            this.simpleButton78.Size = new System.Drawing.Size(125, 32);
            this.simpleButton78.TabIndex = 8;
            this.simpleButton78.Text = "算法设置";
            this.simpleButton78.Visible = false;
            // 
            // tileControl38
            // 
            this.tileControl38.Dock = System.Windows.Forms.DockStyle.Fill;
            this.tileControl38.Groups.Add(this.tileGroup37);
            this.tileControl38.HorizontalContentAlignment = DevExpress.Utils.HorzAlignment.Near;
            this.tileControl38.IndentBetweenGroups = 16;
            this.tileControl38.Location = new System.Drawing.Point(0, 0);
            this.tileControl38.MaxId = 14;
            this.tileControl38.Name = "tileControl38";
            this.tileControl38.Padding = new System.Windows.Forms.Padding(8, 10, 8, 10);
            this.tileControl38.ScrollMode = DevExpress.XtraEditors.TileControlScrollMode.ScrollButtons;
            this.tileControl38.Size = new System.Drawing.Size(1168, 129);
            this.tileControl38.TabIndex = 6;
            this.tileControl38.Text = "tileControl38";
            // 
            // tileGroup37
            // 
            this.tileGroup37.Name = "tileGroup37";
            this.tileGroup37.Text = "tileGroup2";
            // 
            // xtraTabPage39
            // 
            this.xtraTabPage39.Controls.Add(this.splitContainerControl40);
            // Each page here repeats the same container, button column and tile control with its
            // own numbered fields. A change to one page's sizes needs the same change on the
            // others to keep the columns aligned across tabs.
            this.xtraTabPage39.Name = "xtraTabPage39";
            this.xtraTabPage39.Size = new System.Drawing.Size(1306, 129);
            this.xtraTabPage39.Text = "xtraTabPage39";
            // 
            // splitContainerControl40
            // 
            this.splitContainerControl40.Dock = System.Windows.Forms.DockStyle.Fill;
            this.splitContainerControl40.IsSplitterFixed = true;
            this.splitContainerControl40.Location = new System.Drawing.Point(0, 0);
            this.splitContainerControl40.Name = "splitContainerControl40";
            // 
            // splitContainerControl40.Panel1
            // 
            this.splitContainerControl40.Panel1.Controls.Add(this.simpleButton79);
            this.splitContainerControl40.Panel1.Controls.Add(this.simpleButton80);
            this.splitContainerControl40.Panel1.Padding = new System.Windows.Forms.Padding(3, 3, 0, 3);
            this.splitContainerControl40.Panel1.Text = "Panel1";
            // 
            // splitContainerControl40.Panel2
            // 
            this.splitContainerControl40.Panel2.Controls.Add(this.tileControl39);
            this.splitContainerControl40.Panel2.Text = "Panel2";
            this.splitContainerControl40.Size = new System.Drawing.Size(1306, 129);
            // This is the same 128-pixel split as on the other pages, so the add buttons line up
            // when switching tabs.
            this.splitContainerControl40.SplitterPosition = 128;
            this.splitContainerControl40.TabIndex = 12;
            // 
            // simpleButton79
            // 
            this.simpleButton79.Dock = System.Windows.Forms.DockStyle.Fill;
            this.simpleButton79.ImageOptions.ImageToTextAlignment = DevExpress.XtraEditors.ImageAlignToText.LeftCenter;
            this.simpleButton79.ImageOptions.SvgImage = ((DevExpress.Utils.Svg.SvgImage)(resources.GetObject("simpleButton79.ImageOptions.SvgImage")));
            this.simpleButton79.Location = new System.Drawing.Point(3, 3);
            this.simpleButton79.Name = "simpleButton79";
            this.simpleButton79.Size = new System.Drawing.Size(125, 91);
            this.simpleButton79.TabIndex = 7;
            this.simpleButton79.Text = "添加算法";
            // 
            // simpleButton80
            // 
            this.simpleButton80.Dock = System.Windows.Forms.DockStyle.Bottom;
            this.simpleButton80.ImageOptions.ImageToTextAlignment = DevExpress.XtraEditors.ImageAlignToText.LeftCenter;
            this.simpleButton80.ImageOptions.SvgImage = ((DevExpress.Utils.Svg.SvgImage)(resources.GetObject("simpleButton80.ImageOptions.SvgImage")));
            // Location (3, 94) is where Bottom docking places a 32-pixel button inside a 129-pixel
            // panel with 3 pixels of bottom padding: 129 − 3 − 32 = 94.
            this.simpleButton80.Location = new System.Drawing.Point(3, 94);
            this.simpleButton80.Name = "simpleButton80";
            this.simpleButton80.Size = new System.Drawing.Size(125, 32);
            this.simpleButton80.TabIndex = 8;
            this.simpleButton80.Text = "算法设置";
            this.simpleButton80.Visible = false;
            // 
            // tileControl39
            // 
            this.tileControl39.Dock = System.Windows.Forms.DockStyle.Fill;
            this.tileControl39.Groups.Add(this.tileGroup38);
            this.tileControl39.HorizontalContentAlignment = DevExpress.Utils.HorzAlignment.Near;
            this.tileControl39.IndentBetweenGroups = 16;
            this.tileControl39.Location = new System.Drawing.Point(0, 0);
            this.tileControl39.MaxId = 14;
            this.tileControl39.Name = "tileControl39";
            this.tileControl39.Padding = new System.Windows.Forms.Padding(8, 10, 8, 10);
            this.tileControl39.ScrollMode = DevExpress.XtraEditors.TileControlScrollMode.ScrollButtons;
            this.tileControl39.Size = new System.Drawing.Size(1168, 129);
            this.tileControl39.TabIndex = 6;
            this.tileControl39.Text = "tileControl39";
            // 
            // tileGroup38
            // 
            this.tileGroup38.Name = "tileGroup38";
            this.tileGroup38.Text = "tileGroup2";
            // 
            // xtraTabPage40
            // 
            this.xtraTabPage40.Controls.Add(this.splitContainerControl41);
            this.xtraTabPage40.Name = "xtraTabPage40";
            this.xtraTabPage40.Size = new System.Drawing.Size(1306, 129);
            this.xtraTabPage40.Text = "xtraTabPage40";
            // 
            // splitContainerControl41
            // 
            this.splitContainerControl41.Dock = System.Windows.Forms.DockStyle.Fill;
            this.splitContainerControl41.IsSplitterFixed = true;
            this.splitContainerControl41.Location = new System.Drawing.Point(0, 0);
            this.splitContainerControl41.Name = "splitContainerControl41";
            // 
            // splitContainerControl41.Panel1
            // 
            this.splitContainerControl41.Panel1.Controls.Add(this.simpleButton81);
            // As on every page, the hidden settings button is added second, so when made visible
            // it docks at the bottom before the add button fills the rest.
            this.splitContainerControl41.Panel1.Controls.Add(this.simpleButton82);
            this.splitContainerControl41.Panel1.Padding = new System.Windows.Forms.Padding(3, 3, 0, 3);
            this.splitContainerControl41.Panel1.Text = "Panel1";
            // 
            // splitContainerControl41.Panel2
            // 
            this.splitContainerControl41.Panel2.Controls.Add(this.tileControl40);
            this.splitContainerControl41.Panel2.Text = "Panel2";
            this.splitContainerControl41.Size = new System.Drawing.Size(1306, 129);
            this.splitContainerControl41.SplitterPosition = 128;
            // TabIndex values count within each parent only, so every page can reuse 12, 7, 8 and
            // 6 without clashing.
            this.splitContainerControl41.TabIndex = 12;
            // 
            // simpleButton81
            // 
            this.simpleButton81.Dock = System.Windows.Forms.DockStyle.Fill;
            this.simpleButton81.ImageOptions.ImageToTextAlignment = DevExpress.XtraEditors.ImageAlignToText.LeftCenter;
            this.simpleButton81.ImageOptions.SvgImage = ((DevExpress.Utils.Svg.SvgImage)(resources.GetObject("simpleButton81.ImageOptions.SvgImage")));
            this.simpleButton81.Location = new System.Drawing.Point(3, 3);
            this.simpleButton81.Name = "simpleButton81";
            this.simpleButton81.Size = new System.Drawing.Size(125, 91);
            this.simpleButton81.TabIndex = 7;
            this.simpleButton81.Text = "添加算法";
            // 
            // simpleButton82
            // 
            this.simpleButton82.Dock = System.Windows.Forms.DockStyle.Bottom;
            this.simpleButton82.ImageOptions.ImageToTextAlignment = DevExpress.XtraEditors.ImageAlignToText.LeftCenter;
            this.simpleButton82.ImageOptions.SvgImage = ((DevExpress.Utils.Svg.SvgImage)(resources.GetObject("simpleButton82.ImageOptions.SvgImage")));
            this.simpleButton82.Location = new System.Drawing.Point(3, 94);
            this.simpleButton82.Name = "simpleButton82";
            this.simpleButton82.Size = new System.Drawing.Size(125, 32);
            this.simpleButton82.TabIndex = 8;
            this.simpleButton82.Text = "算法设置";
            // Hidden on every page. Setting Visible to true brings back the 32-pixel strip and
            // shrinks the add button to 91 pixels.
            this.simpleButton82.Visible = false;
            // 
            // tileControl40
            // 
            this.tileControl40.Dock = System.Windows.Forms.DockStyle.Fill;
            this.tileControl40.Groups.Add(this.tileGroup39);
            this.tileControl40.HorizontalContentAlignment = DevExpress.Utils.HorzAlignment.Near;
            this.tileControl40.IndentBetweenGroups = 16;
            this.tileControl40.Location = new System.Drawing.Point(0, 0);
            this.tileControl40.MaxId = 14;
            this.tileControl40.Name = "tileControl40";
            this.tileControl40.Padding = new System.Windows.Forms.Padding(8, 10, 8, 10);
            this.tileControl40.ScrollMode = DevExpress.XtraEditors.TileControlScrollMode.ScrollButtons;
            this.tileControl40.Size = new System.Drawing.Size(1168, 129);
            this.tileControl40.TabIndex = 6;
            this.tileControl40.Text = "tileControl40";
            // 
            // tileGroup39
            // 
            this.tileGroup39.Name = "tileGroup39";
            this.tileGroup39.Text = "tileGroup2";
            // 
            // imageList
            // 
            this.imageList.Images.AddRange(new System.Drawing.Image[] { (System.Drawing.Image)resources.GetObject("imageList.circle-gray"), (System.Drawing.Image)resources.GetObject("imageList.circle-green") });
            // With Transparent as the key colour, no pixel colour is masked out; the images' own
            // alpha is used as is.
            this.imageList.TransparentColor = System.Drawing.Color.Transparent;
            this.imageList.Images.SetKeyName(0, "circle-gray.png");
            // After this, the green image can be fetched either by index 1 or by the key
            // circle-green.png.
            this.imageList.Images.SetKeyName(1, "circle-green.png");
            // 
            // svgImageCollection
            // 
            this.svgImageCollection.Add("actions_deletecircled", "image://svgimages/icon builder/actions_deletecircled.svg");
            this.svgImageCollection.Add("actions_checkcircled", "image://svgimages/icon builder/actions_checkcircled.svg");
            this.svgImageCollection.Add("gettingstarted", "image://svgimages/outlook inspired/gettingstarted.svg");
            this.svgImageCollection.Add("actions_removecircled", "image://svgimages/icon builder/actions_removecircled.svg");
            // 
            // barButtonItem6
            // 
            this.barButtonItem6.Caption = "基准图像";
            this.barButtonItem6.Id = 22;
            this.barButtonItem6.ImageOptions.SvgImage = ((DevExpress.Utils.Svg.SvgImage)(resources.GetObject("barButtonItem6.ImageOptions.SvgImage")));
            this.barButtonItem6.Name = "barButtonItem6";
            // 
            // barButtonItem7
            // 
            this.barButtonItem7.Caption = "基准图像";
            this.barButtonItem7.Id = 22;
            this.barButtonItem7.ImageOptions.SvgImage = ((DevExpress.Utils.Svg.SvgImage)(resources.GetObject("barButtonItem7.ImageOptions.SvgImage")));
            this.barButtonItem7.Name = "barButtonItem7";
            // 
            // tsInspectionAutoMode
            // 
            this.tsInspectionAutoMode.Caption = "自动检测模式";
            this.tsInspectionAutoMode.Id = 34;
            this.tsInspectionAutoMode.Name = "tsInspectionAutoMode";
            // 
            // barButtonItem2
            // 
            this.barButtonItem2.Caption = "删除";
            this.barButtonItem2.Id = 10;
            this.barButtonItem2.ImageOptions.SvgImage = ((DevExpress.Utils.Svg.SvgImage)(resources.GetObject("barButtonItem2.ImageOptions.SvgImage")));
            this.barButtonItem2.Name = "barButtonItem2";
            // 
            // barButtonItem3
            // 
            this.barButtonItem3.Caption = "删除";
            this.barButtonItem3.Id = 10;
            this.barButtonItem3.ImageOptions.SvgImage = ((DevExpress.Utils.Svg.SvgImage)(resources.GetObject("barButtonItem3.ImageOptions.SvgImage")));
            this.barButtonItem3.Name = "barButtonItem3";
            // 
            // barButtonItem4
            // 
            this.barButtonItem4.Caption = "删除";
            this.barButtonItem4.Id = 10;
            this.barButtonItem4.ImageOptions.SvgImage = ((DevExpress.Utils.Svg.SvgImage)(resources.GetObject("barButtonItem4.ImageOptions.SvgImage")));
            this.barButtonItem4.Name = "barButtonItem4";
            // 
            // barButtonItem5
            // 
            this.barButtonItem5.Caption = "停止";
            this.barButtonItem5.Id = 20;
            this.barButtonItem5.ImageOptions.SvgImage = ((DevExpress.Utils.Svg.SvgImage)(resources.GetObject("barButtonItem5.ImageOptions.SvgImage")));
            this.barButtonItem5.Name = "barButtonItem5";
            // 
            // repositoryItemRibbonSearchEdit3
            // 
            this.repositoryItemRibbonSearchEdit3.AllowFocused = false;
            this.repositoryItemRibbonSearchEdit3.AutoHeight = false;
            this.repositoryItemRibbonSearchEdit3.BorderStyle = DevExpress.XtraEditors.Controls.BorderStyles.NoBorder;
            // The first button is an enabled, visible glyph on the left showing the search icon.
            // The second is a Clear button, enabled but created invisible and on the right. A
            // width of -1 lets each button size itself.
            this.repositoryItemRibbonSearchEdit3.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
                new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Glyph, "", -1, true, true, true, new DevExpress.XtraEditors.Controls.EditorButtonImageOptions { AllowGlyphSkinning = DevExpress.Utils.DefaultBoolean.True, SvgImage = ((DevExpress.Utils.Svg.SvgImage)(resources.GetObject("editorButtonImageOptions5.SvgImage"))) }, new DevExpress.Utils.KeyShortcut(System.Windows.Forms.Keys.None), new DevExpress.Utils.SerializableAppearanceObject(), new DevExpress.Utils.SerializableAppearanceObject(), new DevExpress.Utils.SerializableAppearanceObject(), new DevExpress.Utils.SerializableAppearanceObject(), "", null, null, DevExpress.Utils.ToolTipAnchor.Default),
                new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Clear, "", -1, true, false, false, new DevExpress.XtraEditors.Controls.EditorButtonImageOptions(), new DevExpress.Utils.KeyShortcut(System.Windows.Forms.Keys.None), new DevExpress.Utils.SerializableAppearanceObject(), new DevExpress.Utils.SerializableAppearanceObject(), new DevExpress.Utils.SerializableAppearanceObject(), new DevExpress.Utils.SerializableAppearanceObject(), "", null, null, DevExpress.Utils.ToolTipAnchor.Default)});
            this.repositoryItemRibbonSearchEdit3.Name = "repositoryItemRibbonSearchEdit3";
            // NullText Search is drawn while the editor is empty.
            this.repositoryItemRibbonSearchEdit3.NullText = "Search";
            // 
            // repositoryItemRibbonSearchEdit4
            // 
            this.repositoryItemRibbonSearchEdit4.AllowFocused = false;
            this.repositoryItemRibbonSearchEdit4.AutoHeight = false;
            this.repositoryItemRibbonSearchEdit4.BorderStyle = DevExpress.XtraEditors.Controls.BorderStyles.NoBorder;
            // Built the same way as repositoryItemRibbonSearchEdit3, but with its own glyph
            // resource key.
            this.repositoryItemRibbonSearchEdit4.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
                new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Glyph, "", -1, true, true, true, new DevExpress.XtraEditors.Controls.EditorButtonImageOptions { AllowGlyphSkinning = DevExpress.Utils.DefaultBoolean.True, SvgImage = ((DevExpress.Utils.Svg.SvgImage)(resources.GetObject("editorButtonImageOptions7.SvgImage"))) }, new DevExpress.Utils.KeyShortcut(System.Windows.Forms.Keys.None), new DevExpress.Utils.SerializableAppearanceObject(), new DevExpress.Utils.SerializableAppearanceObject(), new DevExpress.Utils.SerializableAppearanceObject(), new DevExpress.Utils.SerializableAppearanceObject(), "", null, null, DevExpress.Utils.ToolTipAnchor.Default),
                new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Clear, "", -1, true, false, false, new DevExpress.XtraEditors.Controls.EditorButtonImageOptions(), new DevExpress.Utils.KeyShortcut(System.Windows.Forms.Keys.None), new DevExpress.Utils.SerializableAppearanceObject(), new DevExpress.Utils.SerializableAppearanceObject(), new DevExpress.Utils.SerializableAppearanceObject(), new DevExpress.Utils.SerializableAppearanceObject(), "", null, null, DevExpress.Utils.ToolTipAnchor.Default)});
            this.repositoryItemRibbonSearchEdit4.Name = "repositoryItemRibbonSearchEdit4";
            this.repositoryItemRibbonSearchEdit4.NullText = "Search";
            // 
            // panel1
            // 
            this.panel1.Controls.Add(this.pRight);
            // Docked Right at 480 pixels wide, it leaves the rest of the form's 1310-pixel client
            // width to the Fill-docked panel2: 830 + 480 = 1310.
            this.panel1.Dock = System.Windows.Forms.DockStyle.Right;
            // Both panels start at y 321 and are 382 pixels tall, ending at 703, which leaves 22
            // pixels below them within the 725-pixel client height.
            this.panel1.Location = new System.Drawing.Point(830, 321);
            this.panel1.Name = "panel1";
            this.panel1.Size = new System.Drawing.Size(480, 382);
            // TabIndex 8 here and 9 on panel2 order the two side-by-side panels for keyboard focus
            // among the form's children.
            this.panel1.TabIndex = 8;
            // 
            // pRight
            // 
            this.pRight.Controls.Add(this.lbMsg);
            // gResult is added after lbMsg, so it is docked first and takes the top strip; lbMsg
            // then docks along the bottom.
            this.pRight.Controls.Add(this.gResult);
            this.pRight.Dock = System.Windows.Forms.DockStyle.Fill;
            this.pRight.Location = new System.Drawing.Point(0, 0);
            this.pRight.Name = "pRight";
            // Padding of 10 on all sides gives both children a 460-pixel width: 480 − 10 − 10.
            this.pRight.Padding = new System.Windows.Forms.Padding(10);
            this.pRight.Size = new System.Drawing.Size(480, 382);
            this.pRight.TabIndex = 0;
            // 
            // lbMsg
            // 
            this.lbMsg.Dock = System.Windows.Forms.DockStyle.Bottom;
            // FormattingEnabled lets the list apply FormatString to each item's displayed text.
            this.lbMsg.FormattingEnabled = true;
            // The 64-pixel height shows four 15-pixel items at once; longer logs scroll.
            this.lbMsg.ItemHeight = 15;
            // Docked to the bottom, the list sits at y 308: 382 − 10 padding − 64.
            this.lbMsg.Location = new System.Drawing.Point(10, 308);
            this.lbMsg.Name = "lbMsg";
            this.lbMsg.Size = new System.Drawing.Size(460, 64);
            this.lbMsg.TabIndex = 1;
            // 
            // gResult
            // 
            this.gResult.AllowUserToAddRows = false;
            this.gResult.AllowUserToDeleteRows = false;
            // ButtonFace shows the system button colour in the empty area below the last row.
            this.gResult.BackgroundColor = System.Drawing.SystemColors.ButtonFace;
            this.gResult.ColumnHeadersHeightSizeMode = System.Windows.Forms.DataGridViewColumnHeadersHeightSizeMode.AutoSize;
            // AddRange sets the display order: name, computed value, minimum, maximum and result.
            this.gResult.Columns.AddRange(new System.Windows.Forms.DataGridViewColumn[] {
                this.cName,
                this.cData,
                this.cMin,
                this.cMax,
                this.cResult});
            // Top docking keeps the grid at its stored 280-pixel height while its width follows
            // pRight's inner width.
            this.gResult.Dock = System.Windows.Forms.DockStyle.Top;
            this.gResult.Location = new System.Drawing.Point(10, 10);
            this.gResult.Name = "gResult";
            // ReadOnly on the grid, and again on each column, blocks editing results in place.
            this.gResult.ReadOnly = true;
            // Hiding row headers frees the left header column's width for data.
            this.gResult.RowHeadersVisible = false;
            // 280 pixels hold twelve 23-pixel rows before the header is counted.
            this.gResult.RowTemplate.Height = 23;
            // The grid ends at y 290, leaving an 18-pixel gap above the message list at 308.
            this.gResult.Size = new System.Drawing.Size(460, 280);
            this.gResult.TabIndex = 0;
            // 
            // cName
            // 
            this.cName.HeaderText = "名称";
            this.cName.Name = "cName";
            // cName keeps the default column width of 100, so the five columns total 400 of the
            // grid's 460 pixels: 100 + 80 + 80 + 80 + 60.
            this.cName.ReadOnly = true;
            // 
            // cData
            // 
            this.cData.HeaderText = "计算值";
            this.cData.Name = "cData";
            this.cData.ReadOnly = true;
            this.cData.Width = 80;
            // 
            // cMin
            // 
            this.cMin.HeaderText = "最小值";
            this.cMin.Name = "cMin";
            this.cMin.ReadOnly = true;
            this.cMin.Width = 80;
            // 
            // cMax
            // 
            this.cMax.HeaderText = "最大值";
            this.cMax.Name = "cMax";
            this.cMax.ReadOnly = true;
            this.cMax.Width = 80;
            // 
            // cResult
            // 
            this.cResult.HeaderText = "结果";
            this.cResult.Name = "cResult";
            this.cResult.ReadOnly = true;
            this.cResult.Width = 60;
            // 
            // panel2
            // 
            this.panel2.Controls.Add(this.pShow);
            // Fill docking lets panel2 grow and shrink with the form, while panel1 keeps its fixed
            // 480-pixel width.
            this.panel2.Dock = System.Windows.Forms.DockStyle.Fill;
            this.panel2.Location = new System.Drawing.Point(0, 321);
            this.panel2.Name = "panel2";
            this.panel2.Size = new System.Drawing.Size(830, 382);
            this.panel2.TabIndex = 9;
            // 
            // pShow
            // 
            this.pShow.ChangeScaleOnMouseWheel = true;
            this.pShow.EnableShortcutKeys = true;
            this.pShow.InvalidateOnMouseMoving = true;
            // No Dock or Anchor is set in this method, so the canvas keeps its 270 by 175 size at
            // (96, 61) inside panel2 when the form is resized.
            this.pShow.Location = new System.Drawing.Point(96, 61);
            this.pShow.Name = "pShow";
            // A new DefaultScaleLevel object is created here for this canvas rather than shared.
            this.pShow.ScaleLevel = new SysaLix.EasyCanvas.WindowsForms.DefaultScaleLevel();
            this.pShow.Size = new System.Drawing.Size(270, 175);
            this.pShow.TabIndex = 0;
            // 
            // tRefreshMsg
            // 
            this.tRefreshMsg.Interval = 500;
            this.tRefreshMsg.Tick += new System.EventHandler(this.tRefreshMsg_Tick);
            // 
            // simpleButton41
            // 
            this.simpleButton41.Dock = System.Windows.Forms.DockStyle.Fill;
            this.simpleButton41.ImageOptions.ImageToTextAlignment = DevExpress.XtraEditors.ImageAlignToText.LeftCenter;
            this.simpleButton41.ImageOptions.SvgImage = ((DevExpress.Utils.Svg.SvgImage)(resources.GetObject("simpleButton41.ImageOptions.SvgImage")));
            this.simpleButton41.Location = new System.Drawing.Point(3, 3);
            this.simpleButton41.Name = "simpleButton41";
            // These buttons stack to the container's height: 3 padding + 62 + 32 = 97, plus 3
            // bottom padding makes the 100-pixel height of splitContainerControl21.
            this.simpleButton41.Size = new System.Drawing.Size(97, 62);
            this.simpleButton41.TabIndex = 7;
            this.simpleButton41.Text = "添加算法";
            // 
            // simpleButton42
            // 
            this.simpleButton42.Dock = System.Windows.Forms.DockStyle.Bottom;
            this.simpleButton42.ImageOptions.ImageToTextAlignment = DevExpress.XtraEditors.ImageAlignToText.LeftCenter;
            this.simpleButton42.ImageOptions.SvgImage = ((DevExpress.Utils.Svg.SvgImage)(resources.GetObject("simpleButton42.ImageOptions.SvgImage")));
            this.simpleButton42.Location = new System.Drawing.Point(3, 65);
            this.simpleButton42.Name = "simpleButton42";
            this.simpleButton42.Size = new System.Drawing.Size(97, 32);
            this.simpleButton42.TabIndex = 8;
            this.simpleButton42.Text = "算法设置";
            // Like the settings buttons on the tab pages, this one starts hidden.
            this.simpleButton42.Visible = false;
            // 
            // tileControl20
            // 
            this.tileControl20.Dock = System.Windows.Forms.DockStyle.Fill;
            // Fill docking sizes it to its parent, so 240 by 150 is only its stored size.
            this.tileControl20.Location = new System.Drawing.Point(0, 0);
            this.tileControl20.Name = "tileControl20";
            this.tileControl20.Size = new System.Drawing.Size(240, 150);
            this.tileControl20.TabIndex = 0;
            // 
            // splitContainerControl21
            // 
            this.splitContainerControl21.Dock = System.Windows.Forms.DockStyle.Fill;
            this.splitContainerControl21.IsSplitterFixed = true;
            this.splitContainerControl21.Location = new System.Drawing.Point(0, 0);
            this.splitContainerControl21.Name = "splitContainerControl21";
            // 
            // splitContainerControl21.Panel1
            // 
            this.splitContainerControl21.Panel1.Controls.Add(this.simpleButton41);
            this.splitContainerControl21.Panel1.Controls.Add(this.simpleButton42);
            this.splitContainerControl21.Panel1.Padding = new System.Windows.Forms.Padding(3, 3, 0, 3);
            this.splitContainerControl21.Panel1.Text = "Panel1";
            // 
            // splitContainerControl21.Panel2
            // 
            this.splitContainerControl21.Panel2.Text = "Panel2";
            this.splitContainerControl21.Size = new System.Drawing.Size(200, 100);
            this.splitContainerControl21.TabIndex = 0;
            // 
            // FrmMain
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(7F, 15F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(1310, 725);
            // Docking runs from the last-added control backwards. The ribbon, added last, is laid
            // out first, and panel2, added first, is laid out last, so its Fill takes only the
            // space the ribbon, status bar and other panels leave. Reordering these Add calls
            // changes which control gets the leftover space.
            this.Controls.Add(this.panel2);
            this.Controls.Add(this.panel1);
            this.Controls.Add(this.pnlAlgorithmTools);
            this.Controls.Add(this.ribbonStatusBar);
            this.Controls.Add(this.ribbon);
            this.Margin = new System.Windows.Forms.Padding(4, 3, 4, 3);
            this.Name = "FrmMain";
            // Assigning Ribbon and StatusBar hands both controls to the RibbonForm, which draws
            // its caption area and status bar through them.
            this.Ribbon = this.ribbon;
            this.StartPosition = System.Windows.Forms.FormStartPosition.CenterParent;
            this.StatusBar = this.ribbonStatusBar;
            this.Text = "Form1";
            // The form opens maximized, so the 1310 by 725 client size applies only when the
            // window is restored.
            this.WindowState = System.Windows.Forms.FormWindowState.Maximized;
            // FormClosing runs before FormClosed, so its handler can still cancel the close;
            // FrmMain_FormClosed runs only once closing is final.
            this.FormClosing += new System.Windows.Forms.FormClosingEventHandler(this.FrmMain_FormClosing);
            this.FormClosed += new System.Windows.Forms.FormClosedEventHandler(this.FrmMain_FormClosed);
            this.Load += new System.EventHandler(this.FrmMain_Load);
            // Resize is hooked after the size and WindowState are assigned, so those assignments
            // above do not reach FrmMain_Resize.
            this.Resize += new System.EventHandler(this.FrmMain_Resize);
            ((System.ComponentModel.ISupportInitialize)(this.ribbon)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.applicationMenu)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.repositoryItemTextEdit1)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.pmAlgorithmTool)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.repositoryItemRibbonSearchEdit1)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.repositoryItemRibbonSearchEdit2)).EndInit();
            // The EndInit calls just above end each component's batch initialisation so it can
            // apply and validate the properties set earlier together. ResumeLayout(false) then
            // turns layout back on without running a layout pass now, so nested containers are not
            // laid out repeatedly one by one.
            this.pnlAlgorithmTools.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.xtraTabControl)).EndInit();
            // The tab control resumes before its pages, and each page resumes before the split
            // container inside it.
            this.xtraTabControl.ResumeLayout(false);
            this.xtraTabPage1.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.splitContainerControl1.Panel1)).EndInit();
            // Within a split container, Panel1 and Panel2 each end initialisation and resume
            // layout before the container itself, so the container finishes with its panels
            // already complete.
            this.splitContainerControl1.Panel1.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.splitContainerControl1.Panel2)).EndInit();
            this.splitContainerControl1.Panel2.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.splitContainerControl1)).EndInit();
            this.splitContainerControl1.ResumeLayout(false);
            // The same sequence repeats for each tab page: resume the page, then finish Panel1,
            // Panel2 and finally the split container.
            this.xtraTabPage2.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.splitContainerControl2.Panel1)).EndInit();
            this.splitContainerControl2.Panel1.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.splitContainerControl2.Panel2)).EndInit();
            this.splitContainerControl2.Panel2.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.splitContainerControl2)).EndInit();
            this.splitContainerControl2.ResumeLayout(false);
            this.xtraTabPage3.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.splitContainerControl3.Panel1)).EndInit();
            this.splitContainerControl3.Panel1.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.splitContainerControl3.Panel2)).EndInit();
            this.splitContainerControl3.Panel2.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.splitContainerControl3)).EndInit();
            this.splitContainerControl3.ResumeLayout(false);
            this.xtraTabPage4.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.splitContainerControl4.Panel1)).EndInit();
            this.splitContainerControl4.Panel1.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.splitContainerControl4.Panel2)).EndInit();
            this.splitContainerControl4.Panel2.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.splitContainerControl4)).EndInit();
            this.splitContainerControl4.ResumeLayout(false);
            // Each page and container is resumed with false as well, so any layout pending from
            // the property changes runs on a later layout pass rather than during this call.
            this.xtraTabPage5.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.splitContainerControl5.Panel1)).EndInit();
            this.splitContainerControl5.Panel1.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.splitContainerControl5.Panel2)).EndInit();
            this.splitContainerControl5.Panel2.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.splitContainerControl5)).EndInit();
            this.splitContainerControl5.ResumeLayout(false);
            this.xtraTabPage6.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.splitContainerControl6.Panel1)).EndInit();
            this.splitContainerControl6.Panel1.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.splitContainerControl6.Panel2)).EndInit();
            this.splitContainerControl6.Panel2.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.splitContainerControl6)).EndInit();
            this.splitContainerControl6.ResumeLayout(false);
            this.xtraTabPage7.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.splitContainerControl7.Panel1)).EndInit();
            this.splitContainerControl7.Panel1.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.splitContainerControl7.Panel2)).EndInit();
            this.splitContainerControl7.Panel2.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.splitContainerControl7)).EndInit();
            this.splitContainerControl7.ResumeLayout(false);
            this.xtraTabPage8.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.splitContainerControl8.Panel1)).EndInit();
            this.splitContainerControl8.Panel1.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.splitContainerControl8.Panel2)).EndInit();
            this.splitContainerControl8.Panel2.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.splitContainerControl8)).EndInit();
            this.splitContainerControl8.ResumeLayout(false);
            // EndInit on each object comes before its ResumeLayout, so layout logic resumes on a
            // control that has already left initialisation.
            this.xtraTabPage9.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.splitContainerControl9.Panel1)).EndInit();
            this.splitContainerControl9.Panel1.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.splitContainerControl9.Panel2)).EndInit();
            this.splitContainerControl9.Panel2.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.splitContainerControl9)).EndInit();
            this.splitContainerControl9.ResumeLayout(false);
            this.xtraTabPage10.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.splitContainerControl10.Panel1)).EndInit();
            this.splitContainerControl10.Panel1.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.splitContainerControl10.Panel2)).EndInit();
            this.splitContainerControl10.Panel2.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.splitContainerControl10)).EndInit();
            this.splitContainerControl10.ResumeLayout(false);
            this.xtraTabPage11.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.splitContainerControl11.Panel1)).EndInit();
            this.splitContainerControl11.Panel1.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.splitContainerControl11.Panel2)).EndInit();
            this.splitContainerControl11.Panel2.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.splitContainerControl11)).EndInit();
            this.splitContainerControl11.ResumeLayout(false);
            this.xtraTabPage12.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.splitContainerControl12.Panel1)).EndInit();
            this.splitContainerControl12.Panel1.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.splitContainerControl12.Panel2)).EndInit();
            this.splitContainerControl12.Panel2.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.splitContainerControl12)).EndInit();
            this.splitContainerControl12.ResumeLayout(false);
            this.xtraTabPage13.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.splitContainerControl13.Panel1)).EndInit();
            this.splitContainerControl13.Panel1.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.splitContainerControl13.Panel2)).EndInit();
            this.splitContainerControl13.Panel2.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.splitContainerControl13)).EndInit();
            this.splitContainerControl13.ResumeLayout(false);
            this.xtraTabPage14.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.splitContainerControl14.Panel1)).EndInit();
            this.splitContainerControl14.Panel1.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.splitContainerControl14.Panel2)).EndInit();
            this.splitContainerControl14.Panel2.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.splitContainerControl14)).EndInit();
            this.splitContainerControl14.ResumeLayout(false);
            this.xtraTabPage15.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.splitContainerControl15.Panel1)).EndInit();
            this.splitContainerControl15.Panel1.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.splitContainerControl15.Panel2)).EndInit();
            this.splitContainerControl15.Panel2.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.splitContainerControl15)).EndInit();
            this.splitContainerControl15.ResumeLayout(false);
            this.xtraTabPage16.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.splitContainerControl16.Panel1)).EndInit();
            this.splitContainerControl16.Panel1.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.splitContainerControl16.Panel2)).EndInit();
            this.splitContainerControl16.Panel2.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.splitContainerControl16)).EndInit();
            this.splitContainerControl16.ResumeLayout(false);
            // Page and container numbers advance together here: page N is followed by
            // splitContainerControlN's panels and then the container.
            this.xtraTabPage17.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.splitContainerControl17.Panel1)).EndInit();
            this.splitContainerControl17.Panel1.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.splitContainerControl17.Panel2)).EndInit();
            this.splitContainerControl17.Panel2.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.splitContainerControl17)).EndInit();
            this.splitContainerControl17.ResumeLayout(false);
            // xtraTabPage18 resumes first, then the Panel1 and Panel2 of splitContainerControl18,
            // in the same order as the pages before it.
            this.xtraTabPage18.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.splitContainerControl18.Panel1)).EndInit();
            this.splitContainerControl18.Panel1.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.splitContainerControl18.Panel2)).EndInit();
        }
    }
}
