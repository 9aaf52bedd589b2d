/*
 * Builds the same layout on the form's algorithm tab pages 9 through 23. Each page holds a split
 * container whose fixed 128-pixel left panel carries an add button and a hidden settings button,
 * and whose right panel holds a docked, scrolling tile control with one empty tile group. Each
 * block first attaches children to their parent and then sets the child's own properties. Every
 * button icon is read through the one resource manager created at the top, keyed by the button's
 * name. After page 20 the control numbers no longer match the page number, so page 21 holds
 * splitContainerControl22, tileControl21 and tileGroup20, and controls must be matched by the
 * names in the code.
 */
using System.Drawing;
using DevExpress.XtraBars.Ribbon;
using DevExpress.XtraEditors;
using SysaLix.Multilanguage.DevExpress;
using System.Windows.Forms;
namespace SysaLix.GapDetectSystem
{
    public partial class FrmMain : RibbonForm, IComponentForm
    {
        /// <summary>
        /// Lays out each algorithm tab as a fixed 128-pixel button panel beside a scrolling tile
        /// panel. The panel's 123 inner pixels (129 minus 3+3 padding) hold the 91-pixel add button
        /// and 32-pixel settings button, so the add button fills all 123 while settings is hidden.
        /// </summary>
        private void InitializeTabPages9To23()
        {
            // Every SvgImage below is read through this one manager from the resources embedded
            // for FrmMain, so it must exist before the first GetObject call.
            // ResourceManager.GetObject returns null for an unknown key, and the cast then passes
            // null on. A misspelled or renamed key therefore leaves a button with text only
            // instead of throwing.
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(FrmMain));
            // Only simpleButton18 is put into this panel here. Because it is docked to the bottom
            // and starts hidden, it takes no height until it is shown.
            splitContainerControl9.Panel1.Controls.Add(simpleButton18);
            // With padding of left 3, top 3, right 0 and bottom 3, the 128-pixel panel leaves 128
            // - 3 - 0 = 125 pixels of width, which is the width every button in this method is
            // given.
            splitContainerControl9.Panel1.Padding = new Padding(3, 3, 0, 3);
            splitContainerControl9.Panel1.Text = "Panel1";
            // The tile control is the only child of Panel2 here, so its Fill docking gives it the
            // whole right side of the split.
            splitContainerControl9.Panel2.Controls.Add(tileControl8);
            splitContainerControl9.Panel2.Text = "Panel2";
            // The container has the same 1306 by 129 size as each tab page, so the stored sizes of
            // the pages, containers and children all agree before any docking runs.
            splitContainerControl9.Size = new Size(1306, 129);
            // SplitterPosition is the width of the left panel: 128 pixels, which is 3 pixels of
            // left padding plus the 125-pixel buttons.
            splitContainerControl9.SplitterPosition = 128;
            // TabIndex orders keyboard focus only among controls that share a parent, so the same
            // value on different pages causes no conflict.
            splitContainerControl9.TabIndex = 10;
            // 
            // simpleButton17
            // 
            simpleButton17.Dock = DockStyle.Fill;
            // LeftCenter places the icon to the left of the caption and centres it vertically,
            // which suits a button that is wider than it is tall.
            simpleButton17.ImageOptions.ImageToTextAlignment = ImageAlignToText.LeftCenter;
            // The key is the control's Name plus ".ImageOptions.SvgImage". If the button is
            // renamed, the resource entry must be renamed too, or the icon lookup comes back
            // empty.
            simpleButton17.ImageOptions.SvgImage = (DevExpress.Utils.Svg.SvgImage)resources.GetObject("simpleButton17.ImageOptions.SvgImage");
            // Location (3, 3) is the panel's top-left corner inside the padding. Because the
            // button is docked, layout recalculates its bounds, so this value and the size below
            // are only starting values.
            simpleButton17.Location = new Point(3, 3);
            simpleButton17.Name = "simpleButton17";
            // A height of 91 is the 123 inner pixels minus the 32-pixel settings button, which is
            // what a Fill button is left with while the settings button is visible.
            simpleButton17.Size = new Size(125, 91);
            simpleButton17.TabIndex = 7;
            // The caption means "add algorithm". Each add button in this method carries the same
            // literal text.
            simpleButton17.Text = "添加算法";
            // 
            // simpleButton18
            // 
            simpleButton18.Dock = DockStyle.Bottom;
            simpleButton18.ImageOptions.ImageToTextAlignment = ImageAlignToText.LeftCenter;
            simpleButton18.ImageOptions.SvgImage = (DevExpress.Utils.Svg.SvgImage)resources.GetObject("simpleButton18.ImageOptions.SvgImage");
            // y = 94 is the top padding of 3 plus the add button's 91 pixels, so this button ends
            // at 94 + 32 = 126, which is 129 minus the bottom padding of 3.
            simpleButton18.Location = new Point(3, 94);
            simpleButton18.Name = "simpleButton18";
            simpleButton18.Size = new Size(125, 32);
            simpleButton18.TabIndex = 8;
            // The caption means "algorithm settings". It is the same on every settings button
            // here.
            simpleButton18.Text = "算法设置";
            // Hidden at start. Setting Visible to true makes layout give this button its 32 pixels
            // and shrink the Fill button from 123 to 91 pixels, with no other code involved.
            simpleButton18.Visible = false;
            // 
            // tileControl8
            // 
            tileControl8.Dock = DockStyle.Fill;
            // Each tile control gets exactly one group here, and that group holds no items in this
            // method. Tiles must be added to this group to show up.
            tileControl8.Groups.Add(tileGroup8);
            // Near alignment starts the tiles at the left edge instead of centring them across the
            // wide strip.
            tileControl8.HorizontalContentAlignment = DevExpress.Utils.HorzAlignment.Near;
            // A gap of 16 pixels only appears between groups, so with the single group added above
            // it has no visible effect.
            tileControl8.IndentBetweenGroups = 16;
            tileControl8.Location = new Point(0, 0);
            // Every tile control configured in this method carries the same MaxId of 14. A change
            // made to one of them has to be repeated on all fourteen to keep them alike.
            tileControl8.MaxId = 14;
            tileControl8.Name = "tileControl8";
            // Padding of 8, 10, 8, 10 leaves 129 - 10 - 10 = 109 pixels of height for tiles, and
            // takes 16 pixels from the width.
            tileControl8.Padding = new Padding(8, 10, 8, 10);
            // With ScrollBar mode, tiles that overflow the strip are reached through a visible
            // scroll bar instead of being clipped.
            tileControl8.ScrollMode = TileControlScrollMode.ScrollBar;
            tileControl8.Size = new Size(1168, 129);
            tileControl8.TabIndex = 6;
            tileControl8.Text = "tileControl8";
            // 
            // tileGroup8
            // 
            tileGroup8.Name = "tileGroup8";
            // Every group in this method has the Text "tileGroup2", so only Name tells the groups
            // apart. Look groups up by Name, not by Text.
            tileGroup8.Text = "tileGroup2";
            // 
            // xtraTabPage10
            // 
            xtraTabPage10.Controls.Add(splitContainerControl10);
            xtraTabPage10.Name = "xtraTabPage10";
            xtraTabPage10.Size = new Size(1306, 129);
            xtraTabPage10.Text = "xtraTabPage10";
            // 
            // splitContainerControl10
            // 
            splitContainerControl10.Dock = DockStyle.Fill;
            // A fixed splitter cannot be dragged, so the left panel stays at its 128-pixel width
            // and the 125-pixel buttons always fit inside it.
            splitContainerControl10.IsSplitterFixed = true;
            splitContainerControl10.Location = new Point(0, 0);
            splitContainerControl10.Name = "splitContainerControl10";
            // 
            // splitContainerControl10.Panel1
            // 
            splitContainerControl10.Panel1.Controls.Add(simpleButton19);
            splitContainerControl10.Panel1.Controls.Add(simpleButton20);
            // This padding matches page 9: 3 pixels on the left, top and bottom and none on the
            // right, so the buttons sit flush against the splitter.
            splitContainerControl10.Panel1.Padding = new Padding(3, 3, 0, 3);
            splitContainerControl10.Panel1.Text = "Panel1";
            // 
            // splitContainerControl10.Panel2
            // 
            splitContainerControl10.Panel2.Controls.Add(tileControl9);
            splitContainerControl10.Panel2.Text = "Panel2";
            splitContainerControl10.Size = new Size(1306, 129);
            // This is the same 128-pixel left-panel width used on every page, so all the tab pages
            // line up when the user switches between them.
            splitContainerControl10.SplitterPosition = 128;
            splitContainerControl10.TabIndex = 10;
            // 
            // simpleButton19
            // 
            simpleButton19.Dock = DockStyle.Fill;
            // Dock Fill lets this button grow to the full 123 inner pixels while its settings
            // partner is hidden.
            simpleButton19.ImageOptions.ImageToTextAlignment = ImageAlignToText.LeftCenter;
            // The image key matches this button's name, simpleButton19, not the numbering of any
            // other button.
            simpleButton19.ImageOptions.SvgImage = (DevExpress.Utils.Svg.SvgImage)resources.GetObject("simpleButton19.ImageOptions.SvgImage");
            simpleButton19.Location = new Point(3, 3);
            simpleButton19.Name = "simpleButton19";
            // The width of 125 is the 128-pixel panel minus the 3-pixel left padding. The right
            // padding is 0, so no further pixels are taken.
            simpleButton19.Size = new Size(125, 91);
            simpleButton19.TabIndex = 7;
            simpleButton19.Text = "添加算法";
            // 
            // simpleButton20
            // 
            simpleButton20.Dock = DockStyle.Bottom;
            simpleButton20.ImageOptions.ImageToTextAlignment = ImageAlignToText.LeftCenter;
            simpleButton20.ImageOptions.SvgImage = (DevExpress.Utils.Svg.SvgImage)resources.GetObject("simpleButton20.ImageOptions.SvgImage");
            // This is the same arithmetic as on page 9: 3 + 91 = 94 for the top, with the button
            // ending at 126 inside the 129-pixel panel.
            simpleButton20.Location = new Point(3, 94);
            simpleButton20.Name = "simpleButton20";
            simpleButton20.Size = new Size(125, 32);
            simpleButton20.TabIndex = 8;
            simpleButton20.Text = "算法设置";
            // The button starts hidden. Showing it is the only step needed to split the left panel
            // into the two buttons.
            simpleButton20.Visible = false;
            // 
            // tileControl9
            // 
            tileControl9.Dock = DockStyle.Fill;
            // tileGroup9 belongs only to this tile control. Adding the same group object to a
            // second tile control would not duplicate it.
            tileControl9.Groups.Add(tileGroup9);
            tileControl9.HorizontalContentAlignment = DevExpress.Utils.HorzAlignment.Near;
            tileControl9.IndentBetweenGroups = 16;
            tileControl9.Location = new Point(0, 0);
            // MaxId is kept at 14, identical to the other tile controls in this method.
            tileControl9.MaxId = 14;
            tileControl9.Name = "tileControl9";
            tileControl9.Padding = new Padding(8, 10, 8, 10);
            // Overflowing tiles scroll sideways through a scroll bar, keeping the strip at its
            // fixed 129-pixel height.
            tileControl9.ScrollMode = TileControlScrollMode.ScrollBar;
            tileControl9.Size = new Size(1168, 129);
            tileControl9.TabIndex = 6;
            tileControl9.Text = "tileControl9";
            // 
            // tileGroup9
            // 
            tileGroup9.Name = "tileGroup9";
            // This Text repeats "tileGroup2"; the group's identity is its Name, tileGroup9.
            tileGroup9.Text = "tileGroup2";
            // 
            // xtraTabPage11
            // 
            xtraTabPage11.Controls.Add(splitContainerControl11);
            xtraTabPage11.Name = "xtraTabPage11";
            xtraTabPage11.Size = new Size(1306, 129);
            xtraTabPage11.Text = "xtraTabPage11";
            // 
            // splitContainerControl11
            // 
            splitContainerControl11.Dock = DockStyle.Fill;
            // The splitter is fixed again, so the 128-pixel width cannot be changed by the user.
            splitContainerControl11.IsSplitterFixed = true;
            splitContainerControl11.Location = new Point(0, 0);
            splitContainerControl11.Name = "splitContainerControl11";
            // 
            // splitContainerControl11.Panel1
            // 
            splitContainerControl11.Panel1.Controls.Add(simpleButton21);
            splitContainerControl11.Panel1.Controls.Add(simpleButton22);
            // Keeping the right padding at 0 makes 3 + 125 = 128, exactly the splitter position
            // below.
            splitContainerControl11.Panel1.Padding = new Padding(3, 3, 0, 3);
            splitContainerControl11.Panel1.Text = "Panel1";
            // 
            // splitContainerControl11.Panel2
            // 
            splitContainerControl11.Panel2.Controls.Add(tileControl10);
            splitContainerControl11.Panel2.Text = "Panel2";
            splitContainerControl11.Size = new Size(1306, 129);
            // The left panel width of 128 pixels is shared with every other page.
            splitContainerControl11.SplitterPosition = 128;
            splitContainerControl11.TabIndex = 10;
            // 
            // simpleButton21
            // 
            simpleButton21.Dock = DockStyle.Fill;
            // The icon sits left of the caption, as on every add button here.
            simpleButton21.ImageOptions.ImageToTextAlignment = ImageAlignToText.LeftCenter;
            simpleButton21.ImageOptions.SvgImage = (DevExpress.Utils.Svg.SvgImage)resources.GetObject("simpleButton21.ImageOptions.SvgImage");
            simpleButton21.Location = new Point(3, 3);
            simpleButton21.Name = "simpleButton21";
            // The initial size of 125 by 91 assumes the settings button is showing; Fill docking
            // corrects it when the settings button is hidden.
            simpleButton21.Size = new Size(125, 91);
            simpleButton21.TabIndex = 7;
            simpleButton21.Text = "添加算法";
            // 
            // simpleButton22
            // 
            simpleButton22.Dock = DockStyle.Bottom;
            // The settings button's icon uses the same alignment, so both buttons look the same.
            simpleButton22.ImageOptions.ImageToTextAlignment = ImageAlignToText.LeftCenter;
            simpleButton22.ImageOptions.SvgImage = (DevExpress.Utils.Svg.SvgImage)resources.GetObject("simpleButton22.ImageOptions.SvgImage");
            simpleButton22.Location = new Point(3, 94);
            simpleButton22.Name = "simpleButton22";
            // A height of 32 plus the add button's 91 fills the 123 inner pixels exactly, so no
            // gap is left while both buttons are shown.
            simpleButton22.Size = new Size(125, 32);
            simpleButton22.TabIndex = 8;
            simpleButton22.Text = "算法设置";
            // The button is hidden, so Fill docking gives the add button the whole 123-pixel
            // height.
            simpleButton22.Visible = false;
            // 
            // tileControl10
            // 
            tileControl10.Dock = DockStyle.Fill;
            // The tile control holds a single group, tileGroup10, with no tiles configured here.
            tileControl10.Groups.Add(tileGroup10);
            tileControl10.HorizontalContentAlignment = DevExpress.Utils.HorzAlignment.Near;
            tileControl10.IndentBetweenGroups = 16;
            tileControl10.Location = new Point(0, 0);
            tileControl10.MaxId = 14;
            tileControl10.Name = "tileControl10";
            // The 8-pixel side and 10-pixel top and bottom padding match every other tile control
            // in this method.
            tileControl10.Padding = new Padding(8, 10, 8, 10);
            tileControl10.ScrollMode = TileControlScrollMode.ScrollBar;
            // The stored width of 1168 is the same on every page; the real width comes from
            // docking.
            tileControl10.Size = new Size(1168, 129);
            tileControl10.TabIndex = 6;
            tileControl10.Text = "tileControl10";
            // 
            // tileGroup10
            // 
            tileGroup10.Name = "tileGroup10";
            // The shared "tileGroup2" Text leaves Name as the only distinguishing value.
            tileGroup10.Text = "tileGroup2";
            // 
            // xtraTabPage12
            // 
            xtraTabPage12.Controls.Add(splitContainerControl12);
            xtraTabPage12.Name = "xtraTabPage12";
            xtraTabPage12.Size = new Size(1306, 129);
            xtraTabPage12.Text = "xtraTabPage12";
            // 
            // splitContainerControl12
            // 
            splitContainerControl12.Dock = DockStyle.Fill;
            // The fixed splitter preserves the arithmetic that the buttons' 125-pixel width relies
            // on.
            splitContainerControl12.IsSplitterFixed = true;
            splitContainerControl12.Location = new Point(0, 0);
            splitContainerControl12.Name = "splitContainerControl12";
            // 
            // splitContainerControl12.Panel1
            // 
            splitContainerControl12.Panel1.Controls.Add(simpleButton23);
            splitContainerControl12.Panel1.Controls.Add(simpleButton24);
            splitContainerControl12.Panel1.Padding = new Padding(3, 3, 0, 3);
            splitContainerControl12.Panel1.Text = "Panel1";
            // 
            // splitContainerControl12.Panel2
            // 
            splitContainerControl12.Panel2.Controls.Add(tileControl11);
            splitContainerControl12.Panel2.Text = "Panel2";
            splitContainerControl12.Size = new Size(1306, 129);
            // The same 128-pixel position is used here; changing it on one page alone would
            // misalign this page's button panel against the others.
            splitContainerControl12.SplitterPosition = 128;
            splitContainerControl12.TabIndex = 10;
            // 
            // simpleButton23
            // 
            simpleButton23.Dock = DockStyle.Fill;
            simpleButton23.ImageOptions.ImageToTextAlignment = ImageAlignToText.LeftCenter;
            // The image key "simpleButton23.ImageOptions.SvgImage" has to exist in the form's
            // resources for this icon to load.
            simpleButton23.ImageOptions.SvgImage = (DevExpress.Utils.Svg.SvgImage)resources.GetObject("simpleButton23.ImageOptions.SvgImage");
            simpleButton23.Location = new Point(3, 3);
            simpleButton23.Name = "simpleButton23";
            // The height of 91 is again the 123 inner pixels minus 32.
            simpleButton23.Size = new Size(125, 91);
            simpleButton23.TabIndex = 7;
            simpleButton23.Text = "添加算法";
            // 
            // simpleButton24
            // 
            simpleButton24.Dock = DockStyle.Bottom;
            simpleButton24.ImageOptions.ImageToTextAlignment = ImageAlignToText.LeftCenter;
            simpleButton24.ImageOptions.SvgImage = (DevExpress.Utils.Svg.SvgImage)resources.GetObject("simpleButton24.ImageOptions.SvgImage");
            // The top edge at 94 places this button directly below the add button's 91-pixel area
            // inside the 3-pixel top padding.
            simpleButton24.Location = new Point(3, 94);
            simpleButton24.Name = "simpleButton24";
            simpleButton24.Size = new Size(125, 32);
            simpleButton24.TabIndex = 8;
            simpleButton24.Text = "算法设置";
            // The button is hidden until something sets Visible; nothing in this method does so.
            simpleButton24.Visible = false;
            // 
            // tileControl11
            // 
            tileControl11.Dock = DockStyle.Fill;
            // tileGroup11 is added before any tiles could be placed, since tiles display only
            // inside a group.
            tileControl11.Groups.Add(tileGroup11);
            tileControl11.HorizontalContentAlignment = DevExpress.Utils.HorzAlignment.Near;
            tileControl11.IndentBetweenGroups = 16;
            tileControl11.Location = new Point(0, 0);
            tileControl11.MaxId = 14;
            tileControl11.Name = "tileControl11";
            tileControl11.Padding = new Padding(8, 10, 8, 10);
            // Horizontal scrolling keeps the tile strip at 129 pixels no matter how many tiles are
            // added.
            tileControl11.ScrollMode = TileControlScrollMode.ScrollBar;
            tileControl11.Size = new Size(1168, 129);
            tileControl11.TabIndex = 6;
            tileControl11.Text = "tileControl11";
            // 
            // tileGroup11
            // 
            tileGroup11.Name = "tileGroup11";
            // Only Name separates this group from the others that share the Text "tileGroup2".
            tileGroup11.Text = "tileGroup2";
            // 
            // xtraTabPage13
            // 
            xtraTabPage13.Controls.Add(splitContainerControl13);
            xtraTabPage13.Name = "xtraTabPage13";
            xtraTabPage13.Size = new Size(1306, 129);
            xtraTabPage13.Text = "xtraTabPage13";
            // 
            // splitContainerControl13
            // 
            splitContainerControl13.Dock = DockStyle.Fill;
            // The splitter is fixed, as on every full page block.
            splitContainerControl13.IsSplitterFixed = true;
            splitContainerControl13.Location = new Point(0, 0);
            splitContainerControl13.Name = "splitContainerControl13";
            // 
            // splitContainerControl13.Panel1
            // 
            splitContainerControl13.Panel1.Controls.Add(simpleButton25);
            splitContainerControl13.Panel1.Controls.Add(simpleButton26);
            splitContainerControl13.Panel1.Padding = new Padding(3, 3, 0, 3);
            splitContainerControl13.Panel1.Text = "Panel1";
            // 
            // splitContainerControl13.Panel2
            // 
            splitContainerControl13.Panel2.Controls.Add(tileControl12);
            splitContainerControl13.Panel2.Text = "Panel2";
            // The container's 1306 by 129 size matches page 13's size, so nothing is stretched
            // before the first layout pass.
            splitContainerControl13.Size = new Size(1306, 129);
            splitContainerControl13.SplitterPosition = 128;
            splitContainerControl13.TabIndex = 10;
            // 
            // simpleButton25
            // 
            simpleButton25.Dock = DockStyle.Fill;
            simpleButton25.ImageOptions.ImageToTextAlignment = ImageAlignToText.LeftCenter;
            // The icon for simpleButton25 is read through the shared resource manager created at
            // the top of the method.
            simpleButton25.ImageOptions.SvgImage = (DevExpress.Utils.Svg.SvgImage)resources.GetObject("simpleButton25.ImageOptions.SvgImage");
            simpleButton25.Location = new Point(3, 3);
            simpleButton25.Name = "simpleButton25";
            // The size of 125 by 91 is only the initial value; docking sets the real bounds.
            simpleButton25.Size = new Size(125, 91);
            simpleButton25.TabIndex = 7;
            simpleButton25.Text = "添加算法";
            // 
            // simpleButton26
            // 
            simpleButton26.Dock = DockStyle.Bottom;
            simpleButton26.ImageOptions.ImageToTextAlignment = ImageAlignToText.LeftCenter;
            simpleButton26.ImageOptions.SvgImage = (DevExpress.Utils.Svg.SvgImage)resources.GetObject("simpleButton26.ImageOptions.SvgImage");
            // 94 + 32 = 126, leaving the 3-pixel bottom padding below the button.
            simpleButton26.Location = new Point(3, 94);
            simpleButton26.Name = "simpleButton26";
            simpleButton26.Size = new Size(125, 32);
            simpleButton26.TabIndex = 8;
            simpleButton26.Text = "算法设置";
            // This settings button is also hidden at start.
            simpleButton26.Visible = false;
            // 
            // tileControl12
            // 
            tileControl12.Dock = DockStyle.Fill;
            // tileGroup12 is this tile control's only group.
            tileControl12.Groups.Add(tileGroup12);
            tileControl12.HorizontalContentAlignment = DevExpress.Utils.HorzAlignment.Near;
            tileControl12.IndentBetweenGroups = 16;
            tileControl12.Location = new Point(0, 0);
            tileControl12.MaxId = 14;
            tileControl12.Name = "tileControl12";
            tileControl12.Padding = new Padding(8, 10, 8, 10);
            tileControl12.ScrollMode = TileControlScrollMode.ScrollBar;
            // The stored tile control size is overridden by Fill docking inside Panel2.
            tileControl12.Size = new Size(1168, 129);
            tileControl12.TabIndex = 6;
            tileControl12.Text = "tileControl12";
            // 
            // tileGroup12
            // 
            tileGroup12.Name = "tileGroup12";
            // The group's Text is "tileGroup2" here as well.
            tileGroup12.Text = "tileGroup2";
            // 
            // xtraTabPage14
            // 
            xtraTabPage14.Controls.Add(splitContainerControl14);
            xtraTabPage14.Name = "xtraTabPage14";
            xtraTabPage14.Size = new Size(1306, 129);
            xtraTabPage14.Text = "xtraTabPage14";
            // 
            // splitContainerControl14
            // 
            splitContainerControl14.Dock = DockStyle.Fill;
            // The fixed splitter keeps the left panel at 128 pixels.
            splitContainerControl14.IsSplitterFixed = true;
            splitContainerControl14.Location = new Point(0, 0);
            splitContainerControl14.Name = "splitContainerControl14";
            // 
            // splitContainerControl14.Panel1
            // 
            splitContainerControl14.Panel1.Controls.Add(simpleButton27);
            splitContainerControl14.Panel1.Controls.Add(simpleButton28);
            splitContainerControl14.Panel1.Padding = new Padding(3, 3, 0, 3);
            splitContainerControl14.Panel1.Text = "Panel1";
            // 
            // splitContainerControl14.Panel2
            // 
            splitContainerControl14.Panel2.Controls.Add(tileControl13);
            splitContainerControl14.Panel2.Text = "Panel2";
            splitContainerControl14.Size = new Size(1306, 129);
            splitContainerControl14.SplitterPosition = 128;
            // This container, like the others up to page 15, uses TabIndex 10; the value matters
            // only among siblings on page 14.
            splitContainerControl14.TabIndex = 10;
            // 
            // simpleButton27
            // 
            simpleButton27.Dock = DockStyle.Fill;
            simpleButton27.ImageOptions.ImageToTextAlignment = ImageAlignToText.LeftCenter;
            simpleButton27.ImageOptions.SvgImage = (DevExpress.Utils.Svg.SvgImage)resources.GetObject("simpleButton27.ImageOptions.SvgImage");
            simpleButton27.Location = new Point(3, 3);
            simpleButton27.Name = "simpleButton27";
            // 91 pixels is the Fill remainder while the 32-pixel settings button is visible.
            simpleButton27.Size = new Size(125, 91);
            simpleButton27.TabIndex = 7;
            simpleButton27.Text = "添加算法";
            // 
            // simpleButton28
            // 
            simpleButton28.Dock = DockStyle.Bottom;
            simpleButton28.ImageOptions.ImageToTextAlignment = ImageAlignToText.LeftCenter;
            simpleButton28.ImageOptions.SvgImage = (DevExpress.Utils.Svg.SvgImage)resources.GetObject("simpleButton28.ImageOptions.SvgImage");
            simpleButton28.Location = new Point(3, 94);
            simpleButton28.Name = "simpleButton28";
            // The fixed height of 32 is the only height a Bottom-docked button keeps, since
            // docking sets its width but not its height.
            simpleButton28.Size = new Size(125, 32);
            simpleButton28.TabIndex = 8;
            simpleButton28.Text = "算法设置";
            // The button starts hidden, so the add button spans the full 123 pixels.
            simpleButton28.Visible = false;
            // 
            // tileControl13
            // 
            tileControl13.Dock = DockStyle.Fill;
            // tileGroup13 is the only group added to this tile control.
            tileControl13.Groups.Add(tileGroup13);
            tileControl13.HorizontalContentAlignment = DevExpress.Utils.HorzAlignment.Near;
            tileControl13.IndentBetweenGroups = 16;
            tileControl13.Location = new Point(0, 0);
            tileControl13.MaxId = 14;
            tileControl13.Name = "tileControl13";
            tileControl13.Padding = new Padding(8, 10, 8, 10);
            // The tile control scrolls with a scroll bar when its tiles exceed the visible width.
            tileControl13.ScrollMode = TileControlScrollMode.ScrollBar;
            tileControl13.Size = new Size(1168, 129);
            tileControl13.TabIndex = 6;
            tileControl13.Text = "tileControl13";
            // 
            // tileGroup13
            // 
            tileGroup13.Name = "tileGroup13";
            // Only the Name tileGroup13 sets this group apart.
            tileGroup13.Text = "tileGroup2";
            // 
            // xtraTabPage15
            // 
            xtraTabPage15.Controls.Add(splitContainerControl15);
            xtraTabPage15.Name = "xtraTabPage15";
            xtraTabPage15.Size = new Size(1306, 129);
            xtraTabPage15.Text = "xtraTabPage15";
            // 
            // splitContainerControl15
            // 
            splitContainerControl15.Dock = DockStyle.Fill;
            // A fixed splitter again, so the button panel width cannot drift from 128 pixels.
            splitContainerControl15.IsSplitterFixed = true;
            splitContainerControl15.Location = new Point(0, 0);
            splitContainerControl15.Name = "splitContainerControl15";
            // 
            // splitContainerControl15.Panel1
            // 
            splitContainerControl15.Panel1.Controls.Add(simpleButton29);
            splitContainerControl15.Panel1.Controls.Add(simpleButton30);
            splitContainerControl15.Panel1.Padding = new Padding(3, 3, 0, 3);
            splitContainerControl15.Panel1.Text = "Panel1";
            // 
            // splitContainerControl15.Panel2
            // 
            splitContainerControl15.Panel2.Controls.Add(tileControl14);
            splitContainerControl15.Panel2.Text = "Panel2";
            splitContainerControl15.Size = new Size(1306, 129);
            splitContainerControl15.SplitterPosition = 128;
            // TabIndex 10 orders focus only within page 15.
            splitContainerControl15.TabIndex = 10;
            // 
            // simpleButton29
            // 
            simpleButton29.Dock = DockStyle.Fill;
            simpleButton29.ImageOptions.ImageToTextAlignment = ImageAlignToText.LeftCenter;
            simpleButton29.ImageOptions.SvgImage = (DevExpress.Utils.Svg.SvgImage)resources.GetObject("simpleButton29.ImageOptions.SvgImage");
            simpleButton29.Location = new Point(3, 3);
            simpleButton29.Name = "simpleButton29";
            // The 125 by 91 size is the add button's share while the settings button shows.
            simpleButton29.Size = new Size(125, 91);
            simpleButton29.TabIndex = 7;
            simpleButton29.Text = "添加算法";
            // 
            // simpleButton30
            // 
            simpleButton30.Dock = DockStyle.Bottom;
            simpleButton30.ImageOptions.ImageToTextAlignment = ImageAlignToText.LeftCenter;
            simpleButton30.ImageOptions.SvgImage = (DevExpress.Utils.Svg.SvgImage)resources.GetObject("simpleButton30.ImageOptions.SvgImage");
            // The top at 94 follows from 3 + 91, as on every page.
            simpleButton30.Location = new Point(3, 94);
            simpleButton30.Name = "simpleButton30";
            simpleButton30.Size = new Size(125, 32);
            simpleButton30.TabIndex = 8;
            simpleButton30.Text = "算法设置";
            // The settings button is hidden here too.
            simpleButton30.Visible = false;
            // 
            // tileControl14
            // 
            tileControl14.Dock = DockStyle.Fill;
            // tileControl14 receives tileGroup14 as its only group.
            tileControl14.Groups.Add(tileGroup14);
            tileControl14.HorizontalContentAlignment = DevExpress.Utils.HorzAlignment.Near;
            tileControl14.IndentBetweenGroups = 16;
            tileControl14.Location = new Point(0, 0);
            tileControl14.MaxId = 14;
            tileControl14.Name = "tileControl14";
            tileControl14.Padding = new Padding(8, 10, 8, 10);
            tileControl14.ScrollMode = TileControlScrollMode.ScrollBar;
            // The stored width of 1168 gives way to the docked width at runtime.
            tileControl14.Size = new Size(1168, 129);
            tileControl14.TabIndex = 6;
            tileControl14.Text = "tileControl14";
            // 
            // tileGroup14
            // 
            tileGroup14.Name = "tileGroup14";
            // The group's Text is the shared "tileGroup2" again.
            tileGroup14.Text = "tileGroup2";
            // 
            // xtraTabPage16
            // 
            xtraTabPage16.Controls.Add(splitContainerControl16);
            xtraTabPage16.Name = "xtraTabPage16";
            xtraTabPage16.Size = new Size(1306, 129);
            xtraTabPage16.Text = "xtraTabPage16";
            // 
            // splitContainerControl16
            // 
            splitContainerControl16.Dock = DockStyle.Fill;
            // The splitter is fixed here as well.
            splitContainerControl16.IsSplitterFixed = true;
            splitContainerControl16.Location = new Point(0, 0);
            splitContainerControl16.Name = "splitContainerControl16";
            // 
            // splitContainerControl16.Panel1
            // 
            splitContainerControl16.Panel1.Controls.Add(simpleButton31);
            splitContainerControl16.Panel1.Controls.Add(simpleButton32);
            splitContainerControl16.Panel1.Padding = new Padding(3, 3, 0, 3);
            splitContainerControl16.Panel1.Text = "Panel1";
            // 
            // splitContainerControl16.Panel2
            // 
            splitContainerControl16.Panel2.Controls.Add(tileControl15);
            splitContainerControl16.Panel2.Text = "Panel2";
            splitContainerControl16.Size = new Size(1306, 129);
            splitContainerControl16.SplitterPosition = 128;
            // From page 16 to page 20 the containers use TabIndex 11. Since each page adds only
            // its split container here, the change does not affect focus order.
            splitContainerControl16.TabIndex = 11;
            // 
            // simpleButton31
            // 
            simpleButton31.Dock = DockStyle.Fill;
            simpleButton31.ImageOptions.ImageToTextAlignment = ImageAlignToText.LeftCenter;
            simpleButton31.ImageOptions.SvgImage = (DevExpress.Utils.Svg.SvgImage)resources.GetObject("simpleButton31.ImageOptions.SvgImage");
            simpleButton31.Location = new Point(3, 3);
            simpleButton31.Name = "simpleButton31";
            // 125 pixels of width and 91 of height, matching the padding arithmetic.
            simpleButton31.Size = new Size(125, 91);
            simpleButton31.TabIndex = 7;
            simpleButton31.Text = "添加算法";
            // 
            // simpleButton32
            // 
            simpleButton32.Dock = DockStyle.Bottom;
            simpleButton32.ImageOptions.ImageToTextAlignment = ImageAlignToText.LeftCenter;
            simpleButton32.ImageOptions.SvgImage = (DevExpress.Utils.Svg.SvgImage)resources.GetObject("simpleButton32.ImageOptions.SvgImage");
            simpleButton32.Location = new Point(3, 94);
            simpleButton32.Name = "simpleButton32";
            // 32 plus 91 equals the 123 inner pixels between the top and bottom padding.
            simpleButton32.Size = new Size(125, 32);
            simpleButton32.TabIndex = 8;
            simpleButton32.Text = "算法设置";
            // The button is hidden until enabled elsewhere.
            simpleButton32.Visible = false;
            // 
            // tileControl15
            // 
            tileControl15.Dock = DockStyle.Fill;
            // tileGroup15 is the single group of this tile control.
            tileControl15.Groups.Add(tileGroup15);
            tileControl15.HorizontalContentAlignment = DevExpress.Utils.HorzAlignment.Near;
            tileControl15.IndentBetweenGroups = 16;
            tileControl15.Location = new Point(0, 0);
            tileControl15.MaxId = 14;
            tileControl15.Name = "tileControl15";
            tileControl15.Padding = new Padding(8, 10, 8, 10);
            // Scroll bar mode once more keeps overflow reachable.
            tileControl15.ScrollMode = TileControlScrollMode.ScrollBar;
            tileControl15.Size = new Size(1168, 129);
            tileControl15.TabIndex = 6;
            tileControl15.Text = "tileControl15";
            // 
            // tileGroup15
            // 
            tileGroup15.Name = "tileGroup15";
            // The Text "tileGroup2" is repeated; the Name is unique.
            tileGroup15.Text = "tileGroup2";
            // 
            // xtraTabPage17
            // 
            xtraTabPage17.Controls.Add(splitContainerControl17);
            xtraTabPage17.Name = "xtraTabPage17";
            xtraTabPage17.Size = new Size(1306, 129);
            xtraTabPage17.Text = "xtraTabPage17";
            // 
            // splitContainerControl17
            // 
            splitContainerControl17.Dock = DockStyle.Fill;
            // The splitter cannot be dragged, so the 128-pixel panel holds.
            splitContainerControl17.IsSplitterFixed = true;
            splitContainerControl17.Location = new Point(0, 0);
            splitContainerControl17.Name = "splitContainerControl17";
            // 
            // splitContainerControl17.Panel1
            // 
            splitContainerControl17.Panel1.Controls.Add(simpleButton33);
            splitContainerControl17.Panel1.Controls.Add(simpleButton34);
            splitContainerControl17.Panel1.Padding = new Padding(3, 3, 0, 3);
            splitContainerControl17.Panel1.Text = "Panel1";
            // 
            // splitContainerControl17.Panel2
            // 
            splitContainerControl17.Panel2.Controls.Add(tileControl16);
            splitContainerControl17.Panel2.Text = "Panel2";
            splitContainerControl17.Size = new Size(1306, 129);
            splitContainerControl17.SplitterPosition = 128;
            // TabIndex 11 orders focus among the siblings on page 17 only.
            splitContainerControl17.TabIndex = 11;
            // 
            // simpleButton33
            // 
            simpleButton33.Dock = DockStyle.Fill;
            simpleButton33.ImageOptions.ImageToTextAlignment = ImageAlignToText.LeftCenter;
            simpleButton33.ImageOptions.SvgImage = (DevExpress.Utils.Svg.SvgImage)resources.GetObject("simpleButton33.ImageOptions.SvgImage");
            simpleButton33.Location = new Point(3, 3);
            simpleButton33.Name = "simpleButton33";
            // The stored size again assumes the settings button is visible.
            simpleButton33.Size = new Size(125, 91);
            simpleButton33.TabIndex = 7;
            simpleButton33.Text = "添加算法";
            // 
            // simpleButton34
            // 
            simpleButton34.Dock = DockStyle.Bottom;
            simpleButton34.ImageOptions.ImageToTextAlignment = ImageAlignToText.LeftCenter;
            simpleButton34.ImageOptions.SvgImage = (DevExpress.Utils.Svg.SvgImage)resources.GetObject("simpleButton34.ImageOptions.SvgImage");
            simpleButton34.Location = new Point(3, 94);
            simpleButton34.Name = "simpleButton34";
            // The Bottom-docked settings button keeps this 32-pixel height.
            simpleButton34.Size = new Size(125, 32);
            simpleButton34.TabIndex = 8;
            simpleButton34.Text = "算法设置";
            // The button starts hidden.
            simpleButton34.Visible = false;
            // 
            // tileControl16
            // 
            tileControl16.Dock = DockStyle.Fill;
            // tileGroup16 is added as the only group.
            tileControl16.Groups.Add(tileGroup16);
            tileControl16.HorizontalContentAlignment = DevExpress.Utils.HorzAlignment.Near;
            tileControl16.IndentBetweenGroups = 16;
            tileControl16.Location = new Point(0, 0);
            tileControl16.MaxId = 14;
            tileControl16.Name = "tileControl16";
            tileControl16.Padding = new Padding(8, 10, 8, 10);
            tileControl16.ScrollMode = TileControlScrollMode.ScrollBar;
            // The stored tile control size is again only a starting value.
            tileControl16.Size = new Size(1168, 129);
            tileControl16.TabIndex = 6;
            tileControl16.Text = "tileControl16";
            // 
            // tileGroup16
            // 
            tileGroup16.Name = "tileGroup16";
            // The shared group Text appears here too.
            tileGroup16.Text = "tileGroup2";
            // 
            // xtraTabPage18
            // 
            xtraTabPage18.Controls.Add(splitContainerControl18);
            xtraTabPage18.Name = "xtraTabPage18";
            xtraTabPage18.Size = new Size(1306, 129);
            xtraTabPage18.Text = "xtraTabPage18";
            // 
            // splitContainerControl18
            // 
            splitContainerControl18.Dock = DockStyle.Fill;
            // The splitter is fixed.
            splitContainerControl18.IsSplitterFixed = true;
            splitContainerControl18.Location = new Point(0, 0);
            splitContainerControl18.Name = "splitContainerControl18";
            // 
            // splitContainerControl18.Panel1
            // 
            splitContainerControl18.Panel1.Controls.Add(simpleButton35);
            splitContainerControl18.Panel1.Controls.Add(simpleButton36);
            splitContainerControl18.Panel1.Padding = new Padding(3, 3, 0, 3);
            splitContainerControl18.Panel1.Text = "Panel1";
            // 
            // splitContainerControl18.Panel2
            // 
            splitContainerControl18.Panel2.Controls.Add(tileControl17);
            splitContainerControl18.Panel2.Text = "Panel2";
            splitContainerControl18.Size = new Size(1306, 129);
            splitContainerControl18.SplitterPosition = 128;
            // This container also uses TabIndex 11.
            splitContainerControl18.TabIndex = 11;
            // 
            // simpleButton35
            // 
            simpleButton35.Dock = DockStyle.Fill;
            simpleButton35.ImageOptions.ImageToTextAlignment = ImageAlignToText.LeftCenter;
            simpleButton35.ImageOptions.SvgImage = (DevExpress.Utils.Svg.SvgImage)resources.GetObject("simpleButton35.ImageOptions.SvgImage");
            simpleButton35.Location = new Point(3, 3);
            simpleButton35.Name = "simpleButton35";
            // The add button's 91 pixels plus the settings button's 32 fill the inner height.
            simpleButton35.Size = new Size(125, 91);
            simpleButton35.TabIndex = 7;
            simpleButton35.Text = "添加算法";
            // 
            // simpleButton36
            // 
            simpleButton36.Dock = DockStyle.Bottom;
            simpleButton36.ImageOptions.ImageToTextAlignment = ImageAlignToText.LeftCenter;
            simpleButton36.ImageOptions.SvgImage = (DevExpress.Utils.Svg.SvgImage)resources.GetObject("simpleButton36.ImageOptions.SvgImage");
            simpleButton36.Location = new Point(3, 94);
            simpleButton36.Name = "simpleButton36";
            // The settings button's height stays at 32 when it is shown.
            simpleButton36.Size = new Size(125, 32);
            simpleButton36.TabIndex = 8;
            simpleButton36.Text = "算法设置";
            // The button is hidden at start.
            simpleButton36.Visible = false;
            // 
            // tileControl17
            // 
            tileControl17.Dock = DockStyle.Fill;
            // tileGroup17 is the only group of tileControl17.
            tileControl17.Groups.Add(tileGroup17);
            tileControl17.HorizontalContentAlignment = DevExpress.Utils.HorzAlignment.Near;
            tileControl17.IndentBetweenGroups = 16;
            tileControl17.Location = new Point(0, 0);
            tileControl17.MaxId = 14;
            tileControl17.Name = "tileControl17";
            tileControl17.Padding = new Padding(8, 10, 8, 10);
            // The scroll bar handles tiles that run past the right edge.
            tileControl17.ScrollMode = TileControlScrollMode.ScrollBar;
            tileControl17.Size = new Size(1168, 129);
            tileControl17.TabIndex = 6;
            tileControl17.Text = "tileControl17";
            // 
            // tileGroup17
            // 
            tileGroup17.Name = "tileGroup17";
            // Only the Name identifies this group.
            tileGroup17.Text = "tileGroup2";
            // 
            // xtraTabPage19
            // 
            xtraTabPage19.Controls.Add(splitContainerControl19);
            xtraTabPage19.Name = "xtraTabPage19";
            xtraTabPage19.Size = new Size(1306, 129);
            xtraTabPage19.Text = "xtraTabPage19";
            // 
            // splitContainerControl19
            // 
            splitContainerControl19.Dock = DockStyle.Fill;
            // A fixed splitter once again.
            splitContainerControl19.IsSplitterFixed = true;
            splitContainerControl19.Location = new Point(0, 0);
            splitContainerControl19.Name = "splitContainerControl19";
            // 
            // splitContainerControl19.Panel1
            // 
            splitContainerControl19.Panel1.Controls.Add(simpleButton37);
            splitContainerControl19.Panel1.Controls.Add(simpleButton38);
            splitContainerControl19.Panel1.Padding = new Padding(3, 3, 0, 3);
            splitContainerControl19.Panel1.Text = "Panel1";
            // 
            // splitContainerControl19.Panel2
            // 
            splitContainerControl19.Panel2.Controls.Add(tileControl18);
            splitContainerControl19.Panel2.Text = "Panel2";
            splitContainerControl19.Size = new Size(1306, 129);
            splitContainerControl19.SplitterPosition = 128;
            // TabIndex 11 applies within page 19 only.
            splitContainerControl19.TabIndex = 11;
            // 
            // simpleButton37
            // 
            simpleButton37.Dock = DockStyle.Fill;
            simpleButton37.ImageOptions.ImageToTextAlignment = ImageAlignToText.LeftCenter;
            simpleButton37.ImageOptions.SvgImage = (DevExpress.Utils.Svg.SvgImage)resources.GetObject("simpleButton37.ImageOptions.SvgImage");
            simpleButton37.Location = new Point(3, 3);
            simpleButton37.Name = "simpleButton37";
            // This is the same 125 by 91 starting size.
            simpleButton37.Size = new Size(125, 91);
            simpleButton37.TabIndex = 7;
            simpleButton37.Text = "添加算法";
            // 
            // simpleButton38
            // 
            simpleButton38.Dock = DockStyle.Bottom;
            simpleButton38.ImageOptions.ImageToTextAlignment = ImageAlignToText.LeftCenter;
            simpleButton38.ImageOptions.SvgImage = (DevExpress.Utils.Svg.SvgImage)resources.GetObject("simpleButton38.ImageOptions.SvgImage");
            simpleButton38.Location = new Point(3, 94);
            simpleButton38.Name = "simpleButton38";
            // The same 32-pixel settings button height.
            simpleButton38.Size = new Size(125, 32);
            simpleButton38.TabIndex = 8;
            simpleButton38.Text = "算法设置";
            // The button is hidden at start.
            simpleButton38.Visible = false;
            // 
            // tileControl18
            // 
            tileControl18.Dock = DockStyle.Fill;
            // tileGroup18 is added as the only group.
            tileControl18.Groups.Add(tileGroup18);
            tileControl18.HorizontalContentAlignment = DevExpress.Utils.HorzAlignment.Near;
            tileControl18.IndentBetweenGroups = 16;
            tileControl18.Location = new Point(0, 0);
            tileControl18.MaxId = 14;
            tileControl18.Name = "tileControl18";
            tileControl18.Padding = new Padding(8, 10, 8, 10);
            // Scroll bar mode again.
            tileControl18.ScrollMode = TileControlScrollMode.ScrollBar;
            tileControl18.Size = new Size(1168, 129);
            tileControl18.TabIndex = 6;
            tileControl18.Text = "tileControl18";
            // 
            // tileGroup18
            // 
            tileGroup18.Name = "tileGroup18";
            // The repeated Text "tileGroup2" appears once more.
            tileGroup18.Text = "tileGroup2";
            // 
            // xtraTabPage20
            // 
            xtraTabPage20.Controls.Add(splitContainerControl20);
            xtraTabPage20.Name = "xtraTabPage20";
            xtraTabPage20.Size = new Size(1306, 129);
            xtraTabPage20.Text = "xtraTabPage20";
            // 
            // splitContainerControl20
            // 
            splitContainerControl20.Dock = DockStyle.Fill;
            // The splitter is fixed.
            splitContainerControl20.IsSplitterFixed = true;
            splitContainerControl20.Location = new Point(0, 0);
            splitContainerControl20.Name = "splitContainerControl20";
            // 
            // splitContainerControl20.Panel1
            // 
            splitContainerControl20.Panel1.Controls.Add(simpleButton39);
            splitContainerControl20.Panel1.Controls.Add(simpleButton40);
            splitContainerControl20.Panel1.Padding = new Padding(3, 3, 0, 3);
            splitContainerControl20.Panel1.Text = "Panel1";
            // 
            // splitContainerControl20.Panel2
            // 
            splitContainerControl20.Panel2.Controls.Add(tileControl19);
            splitContainerControl20.Panel2.Text = "Panel2";
            splitContainerControl20.Size = new Size(1306, 129);
            splitContainerControl20.SplitterPosition = 128;
            // This is the last container using TabIndex 11.
            splitContainerControl20.TabIndex = 11;
            // 
            // simpleButton39
            // 
            simpleButton39.Dock = DockStyle.Fill;
            simpleButton39.ImageOptions.ImageToTextAlignment = ImageAlignToText.LeftCenter;
            simpleButton39.ImageOptions.SvgImage = (DevExpress.Utils.Svg.SvgImage)resources.GetObject("simpleButton39.ImageOptions.SvgImage");
            simpleButton39.Location = new Point(3, 3);
            simpleButton39.Name = "simpleButton39";
            // The same starting size as the other add buttons.
            simpleButton39.Size = new Size(125, 91);
            simpleButton39.TabIndex = 7;
            simpleButton39.Text = "添加算法";
            // 
            // simpleButton40
            // 
            simpleButton40.Dock = DockStyle.Bottom;
            simpleButton40.ImageOptions.ImageToTextAlignment = ImageAlignToText.LeftCenter;
            simpleButton40.ImageOptions.SvgImage = (DevExpress.Utils.Svg.SvgImage)resources.GetObject("simpleButton40.ImageOptions.SvgImage");
            simpleButton40.Location = new Point(3, 94);
            simpleButton40.Name = "simpleButton40";
            // The same starting size as the other settings buttons.
            simpleButton40.Size = new Size(125, 32);
            simpleButton40.TabIndex = 8;
            simpleButton40.Text = "算法设置";
            // The button is hidden at start.
            simpleButton40.Visible = false;
            // 
            // tileControl19
            // 
            tileControl19.Dock = DockStyle.Fill;
            // tileGroup19 is this tile control's only group.
            tileControl19.Groups.Add(tileGroup19);
            tileControl19.HorizontalContentAlignment = DevExpress.Utils.HorzAlignment.Near;
            tileControl19.IndentBetweenGroups = 16;
            tileControl19.Location = new Point(0, 0);
            tileControl19.MaxId = 14;
            tileControl19.Name = "tileControl19";
            tileControl19.Padding = new Padding(8, 10, 8, 10);
            // The tile control scrolls with a bar as on the earlier pages.
            tileControl19.ScrollMode = TileControlScrollMode.ScrollBar;
            tileControl19.Size = new Size(1168, 129);
            tileControl19.TabIndex = 6;
            tileControl19.Text = "tileControl19";
            // 
            // tileGroup19
            // 
            tileGroup19.Name = "tileGroup19";
            // The group Text is shared again.
            tileGroup19.Text = "tileGroup2";
            // 
            // xtraTabPage21
            // 
            xtraTabPage21.Controls.Add(splitContainerControl22);
            xtraTabPage21.Name = "xtraTabPage21";
            xtraTabPage21.Size = new Size(1306, 129);
            xtraTabPage21.Text = "xtraTabPage21";
            // 
            // splitContainerControl22
            // 
            splitContainerControl22.Dock = DockStyle.Fill;
            // The splitter is fixed in the same way as on the earlier pages.
            splitContainerControl22.IsSplitterFixed = true;
            splitContainerControl22.Location = new Point(0, 0);
            splitContainerControl22.Name = "splitContainerControl22";
            // 
            // splitContainerControl22.Panel1
            // 
            splitContainerControl22.Panel1.Controls.Add(simpleButton43);
            splitContainerControl22.Panel1.Controls.Add(simpleButton44);
            splitContainerControl22.Panel1.Padding = new Padding(3, 3, 0, 3);
            splitContainerControl22.Panel1.Text = "Panel1";
            // 
            // splitContainerControl22.Panel2
            // 
            splitContainerControl22.Panel2.Controls.Add(tileControl21);
            splitContainerControl22.Panel2.Text = "Panel2";
            splitContainerControl22.Size = new Size(1306, 129);
            splitContainerControl22.SplitterPosition = 128;
            // Containers on pages 21 and 22 use TabIndex 12; the value still only orders focus
            // within their own page.
            splitContainerControl22.TabIndex = 12;
            // 
            // simpleButton43
            // 
            simpleButton43.Dock = DockStyle.Fill;
            simpleButton43.ImageOptions.ImageToTextAlignment = ImageAlignToText.LeftCenter;
            // The icon key follows this button's own name, simpleButton43, so it is independent of
            // the page number.
            simpleButton43.ImageOptions.SvgImage = (DevExpress.Utils.Svg.SvgImage)resources.GetObject("simpleButton43.ImageOptions.SvgImage");
            simpleButton43.Location = new Point(3, 3);
            simpleButton43.Name = "simpleButton43";
            // 125 by 91 again: the panel width minus the left padding, and the inner height minus
            // the settings button.
            simpleButton43.Size = new Size(125, 91);
            simpleButton43.TabIndex = 7;
            simpleButton43.Text = "添加算法";
            // 
            // simpleButton44
            // 
            simpleButton44.Dock = DockStyle.Bottom;
            simpleButton44.ImageOptions.ImageToTextAlignment = ImageAlignToText.LeftCenter;
            simpleButton44.ImageOptions.SvgImage = (DevExpress.Utils.Svg.SvgImage)resources.GetObject("simpleButton44.ImageOptions.SvgImage");
            // The top at 94, ending at 126, as on every page.
            simpleButton44.Location = new Point(3, 94);
            simpleButton44.Name = "simpleButton44";
            simpleButton44.Size = new Size(125, 32);
            simpleButton44.TabIndex = 8;
            simpleButton44.Text = "算法设置";
            // The settings button simpleButton44 starts hidden.
            simpleButton44.Visible = false;
            // 
            // tileControl21
            // 
            tileControl21.Dock = DockStyle.Fill;
            // tileControl21 takes tileGroup20, one number lower, so match groups to tile controls
            // by the names in this line rather than by their digits.
            tileControl21.Groups.Add(tileGroup20);
            tileControl21.HorizontalContentAlignment = DevExpress.Utils.HorzAlignment.Near;
            tileControl21.IndentBetweenGroups = 16;
            tileControl21.Location = new Point(0, 0);
            tileControl21.MaxId = 14;
            tileControl21.Name = "tileControl21";
            tileControl21.Padding = new Padding(8, 10, 8, 10);
            // The scroll bar behaviour is unchanged on this page.
            tileControl21.ScrollMode = TileControlScrollMode.ScrollBar;
            tileControl21.Size = new Size(1168, 129);
            tileControl21.TabIndex = 6;
            tileControl21.Text = "tileControl21";
            // 
            // tileGroup20
            // 
            tileGroup20.Name = "tileGroup20";
            // tileGroup20 also has the shared Text "tileGroup2".
            tileGroup20.Text = "tileGroup2";
            // 
            // xtraTabPage22
            // 
            xtraTabPage22.Controls.Add(splitContainerControl23);
            xtraTabPage22.Name = "xtraTabPage22";
            xtraTabPage22.Size = new Size(1306, 129);
            xtraTabPage22.Text = "xtraTabPage22";
            // 
            // splitContainerControl23
            // 
            splitContainerControl23.Dock = DockStyle.Fill;
            // The splitter is fixed.
            splitContainerControl23.IsSplitterFixed = true;
            splitContainerControl23.Location = new Point(0, 0);
            splitContainerControl23.Name = "splitContainerControl23";
            // 
            // splitContainerControl23.Panel1
            // 
            splitContainerControl23.Panel1.Controls.Add(simpleButton45);
            splitContainerControl23.Panel1.Controls.Add(simpleButton46);
            splitContainerControl23.Panel1.Padding = new Padding(3, 3, 0, 3);
            splitContainerControl23.Panel1.Text = "Panel1";
            // 
            // splitContainerControl23.Panel2
            // 
            splitContainerControl23.Panel2.Controls.Add(tileControl22);
            splitContainerControl23.Panel2.Text = "Panel2";
            splitContainerControl23.Size = new Size(1306, 129);
            splitContainerControl23.SplitterPosition = 128;
            // TabIndex 12, as on page 21.
            splitContainerControl23.TabIndex = 12;
            // 
            // simpleButton45
            // 
            simpleButton45.Dock = DockStyle.Fill;
            simpleButton45.ImageOptions.ImageToTextAlignment = ImageAlignToText.LeftCenter;
            simpleButton45.ImageOptions.SvgImage = (DevExpress.Utils.Svg.SvgImage)resources.GetObject("simpleButton45.ImageOptions.SvgImage");
            simpleButton45.Location = new Point(3, 3);
            simpleButton45.Name = "simpleButton45";
            // This is the same starting size for the add button.
            simpleButton45.Size = new Size(125, 91);
            simpleButton45.TabIndex = 7;
            simpleButton45.Text = "添加算法";
            // 
            // simpleButton46
            // 
            simpleButton46.Dock = DockStyle.Bottom;
            simpleButton46.ImageOptions.ImageToTextAlignment = ImageAlignToText.LeftCenter;
            simpleButton46.ImageOptions.SvgImage = (DevExpress.Utils.Svg.SvgImage)resources.GetObject("simpleButton46.ImageOptions.SvgImage");
            simpleButton46.Location = new Point(3, 94);
            simpleButton46.Name = "simpleButton46";
            // The settings button keeps its 32-pixel height.
            simpleButton46.Size = new Size(125, 32);
            simpleButton46.TabIndex = 8;
            simpleButton46.Text = "算法设置";
            // simpleButton46 starts hidden, like every settings button in this method.
            simpleButton46.Visible = false;
            // 
            // tileControl22
            // 
            tileControl22.Dock = DockStyle.Fill;
            // tileGroup21 is this tile control's only group; its number is again one less than the
            // tile control's.
            tileControl22.Groups.Add(tileGroup21);
            tileControl22.HorizontalContentAlignment = DevExpress.Utils.HorzAlignment.Near;
            tileControl22.IndentBetweenGroups = 16;
            tileControl22.Location = new Point(0, 0);
            tileControl22.MaxId = 14;
            tileControl22.Name = "tileControl22";
            tileControl22.Padding = new Padding(8, 10, 8, 10);
            // The scroll bar mode matches the other tile controls.
            tileControl22.ScrollMode = TileControlScrollMode.ScrollBar;
            tileControl22.Size = new Size(1168, 129);
            tileControl22.TabIndex = 6;
            tileControl22.Text = "tileControl22";
            // 
            // tileGroup21
            // 
            tileGroup21.Name = "tileGroup21";
            // The group Text "tileGroup2" is shared here too.
            tileGroup21.Text = "tileGroup2";
            // 
            // xtraTabPage23
            // 
            xtraTabPage23.Controls.Add(splitContainerControl24);
            xtraTabPage23.Name = "xtraTabPage23";
            xtraTabPage23.Size = new Size(1306, 129);
            xtraTabPage23.Text = "xtraTabPage23";
            // 
            // splitContainerControl24
            // 
            splitContainerControl24.Dock = DockStyle.Fill;
            // The splitter is fixed here, as on every page that sets this property.
            splitContainerControl24.IsSplitterFixed = true;
            splitContainerControl24.Location = new Point(0, 0);
            // The Name set here is the same as the field name, as on every control in this method.
            splitContainerControl24.Name = "splitContainerControl24";
        }
    }
}
