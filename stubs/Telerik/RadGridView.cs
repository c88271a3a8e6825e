// Stand-in for Telerik UI for WinForms (commercial, not served by any registry): RadGridView with its
// columns, rows, filters and summary footer. The rows live in this model; a DataGridView in virtual
// mode shows the rows that pass the filters, and a panel under it shows the summary rows.
using System.Collections;
using System.Collections.ObjectModel;
using System.ComponentModel;
using System.Reflection;
using Telerik.WinControls.Data;
using Telerik.WinControls.Localization;
using Telerik.WinControls.UI.Localization;

namespace Telerik.WinControls.Data
{
    /// <summary>
    /// Telerik's FilterOperator has many more members, such as IsEqualTo and StartsWith; here only
    /// Contains filters, and any other operator lets every row through.
    /// </summary>
    public enum FilterOperator { None, Contains }

    public class FilterDescriptor
    {
        object value;
        internal Action Changed;

        public FilterDescriptor(string propertyName, FilterOperator filterOperator, object value)
        {
            PropertyName = propertyName;
            Operator = filterOperator;
            this.value = value;
        }

        public string PropertyName { get; set; }
        public FilterOperator Operator { get; set; }
        public object Value
        {
            get => value;
            set { this.value = value; Changed?.Invoke(); }
        }

        /// <summary>Contains: case-insensitive, and an empty value keeps every row.</summary>
        internal bool Matches(object cellValue)
        {
            string buscado = Convert.ToString(value);
            if (Operator != FilterOperator.Contains || string.IsNullOrEmpty(buscado)) return true;
            return (Convert.ToString(cellValue) ?? "").IndexOf(buscado, StringComparison.OrdinalIgnoreCase) >= 0;
        }
    }

    public class FilterDescriptorCollection : Collection<FilterDescriptor>
    {
        readonly Action changed;
        internal FilterDescriptorCollection(Action changed) { this.changed = changed; }

        protected override void InsertItem(int index, FilterDescriptor item)
        {
            item.Changed = changed;
            base.InsertItem(index, item);
            changed();
        }
        protected override void RemoveItem(int index) { base.RemoveItem(index); changed(); }
        protected override void ClearItems() { base.ClearItems(); changed(); }
    }
}

namespace Telerik.WinControls.UI
{
    public enum GridViewAutoSizeColumnsMode { None, Fill }
    /// <summary>
    /// Telerik also offers Count, Avg, Min, Max and other aggregates. Only Sum is computed here,
    /// and None shows the item's FormatString as it stands.
    /// </summary>
    public enum GridAggregateFunction { None, Sum }
    public class TableViewDefinition { }

    public delegate void GridViewCellEventHandler(object sender, GridViewCellEventArgs e);

    public class GridViewCellEventArgs : EventArgs
    {
        readonly GridViewDataColumn column;

        public GridViewCellEventArgs(GridViewRowInfo row, GridViewDataColumn column)
        {
            Row = row;
            this.column = column;
        }
        public GridViewRowInfo Row { get; }
        public int RowIndex => Row?.Index ?? -1;
        public int ColumnIndex => column?.Index ?? -1;
    }

    public class GridViewDataColumn
    {
        string name, fieldName, headerText;
        int width = 100;
        bool isVisible = true;
        ContentAlignment textAlignment = ContentAlignment.MiddleLeft;
        internal GridViewColumnCollection Owner;

        public GridViewDataColumn() { }
        public GridViewDataColumn(string fieldName) { this.fieldName = fieldName; }

        public string Name { get => name ?? fieldName; set { name = value; Changed(); } }
        public string FieldName { get => fieldName ?? name; set { fieldName = value; Changed(); } }
        public string HeaderText { get => headerText ?? Name; set { headerText = value; Changed(); } }
        public int Width { get => width; set { width = value; Changed(); } }
        public bool IsVisible { get => isVisible; set { isVisible = value; Changed(); } }
        public ContentAlignment TextAlignment { get => textAlignment; set { textAlignment = value; Changed(); } }
        public int Index => Owner?.IndexOf(this) ?? -1;

        void Changed() => Owner?.Grid.ColumnChanged(this);
    }

    public class GridViewTextBoxColumn : GridViewDataColumn
    {
        public GridViewTextBoxColumn() { }
        public GridViewTextBoxColumn(string fieldName) : base(fieldName) { }
    }

    public class GridViewColumnCollection : Collection<GridViewDataColumn>
    {
        internal readonly RadGridView Grid;
        internal GridViewColumnCollection(RadGridView grid) { Grid = grid; }

        /// <summary>The column with that Name, or null.</summary>
        public GridViewDataColumn this[string name] => this.FirstOrDefault(c => c.Name == name);

        public void AddRange(params GridViewDataColumn[] columns)
        {
            foreach (var column in columns) Add(column);
        }

        public void Move(int oldIndex, int newIndex)
        {
            var column = this[oldIndex];
            base.RemoveItem(oldIndex);
            base.InsertItem(newIndex, column);
            Grid.ColumnsChanged();
        }

        protected override void InsertItem(int index, GridViewDataColumn item)
        {
            item.Owner = this;
            base.InsertItem(index, item);
            Grid.ColumnsChanged();
        }
        protected override void RemoveItem(int index)
        {
            this[index].Owner = null;
            base.RemoveItem(index);
            Grid.ColumnsChanged();
        }
        protected override void ClearItems()
        {
            foreach (var column in this) column.Owner = null;
            base.ClearItems();
            Grid.ColumnsChanged();
        }
    }

    public class GridViewRowInfo
    {
        readonly Dictionary<GridViewDataColumn, object> values = new Dictionary<GridViewDataColumn, object>();
        internal RadGridView Grid;

        /// <summary>The bound list's item, or null for a row added through Rows.Add.</summary>
        public object DataBoundItem { get; internal set; }
        public int Index => Grid?.Rows.IndexOf(this) ?? -1;
        public GridViewCellInfoCollection Cells => new GridViewCellInfoCollection(this);

        internal object GetValue(GridViewDataColumn column)
        {
            if (values.TryGetValue(column, out object value)) return value;
            return RadGridView.Property(DataBoundItem, column.FieldName);
        }

        /// <summary>
        /// A value set on a row bound through DataSource is kept in the row, and the bound item
        /// keeps its old value; Telerik writes the edit through to the item's property.
        /// </summary>
        internal void SetValue(GridViewDataColumn column, object value)
        {
            values[column] = value;
            Grid?.RowsChanged();
        }
    }

    public class GridViewDataRowInfo : GridViewRowInfo { }

    public class GridViewCellInfo
    {
        readonly GridViewRowInfo row;
        readonly GridViewDataColumn column;

        internal GridViewCellInfo(GridViewRowInfo row, GridViewDataColumn column)
        {
            this.row = row;
            this.column = column;
        }
        public object Value
        {
            get => column == null ? null : row.GetValue(column);
            set => row.SetValue(column, value);
        }
    }

    public class GridViewCellInfoCollection
    {
        readonly GridViewRowInfo row;
        internal GridViewCellInfoCollection(GridViewRowInfo row) { this.row = row; }
        public GridViewCellInfo this[int index] => new GridViewCellInfo(row, row.Grid.Columns[index]);
        public GridViewCellInfo this[string name] => new GridViewCellInfo(row, row.Grid.Columns[name]);
    }

    public class GridViewRowCollection : Collection<GridViewRowInfo>
    {
        readonly RadGridView grid;
        internal GridViewRowCollection(RadGridView grid) { this.grid = grid; }

        /// <summary>Adds an unbound row whose values go to the columns in their current order.</summary>
        public GridViewRowInfo Add(params object[] values)
        {
            var row = new GridViewDataRowInfo();
            for (int i = 0; i < values.Length && i < grid.Columns.Count; i++)
                row.SetValue(grid.Columns[i], values[i]);
            base.Add(row);
            return row;
        }

        internal void AddBound(object item) => base.Add(new GridViewDataRowInfo { DataBoundItem = item });

        protected override void InsertItem(int index, GridViewRowInfo item)
        {
            item.Grid = grid;
            base.InsertItem(index, item);
            grid.RowsChanged();
        }
        protected override void RemoveItem(int index) { base.RemoveItem(index); grid.RowsChanged(); }
        protected override void ClearItems() { base.ClearItems(); grid.RowsChanged(); }
    }

    public class GridViewSummaryItem
    {
        public GridViewSummaryItem(string name, string formatString, GridAggregateFunction aggregate)
        {
            Name = name;
            FormatString = formatString;
            Aggregate = aggregate;
        }
        /// <summary>The Name of the column under which the item shows.</summary>
        public string Name { get; set; }
        public string FormatString { get; set; }
        public GridAggregateFunction Aggregate { get; set; }
    }

    public class GridViewSummaryRowItem : Collection<GridViewSummaryItem>
    {
        public GridViewSummaryRowItem(GridViewSummaryItem[] items) : base(items.ToList()) { }
    }

    public class GridViewSummaryRowItemCollection : Collection<GridViewSummaryRowItem>
    {
        readonly RadGridView grid;
        internal GridViewSummaryRowItemCollection(RadGridView grid) { this.grid = grid; }
        protected override void InsertItem(int index, GridViewSummaryRowItem item) { base.InsertItem(index, item); grid.RowsChanged(); }
        protected override void RemoveItem(int index) { base.RemoveItem(index); grid.RowsChanged(); }
        protected override void ClearItems() { base.ClearItems(); grid.RowsChanged(); }
    }

    public class MasterGridViewTemplate : ISupportInitialize
    {
        readonly RadGridView grid;
        GridViewAutoSizeColumnsMode autoSizeColumnsMode;

        internal MasterGridViewTemplate(RadGridView grid)
        {
            this.grid = grid;
            Columns = new GridViewColumnCollection(grid);
            SummaryRowsBottom = new GridViewSummaryRowItemCollection(grid);
            FilterDescriptors = new FilterDescriptorCollection(grid.RowsChanged);
        }

        public GridViewColumnCollection Columns { get; }
        /// <summary>Summary rows shown under the data rows; they are not among Rows.</summary>
        public GridViewSummaryRowItemCollection SummaryRowsBottom { get; }
        public FilterDescriptorCollection FilterDescriptors { get; }
        /// <summary>
        /// These switches are only stored. No new-row line, filtering row, grouping, column chooser
        /// or cell context menu ever appears, whereas Telerik shows the new-row line by default.
        /// </summary>
        public bool AllowAddNewRow { get; set; } = true;
        public bool AllowCellContextMenu { get; set; } = true;
        public bool AllowColumnChooser { get; set; } = true;
        public bool EnableGrouping { get; set; } = true;
        public bool EnableFiltering { get; set; }
        public bool ShowFilteringRow { get; set; } = true;
        public TableViewDefinition ViewDefinition { get; set; }

        public GridViewAutoSizeColumnsMode AutoSizeColumnsMode
        {
            get => autoSizeColumnsMode;
            set
            {
                if (autoSizeColumnsMode == value) return;
                autoSizeColumnsMode = value;
                grid.ColumnsChanged();
            }
        }

        void ISupportInitialize.BeginInit() => grid.BeginUpdate();
        void ISupportInitialize.EndInit() => grid.EndUpdate();
    }

    public class RadGridView : Control, ISupportInitialize
    {
        const int AltoResumen = 22;
        readonly DataGridView view;
        readonly Panel footer;
        readonly List<GridViewRowInfo> selected = new List<GridViewRowInfo>();
        List<GridViewRowInfo> shown = new List<GridViewRowInfo>();
        GridViewRowInfo current;
        object dataSource;
        int updating;
        bool pendingColumns, pendingRows, syncing;

        public RadGridView()
        {
            MasterTemplate = new MasterGridViewTemplate(this);
            Rows = new GridViewRowCollection(this);
            view = new DataGridView
            {
                Dock = DockStyle.Fill, VirtualMode = true, ReadOnly = true, RowHeadersVisible = false,
                AllowUserToAddRows = false, AllowUserToDeleteRows = false, MultiSelect = false,
                SelectionMode = DataGridViewSelectionMode.FullRowSelect, BackgroundColor = SystemColors.Window
            };
            footer = new Panel { Dock = DockStyle.Bottom, Height = 0, BackColor = SystemColors.Control };
            Controls.Add(view);
            Controls.Add(footer);
            view.CellValueNeeded += (s, e) =>
            {
                if (e.RowIndex < shown.Count && e.ColumnIndex < Columns.Count)
                    e.Value = Convert.ToString(shown[e.RowIndex].GetValue(Columns[e.ColumnIndex]));
            };
            view.CurrentCellChanged += (s, e) =>
            {
                if (!syncing && view.CurrentCell != null && view.CurrentCell.RowIndex < shown.Count)
                    Elegir(shown[view.CurrentCell.RowIndex]);
            };
            view.CellDoubleClick += (s, e) =>
            {
                var row = e.RowIndex >= 0 && e.RowIndex < shown.Count ? shown[e.RowIndex] : null;
                if (row != null) Elegir(row);
                var column = e.ColumnIndex >= 0 && e.ColumnIndex < Columns.Count ? Columns[e.ColumnIndex] : null;
                // A double-click on a column header passes a null Row and RowIndex -1 here;
                // Telerik passes its header row object.
                CellDoubleClick?.Invoke(this, new GridViewCellEventArgs(row, column));
            };
            view.Click += (s, e) => OnClick(e);
            view.Paint += PintarSinDatos;
            view.Scroll += (s, e) => footer.Invalidate();
            view.ColumnWidthChanged += (s, e) => footer.Invalidate();
            footer.Paint += PintarResumen;
        }

        protected override Size DefaultSize => new Size(240, 150);
        /// <summary>
        /// ThemeName, ReadOnly, ShowGroupPanel and AutoSizeRows are only stored. The grid keeps the
        /// Windows Forms look and never shows a group panel, while Telerik shows one by default.
        /// Rows keep one height. Cells can never be edited, since the inner DataGridView is
        /// read-only, whereas Telerik allows editing unless ReadOnly is set.
        /// </summary>
        public string ThemeName { get; set; }
        public bool ReadOnly { get; set; }
        public bool ShowGroupPanel { get; set; } = true;
        public bool AutoSizeRows { get; set; }
        public MasterGridViewTemplate MasterTemplate { get; }
        public GridViewColumnCollection Columns => MasterTemplate.Columns;
        public GridViewRowCollection Rows { get; }
        public FilterDescriptorCollection FilterDescriptors => MasterTemplate.FilterDescriptors;
        public IReadOnlyList<GridViewRowInfo> SelectedRows => selected.ToList();
        public event GridViewCellEventHandler CellDoubleClick;

        public GridViewAutoSizeColumnsMode AutoSizeColumnsMode
        {
            get => MasterTemplate.AutoSizeColumnsMode;
            set => MasterTemplate.AutoSizeColumnsMode = value;
        }

        /// <summary>Rows.Count; summary rows are not counted. Setting it lower drops the last rows.</summary>
        public int RowCount
        {
            get => Rows.Count;
            set
            {
                BeginUpdate();
                while (Rows.Count > Math.Max(value, 0)) Rows.RemoveAt(Rows.Count - 1);
                EndUpdate();
            }
        }

        /// <summary>The current row, made the only selected row; null when there is none.</summary>
        public GridViewRowInfo CurrentRow
        {
            get => current;
            set
            {
                Elegir(value);
                MostrarSeleccion();
            }
        }

        /// <summary>
        /// A list (List&lt;T&gt;, anonymous types included): one row per item and one column per public
        /// property. Columns whose field the new items still have are kept with their settings.
        /// </summary>
        public object DataSource
        {
            get => dataSource;
            // Only an enumerable gives rows and columns here, so a DataTable or DataSet binds
            // nothing, while Telerik shows their rows and columns. The items are copied once, so
            // later changes to the list, even through a BindingList, show only when DataSource is
            // set again.
            set
            {
                dataSource = value;
                var items = value is IEnumerable lista && !(value is string) ? lista.Cast<object>().ToList() : new List<object>();
                Type tipo = value?.GetType().GetInterfaces().Concat(new[] { value.GetType() })
                    .Where(t => t.IsGenericType && t.GetGenericTypeDefinition() == typeof(IEnumerable<>))
                    .Select(t => t.GetGenericArguments()[0]).FirstOrDefault(t => t != typeof(object))
                    ?? items.FirstOrDefault()?.GetType();
                BeginUpdate();
                if (tipo != null)
                {
                    var nombres = tipo.GetProperties(BindingFlags.Public | BindingFlags.Instance)
                        .Where(p => p.GetIndexParameters().Length == 0).Select(p => p.Name).ToList();
                    foreach (var column in Columns.Where(c => !nombres.Contains(c.FieldName)).ToList()) Columns.Remove(column);
                    foreach (var nombre in nombres.Where(n => !Columns.Any(c => c.FieldName == n)))
                        Columns.Add(new GridViewTextBoxColumn(nombre));
                }
                Rows.Clear();
                foreach (var item in items) Rows.AddBound(item);
                EndUpdate();
                CurrentRow = shown.FirstOrDefault();
            }
        }

        /// <summary>
        /// The text the footer shows under the column with that Name (one line per summary item, joined
        /// by "\n"), or null when no summary item names it.
        /// </summary>
        public string GetSummaryText(string columnName)
        {
            var textos = MasterTemplate.SummaryRowsBottom.SelectMany(r => r).Where(i => i.Name == columnName)
                .Select(TextoResumen).ToList();
            return textos.Count == 0 ? null : string.Join("\n", textos);
        }

        internal static object Property(object item, string name) =>
            item == null || string.IsNullOrEmpty(name) ? null : item.GetType().GetProperty(name)?.GetValue(item, null);

        internal void BeginUpdate() => updating++;

        internal void EndUpdate()
        {
            if (--updating > 0) return;
            if (pendingColumns) ColumnsChanged();
            else if (pendingRows) RowsChanged();
        }

        internal void ColumnChanged(GridViewDataColumn column)
        {
            if (updating > 0) { pendingColumns = true; return; }
            int i = column.Index;
            if (i < 0 || i >= view.Columns.Count) return;
            var v = view.Columns[i];
            v.Name = column.Name;
            v.HeaderText = column.HeaderText;
            v.Visible = column.IsVisible;
            v.DefaultCellStyle.Alignment = (DataGridViewContentAlignment)column.TextAlignment;
            v.FillWeight = Math.Max(1, column.Width);
            if (AutoSizeColumnsMode != GridViewAutoSizeColumnsMode.Fill) v.Width = Math.Max(5, column.Width);
            footer.Invalidate();
        }

        internal void ColumnsChanged()
        {
            if (updating > 0) { pendingColumns = true; return; }
            pendingColumns = false;
            syncing = true;
            view.RowCount = 0;
            view.Columns.Clear();
            view.AutoSizeColumnsMode = AutoSizeColumnsMode == GridViewAutoSizeColumnsMode.Fill
                ? DataGridViewAutoSizeColumnsMode.Fill : DataGridViewAutoSizeColumnsMode.None;
            foreach (var column in Columns)
                view.Columns.Add(new DataGridViewTextBoxColumn { SortMode = DataGridViewColumnSortMode.NotSortable });
            foreach (var column in Columns) ColumnChanged(column);
            syncing = false;
            RowsChanged();
        }

        internal void RowsChanged()
        {
            if (updating > 0) { pendingRows = true; return; }
            pendingRows = false;
            var filtros = FilterDescriptors.ToList();
            shown = Rows.Where(r => filtros.All(f => f.Matches(ValorDe(r, f.PropertyName)))).ToList();
            if (current != null && !shown.Contains(current)) current = null;
            selected.RemoveAll(r => !shown.Contains(r));
            syncing = true;
            view.RowCount = view.Columns.Count > 0 ? shown.Count : 0;
            syncing = false;
            footer.Height = AltoResumen * MasterTemplate.SummaryRowsBottom.Count;
            MostrarSeleccion();
            view.Invalidate();
            footer.Invalidate();
        }

        void Elegir(GridViewRowInfo row)
        {
            current = row;
            selected.Clear();
            if (row != null) selected.Add(row);
        }

        object ValorDe(GridViewRowInfo row, string name)
        {
            var column = Columns[name] ?? Columns.FirstOrDefault(c => c.FieldName == name);
            return column != null ? row.GetValue(column) : Property(row.DataBoundItem, name);
        }

        void MostrarSeleccion()
        {
            int i = current == null ? -1 : shown.IndexOf(current);
            var column = view.Columns.Cast<DataGridViewColumn>().FirstOrDefault(c => c.Visible);
            syncing = true;
            try
            {
                view.ClearSelection();
                if (i >= 0 && i < view.RowCount && column != null)
                {
                    view.CurrentCell = view[column.Index, i];
                    view.Rows[i].Selected = true;
                }
                else if (view.CurrentCell != null) view.CurrentCell = null;
            }
            catch (InvalidOperationException) { }
            catch (ArgumentException) { } // Mono's DataGridView when the view is too small to scroll to the row
            finally { syncing = false; }
        }

        string TextoResumen(GridViewSummaryItem item)
        {
            var column = Columns[item.Name];
            if (item.Aggregate == GridAggregateFunction.None || column == null) return item.FormatString;
            decimal resultado = shown.Select(r => Numero(r.GetValue(column))).Where(n => n.HasValue).Sum(n => n.Value);
            try { return string.Format(item.FormatString ?? "{0}", resultado); }
            catch (FormatException) { return item.FormatString; }
        }

        static decimal? Numero(object value)
        {
            if (value is string texto) return decimal.TryParse(texto, out decimal d) ? d : (decimal?)null;
            if (value is DateTime || value is bool || value is char || !(value is IConvertible)) return null;
            try { return Convert.ToDecimal(value); } catch (OverflowException) { return null; }
        }

        void PintarSinDatos(object sender, PaintEventArgs e)
        {
            if (shown.Count > 0) return;
            string texto = LocalizationProvider<RadGridLocalizationProvider>.CurrentProvider.GetLocalizedString(RadGridStringId.NoDataText);
            var zona = new Rectangle(0, view.ColumnHeadersHeight, view.ClientSize.Width, view.ClientSize.Height - view.ColumnHeadersHeight);
            TextRenderer.DrawText(e.Graphics, texto, Font, zona, SystemColors.GrayText,
                TextFormatFlags.HorizontalCenter | TextFormatFlags.VerticalCenter);
        }

        void PintarResumen(object sender, PaintEventArgs e)
        {
            e.Graphics.DrawLine(SystemPens.ControlDark, 0, 0, footer.Width, 0);
            using (var negrita = new Font(view.DefaultCellStyle.Font ?? view.Font, FontStyle.Bold))
                for (int fila = 0; fila < MasterTemplate.SummaryRowsBottom.Count; fila++)
                    foreach (var item in MasterTemplate.SummaryRowsBottom[fila])
                    {
                        var column = Columns[item.Name];
                        if (column == null || !column.IsVisible || column.Index >= view.Columns.Count) continue;
                        var celda = view.GetColumnDisplayRectangle(column.Index, false);
                        if (celda.Width == 0) continue;
                        TextRenderer.DrawText(e.Graphics, TextoResumen(item), negrita,
                            new Rectangle(celda.X + 2, fila * AltoResumen, celda.Width - 4, AltoResumen), ForeColor,
                            TextFormatFlags.VerticalCenter | TextFormatFlags.EndEllipsis);
                    }
        }

        void ISupportInitialize.BeginInit() => BeginUpdate();
        void ISupportInitialize.EndInit() => EndUpdate();
    }
}
