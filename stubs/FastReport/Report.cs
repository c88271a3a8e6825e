// Stand-in for FastReport's WinForms Report: loads a .frx (XML), takes a DataSet and parameters,
// fills the text objects' [Parameter] and [Table.Column] expressions and shows the text in a preview.
using System.Data;
using System.Text;
using System.Text.RegularExpressions;
using System.Xml.Linq;

namespace FastReport
{
    public class Report : IDisposable
    {
        XDocument frx;
        readonly Dictionary<string, DataTable> tablas = new Dictionary<string, DataTable>();
        readonly Dictionary<string, object> parametros = new Dictionary<string, object>();
        readonly Dictionary<string, DataRow> filas = new Dictionary<string, DataRow>();

        public string PreparedText { get; private set; }

        public void Load(string path)
        {
            frx = XDocument.Load(path);
            foreach (var p in frx.Descendants("Parameter"))
                parametros[(string)p.Attribute("Name")] = null;
        }

        public void RegisterData(DataSet data)
        {
            foreach (DataTable t in data.Tables) tablas[t.TableName] = t;
        }

        public void SetParameterValue(string name, object value) => parametros[name] = value;

        /// <summary>
        /// Prepare lays each band out as plain text lines in PreparedText, whereas FastReport
        /// builds graphical pages in PreparedPages.
        /// </summary>
        public void Prepare()
        {
            var sb = new StringBuilder();
            foreach (var banda in frx.Root.Elements("ReportPage").Elements().Where(e => e.Name.LocalName.EndsWith("Band")))
            {
                var fuente = (string)banda.Attribute("DataSource");
                if (banda.Name.LocalName != "DataBand" || fuente == null) { Imprimir(banda, sb); continue; }
                if (!tablas.TryGetValue(fuente, out var tabla)) throw new Exception($"Origen de datos no registrado: {fuente}");
                foreach (DataRow fila in tabla.Rows) { filas[fuente] = fila; Imprimir(banda, sb); }
                filas.Remove(fuente);
            }
            PreparedText = sb.ToString();
        }

        // One line per distinct Top; the objects of a line by Left, each padded to its Width.
        void Imprimir(XElement banda, StringBuilder sb)
        {
            foreach (var linea in banda.Elements("TextObject").GroupBy(o => Num(o, "Top")).OrderBy(g => g.Key))
            {
                var texto = new StringBuilder();
                foreach (var o in linea.OrderBy(o => Num(o, "Left")))
                {
                    var t = Regex.Replace((string)o.Attribute("Text") ?? "", @"\[([^\[\]]+)\]", m => Evaluar(m.Groups[1].Value));
                    texto.Append(t.PadRight(Math.Max(t.Length + 1, (int)(Num(o, "Width") / 7))));
                }
                sb.Append(texto.ToString().TrimEnd()).Append("\r\n");
            }
        }

        /// <summary>
        /// Only a bare parameter name or a Table.Column reference is resolved here, and anything
        /// else throws; FastReport evaluates full expressions inside brackets.
        /// </summary>
        string Evaluar(string expr)
        {
            if (parametros.TryGetValue(expr, out var v)) return Convert.ToString(v);
            int punto = expr.IndexOf('.');
            if (punto > 0 && tablas.TryGetValue(expr.Substring(0, punto), out var tabla) && tabla.Columns.Contains(expr.Substring(punto + 1)))
                return filas.TryGetValue(tabla.TableName, out var fila) ? Convert.ToString(fila[expr.Substring(punto + 1)]) : "";
            throw new Exception($"Expresión desconocida en el reporte: [{expr}]");
        }

        static float Num(XElement o, string atributo) =>
            float.TryParse((string)o.Attribute(atributo), System.Globalization.NumberStyles.Float, System.Globalization.CultureInfo.InvariantCulture, out var n) ? n : 0;

        /// <summary>
        /// The preview here is a read-only monospace text box showing PreparedText, not
        /// FastReport's rendered page preview.
        /// </summary>
        public void ShowPrepared()
        {
            using (var vista = new Form { Name = "VistaPreviaReporte", Text = "Vista previa", Width = 900, Height = 600, StartPosition = FormStartPosition.CenterScreen })
            {
                vista.Controls.Add(new TextBox
                {
                    Multiline = true, ReadOnly = true, WordWrap = false, ScrollBars = ScrollBars.Both, Dock = DockStyle.Fill,
                    Font = new Font(FontFamily.GenericMonospace, 10), Text = PreparedText ?? ""
                });
                vista.ShowDialog();
            }
        }

        public void Dispose()
        {
            frx = null;
            tablas.Clear();
            parametros.Clear();
            filas.Clear();
        }
    }
}
