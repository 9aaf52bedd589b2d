// Stand-in for DevExpress (the UI library), as thin WinForms classes: editor settings (repository items) and their parts.
using System;
using System.Collections;
using System.Collections.Generic;
using System.ComponentModel;
using System.Drawing;
using System.Windows.Forms;
using DevExpress.Utils;
using DevExpress.Utils.Svg;

namespace DevExpress.XtraEditors
{
    public enum ImageAlignToText { None, LeftCenter }
    public enum ImageLocation { Default, MiddleCenter, MiddleLeft }
}

namespace DevExpress.XtraEditors.Mask
{
    public enum MaskType { None, RegEx }

    /// <summary>
    /// These mask settings are kept, but no mask limits what is typed, unlike DevExpress.
    /// </summary>
    public class MaskProperties
    {
        public string EditMask { get; set; }
        public MaskType MaskType { get; set; }
        public bool BeepOnError { get; set; }
    }

    /// <summary>The stand-in applies no masks.</summary>
    public class MaskSettings
    {
        public void Set(string name, object value) { }
    }
}

namespace DevExpress.XtraEditors.Controls
{
    public enum BorderStyles { Default, NoBorder, Simple, HotFlat }
    public enum ButtonPredefines { Glyph, Combo, Delete, Clear }
    public enum TextEditStyles { Standard, DisableTextEditor }

    public class EditorButtonImageOptions
    {
        public DefaultBoolean AllowGlyphSkinning { get; set; }
        public SvgImage SvgImage { get; set; }
    }

    /// <summary>A button inside an editor; the stand-in shows no editor buttons.</summary>
    public class EditorButton
    {
        public EditorButton(ButtonPredefines kind) { }
        public EditorButton(ButtonPredefines kind, string caption, int width, bool enabled, bool visible, bool isLeft,
            EditorButtonImageOptions imageOptions, KeyShortcut shortcut, SerializableAppearanceObject appearance,
            SerializableAppearanceObject appearanceHovered, SerializableAppearanceObject appearancePressed,
            SerializableAppearanceObject appearanceDisabled, string toolTip, object tag, object superTip, ToolTipAnchor toolTipAnchor) { }
        public EditorButton(ButtonPredefines kind, string caption, int width, bool enabled, bool visible, bool isLeft,
            ImageLocation imageLocation, Image image, KeyShortcut shortcut, SerializableAppearanceObject appearance,
            string toolTip, object tag, object superTip, bool enableImageTransparency) { }
    }

    public class EditorButtonCollection : List<EditorButton>
    {
        public void AddRange(EditorButton[] buttons) => base.AddRange(buttons);
    }

    public class RadioGroupItem
    {
        public RadioGroupItem(object value, string description) { Value = value; Description = description; }
        public object Value { get; }
        public string Description { get; }
    }

    /// <summary>A column of a look-up's drop-down; the stand-in's drop-down shows the DisplayMember alone.</summary>
    public class LookUpColumnInfo
    {
        public LookUpColumnInfo(string fieldName, string caption) { }
        public LookUpColumnInfo(string fieldName, string caption, int width, FormatType formatType, string formatString,
            bool visible, HorzAlignment alignment, DevExpress.Data.ColumnSortOrder sortOrder, DefaultBoolean allowSort) { }
    }

    /// <summary>A list that tells its owner when it changes.</summary>
    public class NotifyingList<T> : IEnumerable<T>
    {
        private readonly List<T> _items = new List<T>();
        internal event Action Changed;
        public int Count => _items.Count;
        public T this[int index] => _items[index];
        public void Add(T item) { _items.Add(item); Changed?.Invoke(); }
        public void AddRange(IEnumerable items) { foreach (var i in items) _items.Add((T)i); Changed?.Invoke(); }
        public bool Remove(T item) { var r = _items.Remove(item); Changed?.Invoke(); return r; }
        public void Clear() { _items.Clear(); Changed?.Invoke(); }
        public int IndexOf(T item) => _items.IndexOf(item);
        public bool Contains(T item) => _items.Contains(item);
        public IEnumerator<T> GetEnumerator() => _items.GetEnumerator();
        IEnumerator IEnumerable.GetEnumerator() => _items.GetEnumerator();
    }

    /// <summary>Items of a combo box; IndexOf compares by value and by text.</summary>
    public class ComboBoxItemCollection : NotifyingList<object>
    {
        public new int IndexOf(object item)
        {
            int i = base.IndexOf(item);
            if (i >= 0 || item == null) return i;
            string text = item.ToString();
            for (i = 0; i < Count; i++) if (this[i]?.ToString() == text) return i;
            return -1;
        }
    }

    public class RadioGroupItemCollection : NotifyingList<RadioGroupItem> { }

    public class LookUpColumnInfoCollection : List<LookUpColumnInfo>
    {
        public void AddRange(LookUpColumnInfo[] columns) => base.AddRange(columns);
    }
}

namespace DevExpress.XtraEditors.Repository
{
    using DevExpress.XtraEditors.Controls;
    using DevExpress.XtraEditors.Mask;

    /// <summary>Settings of an editor (its Properties) or of a grid column's editor.</summary>
    public class RepositoryItem : Component, ISupportInitialize
    {
        private bool _readOnly;
        public string Name { get; set; }
        public bool AutoHeight { get; set; } = true;
        public object Tag { get; set; }
        public string NullText { get; set; }
        public bool ReadOnly { get => _readOnly; set { _readOnly = value; OnChanged(); } }
        public event EventHandler EditValueChanged;
        internal event Action Changed;
        protected void OnChanged() => Changed?.Invoke();
        internal void RaiseEditValueChanged(object sender) => EditValueChanged?.Invoke(sender, EventArgs.Empty);
        public void BeginInit() { }
        public void EndInit() => OnChanged();
    }

    public class RepositoryItemTextEdit : RepositoryItem
    {
        private int _maxLength;
        private char _passwordChar;
        private bool _useSystemPasswordChar;
        public MaskProperties Mask { get; } = new MaskProperties();
        public MaskSettings MaskSettings { get; } = new MaskSettings();
        public int MaxLength { get => _maxLength; set { _maxLength = value; OnChanged(); } }
        public char PasswordChar { get => _passwordChar; set { _passwordChar = value; OnChanged(); } }
        public bool UseSystemPasswordChar { get => _useSystemPasswordChar; set { _useSystemPasswordChar = value; OnChanged(); } }
    }

    public class RepositoryItemButtonEdit : RepositoryItemTextEdit
    {
        private TextEditStyles _textEditStyle;
        public EditorButtonCollection Buttons { get; } = new EditorButtonCollection();
        public TextEditStyles TextEditStyle { get => _textEditStyle; set { _textEditStyle = value; OnChanged(); } }
        public ImageCollection HtmlImages { get; set; }
    }

    public class RepositoryItemComboBox : RepositoryItemButtonEdit
    {
        public RepositoryItemComboBox() { Items.Changed += OnChanged; }
        public ComboBoxItemCollection Items { get; } = new ComboBoxItemCollection();
        public int DropDownRows { get; set; } = 7;
    }

    public class RepositoryItemSpinEdit : RepositoryItemButtonEdit
    {
        private decimal _minValue, _maxValue, _increment = 1;
        private bool _isFloatValue = true;
        public decimal MinValue { get => _minValue; set { _minValue = value; OnChanged(); } }
        public decimal MaxValue { get => _maxValue; set { _maxValue = value; OnChanged(); } }
        public decimal Increment { get => _increment; set { _increment = value; OnChanged(); } }
        public bool IsFloatValue { get => _isFloatValue; set { _isFloatValue = value; OnChanged(); } }
        public DefaultBoolean AllowNullInput { get; set; }
    }

    public class RepositoryItemLookUpEdit : RepositoryItemButtonEdit
    {
        private object _dataSource;
        private string _displayMember, _valueMember;
        public object DataSource { get => _dataSource; set { _dataSource = value; OnChanged(); } }
        public string DisplayMember { get => _displayMember; set { _displayMember = value; OnChanged(); } }
        public string ValueMember { get => _valueMember; set { _valueMember = value; OnChanged(); } }
        public LookUpColumnInfoCollection Columns { get; } = new LookUpColumnInfoCollection();
    }

    public class RepositoryItemColorPickEdit : RepositoryItemButtonEdit
    {
        public Color AutomaticColor { get; set; }
        public Color NullColor { get; set; }
    }

    public class RepositoryItemCheckEdit : RepositoryItem
    {
        private string _caption;
        public string Caption { get => _caption; set { _caption = value; OnChanged(); } }
    }

    public class RepositoryItemToggleSwitch : RepositoryItemCheckEdit
    {
        /// <summary>
        /// OnText, OffText and GlyphAlignment are kept but never shown here.
        /// </summary>
        public string OnText { get; set; }
        public string OffText { get; set; }
        public HorzAlignment GlyphAlignment { get; set; }
    }

    public class RepositoryItemRadioGroup : RepositoryItem
    {
        private int _columns;
        public RepositoryItemRadioGroup() { Items.Changed += OnChanged; }
        public RadioGroupItemCollection Items { get; } = new RadioGroupItemCollection();
        public int Columns { get => _columns; set { _columns = value; OnChanged(); } }
        public bool AllowMouseWheel { get; set; } = true;
    }

    public class RepositoryItemCollection : List<RepositoryItem>
    {
        public void AddRange(RepositoryItem[] items) => base.AddRange(items);
    }
}
