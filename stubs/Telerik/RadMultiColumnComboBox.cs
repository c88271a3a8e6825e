// Stand-in for Telerik UI for WinForms (commercial, not served by any registry): RadMultiColumnComboBox,
// a ComboBox listing the DisplayMember of the bound items, kept in step with EditorControl, the
// RadGridView bound to the same list whose CurrentRow is the selected item's row.
using System.Collections;
using System.ComponentModel;

namespace Telerik.WinControls.UI
{
    public enum RadDropDownStyle { DropDown, DropDownList }

    public class RadMultiColumnComboBoxElement
    {
        readonly RadMultiColumnComboBox owner;
        Size dropDownMinSize;
        internal RadMultiColumnComboBoxElement(RadMultiColumnComboBox owner) { this.owner = owner; }

        /// <summary>The drop-down grid's columns, generated from the data source.</summary>
        public GridViewColumnCollection Columns => owner.EditorControl.Columns;

        public Size DropDownMinSize
        {
            get => dropDownMinSize;
            set
            {
                dropDownMinSize = value;
                if (value.Width > 0) owner.Box.DropDownWidth = value.Width;
                if (value.Height > 0) owner.Box.DropDownHeight = value.Height;
            }
        }
    }

    /// <summary>
    /// Binding a DataSource selects its first item without raising events (SAD's lists start with a
    /// placeholder entry, and the forms load their data themselves). Setting SelectedIndex or
    /// SelectedValue raises SelectedIndexChanged and SelectedValueChanged when the selection changes;
    /// a choice in the list raises them always. Text is only the shown text.
    /// </summary>
    public class RadMultiColumnComboBox : Control, ISupportInitialize
    {
        internal readonly ComboBox Box = new ComboBox { Dock = DockStyle.Top, DropDownStyle = ComboBoxStyle.DropDown };
        List<object> items = new List<object>();
        object dataSource;
        string displayMember = "";
        int index = -1;
        bool quiet;

        public RadMultiColumnComboBox()
        {
            EditorControl = new RadGridView();
            MultiColumnComboBoxElement = new RadMultiColumnComboBoxElement(this);
            Controls.Add(Box);
            Box.SizeChanged += (s, e) => Height = Box.Height;
            Box.SelectedIndexChanged += (s, e) =>
            {
                if (!quiet && Box.SelectedIndex >= 0) Elegir(Box.SelectedIndex, true);
            };
            Box.KeyPress += (s, e) => e.Handled |= DropDownStyle == RadDropDownStyle.DropDownList;
            Box.KeyDown += (s, e) => e.SuppressKeyPress |= DropDownStyle == RadDropDownStyle.DropDownList && e.KeyCode == Keys.Delete;
        }

        public string ThemeName { get; set; }
        public RadGridView EditorControl { get; }
        public RadMultiColumnComboBoxElement MultiColumnComboBoxElement { get; }
        public RadDropDownStyle DropDownStyle { get; set; }
        public AutoCompleteMode AutoCompleteMode { get; set; }
        public string ValueMember { get; set; } = "";
        public event EventHandler SelectedIndexChanged;
        public event EventHandler SelectedValueChanged;

        public object DataSource
        {
            get => dataSource;
            set
            {
                dataSource = value;
                items = value is IEnumerable lista && !(value is string) ? lista.Cast<object>().ToList() : new List<object>();
                EditorControl.DataSource = value;
                index = items.Count > 0 ? 0 : -1;
                EditorControl.CurrentRow = index == 0 ? EditorControl.Rows[0] : null;
                Llenar();
            }
        }

        public string DisplayMember
        {
            get => displayMember;
            set { displayMember = value ?? ""; Llenar(); }
        }

        public int SelectedIndex
        {
            get => index;
            set => Elegir(value, false);
        }

        public object SelectedItem => index >= 0 ? items[index] : null;

        /// <summary>The ValueMember of the selected item; null without selection or such a property.</summary>
        public object SelectedValue
        {
            get => Valor(SelectedItem);
            set => Elegir(items.FindIndex(i => Equals(Valor(i), value)), false);
        }

        public override string Text
        {
            get => Box.Text;
            set
            {
                quiet = true;
                Box.Text = value;
                quiet = false;
            }
        }

        object Valor(object item) =>
            item == null ? null : string.IsNullOrEmpty(ValueMember) ? item : RadGridView.Property(item, ValueMember);

        string Mostrar(object item) =>
            Convert.ToString(string.IsNullOrEmpty(displayMember) ? item : RadGridView.Property(item, displayMember));

        void Llenar()
        {
            string texto = Box.Text;
            quiet = true;
            Box.Items.Clear();
            Box.Items.AddRange(items.Select(Mostrar).ToArray());
            Box.SelectedIndex = index;
            if (index < 0) Box.Text = texto;
            quiet = false;
        }

        /// <summary>An index out of range means no selection.</summary>
        void Elegir(int nuevo, bool eleccion)
        {
            if (nuevo < 0 || nuevo >= items.Count) nuevo = -1;
            bool cambio = nuevo != index;
            index = nuevo;
            EditorControl.CurrentRow = nuevo >= 0 && nuevo < EditorControl.Rows.Count ? EditorControl.Rows[nuevo] : null;
            quiet = true;
            Box.SelectedIndex = nuevo;
            quiet = false;
            if (!cambio && !eleccion) return;
            SelectedIndexChanged?.Invoke(this, EventArgs.Empty);
            SelectedValueChanged?.Invoke(this, EventArgs.Empty);
        }

        void ISupportInitialize.BeginInit() { }
        void ISupportInitialize.EndInit() { }
    }
}
