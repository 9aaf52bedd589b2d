// Stand-in for DevExpress (the UI library), as thin WinForms classes: the data grid (a DataGridView inside).
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Linq;
using System.Windows.Forms;
using DevExpress.Utils;
using DevExpress.XtraEditors;
using DevExpress.XtraEditors.Repository;
using DevExpress.XtraGrid.Columns;
using DevExpress.XtraGrid.Views.Base;
using DevExpress.XtraGrid.Views.Grid;

namespace DevExpress.XtraGrid.Columns
{
    public class OptionsColumn
    {
        public DefaultBoolean AllowSort { get; set; }
    }

    public class GridColumn : Component
    {
        public string Name { get; set; }
        public string Caption { get; set; }
        public string FieldName { get; set; }
        public bool Visible { get; set; }
        public int VisibleIndex { get; set; } = -1;
        public int Width { get; set; } = 75;
        public int MinWidth { get; set; }
        public RepositoryItem ColumnEdit { get; set; }
        public OptionsColumn OptionsColumn { get; } = new OptionsColumn();
    }

    public class GridColumnCollection : List<GridColumn>
    {
        public void AddRange(GridColumn[] columns) => base.AddRange(columns);
    }
}

namespace DevExpress.XtraGrid.Views.Base
{
    public enum ShowFilterPanelMode { Default, Never }

    public class BaseView : Component, ISupportInitialize
    {
        public string Name { get; set; }
        public GridControl GridControl { get; set; }
        public void BeginInit() { }
        public void EndInit() { }
    }

    public class CellValueChangedEventArgs : EventArgs
    {
        public CellValueChangedEventArgs(int rowHandle, object value) { RowHandle = rowHandle; Value = value; }
        public int RowHandle { get; }
        public object Value { get; }
    }

    public delegate void CellValueChangedEventHandler(object sender, CellValueChangedEventArgs e);
}

namespace DevExpress.XtraGrid.Views.Grid
{
    public class GridOptionsCustomization
    {
        public bool AllowFilter { get; set; } = true;
        public bool AllowSort { get; set; } = true;
    }

    public class GridOptionsNavigation { public bool AutoFocusNewRow { get; set; } }

    public class GridOptionsView
    {
        public ShowFilterPanelMode ShowFilterPanelMode { get; set; }
        public bool ShowGroupPanel { get; set; } = true;
        public bool ShowIndicator { get; set; } = true;
    }

    /// <summary>The rows and columns of a <see cref="GridControl"/>; row handles are row indexes.</summary>
    public class GridView : BaseView
    {
        public GridColumnCollection Columns { get; } = new GridColumnCollection();
        public int ColumnPanelRowHeight { get; set; }
        public int DetailHeight { get; set; }
        public int LevelIndent { get; set; }
        public int PreviewIndent { get; set; }
        public int RowHeight { get; set; }
        public ImageCollection Images { get; set; }
        public GridOptionsCustomization OptionsCustomization { get; } = new GridOptionsCustomization();
        public GridOptionsNavigation OptionsNavigation { get; } = new GridOptionsNavigation();
        public GridOptionsView OptionsView { get; } = new GridOptionsView();

        public event CellValueChangedEventHandler CellValueChanged;
        public event CellValueChangedEventHandler CellValueChanging;
        public event CancelEventHandler ShowingEditor;

        private DataGridView Table => GridControl?.Table;

        public int FocusedRowHandle
        {
            get => Table?.CurrentCell?.RowIndex ?? -1;
            set
            {
                var t = Table;
                if (t == null || value < 0 || value >= t.Rows.Count) return;
                int col = t.CurrentCell?.ColumnIndex ?? t.Columns.Cast<DataGridViewColumn>().FirstOrDefault(c => c.Visible)?.Index ?? -1;
                if (col >= 0) t.CurrentCell = t.Rows[value].Cells[col];
            }
        }

        public GridColumn FocusedColumn
        {
            get
            {
                var cell = Table?.CurrentCell;
                return cell == null ? null : ColumnOf(cell.ColumnIndex);
            }
        }

        public int DataRowCount => Table?.Rows.Count ?? 0;

        public object GetRow(int rowHandle)
        {
            var t = Table;
            return t != null && rowHandle >= 0 && rowHandle < t.Rows.Count ? t.Rows[rowHandle].DataBoundItem : null;
        }

        public void RefreshData() => GridControl?.Rebind();

        public void BestFitColumns() => Table?.AutoResizeColumns(DataGridViewAutoSizeColumnsMode.AllCells);

        internal GridColumn ColumnOf(int index)
        {
            var t = Table;
            return t == null || index < 0 || index >= t.Columns.Count ? null : t.Columns[index].Tag as GridColumn;
        }

        internal void RaiseShowingEditor(CancelEventArgs e) => ShowingEditor?.Invoke(this, e);
        internal void RaiseCellValueChanging(CellValueChangedEventArgs e) => CellValueChanging?.Invoke(this, e);
        internal void RaiseCellValueChanged(CellValueChangedEventArgs e) => CellValueChanged?.Invoke(this, e);
    }
}

namespace DevExpress.XtraGrid
{
    public class ViewCollection : List<BaseView>
    {
        public void AddRange(BaseView[] views) => base.AddRange(views);
    }

    /// <summary>Shows <see cref="DataSource"/> with the columns of <see cref="MainView"/>.</summary>
    public class GridControl : Control, ISupportInitialize
    {
        private object _dataSource;
        private readonly Dictionary<RepositoryItem, ToggleSwitch> _switches = new Dictionary<RepositoryItem, ToggleSwitch>();

        public GridControl()
        {
            Table = new DataGridView
            {
                Dock = DockStyle.Fill,
                AutoGenerateColumns = false,
                AllowUserToAddRows = false,
                AllowUserToDeleteRows = false,
                SelectionMode = DataGridViewSelectionMode.CellSelect,
                MultiSelect = false,
            };
            Controls.Add(Table);
            Table.CellBeginEdit += (s, e) => { if (MainView is GridView v) v.RaiseShowingEditor(e); };
            Table.CellValidating += (s, e) =>
            {
                if (!(MainView is GridView v) || !Table.IsCurrentCellInEditMode) return;
                if (Equals(e.FormattedValue?.ToString(), Table.Rows[e.RowIndex].Cells[e.ColumnIndex].FormattedValue?.ToString())) return;
                // CellValueChanging fires once here, when an edited cell is validated with text
                // that differs from the cell's current text, and it carries the formatted text
                // rather than a typed value; DevExpress raises it on each change made in the
                // active editor.
                v.RaiseCellValueChanging(new CellValueChangedEventArgs(e.RowIndex, e.FormattedValue));
            };
            Table.CellValueChanged += (s, e) =>
            {
                if (!(MainView is GridView v) || e.RowIndex < 0) return;
                var column = v.ColumnOf(e.ColumnIndex);
                var value = Table.Rows[e.RowIndex].Cells[e.ColumnIndex].Value;
                v.RaiseCellValueChanged(new CellValueChangedEventArgs(e.RowIndex, value));
                if (column?.ColumnEdit is RepositoryItemToggleSwitch ri)
                {
                    if (!_switches.TryGetValue(ri, out var sw)) _switches[ri] = sw = new ToggleSwitch();
                    sw.Checked = value is bool b && b;
                    ri.RaiseEditValueChanged(sw);
                }
                else column?.ColumnEdit?.RaiseEditValueChanged(this);
            };
            // Check boxes commit at once, as the editors do.
            Table.CurrentCellDirtyStateChanged += (s, e) =>
            {
                if (Table.CurrentCell is DataGridViewCheckBoxCell) Table.CommitEdit(DataGridViewDataErrorContexts.Commit);
            };
            Table.DataError += (s, e) => e.ThrowException = false;
        }

        internal DataGridView Table { get; }
        public BaseView MainView { get; set; }
        public RepositoryItemCollection RepositoryItems { get; } = new RepositoryItemCollection();
        public ViewCollection ViewCollection { get; } = new ViewCollection();

        public object DataSource
        {
            get => _dataSource;
            set { _dataSource = value; Rebind(); }
        }

        internal void Rebind()
        {
            int row = Table.CurrentCell?.RowIndex ?? -1, col = Table.CurrentCell?.ColumnIndex ?? -1;
            // Columns are built only on the first bind, so columns added to the view later never
            // appear. ReadOnly and the other editor settings are read only then, apart from the
            // look-up members that Changed updates. DevExpress reflects such changes at once.
            if (Table.Columns.Count == 0) BuildColumns();
            Table.DataSource = null;
            Table.DataSource = _dataSource;
            if (row >= 0 && row < Table.Rows.Count && col >= 0 && col < Table.Columns.Count && Table.Columns[col].Visible)
                Table.CurrentCell = Table.Rows[row].Cells[col];
        }

        private void BuildColumns()
        {
            if (!(MainView is GridView view)) { Table.AutoGenerateColumns = true; return; }
            Table.RowHeadersVisible = view.OptionsView.ShowIndicator;
            if (view.RowHeight > 0) Table.RowTemplate.Height = view.RowHeight;
            // Visible and VisibleIndex are independent here: a visible column with VisibleIndex -1
            // is shown last. In DevExpress, -1 hides the column, and setting Visible gives it an
            // index.
            foreach (var c in view.Columns.OrderBy(c => c.VisibleIndex < 0 ? int.MaxValue : c.VisibleIndex))
            {
                DataGridViewColumn column;
                switch (c.ColumnEdit)
                {
                    case RepositoryItemCheckEdit _:
                        column = new DataGridViewCheckBoxColumn();
                        break;
                    case RepositoryItemLookUpEdit lookUp:
                        var combo = new DataGridViewComboBoxColumn { DisplayMember = lookUp.DisplayMember, ValueMember = lookUp.ValueMember };
                        if (lookUp.DataSource != null) combo.DataSource = lookUp.DataSource;
                        lookUp.Changed += () => { combo.DisplayMember = lookUp.DisplayMember; combo.ValueMember = lookUp.ValueMember; combo.DataSource = lookUp.DataSource; };
                        column = combo;
                        break;
                    // Every other editor, such as a combo box or spin edit, becomes a plain text
                    // box, while a toggle switch becomes a check box, unlike the DevExpress
                    // in-place editors.
                    default:
                        column = new DataGridViewTextBoxColumn();
                        break;
                }
                column.Name = c.Name ?? c.FieldName;
                column.HeaderText = c.Caption ?? c.FieldName;
                column.DataPropertyName = c.FieldName;
                column.Visible = c.Visible;
                column.Width = Math.Max(c.Width, c.MinWidth > 0 ? c.MinWidth : 5);
                column.ReadOnly = c.ColumnEdit?.ReadOnly ?? false;
                if (!view.OptionsCustomization.AllowSort || c.OptionsColumn.AllowSort == DefaultBoolean.False)
                    column.SortMode = DataGridViewColumnSortMode.NotSortable;
                column.Tag = c;
                Table.Columns.Add(column);
            }
        }

        public void BeginInit() { }
        public void EndInit() { }
    }
}
