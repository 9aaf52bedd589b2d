// Stand-in for DevExpress (the UI library), as thin WinForms classes: forms, buttons, panels and editors.
using System;
using System.ComponentModel;
using System.Drawing;
using System.Linq;
using System.Windows.Forms;
using DevExpress.Utils;
using DevExpress.Utils.Svg;
using DevExpress.XtraEditors.Controls;
using DevExpress.XtraEditors.Repository;

namespace DevExpress.XtraEditors
{
    public class XtraForm : Form { }

    public class XtraUserControl : UserControl { }

    public class XtraScrollableControl : Panel
    {
        public XtraScrollableControl() { AutoScroll = true; }
    }

    public static class XtraMessageBox
    {
        public static DialogResult Show(string text, string caption, MessageBoxButtons buttons, MessageBoxIcon icon)
            => MessageBox.Show(text, caption, buttons, icon);
    }

    public class SimpleButtonImageOptions
    {
        public int ImageIndex { get; set; } = -1;
        public ImageCollection ImageList { get; set; }
        public ImageAlignToText ImageToTextAlignment { get; set; }
        public ImageLocation Location { get; set; }
        public SvgImage SvgImage { get; set; }
    }

    public class SimpleButton : Button
    {
        /// <summary>
        /// Appearance, ImageOptions, ToolTip and AllowFocus are stored but never used here, so the
        /// button shows no image or tooltip and still takes focus when AllowFocus is false.
        /// DevExpress SimpleButton honours all of them.
        /// </summary>
        public AppearanceObject Appearance { get; } = new AppearanceObject();
        public SimpleButtonImageOptions ImageOptions { get; } = new SimpleButtonImageOptions();
        /// <summary>An <see cref="ImageCollection"/> (the WinForms ImageList is not used).</summary>
        public new object ImageList { get; set; }
        public ImageLocation ImageLocation { get; set; }
        public BorderStyles ButtonStyle { get; set; }
        public string ToolTip { get; set; }
        public bool AllowFocus { get; set; } = true;
        public object StyleController { get; set; }

        private static readonly bool OnMono = Type.GetType("Mono.Runtime") != null;

        /// <summary>Mono's button leaves out a caption that is taller than its inner area (22 px layout
        /// buttons); such a caption is drawn here.</summary>
        protected override void OnPaint(PaintEventArgs e)
        {
            base.OnPaint(e);
            if (OnMono && !string.IsNullOrEmpty(Text) && TextRenderer.MeasureText(Text, Font).Height > ClientSize.Height - 8)
                TextRenderer.DrawText(e.Graphics, Text, Font, ClientRectangle, Enabled ? ForeColor : SystemColors.GrayText,
                    TextFormatFlags.HorizontalCenter | TextFormatFlags.VerticalCenter | TextFormatFlags.SingleLine);
        }
    }

    public class LabelControl : Label
    {
        public AppearanceObject Appearance { get; } = new AppearanceObject();
        public object StyleController { get; set; }
    }

    public class PanelControl : Panel, ISupportInitialize
    {
        public new BorderStyles BorderStyle
        {
            // Any border other than NoBorder becomes a single line and reads back as Default, so
            // setting Simple and then reading BorderStyle gives Default. DevExpress keeps the
            // style that was set.
            get => base.BorderStyle == System.Windows.Forms.BorderStyle.None ? BorderStyles.NoBorder : BorderStyles.Default;
            set => base.BorderStyle = value == BorderStyles.NoBorder ? System.Windows.Forms.BorderStyle.None : System.Windows.Forms.BorderStyle.FixedSingle;
        }
        public void BeginInit() { }
        public void EndInit() { }
    }

    public class GroupCaptionImageOptions
    {
        public Image Image { get; set; }
        public Padding Padding { get; set; }
    }

    public class GroupControl : GroupBox, ISupportInitialize
    {
        /// <summary>
        /// The caption image is stored but never drawn here. DevExpress GroupControl shows it in
        /// the caption.
        /// </summary>
        public GroupCaptionImageOptions CaptionImageOptions { get; } = new GroupCaptionImageOptions();
        public void BeginInit() { }
        public void EndInit() { }
    }

    /// <summary>One side of a <see cref="SplitContainerControl"/>.</summary>
    public class SplitGroupPanel : Panel, ISupportInitialize
    {
        public void BeginInit() { }
        public void EndInit() { }
    }

    /// <summary>Two panels side by side with a splitter between them.</summary>
    public class SplitContainerControl : Panel, ISupportInitialize
    {
        private readonly Splitter _splitter = new Splitter { Dock = DockStyle.Left };

        public SplitContainerControl()
        {
            Panel1 = new SplitGroupPanel { Dock = DockStyle.Left };
            Panel2 = new SplitGroupPanel { Dock = DockStyle.Fill };
            Controls.Add(Panel2);
            Controls.Add(_splitter);
            Controls.Add(Panel1);
        }

        public SplitGroupPanel Panel1 { get; }
        public SplitGroupPanel Panel2 { get; }

        /// <summary>Width of Panel1.</summary>
        public int SplitterPosition { get => Panel1.Width; set => Panel1.Width = value; }

        public bool IsSplitterFixed { get => !_splitter.Enabled; set => _splitter.Enabled = !value; }

        public void BeginInit() { }
        public void EndInit() { }
    }

    /// <summary>Keeps an edit value in step with a control's own state.</summary>
    internal sealed class EditValueSync
    {
        private bool _busy;
        public object Value;
        /// <summary>Runs an update of the control's state without echoing it back.</summary>
        public void Push(Action update)
        {
            if (_busy) return;
            _busy = true;
            try { update(); } finally { _busy = false; }
        }
        public bool Busy => _busy;
    }

    public class TextEdit : TextBox
    {
        private readonly EditValueSync _sync = new EditValueSync();

        public TextEdit()
        {
            Properties.Changed += ApplyProperties;
        }

        public RepositoryItemTextEdit Properties { get; } = new RepositoryItemTextEdit();
        public object StyleController { get; set; }
        public string ToolTip { get; set; }
        public ToolTipIconType ToolTipIconType { get; set; }

        public object EditValue
        {
            get => _sync.Value;
            set
            {
                _sync.Value = value;
                _sync.Push(() => Text = value?.ToString() ?? "");
            }
        }

        protected override void OnTextChanged(EventArgs e)
        {
            base.OnTextChanged(e);
            if (_sync.Busy) return;
            _sync.Value = Text;
        }

        private void ApplyProperties()
        {
            var p = Properties;
            ReadOnly = p.ReadOnly;
            // A MaxLength of 0 leaves any earlier limit in place here. In DevExpress, 0 means no
            // limit.
            if (p.MaxLength > 0) MaxLength = p.MaxLength;
            PasswordChar = p.PasswordChar;
            UseSystemPasswordChar = p.UseSystemPasswordChar;
        }
    }

    public class MemoEdit : TextEdit
    {
        public MemoEdit()
        {
            Multiline = true;
            ScrollBars = ScrollBars.Vertical;
        }
    }

    /// <summary>A drop-down list whose items are <c>Properties.Items</c>.</summary>
    public class ComboBoxEdit : ComboBox
    {
        private readonly EditValueSync _sync = new EditValueSync();

        public ComboBoxEdit()
        {
            Properties.Changed += ApplyProperties;
        }

        public RepositoryItemComboBox Properties { get; } = new RepositoryItemComboBox();
        public object StyleController { get; set; }
        public string ToolTip { get; set; }
        public ToolTipIconType ToolTipIconType { get; set; }
        public event EventHandler EditValueChanged;

        public object EditValue
        {
            get => _sync.Value;
            set
            {
                _sync.Value = value;
                _sync.Push(() =>
                {
                    int index = Properties.Items.IndexOf(value);
                    SelectedIndex = index;
                    // In DropDownList mode, a value not in Items leaves the box blank while
                    // EditValue still holds it. DevExpress ComboBoxEdit still shows that value's
                    // text.
                    if (index < 0 && DropDownStyle != ComboBoxStyle.DropDownList) Text = value?.ToString() ?? "";
                });
                // EditValueChanged is raised on every assignment, even of the value already held.
                // DevExpress raises it only when the value actually changes.
                EditValueChanged?.Invoke(this, EventArgs.Empty);
            }
        }

        protected override void OnSelectedIndexChanged(EventArgs e)
        {
            base.OnSelectedIndexChanged(e);
            if (_sync.Busy) return;
            _sync.Value = SelectedIndex >= 0 ? Properties.Items[SelectedIndex] : null;
            EditValueChanged?.Invoke(this, EventArgs.Empty);
        }

        protected override void OnTextChanged(EventArgs e)
        {
            base.OnTextChanged(e);
            if (_sync.Busy || SelectedIndex >= 0 || DropDownStyle == ComboBoxStyle.DropDownList) return;
            _sync.Value = Text;
            EditValueChanged?.Invoke(this, EventArgs.Empty);
        }

        private void ApplyProperties()
        {
            _sync.Push(() =>
            {
                DropDownStyle = Properties.TextEditStyle == TextEditStyles.Standard ? ComboBoxStyle.DropDown : ComboBoxStyle.DropDownList;
                MaxDropDownItems = Math.Max(1, Properties.DropDownRows);
                Items.Clear();
                Items.AddRange(Properties.Items.Select(i => i ?? "").ToArray());
                SelectedIndex = Properties.Items.IndexOf(_sync.Value);
            });
        }
    }

    /// <summary>A drop-down list over <c>Properties.DataSource</c>; EditValue is the ValueMember of the chosen row.</summary>
    public class LookUpEdit : ComboBox
    {
        private readonly EditValueSync _sync = new EditValueSync();

        public LookUpEdit()
        {
            DropDownStyle = ComboBoxStyle.DropDownList;
            Properties.Changed += ApplyProperties;
        }

        public RepositoryItemLookUpEdit Properties { get; } = new RepositoryItemLookUpEdit();
        public object StyleController { get; set; }
        public string ToolTip { get; set; }
        public ToolTipIconType ToolTipIconType { get; set; }

        public object EditValue
        {
            get => _sync.Value;
            set
            {
                _sync.Value = value;
                _sync.Push(() => { if (value == null) SelectedIndex = -1; else if (DataSource != null) SelectedValue = value; });
            }
        }

        protected override void OnSelectedIndexChanged(EventArgs e)
        {
            base.OnSelectedIndexChanged(e);
            if (_sync.Busy) return;
            _sync.Value = SelectedIndex >= 0 ? SelectedValue : null;
        }

        private void ApplyProperties()
        {
            _sync.Push(() =>
            {
                // The choices appear as DisplayMember text in a plain drop-down list. The
                // DevExpress LookUpEdit popup can show several columns.
                DisplayMember = Properties.DisplayMember ?? "";
                ValueMember = Properties.ValueMember ?? "";
                DataSource = Properties.DataSource;
                if (_sync.Value != null && DataSource != null) SelectedValue = _sync.Value; else SelectedIndex = -1;
            });
        }
    }

    /// <summary>A number box; <see cref="Value"/> is decimal.</summary>
    public class SpinEdit : NumericUpDown
    {
        private bool _raising;

        public SpinEdit()
        {
            Minimum = decimal.MinValue;
            Maximum = decimal.MaxValue;
            DecimalPlaces = 2;
            Properties.Changed += ApplyProperties;
        }

        public RepositoryItemSpinEdit Properties { get; } = new RepositoryItemSpinEdit();
        public object StyleController { get; set; }
        public string ToolTip { get; set; }
        public ToolTipIconType ToolTipIconType { get; set; }
        public event EventHandler EditValueChanged;

        public new decimal Value
        {
            get => base.Value;
            set => base.Value = Math.Min(Maximum, Math.Max(Minimum, value));
        }

        public object EditValue
        {
            get => Value;
            // Null or DBNull become 0 here, so the box is never empty. DevExpress SpinEdit can
            // hold a null EditValue and show an empty box.
            set => Value = value == null || value is DBNull ? 0m : Convert.ToDecimal(value);
        }

        protected override void OnValueChanged(EventArgs e)
        {
            base.OnValueChanged(e);
            if (_raising) return;
            _raising = true;
            try { EditValueChanged?.Invoke(this, EventArgs.Empty); } finally { _raising = false; }
        }

        private void ApplyProperties()
        {
            var p = Properties;
            bool limited = p.MinValue != 0 || p.MaxValue != 0;
            Minimum = limited ? p.MinValue : decimal.MinValue;
            Maximum = limited ? Math.Max(p.MinValue, p.MaxValue) : decimal.MaxValue;
            Increment = p.Increment;
            int scale = (decimal.GetBits(p.Increment)[3] >> 16) & 0xFF;
            DecimalPlaces = p.IsFloatValue ? Math.Max(2, scale) : 0;
            ReadOnly = p.ReadOnly;
        }
    }

    public class CheckEdit : CheckBox
    {
        public CheckEdit()
        {
            Properties.Changed += () =>
            {
                if (Properties.Caption != null) Text = Properties.Caption;
                AutoCheck = !Properties.ReadOnly;
            };
        }

        public RepositoryItemCheckEdit Properties { get; } = new RepositoryItemCheckEdit();
        public object StyleController { get; set; }

        public object EditValue
        {
            get => Checked;
            set => Checked = value is bool b ? b : value != null && !(value is DBNull) && Convert.ToBoolean(value);
        }
    }

    /// <summary>The sender of a grid toggle column's EditValueChanged.</summary>
    public class ToggleSwitch : CheckEdit
    {
        public bool IsOn { get => Checked; set => Checked = value; }
    }

    /// <summary>Radio buttons for <c>Properties.Items</c>; EditValue is the Value of the checked item.</summary>
    public class RadioGroup : Panel
    {
        private readonly EditValueSync _sync = new EditValueSync();
        private int _selectedIndex = -1;

        public RadioGroup()
        {
            Properties.Changed += Rebuild;
            Resize += (s, e) => LayoutButtons();
        }

        public RepositoryItemRadioGroup Properties { get; } = new RepositoryItemRadioGroup();
        public object StyleController { get; set; }

        public int SelectedIndex
        {
            get => _selectedIndex;
            set
            {
                if (value < -1 || value >= Properties.Items.Count) value = -1;
                _sync.Value = value >= 0 ? Properties.Items[value].Value : null;
                Select(value);
            }
        }

        public object EditValue
        {
            get => _sync.Value;
            set
            {
                _sync.Value = value;
                int index = -1;
                for (int i = 0; i < Properties.Items.Count; i++)
                    if (Equals(Properties.Items[i].Value, value)) { index = i; break; }
                Select(index);
            }
        }

        private void Select(int index)
        {
            _selectedIndex = index;
            _sync.Push(() =>
            {
                for (int i = 0; i < Controls.Count; i++) ((RadioButton)Controls[i]).Checked = i == index;
            });
        }

        private void Rebuild()
        {
            SuspendLayout();
            Controls.Clear();
            for (int i = 0; i < Properties.Items.Count; i++)
            {
                int index = i;
                // Buttons are checked from _selectedIndex, not from EditValue. An EditValue set
                // while there were no items gives index -1, so after Rebuild no button is checked
                // even if an item matches. DevExpress shows the item that matches EditValue.
                var button = new RadioButton { Text = Properties.Items[i].Description, AutoCheck = !Properties.ReadOnly, Checked = i == _selectedIndex };
                button.CheckedChanged += (s, e) =>
                {
                    if (_sync.Busy || !button.Checked) return;
                    SelectedIndex = index;
                };
                Controls.Add(button);
            }
            LayoutButtons();
            ResumeLayout();
        }

        private void LayoutButtons()
        {
            int count = Controls.Count;
            if (count == 0) return;
            int columns = Properties.Columns > 0 ? Properties.Columns : count;
            int rows = (count + columns - 1) / columns;
            int w = Math.Max(1, ClientSize.Width / columns), h = Math.Max(20, ClientSize.Height / rows);
            for (int i = 0; i < count; i++)
                Controls[i].SetBounds(i % columns * w, i / columns * h, w, Math.Min(h, 24));
        }
    }

    /// <summary>Shows a colour; a click opens the colour dialog.</summary>
    public class ColorPickEdit : Button
    {
        private Color _color;

        public ColorPickEdit() { FlatStyle = FlatStyle.Flat; }

        public RepositoryItemColorPickEdit Properties { get; } = new RepositoryItemColorPickEdit();
        public object StyleController { get; set; }

        public Color Color
        {
            get => _color;
            set { _color = value; BackColor = value.IsEmpty ? SystemColors.Control : value; }
        }

        public object EditValue { get => Color; set => Color = value is Color c ? c : Color.Empty; }

        /// <summary>
        /// A click opens the system colour dialog. DevExpress ColorPickEdit is an editor that shows
        /// the colour and drops down a colour palette.
        /// </summary>
        protected override void OnClick(EventArgs e)
        {
            base.OnClick(e);
            using (var dialog = new ColorDialog { Color = Color })
                if (dialog.ShowDialog(this) == DialogResult.OK) Color = dialog.Color;
        }
    }
}
