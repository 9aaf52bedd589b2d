/*
 * Fills in splitContainerControl24 and then lays out xtraTabPage24 through xtraTabPage37, ending
 * with the first settings of splitContainerControl38. It only assigns properties to controls that
 * are already fields of FrmMain. Each page follows one chain: the tab page holds a split
 * container, whose left panel stacks a tall fill-docked button over a hidden bottom-docked button,
 * and whose right panel holds a fill-docked tile control with a single tile group. Every button
 * icon is read from one shared ComponentResourceManager under a key built from the button's name.
 * Every field used must already hold a constructed control, or the first access throws
 * NullReferenceException.
 */
using System.Drawing;
using System.Windows.Forms;
using DevExpress.Utils;
using DevExpress.XtraEditors;

namespace SysaLix.GapDetectSystem
{
    public partial class FrmMain
    {
        #region Designer File
        /// <summary>
        /// Each tab page repeats one layout: a fixed 128-pixel button column beside the tile area.
        /// </summary>
        private void InitializeTabPages23To37()
        {
            // Resources are looked up under FrmMain's type, so every GetObject key below must
            // match an entry in the form's own resource set. ResourceManager.GetObject returns
            // null for an unknown key, and the SvgImage cast lets null through, so a missing entry
            // leaves a button without an icon instead of throwing. An entry of another type makes
            // the cast throw InvalidCastException.
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(FrmMain));
            // The order of these two Add calls matters. WinForms docks controls from the back of
            // the z-order forward, and a control added later sits further back. simpleButton48,
            // added second and docked Bottom, is placed first and claims its 32-pixel strip.
            // simpleButton47, docked Fill, then takes whatever is left. Swapping the calls would
            // let the Fill button claim the whole panel before the bottom strip is reserved, so
            // the two buttons would overlap.
            this.splitContainerControl24.Panel1.Controls.Add(this.simpleButton47);
            this.splitContainerControl24.Panel1.Controls.Add(this.simpleButton48);
            // There is no right padding, so the column meets the splitter with no gap. With a
            // 128-pixel panel and a 129-pixel height, the docked buttons share a client area of
            // 128 - 3 = 125 by 129 - 3 - 3 = 123 pixels. That is where the 125-pixel button widths
            // below come from.
            this.splitContainerControl24.Panel1.Padding = new System.Windows.Forms.Padding(3, 3, 0, 3);
            // The panel Text values are the same on every page, so they cannot tell one page's
            // panels apart. Reach a panel through its split container field instead.
            this.splitContainerControl24.Panel1.Text = "Panel1";
            this.splitContainerControl24.Panel2.Controls.Add(this.tileControl23);
            this.splitContainerControl24.Panel2.Text = "Panel2";
            // The design size of 1306 by 129 is the same as the tab page size used on every page
            // in this method. The tile control width and splitter position below are worked out
            // against it.
            this.splitContainerControl24.Size = new System.Drawing.Size(1306, 129);
            // SplitterPosition sets the width of Panel1, which is the button column. With the
            // 1168-pixel tile control below, 128 + 1168 = 1296 of the 1306 pixels are used,
            // leaving 10 pixels between the two panels.
            this.splitContainerControl24.SplitterPosition = 128;
            // TabIndex orders focus only among siblings in the same parent. So 12 here is compared
            // with the other children of this container's parent, not with the buttons inside its
            // panels.
            this.splitContainerControl24.TabIndex = 12;
            // 
            // simpleButton47
            // 
            this.simpleButton47.Dock = System.Windows.Forms.DockStyle.Fill;
            // LeftCenter puts the SVG icon to the left of the caption, vertically centred, so the
            // pair stays centred as docking changes the button's height.
            this.simpleButton47.ImageOptions.ImageToTextAlignment = DevExpress.XtraEditors.ImageAlignToText.LeftCenter;
            // The key is the control name plus the property path. Renaming simpleButton47 without
            // renaming its resource entry makes this lookup return null, and the button loses its
            // icon.
            this.simpleButton47.ImageOptions.SvgImage = ((DevExpress.Utils.Svg.SvgImage)(resources.GetObject("simpleButton47.ImageOptions.SvgImage")));
            this.simpleButton47.Location = new System.Drawing.Point(3, 3);
            this.simpleButton47.Name = "simpleButton47";
            // The design size comes from the panel: 123 pixels of client height minus the 32-pixel
            // bottom button gives 91. Location (3, 3) is the top-left padding corner, so this
            // button ends at 3 + 91 = 94, exactly where the bottom button starts.
            this.simpleButton47.Size = new System.Drawing.Size(125, 91);
            this.simpleButton47.TabIndex = 7;
            // This is the caption of the main button in the column ("add algorithm"). Every page's
            // Fill button uses the same text, so the text alone cannot show which page a button
            // belongs to.
            this.simpleButton47.Text = "添加算法";
            // 
            // simpleButton48
            // 
            this.simpleButton48.Dock = System.Windows.Forms.DockStyle.Bottom;
            this.simpleButton48.ImageOptions.ImageToTextAlignment = DevExpress.XtraEditors.ImageAlignToText.LeftCenter;
            this.simpleButton48.ImageOptions.SvgImage = ((DevExpress.Utils.Svg.SvgImage)(resources.GetObject("simpleButton48.ImageOptions.SvgImage")));
            // (3, 94) is the design position of the bottom strip: 129 height - 3 bottom padding -
            // 32 button height = 94. Bottom docking recomputes it whenever the panel height
            // changes.
            this.simpleButton48.Location = new System.Drawing.Point(3, 94);
            this.simpleButton48.Name = "simpleButton48";
            this.simpleButton48.Size = new System.Drawing.Size(125, 32);
            this.simpleButton48.TabIndex = 8;
            // This is the caption of the second button ("algorithm settings"). It is repeated on
            // the hidden bottom button of every page.
            this.simpleButton48.Text = "算法设置";
            // A hidden control takes no part in dock layout. At run time the Fill button above
            // therefore stretches over the full 123-pixel client height, not the 91 in its design
            // size. Setting Visible to true gives the bottom 32 pixels back to this button and
            // shrinks the Fill button to 91 again; no other property needs changing.
            this.simpleButton48.Visible = false;
            // 
            // tileControl23
            // 
            this.tileControl23.Dock = System.Windows.Forms.DockStyle.Fill;
            // The tile control holds exactly one group. Tiles reach the screen only through a
            // group, so tiles for this page belong in tileGroup22.
            this.tileControl23.Groups.Add(this.tileGroup22);
            // Near alignment keeps the group against the left edge instead of centring it when the
            // tiles fill less than the available width.
            this.tileControl23.HorizontalContentAlignment = DevExpress.Utils.HorzAlignment.Near;
            // The 16-pixel indent only separates one group from the next. With the single group
            // added above, it has no visible effect until a second group is added.
            this.tileControl23.IndentBetweenGroups = 16;
            this.tileControl23.Location = new System.Drawing.Point(0, 0);
            // MaxId is the tile control's counter for item ids. Tiles created for this control
            // should take ids above it so that ids stay unique within the control.
            this.tileControl23.MaxId = 14;
            this.tileControl23.Name = "tileControl23";
            // At the design size, this padding leaves tiles an area of 1168 - 16 = 1152 pixels
            // wide by 129 - 20 = 109 pixels high.
            this.tileControl23.Padding = new System.Windows.Forms.Padding(8, 10, 8, 10);
            // The touch-style scroll bar appears when the tiles run past the visible area, so a
            // row longer than 1152 pixels can still be reached.
            this.tileControl23.ScrollMode = DevExpress.XtraEditors.TileControlScrollMode.TouchScrollBar;
            // 1168 is the design width of Panel2: 1306 total, minus the 128-pixel column, minus
            // the 10-pixel gap between panels. Fill docking recomputes it, so moving the splitter
            // needs no edit here.
            this.tileControl23.Size = new System.Drawing.Size(1168, 129);
            // The tile control is the only child of Panel2, so its TabIndex of 6 has nothing to be
            // ordered against inside that panel.
            this.tileControl23.TabIndex = 6;
            this.tileControl23.Text = "tileControl23";
            // 
            // tileGroup22
            // 
            this.tileGroup22.Name = "tileGroup22";
            // Every group on every page carries the same caption, unlike its Name. Find a group by
            // its field or its Name, because the caption does not tell the groups apart.
            this.tileGroup22.Text = "tileGroup2";
            // 
            // xtraTabPage24
            // 
            this.xtraTabPage24.Controls.Add(this.splitContainerControl25);
            // The tab page is the outermost container of this page. Its only child is
            // splitContainerControl25, added just above, and every other control on the page hangs
            // from that container.
            this.xtraTabPage24.Name = "xtraTabPage24";
            // The page size equals the split container's size, 1306 by 129. The container is
            // fill-docked, so it follows the page at run time.
            this.xtraTabPage24.Size = new System.Drawing.Size(1306, 129);
            // This text is shown on the page's tab header. It is the field name, as on every page
            // set up in this method.
            this.xtraTabPage24.Text = "xtraTabPage24";
            // 
            // splitContainerControl25
            // 
            this.splitContainerControl25.Dock = System.Windows.Forms.DockStyle.Fill;
            // A fixed splitter stops the user from dragging the border, so the button column stays
            // at the 128 pixels that SplitterPosition sets below.
            this.splitContainerControl25.IsSplitterFixed = true;
            this.splitContainerControl25.Location = new System.Drawing.Point(0, 0);
            this.splitContainerControl25.Name = "splitContainerControl25";
            // 
            // splitContainerControl25.Panel1
            // 
            this.splitContainerControl25.Panel1.Controls.Add(this.simpleButton49);
            // The order is the same as in the first container: the Fill button is added before the
            // Bottom button so that the Bottom one docks first. Keep this order when adding
            // buttons to the column or replacing them.
            this.splitContainerControl25.Panel1.Controls.Add(this.simpleButton50);
            this.splitContainerControl25.Panel1.Padding = new System.Windows.Forms.Padding(3, 3, 0, 3);
            this.splitContainerControl25.Panel1.Text = "Panel1";
            // 
            // splitContainerControl25.Panel2
            // 
            this.splitContainerControl25.Panel2.Controls.Add(this.tileControl24);
            this.splitContainerControl25.Panel2.Text = "Panel2";
            this.splitContainerControl25.Size = new System.Drawing.Size(1306, 129);
            // A different value, say 160, would widen the button column to 160 pixels. The
            // buttons' 125-pixel and the tile control's 1168-pixel design widths would then no
            // longer match until docking recalculates them.
            this.splitContainerControl25.SplitterPosition = 128;
            this.splitContainerControl25.TabIndex = 12;
            // 
            // simpleButton49
            // 
            this.simpleButton49.Dock = System.Windows.Forms.DockStyle.Fill;
            this.simpleButton49.ImageOptions.ImageToTextAlignment = DevExpress.XtraEditors.ImageAlignToText.LeftCenter;
            // Each button reads its own resource entry by name. A page built with new button names
            // needs matching entries, or its buttons appear without icons.
            this.simpleButton49.ImageOptions.SvgImage = ((DevExpress.Utils.Svg.SvgImage)(resources.GetObject("simpleButton49.ImageOptions.SvgImage")));
            this.simpleButton49.Location = new System.Drawing.Point(3, 3);
            this.simpleButton49.Name = "simpleButton49";
            this.simpleButton49.Size = new System.Drawing.Size(125, 91);
            this.simpleButton49.TabIndex = 7;
            this.simpleButton49.Text = "添加算法";
            // 
            // simpleButton50
            // 
            this.simpleButton50.Dock = System.Windows.Forms.DockStyle.Bottom;
            this.simpleButton50.ImageOptions.ImageToTextAlignment = DevExpress.XtraEditors.ImageAlignToText.LeftCenter;
            this.simpleButton50.ImageOptions.SvgImage = ((DevExpress.Utils.Svg.SvgImage)(resources.GetObject("simpleButton50.ImageOptions.SvgImage")));
            this.simpleButton50.Location = new System.Drawing.Point(3, 94);
            this.simpleButton50.Name = "simpleButton50";
            this.simpleButton50.Size = new System.Drawing.Size(125, 32);
            this.simpleButton50.TabIndex = 8;
            this.simpleButton50.Text = "算法设置";
            // This button starts hidden like the settings button on every page. The layout
            // arithmetic is identical, so making it visible restores the 91 + 32 split of the
            // 123-pixel column.
            this.simpleButton50.Visible = false;
            // 
            // tileControl24
            // 
            this.tileControl24.Dock = System.Windows.Forms.DockStyle.Fill;
            // Each page pairs its tile control with a group numbered one below it, here
            // tileControl24 with tileGroup23. Code that fills a page's tiles must take the group
            // field with the matching number.
            this.tileControl24.Groups.Add(this.tileGroup23);
            this.tileControl24.HorizontalContentAlignment = DevExpress.Utils.HorzAlignment.Near;
            this.tileControl24.IndentBetweenGroups = 16;
            this.tileControl24.Location = new System.Drawing.Point(0, 0);
            this.tileControl24.MaxId = 14;
            this.tileControl24.Name = "tileControl24";
            this.tileControl24.Padding = new System.Windows.Forms.Padding(8, 10, 8, 10);
            this.tileControl24.ScrollMode = DevExpress.XtraEditors.TileControlScrollMode.TouchScrollBar;
            this.tileControl24.Size = new System.Drawing.Size(1168, 129);
            this.tileControl24.TabIndex = 6;
            this.tileControl24.Text = "tileControl24";
            // 
            // tileGroup23
            // 
            this.tileGroup23.Name = "tileGroup23";
            this.tileGroup23.Text = "tileGroup2";
            // 
            // xtraTabPage25
            // 
            this.xtraTabPage25.Controls.Add(this.splitContainerControl26);
            // From here on each page repeats the same property values; only the field numbers
            // change. The split container is numbered one above the page. The tile control is
            // numbered like the page and its group one below. The buttons come in consecutive
            // pairs.
            this.xtraTabPage25.Name = "xtraTabPage25";
            this.xtraTabPage25.Size = new System.Drawing.Size(1306, 129);
            this.xtraTabPage25.Text = "xtraTabPage25";
            // 
            // splitContainerControl26
            // 
            this.splitContainerControl26.Dock = System.Windows.Forms.DockStyle.Fill;
            this.splitContainerControl26.IsSplitterFixed = true;
            this.splitContainerControl26.Location = new System.Drawing.Point(0, 0);
            this.splitContainerControl26.Name = "splitContainerControl26";
            // 
            // splitContainerControl26.Panel1
            // 
            this.splitContainerControl26.Panel1.Controls.Add(this.simpleButton51);
            this.splitContainerControl26.Panel1.Controls.Add(this.simpleButton52);
            this.splitContainerControl26.Panel1.Padding = new System.Windows.Forms.Padding(3, 3, 0, 3);
            this.splitContainerControl26.Panel1.Text = "Panel1";
            // 
            // splitContainerControl26.Panel2
            // 
            this.splitContainerControl26.Panel2.Controls.Add(this.tileControl25);
            this.splitContainerControl26.Panel2.Text = "Panel2";
            this.splitContainerControl26.Size = new System.Drawing.Size(1306, 129);
            // Every page sets its own SplitterPosition. A new column width has to be set on every
            // page, or switching tabs shows columns of different widths.
            this.splitContainerControl26.SplitterPosition = 128;
            this.splitContainerControl26.TabIndex = 12;
            // 
            // simpleButton51
            // 
            this.simpleButton51.Dock = System.Windows.Forms.DockStyle.Fill;
            this.simpleButton51.ImageOptions.ImageToTextAlignment = DevExpress.XtraEditors.ImageAlignToText.LeftCenter;
            this.simpleButton51.ImageOptions.SvgImage = ((DevExpress.Utils.Svg.SvgImage)(resources.GetObject("simpleButton51.ImageOptions.SvgImage")));
            this.simpleButton51.Location = new System.Drawing.Point(3, 3);
            this.simpleButton51.Name = "simpleButton51";
            this.simpleButton51.Size = new System.Drawing.Size(125, 91);
            this.simpleButton51.TabIndex = 7;
            // Odd-numbered buttons are the Fill buttons with the first caption, and even-numbered
            // ones are the hidden Bottom buttons. simpleButton51 and simpleButton52 are this
            // page's pair.
            this.simpleButton51.Text = "添加算法";
            // 
            // simpleButton52
            // 
            this.simpleButton52.Dock = System.Windows.Forms.DockStyle.Bottom;
            this.simpleButton52.ImageOptions.ImageToTextAlignment = DevExpress.XtraEditors.ImageAlignToText.LeftCenter;
            this.simpleButton52.ImageOptions.SvgImage = ((DevExpress.Utils.Svg.SvgImage)(resources.GetObject("simpleButton52.ImageOptions.SvgImage")));
            this.simpleButton52.Location = new System.Drawing.Point(3, 94);
            this.simpleButton52.Name = "simpleButton52";
            this.simpleButton52.Size = new System.Drawing.Size(125, 32);
            this.simpleButton52.TabIndex = 8;
            this.simpleButton52.Text = "算法设置";
            this.simpleButton52.Visible = false;
            // 
            // tileControl25
            // 
            this.tileControl25.Dock = System.Windows.Forms.DockStyle.Fill;
            this.tileControl25.Groups.Add(this.tileGroup24);
            this.tileControl25.HorizontalContentAlignment = DevExpress.Utils.HorzAlignment.Near;
            this.tileControl25.IndentBetweenGroups = 16;
            this.tileControl25.Location = new System.Drawing.Point(0, 0);
            this.tileControl25.MaxId = 14;
            this.tileControl25.Name = "tileControl25";
            this.tileControl25.Padding = new System.Windows.Forms.Padding(8, 10, 8, 10);
            this.tileControl25.ScrollMode = DevExpress.XtraEditors.TileControlScrollMode.TouchScrollBar;
            this.tileControl25.Size = new System.Drawing.Size(1168, 129);
            this.tileControl25.TabIndex = 6;
            this.tileControl25.Text = "tileControl25";
            // 
            // tileGroup24
            // 
            this.tileGroup24.Name = "tileGroup24";
            this.tileGroup24.Text = "tileGroup2";
            // 
            // xtraTabPage26
            // 
            this.xtraTabPage26.Controls.Add(this.splitContainerControl27);
            // The page's only child is splitContainerControl27, so the page's whole visible
            // content is decided by that container's panels.
            this.xtraTabPage26.Name = "xtraTabPage26";
            this.xtraTabPage26.Size = new System.Drawing.Size(1306, 129);
            this.xtraTabPage26.Text = "xtraTabPage26";
            // 
            // splitContainerControl27
            // 
            this.splitContainerControl27.Dock = System.Windows.Forms.DockStyle.Fill;
            this.splitContainerControl27.IsSplitterFixed = true;
            this.splitContainerControl27.Location = new System.Drawing.Point(0, 0);
            this.splitContainerControl27.Name = "splitContainerControl27";
            // 
            // splitContainerControl27.Panel1
            // 
            this.splitContainerControl27.Panel1.Controls.Add(this.simpleButton53);
            this.splitContainerControl27.Panel1.Controls.Add(this.simpleButton54);
            // Zero right padding lets the button column meet the splitter with no gap, while 3
            // pixels of top, left and bottom padding frame the buttons.
            this.splitContainerControl27.Panel1.Padding = new System.Windows.Forms.Padding(3, 3, 0, 3);
            this.splitContainerControl27.Panel1.Text = "Panel1";
            // 
            // splitContainerControl27.Panel2
            // 
            this.splitContainerControl27.Panel2.Controls.Add(this.tileControl26);
            this.splitContainerControl27.Panel2.Text = "Panel2";
            this.splitContainerControl27.Size = new System.Drawing.Size(1306, 129);
            this.splitContainerControl27.SplitterPosition = 128;
            this.splitContainerControl27.TabIndex = 12;
            // 
            // simpleButton53
            // 
            this.simpleButton53.Dock = System.Windows.Forms.DockStyle.Fill;
            this.simpleButton53.ImageOptions.ImageToTextAlignment = DevExpress.XtraEditors.ImageAlignToText.LeftCenter;
            this.simpleButton53.ImageOptions.SvgImage = ((DevExpress.Utils.Svg.SvgImage)(resources.GetObject("simpleButton53.ImageOptions.SvgImage")));
            this.simpleButton53.Location = new System.Drawing.Point(3, 3);
            this.simpleButton53.Name = "simpleButton53";
            this.simpleButton53.Size = new System.Drawing.Size(125, 91);
            this.simpleButton53.TabIndex = 7;
            this.simpleButton53.Text = "添加算法";
            // 
            // simpleButton54
            // 
            this.simpleButton54.Dock = System.Windows.Forms.DockStyle.Bottom;
            this.simpleButton54.ImageOptions.ImageToTextAlignment = DevExpress.XtraEditors.ImageAlignToText.LeftCenter;
            this.simpleButton54.ImageOptions.SvgImage = ((DevExpress.Utils.Svg.SvgImage)(resources.GetObject("simpleButton54.ImageOptions.SvgImage")));
            this.simpleButton54.Location = new System.Drawing.Point(3, 94);
            this.simpleButton54.Name = "simpleButton54";
            // The 32-pixel height is the one value bottom docking keeps; the width is stretched to
            // the 125-pixel panel client width.
            this.simpleButton54.Size = new System.Drawing.Size(125, 32);
            this.simpleButton54.TabIndex = 8;
            this.simpleButton54.Text = "算法设置";
            // While hidden, this button cannot take keyboard focus, so its TabIndex of 8 is
            // skipped and focus in the column reaches only the Fill button.
            this.simpleButton54.Visible = false;
            // 
            // tileControl26
            // 
            this.tileControl26.Dock = System.Windows.Forms.DockStyle.Fill;
            this.tileControl26.Groups.Add(this.tileGroup25);
            this.tileControl26.HorizontalContentAlignment = DevExpress.Utils.HorzAlignment.Near;
            this.tileControl26.IndentBetweenGroups = 16;
            this.tileControl26.Location = new System.Drawing.Point(0, 0);
            this.tileControl26.MaxId = 14;
            this.tileControl26.Name = "tileControl26";
            this.tileControl26.Padding = new System.Windows.Forms.Padding(8, 10, 8, 10);
            this.tileControl26.ScrollMode = DevExpress.XtraEditors.TileControlScrollMode.TouchScrollBar;
            // This is the same 1168-by-129 design size as on every page. It is correct only while
            // SplitterPosition stays at 128 and the container stays 1306 pixels wide.
            this.tileControl26.Size = new System.Drawing.Size(1168, 129);
            this.tileControl26.TabIndex = 6;
            this.tileControl26.Text = "tileControl26";
            // 
            // tileGroup25
            // 
            this.tileGroup25.Name = "tileGroup25";
            this.tileGroup25.Text = "tileGroup2";
            // 
            // xtraTabPage27
            // 
            this.xtraTabPage27.Controls.Add(this.splitContainerControl28);
            // The Name matches the field name, and Controls.Find locates controls by this Name.
            // Keep the two in step when renaming.
            this.xtraTabPage27.Name = "xtraTabPage27";
            this.xtraTabPage27.Size = new System.Drawing.Size(1306, 129);
            this.xtraTabPage27.Text = "xtraTabPage27";
            // 
            // splitContainerControl28
            // 
            this.splitContainerControl28.Dock = System.Windows.Forms.DockStyle.Fill;
            // The border is fixed here as on every page, so no page lets the user resize its
            // button column.
            this.splitContainerControl28.IsSplitterFixed = true;
            this.splitContainerControl28.Location = new System.Drawing.Point(0, 0);
            this.splitContainerControl28.Name = "splitContainerControl28";
            // 
            // splitContainerControl28.Panel1
            // 
            this.splitContainerControl28.Panel1.Controls.Add(this.simpleButton55);
            // simpleButton56 is added last, so it sits furthest back in z-order, and that is why
            // it docks before the Fill button. A BringToFront or SendToBack call on either button
            // would change the layout the same way as reordering these calls.
            this.splitContainerControl28.Panel1.Controls.Add(this.simpleButton56);
            this.splitContainerControl28.Panel1.Padding = new System.Windows.Forms.Padding(3, 3, 0, 3);
            this.splitContainerControl28.Panel1.Text = "Panel1";
            // 
            // splitContainerControl28.Panel2
            // 
            this.splitContainerControl28.Panel2.Controls.Add(this.tileControl27);
            this.splitContainerControl28.Panel2.Text = "Panel2";
            this.splitContainerControl28.Size = new System.Drawing.Size(1306, 129);
            this.splitContainerControl28.SplitterPosition = 128;
            // Each split container is its tab page's only child, so TabIndex 12 has no sibling to
            // be ordered against.
            this.splitContainerControl28.TabIndex = 12;
            // 
            // simpleButton55
            // 
            this.simpleButton55.Dock = System.Windows.Forms.DockStyle.Fill;
            this.simpleButton55.ImageOptions.ImageToTextAlignment = DevExpress.XtraEditors.ImageAlignToText.LeftCenter;
            this.simpleButton55.ImageOptions.SvgImage = ((DevExpress.Utils.Svg.SvgImage)(resources.GetObject("simpleButton55.ImageOptions.SvgImage")));
            this.simpleButton55.Location = new System.Drawing.Point(3, 3);
            this.simpleButton55.Name = "simpleButton55";
            this.simpleButton55.Size = new System.Drawing.Size(125, 91);
            this.simpleButton55.TabIndex = 7;
            // The Fill button's design size of 125 by 91 assumes the settings button is shown.
            // While that button is hidden, the docked height is 123.
            this.simpleButton55.Text = "添加算法";
            // 
            // simpleButton56
            // 
            this.simpleButton56.Dock = System.Windows.Forms.DockStyle.Bottom;
            this.simpleButton56.ImageOptions.ImageToTextAlignment = DevExpress.XtraEditors.ImageAlignToText.LeftCenter;
            this.simpleButton56.ImageOptions.SvgImage = ((DevExpress.Utils.Svg.SvgImage)(resources.GetObject("simpleButton56.ImageOptions.SvgImage")));
            this.simpleButton56.Location = new System.Drawing.Point(3, 94);
            this.simpleButton56.Name = "simpleButton56";
            this.simpleButton56.Size = new System.Drawing.Size(125, 32);
            this.simpleButton56.TabIndex = 8;
            // The settings caption is set even though the button starts hidden, so a later change
            // to Visible alone is enough to show it with its text.
            this.simpleButton56.Text = "算法设置";
            this.simpleButton56.Visible = false;
            // 
            // tileControl27
            // 
            this.tileControl27.Dock = System.Windows.Forms.DockStyle.Fill;
            this.tileControl27.Groups.Add(this.tileGroup26);
            this.tileControl27.HorizontalContentAlignment = DevExpress.Utils.HorzAlignment.Near;
            this.tileControl27.IndentBetweenGroups = 16;
            this.tileControl27.Location = new System.Drawing.Point(0, 0);
            // Every tile control here is given the same MaxId. Ids only need to be unique within
            // one control, so sharing the value across pages causes no clash.
            this.tileControl27.MaxId = 14;
            this.tileControl27.Name = "tileControl27";
            this.tileControl27.Padding = new System.Windows.Forms.Padding(8, 10, 8, 10);
            this.tileControl27.ScrollMode = DevExpress.XtraEditors.TileControlScrollMode.TouchScrollBar;
            this.tileControl27.Size = new System.Drawing.Size(1168, 129);
            this.tileControl27.TabIndex = 6;
            this.tileControl27.Text = "tileControl27";
            // 
            // tileGroup26
            // 
            this.tileGroup26.Name = "tileGroup26";
            // The same caption again. A group caption the same as the other pages' gives no clue
            // which page a group belongs to.
            this.tileGroup26.Text = "tileGroup2";
            // 
            // xtraTabPage28
            // 
            this.xtraTabPage28.Controls.Add(this.splitContainerControl29);
            this.xtraTabPage28.Name = "xtraTabPage28";
            this.xtraTabPage28.Size = new System.Drawing.Size(1306, 129);
            // The page is given the same 1306-by-129 size as its fill-docked container. A change
            // to one should be matched on the other to keep the designer view consistent.
            this.xtraTabPage28.Text = "xtraTabPage28";
            // 
            // splitContainerControl29
            // 
            this.splitContainerControl29.Dock = System.Windows.Forms.DockStyle.Fill;
            this.splitContainerControl29.IsSplitterFixed = true;
            this.splitContainerControl29.Location = new System.Drawing.Point(0, 0);
            // The name follows the one-above numbering: xtraTabPage28 holds
            // splitContainerControl29.
            this.splitContainerControl29.Name = "splitContainerControl29";
            // 
            // splitContainerControl29.Panel1
            // 
            this.splitContainerControl29.Panel1.Controls.Add(this.simpleButton57);
            this.splitContainerControl29.Panel1.Controls.Add(this.simpleButton58);
            this.splitContainerControl29.Panel1.Padding = new System.Windows.Forms.Padding(3, 3, 0, 3);
            // Panel captions are the same on every page. Panel1 is always the left button column
            // and Panel2 the tile area.
            this.splitContainerControl29.Panel1.Text = "Panel1";
            // 
            // splitContainerControl29.Panel2
            // 
            this.splitContainerControl29.Panel2.Controls.Add(this.tileControl28);
            this.splitContainerControl29.Panel2.Text = "Panel2";
            this.splitContainerControl29.Size = new System.Drawing.Size(1306, 129);
            this.splitContainerControl29.SplitterPosition = 128;
            // SplitterPosition measures Panel1, which is on the left. With the fixed splitter, the
            // tile area gets the rest: about 1306 - 128 - 10 = 1168 pixels at this size.
            this.splitContainerControl29.TabIndex = 12;
            // 
            // simpleButton57
            // 
            this.simpleButton57.Dock = System.Windows.Forms.DockStyle.Fill;
            this.simpleButton57.ImageOptions.ImageToTextAlignment = DevExpress.XtraEditors.ImageAlignToText.LeftCenter;
            this.simpleButton57.ImageOptions.SvgImage = ((DevExpress.Utils.Svg.SvgImage)(resources.GetObject("simpleButton57.ImageOptions.SvgImage")));
            this.simpleButton57.Location = new System.Drawing.Point(3, 3);
            this.simpleButton57.Name = "simpleButton57";
            this.simpleButton57.Size = new System.Drawing.Size(125, 91);
            this.simpleButton57.TabIndex = 7;
            // Each page's Fill button starts at the padding corner (3, 3). Docking keeps that
            // corner whatever height the button ends with.
            this.simpleButton57.Text = "添加算法";
            // 
            // simpleButton58
            // 
            this.simpleButton58.Dock = System.Windows.Forms.DockStyle.Bottom;
            this.simpleButton58.ImageOptions.ImageToTextAlignment = DevExpress.XtraEditors.ImageAlignToText.LeftCenter;
            this.simpleButton58.ImageOptions.SvgImage = ((DevExpress.Utils.Svg.SvgImage)(resources.GetObject("simpleButton58.ImageOptions.SvgImage")));
            this.simpleButton58.Location = new System.Drawing.Point(3, 94);
            this.simpleButton58.Name = "simpleButton58";
            this.simpleButton58.Size = new System.Drawing.Size(125, 32);
            this.simpleButton58.TabIndex = 8;
            this.simpleButton58.Text = "算法设置";
            // The bottom button is hidden on this page as on all the others, so at start-up every
            // page's column shows a single full-height button.
            this.simpleButton58.Visible = false;
            // 
            // tileControl28
            // 
            this.tileControl28.Dock = System.Windows.Forms.DockStyle.Fill;
            this.tileControl28.Groups.Add(this.tileGroup27);
            this.tileControl28.HorizontalContentAlignment = DevExpress.Utils.HorzAlignment.Near;
            this.tileControl28.IndentBetweenGroups = 16;
            this.tileControl28.Location = new System.Drawing.Point(0, 0);
            this.tileControl28.MaxId = 14;
            this.tileControl28.Name = "tileControl28";
            // Top and bottom padding of 10 pixels leave 109 of the 129 pixels for the tiles; side
            // padding of 8 pixels keeps the first tile clear of the splitter.
            this.tileControl28.Padding = new System.Windows.Forms.Padding(8, 10, 8, 10);
            this.tileControl28.ScrollMode = DevExpress.XtraEditors.TileControlScrollMode.TouchScrollBar;
            this.tileControl28.Size = new System.Drawing.Size(1168, 129);
            this.tileControl28.TabIndex = 6;
            this.tileControl28.Text = "tileControl28";
            // 
            // tileGroup27
            // 
            this.tileGroup27.Name = "tileGroup27";
            // The caption is the same on every page, while the Name carries the number. Only the
            // field and the Name distinguish this group.
            this.tileGroup27.Text = "tileGroup2";
            // 
            // xtraTabPage29
            // 
            this.xtraTabPage29.Controls.Add(this.splitContainerControl30);
            this.xtraTabPage29.Name = "xtraTabPage29";
            this.xtraTabPage29.Size = new System.Drawing.Size(1306, 129);
            // The tab header text follows the same field-name pattern as every other page.
            this.xtraTabPage29.Text = "xtraTabPage29";
            // 
            // splitContainerControl30
            // 
            this.splitContainerControl30.Dock = System.Windows.Forms.DockStyle.Fill;
            this.splitContainerControl30.IsSplitterFixed = true;
            this.splitContainerControl30.Location = new System.Drawing.Point(0, 0);
            // The container's Name is the key by which name-based lookups such as Controls.Find
            // reach it.
            this.splitContainerControl30.Name = "splitContainerControl30";
            // 
            // splitContainerControl30.Panel1
            // 
            this.splitContainerControl30.Panel1.Controls.Add(this.simpleButton59);
            this.splitContainerControl30.Panel1.Controls.Add(this.simpleButton60);
            this.splitContainerControl30.Panel1.Padding = new System.Windows.Forms.Padding(3, 3, 0, 3);
            // With no right padding, the column's client width is the full 128 pixels minus the 3
            // on the left, giving the 125-pixel button width.
            this.splitContainerControl30.Panel1.Text = "Panel1";
            // 
            // splitContainerControl30.Panel2
            // 
            this.splitContainerControl30.Panel2.Controls.Add(this.tileControl29);
            this.splitContainerControl30.Panel2.Text = "Panel2";
            this.splitContainerControl30.Size = new System.Drawing.Size(1306, 129);
            this.splitContainerControl30.SplitterPosition = 128;
            // TabIndex is the same on every page because each container is alone in its page, so
            // the number decides nothing across pages.
            this.splitContainerControl30.TabIndex = 12;
            // 
            // simpleButton59
            // 
            this.simpleButton59.Dock = System.Windows.Forms.DockStyle.Fill;
            this.simpleButton59.ImageOptions.ImageToTextAlignment = DevExpress.XtraEditors.ImageAlignToText.LeftCenter;
            this.simpleButton59.ImageOptions.SvgImage = ((DevExpress.Utils.Svg.SvgImage)(resources.GetObject("simpleButton59.ImageOptions.SvgImage")));
            this.simpleButton59.Location = new System.Drawing.Point(3, 3);
            this.simpleButton59.Name = "simpleButton59";
            this.simpleButton59.Size = new System.Drawing.Size(125, 91);
            this.simpleButton59.TabIndex = 7;
            // The text is the same as every other Fill button. A click handler shared by several
            // pages needs the sender reference, not the caption, to tell which button was pressed.
            this.simpleButton59.Text = "添加算法";
            // 
            // simpleButton60
            // 
            this.simpleButton60.Dock = System.Windows.Forms.DockStyle.Bottom;
            this.simpleButton60.ImageOptions.ImageToTextAlignment = DevExpress.XtraEditors.ImageAlignToText.LeftCenter;
            this.simpleButton60.ImageOptions.SvgImage = ((DevExpress.Utils.Svg.SvgImage)(resources.GetObject("simpleButton60.ImageOptions.SvgImage")));
            this.simpleButton60.Location = new System.Drawing.Point(3, 94);
            this.simpleButton60.Name = "simpleButton60";
            this.simpleButton60.Size = new System.Drawing.Size(125, 32);
            this.simpleButton60.TabIndex = 8;
            this.simpleButton60.Text = "算法设置";
            // Visibility is the only switch needed to bring the second button into the column. The
            // Bottom dock and the Add order already reserve its place.
            this.simpleButton60.Visible = false;
            // 
            // tileControl29
            // 
            this.tileControl29.Dock = System.Windows.Forms.DockStyle.Fill;
            this.tileControl29.Groups.Add(this.tileGroup28);
            this.tileControl29.HorizontalContentAlignment = DevExpress.Utils.HorzAlignment.Near;
            this.tileControl29.IndentBetweenGroups = 16;
            this.tileControl29.Location = new System.Drawing.Point(0, 0);
            this.tileControl29.MaxId = 14;
            this.tileControl29.Name = "tileControl29";
            this.tileControl29.Padding = new System.Windows.Forms.Padding(8, 10, 8, 10);
            this.tileControl29.ScrollMode = DevExpress.XtraEditors.TileControlScrollMode.TouchScrollBar;
            // The width again works out as 1306 - 128 - 10 = 1168. Fill docking keeps it right if
            // the form is resized.
            this.tileControl29.Size = new System.Drawing.Size(1168, 129);
            this.tileControl29.TabIndex = 6;
            this.tileControl29.Text = "tileControl29";
            // 
            // tileGroup28
            // 
            this.tileGroup28.Name = "tileGroup28";
            // This group is paired with tileControl29, one number above it.
            this.tileGroup28.Text = "tileGroup2";
            // 
            // xtraTabPage30
            // 
            this.xtraTabPage30.Controls.Add(this.splitContainerControl31);
            this.xtraTabPage30.Name = "xtraTabPage30";
            this.xtraTabPage30.Size = new System.Drawing.Size(1306, 129);
            // The text shown on this page's tab is its field name.
            this.xtraTabPage30.Text = "xtraTabPage30";
            // 
            // splitContainerControl31
            // 
            this.splitContainerControl31.Dock = System.Windows.Forms.DockStyle.Fill;
            this.splitContainerControl31.IsSplitterFixed = true;
            this.splitContainerControl31.Location = new System.Drawing.Point(0, 0);
            // The fixed splitter and SplitterPosition together keep every page's column at the
            // same 128 pixels.
            this.splitContainerControl31.Name = "splitContainerControl31";
            // 
            // splitContainerControl31.Panel1
            // 
            this.splitContainerControl31.Panel1.Controls.Add(this.simpleButton61);
            this.splitContainerControl31.Panel1.Controls.Add(this.simpleButton62);
            this.splitContainerControl31.Panel1.Padding = new System.Windows.Forms.Padding(3, 3, 0, 3);
            // Panel1 always holds both buttons of the page's pair, here simpleButton61 and
            // simpleButton62.
            this.splitContainerControl31.Panel1.Text = "Panel1";
            // 
            // splitContainerControl31.Panel2
            // 
            this.splitContainerControl31.Panel2.Controls.Add(this.tileControl30);
            this.splitContainerControl31.Panel2.Text = "Panel2";
            this.splitContainerControl31.Size = new System.Drawing.Size(1306, 129);
            this.splitContainerControl31.SplitterPosition = 128;
            // Changing the column width here alone would make this page's tile area narrower or
            // wider than the others'.
            this.splitContainerControl31.TabIndex = 12;
            // 
            // simpleButton61
            // 
            this.simpleButton61.Dock = System.Windows.Forms.DockStyle.Fill;
            this.simpleButton61.ImageOptions.ImageToTextAlignment = DevExpress.XtraEditors.ImageAlignToText.LeftCenter;
            this.simpleButton61.ImageOptions.SvgImage = ((DevExpress.Utils.Svg.SvgImage)(resources.GetObject("simpleButton61.ImageOptions.SvgImage")));
            this.simpleButton61.Location = new System.Drawing.Point(3, 3);
            this.simpleButton61.Name = "simpleButton61";
            this.simpleButton61.Size = new System.Drawing.Size(125, 91);
            this.simpleButton61.TabIndex = 7;
            // The caption is set as on every page; the icon from the resource entry appears beside
            // it on the left.
            this.simpleButton61.Text = "添加算法";
            // 
            // simpleButton62
            // 
            this.simpleButton62.Dock = System.Windows.Forms.DockStyle.Bottom;
            this.simpleButton62.ImageOptions.ImageToTextAlignment = DevExpress.XtraEditors.ImageAlignToText.LeftCenter;
            this.simpleButton62.ImageOptions.SvgImage = ((DevExpress.Utils.Svg.SvgImage)(resources.GetObject("simpleButton62.ImageOptions.SvgImage")));
            this.simpleButton62.Location = new System.Drawing.Point(3, 94);
            this.simpleButton62.Name = "simpleButton62";
            this.simpleButton62.Size = new System.Drawing.Size(125, 32);
            this.simpleButton62.TabIndex = 8;
            this.simpleButton62.Text = "算法设置";
            // This button starts hidden, so the Fill button above it takes the full column height.
            this.simpleButton62.Visible = false;
            // 
            // tileControl30
            // 
            this.tileControl30.Dock = System.Windows.Forms.DockStyle.Fill;
            this.tileControl30.Groups.Add(this.tileGroup29);
            this.tileControl30.HorizontalContentAlignment = DevExpress.Utils.HorzAlignment.Near;
            this.tileControl30.IndentBetweenGroups = 16;
            this.tileControl30.Location = new System.Drawing.Point(0, 0);
            this.tileControl30.MaxId = 14;
            this.tileControl30.Name = "tileControl30";
            this.tileControl30.Padding = new System.Windows.Forms.Padding(8, 10, 8, 10);
            // The touch-style scroll bar lets a row of tiles wider than the area be scrolled
            // sideways instead of being cut off at the edge.
            this.tileControl30.ScrollMode = DevExpress.XtraEditors.TileControlScrollMode.TouchScrollBar;
            this.tileControl30.Size = new System.Drawing.Size(1168, 129);
            this.tileControl30.TabIndex = 6;
            this.tileControl30.Text = "tileControl30";
            // 
            // tileGroup29
            // 
            this.tileGroup29.Name = "tileGroup29";
            // This page's group is named by its field, but its caption is the same as every other
            // group's.
            this.tileGroup29.Text = "tileGroup2";
            // 
            // xtraTabPage31
            // 
            this.xtraTabPage31.Controls.Add(this.splitContainerControl32);
            this.xtraTabPage31.Name = "xtraTabPage31";
            this.xtraTabPage31.Size = new System.Drawing.Size(1306, 129);
            // The tab caption for xtraTabPage31 is its own field name.
            this.xtraTabPage31.Text = "xtraTabPage31";
            // 
            // splitContainerControl32
            // 
            this.splitContainerControl32.Dock = System.Windows.Forms.DockStyle.Fill;
            this.splitContainerControl32.IsSplitterFixed = true;
            this.splitContainerControl32.Location = new System.Drawing.Point(0, 0);
            // xtraTabPage31 hosts splitContainerControl32, keeping the one-above numbering.
            this.splitContainerControl32.Name = "splitContainerControl32";
            // 
            // splitContainerControl32.Panel1
            // 
            this.splitContainerControl32.Panel1.Controls.Add(this.simpleButton63);
            this.splitContainerControl32.Panel1.Controls.Add(this.simpleButton64);
            this.splitContainerControl32.Panel1.Padding = new System.Windows.Forms.Padding(3, 3, 0, 3);
            // Every page uses the same padding, so the button geometry worked out for the first
            // container holds here unchanged.
            this.splitContainerControl32.Panel1.Text = "Panel1";
            // 
            // splitContainerControl32.Panel2
            // 
            this.splitContainerControl32.Panel2.Controls.Add(this.tileControl31);
            this.splitContainerControl32.Panel2.Text = "Panel2";
            this.splitContainerControl32.Size = new System.Drawing.Size(1306, 129);
            this.splitContainerControl32.SplitterPosition = 128;
            // This container's column is 128 pixels, like every other page's.
            this.splitContainerControl32.TabIndex = 12;
            // 
            // simpleButton63
            // 
            this.simpleButton63.Dock = System.Windows.Forms.DockStyle.Fill;
            this.simpleButton63.ImageOptions.ImageToTextAlignment = DevExpress.XtraEditors.ImageAlignToText.LeftCenter;
            this.simpleButton63.ImageOptions.SvgImage = ((DevExpress.Utils.Svg.SvgImage)(resources.GetObject("simpleButton63.ImageOptions.SvgImage")));
            this.simpleButton63.Location = new System.Drawing.Point(3, 3);
            this.simpleButton63.Name = "simpleButton63";
            this.simpleButton63.Size = new System.Drawing.Size(125, 91);
            this.simpleButton63.TabIndex = 7;
            // A missing resource entry for this button would show the caption alone, since the
            // lookup above it gives null rather than an error.
            this.simpleButton63.Text = "添加算法";
            // 
            // simpleButton64
            // 
            this.simpleButton64.Dock = System.Windows.Forms.DockStyle.Bottom;
            this.simpleButton64.ImageOptions.ImageToTextAlignment = DevExpress.XtraEditors.ImageAlignToText.LeftCenter;
            this.simpleButton64.ImageOptions.SvgImage = ((DevExpress.Utils.Svg.SvgImage)(resources.GetObject("simpleButton64.ImageOptions.SvgImage")));
            this.simpleButton64.Location = new System.Drawing.Point(3, 94);
            this.simpleButton64.Name = "simpleButton64";
            this.simpleButton64.Size = new System.Drawing.Size(125, 32);
            this.simpleButton64.TabIndex = 8;
            this.simpleButton64.Text = "算法设置";
            // The button keeps its TabIndex of 8 while hidden but cannot receive focus until it is
            // shown.
            this.simpleButton64.Visible = false;
            // 
            // tileControl31
            // 
            this.tileControl31.Dock = System.Windows.Forms.DockStyle.Fill;
            this.tileControl31.Groups.Add(this.tileGroup30);
            this.tileControl31.HorizontalContentAlignment = DevExpress.Utils.HorzAlignment.Near;
            this.tileControl31.IndentBetweenGroups = 16;
            this.tileControl31.Location = new System.Drawing.Point(0, 0);
            // MaxId is set even though no tiles are added to this control here.
            this.tileControl31.MaxId = 14;
            this.tileControl31.Name = "tileControl31";
            this.tileControl31.Padding = new System.Windows.Forms.Padding(8, 10, 8, 10);
            this.tileControl31.ScrollMode = DevExpress.XtraEditors.TileControlScrollMode.TouchScrollBar;
            this.tileControl31.Size = new System.Drawing.Size(1168, 129);
            this.tileControl31.TabIndex = 6;
            this.tileControl31.Text = "tileControl31";
            // 
            // tileGroup30
            // 
            this.tileGroup30.Name = "tileGroup30";
            // This is the group for tileControl31. Add tiles for this page to it.
            this.tileGroup30.Text = "tileGroup2";
            // 
            // xtraTabPage32
            // 
            this.xtraTabPage32.Controls.Add(this.splitContainerControl33);
            this.xtraTabPage32.Name = "xtraTabPage32";
            this.xtraTabPage32.Size = new System.Drawing.Size(1306, 129);
            // Page 32's tab shows its field name, like the rest.
            this.xtraTabPage32.Text = "xtraTabPage32";
            // 
            // splitContainerControl33
            // 
            this.splitContainerControl33.Dock = System.Windows.Forms.DockStyle.Fill;
            this.splitContainerControl33.IsSplitterFixed = true;
            this.splitContainerControl33.Location = new System.Drawing.Point(0, 0);
            this.splitContainerControl33.Name = "splitContainerControl33";
            // 
            // splitContainerControl33.Panel1
            // 
            this.splitContainerControl33.Panel1.Controls.Add(this.simpleButton65);
            this.splitContainerControl33.Panel1.Controls.Add(this.simpleButton66);
            this.splitContainerControl33.Panel1.Padding = new System.Windows.Forms.Padding(3, 3, 0, 3);
            // Both buttons sit in Panel1; Panel2 holds only the tile control.
            this.splitContainerControl33.Panel1.Text = "Panel1";
            // 
            // splitContainerControl33.Panel2
            // 
            this.splitContainerControl33.Panel2.Controls.Add(this.tileControl32);
            this.splitContainerControl33.Panel2.Text = "Panel2";
            this.splitContainerControl33.Size = new System.Drawing.Size(1306, 129);
            this.splitContainerControl33.SplitterPosition = 128;
            // The column width and TabIndex follow the same pattern as every container in this
            // method.
            this.splitContainerControl33.TabIndex = 12;
            // 
            // simpleButton65
            // 
            this.simpleButton65.Dock = System.Windows.Forms.DockStyle.Fill;
            this.simpleButton65.ImageOptions.ImageToTextAlignment = DevExpress.XtraEditors.ImageAlignToText.LeftCenter;
            this.simpleButton65.ImageOptions.SvgImage = ((DevExpress.Utils.Svg.SvgImage)(resources.GetObject("simpleButton65.ImageOptions.SvgImage")));
            this.simpleButton65.Location = new System.Drawing.Point(3, 3);
            this.simpleButton65.Name = "simpleButton65";
            // The design height of 91 is the panel's 123-pixel client height with the 32-pixel
            // bottom strip removed.
            this.simpleButton65.Size = new System.Drawing.Size(125, 91);
            this.simpleButton65.TabIndex = 7;
            this.simpleButton65.Text = "添加算法";
            // 
            // simpleButton66
            // 
            this.simpleButton66.Dock = System.Windows.Forms.DockStyle.Bottom;
            this.simpleButton66.ImageOptions.ImageToTextAlignment = DevExpress.XtraEditors.ImageAlignToText.LeftCenter;
            this.simpleButton66.ImageOptions.SvgImage = ((DevExpress.Utils.Svg.SvgImage)(resources.GetObject("simpleButton66.ImageOptions.SvgImage")));
            this.simpleButton66.Location = new System.Drawing.Point(3, 94);
            this.simpleButton66.Name = "simpleButton66";
            this.simpleButton66.Size = new System.Drawing.Size(125, 32);
            this.simpleButton66.TabIndex = 8;
            this.simpleButton66.Text = "算法设置";
            // This button is hidden at start-up, so the Fill button above it takes all 123 pixels.
            this.simpleButton66.Visible = false;
            // 
            // tileControl32
            // 
            this.tileControl32.Dock = System.Windows.Forms.DockStyle.Fill;
            this.tileControl32.Groups.Add(this.tileGroup31);
            this.tileControl32.HorizontalContentAlignment = DevExpress.Utils.HorzAlignment.Near;
            this.tileControl32.IndentBetweenGroups = 16;
            this.tileControl32.Location = new System.Drawing.Point(0, 0);
            this.tileControl32.MaxId = 14;
            this.tileControl32.Name = "tileControl32";
            this.tileControl32.Padding = new System.Windows.Forms.Padding(8, 10, 8, 10);
            this.tileControl32.ScrollMode = DevExpress.XtraEditors.TileControlScrollMode.TouchScrollBar;
            this.tileControl32.Size = new System.Drawing.Size(1168, 129);
            // The tile control gets the same design size as on every page.
            this.tileControl32.TabIndex = 6;
            this.tileControl32.Text = "tileControl32";
            // 
            // tileGroup31
            // 
            this.tileGroup31.Name = "tileGroup31";
            // The same caption appears once more. Only the Name distinguishes this group.
            this.tileGroup31.Text = "tileGroup2";
            // 
            // xtraTabPage33
            // 
            this.xtraTabPage33.Controls.Add(this.splitContainerControl34);
            this.xtraTabPage33.Name = "xtraTabPage33";
            this.xtraTabPage33.Size = new System.Drawing.Size(1306, 129);
            // The tab header text for xtraTabPage33 is its field name.
            this.xtraTabPage33.Text = "xtraTabPage33";
            // 
            // splitContainerControl34
            // 
            this.splitContainerControl34.Dock = System.Windows.Forms.DockStyle.Fill;
            this.splitContainerControl34.IsSplitterFixed = true;
            this.splitContainerControl34.Location = new System.Drawing.Point(0, 0);
            this.splitContainerControl34.Name = "splitContainerControl34";
            // 
            // splitContainerControl34.Panel1
            // 
            this.splitContainerControl34.Panel1.Controls.Add(this.simpleButton67);
            this.splitContainerControl34.Panel1.Controls.Add(this.simpleButton68);
            this.splitContainerControl34.Panel1.Padding = new System.Windows.Forms.Padding(3, 3, 0, 3);
            // Panel1 has padding only on three sides, keeping the buttons flush with the fixed
            // splitter.
            this.splitContainerControl34.Panel1.Text = "Panel1";
            // 
            // splitContainerControl34.Panel2
            // 
            this.splitContainerControl34.Panel2.Controls.Add(this.tileControl33);
            this.splitContainerControl34.Panel2.Text = "Panel2";
            this.splitContainerControl34.Size = new System.Drawing.Size(1306, 129);
            this.splitContainerControl34.SplitterPosition = 128;
            // The 128-pixel column and 12 TabIndex repeat unchanged.
            this.splitContainerControl34.TabIndex = 12;
            // 
            // simpleButton67
            // 
            this.simpleButton67.Dock = System.Windows.Forms.DockStyle.Fill;
            this.simpleButton67.ImageOptions.ImageToTextAlignment = DevExpress.XtraEditors.ImageAlignToText.LeftCenter;
            this.simpleButton67.ImageOptions.SvgImage = ((DevExpress.Utils.Svg.SvgImage)(resources.GetObject("simpleButton67.ImageOptions.SvgImage")));
            this.simpleButton67.Location = new System.Drawing.Point(3, 3);
            this.simpleButton67.Name = "simpleButton67";
            // This is the same 125-by-91 design size as every Fill button, worked from the padded
            // 125-by-123 client area.
            this.simpleButton67.Size = new System.Drawing.Size(125, 91);
            this.simpleButton67.TabIndex = 7;
            this.simpleButton67.Text = "添加算法";
            // 
            // simpleButton68
            // 
            this.simpleButton68.Dock = System.Windows.Forms.DockStyle.Bottom;
            this.simpleButton68.ImageOptions.ImageToTextAlignment = DevExpress.XtraEditors.ImageAlignToText.LeftCenter;
            this.simpleButton68.ImageOptions.SvgImage = ((DevExpress.Utils.Svg.SvgImage)(resources.GetObject("simpleButton68.ImageOptions.SvgImage")));
            this.simpleButton68.Location = new System.Drawing.Point(3, 94);
            this.simpleButton68.Name = "simpleButton68";
            this.simpleButton68.Size = new System.Drawing.Size(125, 32);
            this.simpleButton68.TabIndex = 8;
            this.simpleButton68.Text = "算法设置";
            // The button starts hidden; showing it costs the Fill button 32 pixels of height.
            this.simpleButton68.Visible = false;
            // 
            // tileControl33
            // 
            this.tileControl33.Dock = System.Windows.Forms.DockStyle.Fill;
            this.tileControl33.Groups.Add(this.tileGroup32);
            // Near alignment starts the tiles from the left padding edge at x = 8.
            this.tileControl33.HorizontalContentAlignment = DevExpress.Utils.HorzAlignment.Near;
            this.tileControl33.IndentBetweenGroups = 16;
            this.tileControl33.Location = new System.Drawing.Point(0, 0);
            this.tileControl33.MaxId = 14;
            this.tileControl33.Name = "tileControl33";
            this.tileControl33.Padding = new System.Windows.Forms.Padding(8, 10, 8, 10);
            this.tileControl33.ScrollMode = DevExpress.XtraEditors.TileControlScrollMode.TouchScrollBar;
            this.tileControl33.Size = new System.Drawing.Size(1168, 129);
            this.tileControl33.TabIndex = 6;
            this.tileControl33.Text = "tileControl33";
            // 
            // tileGroup32
            // 
            this.tileGroup32.Name = "tileGroup32";
            // This is the group for tileControl33.
            this.tileGroup32.Text = "tileGroup2";
            // 
            // xtraTabPage34
            // 
            this.xtraTabPage34.Controls.Add(this.splitContainerControl35);
            this.xtraTabPage34.Name = "xtraTabPage34";
            this.xtraTabPage34.Size = new System.Drawing.Size(1306, 129);
            // The tab header shows the field name xtraTabPage34.
            this.xtraTabPage34.Text = "xtraTabPage34";
            // 
            // splitContainerControl35
            // 
            this.splitContainerControl35.Dock = System.Windows.Forms.DockStyle.Fill;
            this.splitContainerControl35.IsSplitterFixed = true;
            this.splitContainerControl35.Location = new System.Drawing.Point(0, 0);
            this.splitContainerControl35.Name = "splitContainerControl35";
            // 
            // splitContainerControl35.Panel1
            // 
            this.splitContainerControl35.Panel1.Controls.Add(this.simpleButton69);
            this.splitContainerControl35.Panel1.Controls.Add(this.simpleButton70);
            this.splitContainerControl35.Panel1.Padding = new System.Windows.Forms.Padding(3, 3, 0, 3);
            // The panel text is the same as on the other pages and plays no part in layout.
            this.splitContainerControl35.Panel1.Text = "Panel1";
            // 
            // splitContainerControl35.Panel2
            // 
            this.splitContainerControl35.Panel2.Controls.Add(this.tileControl34);
            this.splitContainerControl35.Panel2.Text = "Panel2";
            this.splitContainerControl35.Size = new System.Drawing.Size(1306, 129);
            this.splitContainerControl35.SplitterPosition = 128;
            // This container has the same fixed 128-pixel column as all the others.
            this.splitContainerControl35.TabIndex = 12;
            // 
            // simpleButton69
            // 
            this.simpleButton69.Dock = System.Windows.Forms.DockStyle.Fill;
            this.simpleButton69.ImageOptions.ImageToTextAlignment = DevExpress.XtraEditors.ImageAlignToText.LeftCenter;
            this.simpleButton69.ImageOptions.SvgImage = ((DevExpress.Utils.Svg.SvgImage)(resources.GetObject("simpleButton69.ImageOptions.SvgImage")));
            this.simpleButton69.Location = new System.Drawing.Point(3, 3);
            this.simpleButton69.Name = "simpleButton69";
            // The design size assumes the bottom strip is present; while it is hidden, docking
            // gives this button the full height.
            this.simpleButton69.Size = new System.Drawing.Size(125, 91);
            this.simpleButton69.TabIndex = 7;
            this.simpleButton69.Text = "添加算法";
            // 
            // simpleButton70
            // 
            this.simpleButton70.Dock = System.Windows.Forms.DockStyle.Bottom;
            this.simpleButton70.ImageOptions.ImageToTextAlignment = DevExpress.XtraEditors.ImageAlignToText.LeftCenter;
            this.simpleButton70.ImageOptions.SvgImage = ((DevExpress.Utils.Svg.SvgImage)(resources.GetObject("simpleButton70.ImageOptions.SvgImage")));
            this.simpleButton70.Location = new System.Drawing.Point(3, 94);
            this.simpleButton70.Name = "simpleButton70";
            this.simpleButton70.Size = new System.Drawing.Size(125, 32);
            this.simpleButton70.TabIndex = 8;
            this.simpleButton70.Text = "算法设置";
            // The settings button is hidden on this page too.
            this.simpleButton70.Visible = false;
            // 
            // tileControl34
            // 
            this.tileControl34.Dock = System.Windows.Forms.DockStyle.Fill;
            this.tileControl34.Groups.Add(this.tileGroup33);
            this.tileControl34.HorizontalContentAlignment = DevExpress.Utils.HorzAlignment.Near;
            this.tileControl34.IndentBetweenGroups = 16;
            this.tileControl34.Location = new System.Drawing.Point(0, 0);
            this.tileControl34.MaxId = 14;
            this.tileControl34.Name = "tileControl34";
            this.tileControl34.Padding = new System.Windows.Forms.Padding(8, 10, 8, 10);
            this.tileControl34.ScrollMode = DevExpress.XtraEditors.TileControlScrollMode.TouchScrollBar;
            this.tileControl34.Size = new System.Drawing.Size(1168, 129);
            // The TabIndex of 6 is only compared inside Panel2, where this control is alone.
            this.tileControl34.TabIndex = 6;
            this.tileControl34.Text = "tileControl34";
            // 
            // tileGroup33
            // 
            this.tileGroup33.Name = "tileGroup33";
            // This is the group for tileControl34, numbered one below it.
            this.tileGroup33.Text = "tileGroup2";
            // 
            // xtraTabPage35
            // 
            this.xtraTabPage35.Controls.Add(this.splitContainerControl36);
            this.xtraTabPage35.Name = "xtraTabPage35";
            this.xtraTabPage35.Size = new System.Drawing.Size(1306, 129);
            // The tab header text for xtraTabPage35 follows the field-name pattern.
            this.xtraTabPage35.Text = "xtraTabPage35";
            // 
            // splitContainerControl36
            // 
            this.splitContainerControl36.Dock = System.Windows.Forms.DockStyle.Fill;
            this.splitContainerControl36.IsSplitterFixed = true;
            this.splitContainerControl36.Location = new System.Drawing.Point(0, 0);
            this.splitContainerControl36.Name = "splitContainerControl36";
            // 
            // splitContainerControl36.Panel1
            // 
            this.splitContainerControl36.Panel1.Controls.Add(this.simpleButton71);
            // The Fill button goes in first so that the Bottom button, added second, docks before
            // it.
            this.splitContainerControl36.Panel1.Controls.Add(this.simpleButton72);
            this.splitContainerControl36.Panel1.Padding = new System.Windows.Forms.Padding(3, 3, 0, 3);
            this.splitContainerControl36.Panel1.Text = "Panel1";
            // 
            // splitContainerControl36.Panel2
            // 
            this.splitContainerControl36.Panel2.Controls.Add(this.tileControl35);
            this.splitContainerControl36.Panel2.Text = "Panel2";
            this.splitContainerControl36.Size = new System.Drawing.Size(1306, 129);
            this.splitContainerControl36.SplitterPosition = 128;
            // Same splitter position and TabIndex as every container, keeping the columns aligned
            // across tabs.
            this.splitContainerControl36.TabIndex = 12;
            // 
            // simpleButton71
            // 
            this.simpleButton71.Dock = System.Windows.Forms.DockStyle.Fill;
            this.simpleButton71.ImageOptions.ImageToTextAlignment = DevExpress.XtraEditors.ImageAlignToText.LeftCenter;
            this.simpleButton71.ImageOptions.SvgImage = ((DevExpress.Utils.Svg.SvgImage)(resources.GetObject("simpleButton71.ImageOptions.SvgImage")));
            this.simpleButton71.Location = new System.Drawing.Point(3, 3);
            this.simpleButton71.Name = "simpleButton71";
            this.simpleButton71.Size = new System.Drawing.Size(125, 91);
            this.simpleButton71.TabIndex = 7;
            // The same caption as every Fill button; only the field tells pages apart.
            this.simpleButton71.Text = "添加算法";
            // 
            // simpleButton72
            // 
            this.simpleButton72.Dock = System.Windows.Forms.DockStyle.Bottom;
            this.simpleButton72.ImageOptions.ImageToTextAlignment = DevExpress.XtraEditors.ImageAlignToText.LeftCenter;
            this.simpleButton72.ImageOptions.SvgImage = ((DevExpress.Utils.Svg.SvgImage)(resources.GetObject("simpleButton72.ImageOptions.SvgImage")));
            this.simpleButton72.Location = new System.Drawing.Point(3, 94);
            this.simpleButton72.Name = "simpleButton72";
            this.simpleButton72.Size = new System.Drawing.Size(125, 32);
            this.simpleButton72.TabIndex = 8;
            this.simpleButton72.Text = "算法设置";
            // Hidden at start-up, like every bottom button in this method.
            this.simpleButton72.Visible = false;
            // 
            // tileControl35
            // 
            this.tileControl35.Dock = System.Windows.Forms.DockStyle.Fill;
            this.tileControl35.Groups.Add(this.tileGroup34);
            this.tileControl35.HorizontalContentAlignment = DevExpress.Utils.HorzAlignment.Near;
            this.tileControl35.IndentBetweenGroups = 16;
            this.tileControl35.Location = new System.Drawing.Point(0, 0);
            this.tileControl35.MaxId = 14;
            this.tileControl35.Name = "tileControl35";
            this.tileControl35.Padding = new System.Windows.Forms.Padding(8, 10, 8, 10);
            this.tileControl35.ScrollMode = DevExpress.XtraEditors.TileControlScrollMode.TouchScrollBar;
            this.tileControl35.Size = new System.Drawing.Size(1168, 129);
            this.tileControl35.TabIndex = 6;
            // The design width of 1168 leaves 1152 pixels for tiles after the 8-pixel side
            // paddings.
            this.tileControl35.Text = "tileControl35";
            // 
            // tileGroup34
            // 
            this.tileGroup34.Name = "tileGroup34";
            // The caption is shared with every other group; the Name is unique.
            this.tileGroup34.Text = "tileGroup2";
            // 
            // xtraTabPage36
            // 
            this.xtraTabPage36.Controls.Add(this.splitContainerControl37);
            this.xtraTabPage36.Name = "xtraTabPage36";
            this.xtraTabPage36.Size = new System.Drawing.Size(1306, 129);
            // The tab caption for xtraTabPage36 is its field name.
            this.xtraTabPage36.Text = "xtraTabPage36";
            // 
            // splitContainerControl37
            // 
            this.splitContainerControl37.Dock = System.Windows.Forms.DockStyle.Fill;
            this.splitContainerControl37.IsSplitterFixed = true;
            this.splitContainerControl37.Location = new System.Drawing.Point(0, 0);
            this.splitContainerControl37.Name = "splitContainerControl37";
            // 
            // splitContainerControl37.Panel1
            // 
            this.splitContainerControl37.Panel1.Controls.Add(this.simpleButton73);
            // The Bottom button simpleButton74 is added after the Fill button, so it sits further
            // back in z-order and reserves its strip first.
            this.splitContainerControl37.Panel1.Controls.Add(this.simpleButton74);
            this.splitContainerControl37.Panel1.Padding = new System.Windows.Forms.Padding(3, 3, 0, 3);
            this.splitContainerControl37.Panel1.Text = "Panel1";
            // 
            // splitContainerControl37.Panel2
            // 
            this.splitContainerControl37.Panel2.Controls.Add(this.tileControl36);
            this.splitContainerControl37.Panel2.Text = "Panel2";
            this.splitContainerControl37.Size = new System.Drawing.Size(1306, 129);
            this.splitContainerControl37.SplitterPosition = 128;
            // 128 pixels for the column and 12 for TabIndex, as on every page.
            this.splitContainerControl37.TabIndex = 12;
            // 
            // simpleButton73
            // 
            this.simpleButton73.Dock = System.Windows.Forms.DockStyle.Fill;
            this.simpleButton73.ImageOptions.ImageToTextAlignment = DevExpress.XtraEditors.ImageAlignToText.LeftCenter;
            this.simpleButton73.ImageOptions.SvgImage = ((DevExpress.Utils.Svg.SvgImage)(resources.GetObject("simpleButton73.ImageOptions.SvgImage")));
            this.simpleButton73.Location = new System.Drawing.Point(3, 3);
            this.simpleButton73.Name = "simpleButton73";
            this.simpleButton73.Size = new System.Drawing.Size(125, 91);
            this.simpleButton73.TabIndex = 7;
            // The same design geometry as every Fill button: placed at (3, 3), 125 by 91.
            this.simpleButton73.Text = "添加算法";
            // 
            // simpleButton74
            // 
            this.simpleButton74.Dock = System.Windows.Forms.DockStyle.Bottom;
            this.simpleButton74.ImageOptions.ImageToTextAlignment = DevExpress.XtraEditors.ImageAlignToText.LeftCenter;
            this.simpleButton74.ImageOptions.SvgImage = ((DevExpress.Utils.Svg.SvgImage)(resources.GetObject("simpleButton74.ImageOptions.SvgImage")));
            this.simpleButton74.Location = new System.Drawing.Point(3, 94);
            this.simpleButton74.Name = "simpleButton74";
            this.simpleButton74.Size = new System.Drawing.Size(125, 32);
            this.simpleButton74.TabIndex = 8;
            this.simpleButton74.Text = "算法设置";
            // Hidden, so this page's column also shows one full-height button at start-up.
            this.simpleButton74.Visible = false;
            // 
            // tileControl36
            // 
            this.tileControl36.Dock = System.Windows.Forms.DockStyle.Fill;
            this.tileControl36.Groups.Add(this.tileGroup35);
            this.tileControl36.HorizontalContentAlignment = DevExpress.Utils.HorzAlignment.Near;
            this.tileControl36.IndentBetweenGroups = 16;
            this.tileControl36.Location = new System.Drawing.Point(0, 0);
            this.tileControl36.MaxId = 14;
            this.tileControl36.Name = "tileControl36";
            this.tileControl36.Padding = new System.Windows.Forms.Padding(8, 10, 8, 10);
            this.tileControl36.ScrollMode = DevExpress.XtraEditors.TileControlScrollMode.TouchScrollBar;
            // The design size matches the other tile controls. Fill docking sets the real size at
            // run time.
            this.tileControl36.Size = new System.Drawing.Size(1168, 129);
            this.tileControl36.TabIndex = 6;
            this.tileControl36.Text = "tileControl36";
            // 
            // tileGroup35
            // 
            this.tileGroup35.Name = "tileGroup35";
            // This is the group for tileControl36, the last tile group set up in this method.
            this.tileGroup35.Text = "tileGroup2";
            // 
            // xtraTabPage37
            // 
            this.xtraTabPage37.Controls.Add(this.splitContainerControl38);
            this.xtraTabPage37.Name = "xtraTabPage37";
            this.xtraTabPage37.Size = new System.Drawing.Size(1306, 129);
            // This is the last tab page laid out here. Its caption is again its field name.
            this.xtraTabPage37.Text = "xtraTabPage37";
            // 
            // splitContainerControl38
            // 
            this.splitContainerControl38.Dock = System.Windows.Forms.DockStyle.Fill;
            // Locks the border of xtraTabPage37's container so the user cannot drag it between the
            // button column and the tile area.
            this.splitContainerControl38.IsSplitterFixed = true;
        }
        #endregion
    }
}
