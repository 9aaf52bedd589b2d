// Stand-in for DevExpress (the UI library), as thin WinForms classes: DevExpress.Utils and DevExpress.Data.
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Drawing;
using System.Drawing.Drawing2D;
using System.Windows.Forms;

namespace DevExpress.Utils
{
    public enum DefaultBoolean { Default, False, True }
    public enum FormatType { None }
    public enum HorzAlignment { Default, Near, Center }
    public enum ToolTipAnchor { Default }
    public enum ToolTipIconSize { Small }
    public enum ToolTipIconType { None, Hand, Information, Question }

    public class AppearanceOptions
    {
        public bool UseFont { get; set; }
        public bool UseForeColor { get; set; }
        public bool UseBackColor { get; set; }
        public bool UseBorderColor { get; set; }
    }

    /// <summary>Look of a part of a control; the stand-in only keeps the values.</summary>
    public class AppearanceObject
    {
        public Font Font { get; set; }
        public Color ForeColor { get; set; }
        public Color BackColor { get; set; }
        public Color BackColor2 { get; set; }
        public Color BorderColor { get; set; }
        public LinearGradientMode GradientMode { get; set; }
        public AppearanceOptions Options { get; } = new AppearanceOptions();
    }

    public class SerializableAppearanceObject : AppearanceObject { }

    public class KeyShortcut
    {
        public KeyShortcut(Keys key) { }
    }

    /// <summary>The keys (name per index) of a list of images; the stand-in draws none of the images.</summary>
    public class ImageCollectionImages
    {
        public List<string> Keys { get; } = new List<string>();
        public void Add(Image image, string key) => Keys.Add(key ?? "");
        public void SetKeyName(int index, string name)
        {
            while (Keys.Count <= index) Keys.Add("");
            Keys[index] = name;
        }
    }

    public class ImageCollectionStreamer { }

    public class ImageCollection : Component, ISupportInitialize
    {
        public ImageCollection() { }
        public ImageCollection(IContainer container) { container?.Add(this); }
        public ImageCollectionImages Images { get; } = new ImageCollectionImages();
        public Size ImageSize { get; set; } = new Size(16, 16);
        public ImageCollectionStreamer ImageStream { get; set; }
        public void BeginInit() { }
        public void EndInit() { }
    }

    /// <summary>Named vector images; the stand-in draws none of them.</summary>
    public class SvgImageCollection : Component, ISupportInitialize
    {
        public SvgImageCollection(IContainer container) { container?.Add(this); }
        public void Add(string name, string uri) { }
        public void BeginInit() { }
        public void EndInit() { }
    }

    public class HyperlinkClickEventArgs : EventArgs
    {
        public string Link { get; set; }
    }
    public delegate void HyperlinkClickEventHandler(object sender, HyperlinkClickEventArgs e);

    /// <summary>Shows hints as tooltip windows (a WinForms ToolTip over the active form).</summary>
    public class ToolTipController : Component
    {
        private readonly ToolTip _toolTip = new ToolTip();
        public bool AllowHtmlText { get; set; }
        public AppearanceObject AppearanceTitle { get; } = new AppearanceObject();
        public int AutoPopDelay { get; set; } = 5000;
        public ToolTipIconSize IconSize { get; set; }
        public int ImageIndex { get; set; } = -1;
        public ImageCollection ImageList { get; set; }
        public bool Rounded { get; set; }

        /// <summary>Shows <paramref name="text"/> at a screen point, up and left of it by its size.</summary>
        public void ShowHint(string text, Point location)
        {
            var owner = Form.ActiveForm ?? (Application.OpenForms.Count > 0 ? Application.OpenForms[0] : null);
            if (owner == null || owner.IsDisposed) return;
            _toolTip.ToolTipIcon = ToolTipIcon.None;
            var size = TextRenderer.MeasureText(text ?? "", Control.DefaultFont) + new Size(8, 8);
            _toolTip.Show(text ?? "", owner, owner.PointToClient(location - size), AutoPopDelay);
        }

        protected override void Dispose(bool disposing)
        {
            if (disposing) _toolTip.Dispose();
            base.Dispose(disposing);
        }
    }
}

namespace DevExpress.Utils.Svg
{
    /// <summary>A vector image; the stand-in has no drawing (resources give null).</summary>
    public class SvgImage { }
}

namespace DevExpress.Utils.Extensions
{
    internal static class Placeholder { }
}

namespace DevExpress.Data
{
    public enum ColumnSortOrder { None, Ascending }
}

namespace DevExpress.Data.Mask
{
    public class RegExpMaskManager { }
}

namespace DevExpress.Data.Extensions
{
    internal static class Placeholder { }
}

namespace DevExpress.Data.Filtering
{
    internal static class Placeholder { }
}
