using System.Reflection;
using LibreriaPersistencia.Configuraciones;
using LibreriaPersistencia.Modelos;
using LibreriaPersistencia.Repositorios;
using Microsoft.Extensions.Options;
using SAD.Forms;
using Telerik.WinControls.UI;
using Xunit;
using static SAD.Tests.Entorno;
using static SAD.Tests.Programa;

namespace SAD.Tests
{
    /// <summary>The F1, F2 and F3 dialogs, opened from the menu's KeyDown as a user opens them.</summary>
    public class DialogosTests
    {
        /// <summary>
        /// One shared generator for amounts, days and names, so that each run's records can be told
        /// apart from earlier ones kept in the same API stores.
        /// </summary>
        private static readonly Random azar = new Random();

        /// <summary>
        /// The key press runs through programa.Lanzar; the dialog it opened is then fetched from
        /// programa by its type.
        /// </summary>
        private static TForm Abrir<TForm>(Programa programa, Form menu, Keys tecla) where TForm : Form
        {
            programa.Lanzar(() => Tecla(menu, tecla));
            return programa.Formulario<TForm>();
        }

        [Fact]
        public void VentasDelDiaSeGuardanUnaVezYSalenEnElRegistro()
        {
            // Random days of 2025 that S01 has no sale on yet. Two are kept: the first for the
            // saved and then duplicated sale, the second for the save while Telegram refuses. The
            // test needs at least two such days still free.
            var usados = Listar<modeloVentas>("ventas/listar").Where(v => v.codigo == "S01").Select(v => v.fecha.Date).ToList();
            var libres = Enumerable.Range(0, 1000).Select(_ => new DateTime(2025, 1, 1).AddDays(azar.Next(365))).Where(d => !usados.Contains(d)).Distinct().Take(2).ToArray();
            var dia = libres[0];
            var monto = azar.Next(1000, 99999);
            using var programa = new Programa();
            var menu = programa.Entrar("admin", "admin123");
            // The same day is saved twice: first with monto, which must succeed, then with monto +
            // 1, which must be refused as a duplicate day. Only the first amount may therefore be
            // stored, as checked below.
            foreach (var (valor, respuesta) in new[] { (monto, "Ventas registradas exitosamente"), (monto + 1, $"Ya existen ventas registradas para el día {dia:dd/MM/yyyy}") })
            {
                var ventas = Abrir<frmVentas>(programa, menu, Keys.F1);
                programa.En(() =>
                {
                    Campo<DateTimePicker>(ventas, "dttFechaVentas").Value = dia;
                    Campo<Control>(ventas, "txtMontoVentas").Text = valor.ToString();
                });
                programa.Pulsar(ventas, "btnGuardarVentas");
                Assert.Contains(respuesta, programa.Responder());
                programa.Pulsar(ventas, "btnCancelarVentas");
            }
            // With monto 4500 and a day of 7 March 2025, the text is "Se registraron ventas por:
            // 4500$ en la sucursal: Tienda Central, del día: 07/03/2025". Mensaje waits for a
            // Telegram message containing it, and Equal then requires that message to be exactly
            // this text.
            var aviso = $"Se registraron ventas por: {monto}$ en la sucursal: Tienda Central, del día: {dia:dd/MM/yyyy}";
            Assert.Equal(aviso, Mensaje(aviso));
            var venta = Assert.Single(Listar<modeloVentas>("ventas/listar"), v => v.codigo == "S01" && v.fecha.Date == dia);
            Assert.Equal(monto, venta.monto);

            // Registro of S01 from that day on shows the sale as income.
            var grid = Campo<RadGridView>(menu, "gridReporteSucursales");
            programa.Pulsar(menu, "btn_registro");
            programa.En(() =>
            {
                Campo<DateTimePicker>(menu, "dttFechaInicio").Value = dia;
                Campo<RadMultiColumnComboBox>(menu, "cbboxFiltroSucursal").SelectedValue = "S01";
            });
            // Polls until a report row carries the sale's id as text in cell 0, "Venta" in cell 1
            // and the stored amount in cell 4. The Equals on cell 4 compares the boxed values, so
            // the cell must hold the same type as venta.monto.
            programa.Esperar(() => grid.Rows.Any(r => r.Cells[0].Value as string == venta.id.ToString()
                && r.Cells[1].Value as string == "Venta" && Equals(r.Cells[4].Value, venta.monto)));

            // Stored while Telegram refuses: the save is not reported as failed.
            var otra = Abrir<frmVentas>(programa, menu, Keys.F1);
            programa.En(() =>
            {
                Campo<DateTimePicker>(otra, "dttFechaVentas").Value = libres[1];
                Campo<Control>(otra, "txtMontoVentas").Text = monto.ToString();
            });
            // Element 1 of GuardarSinTelegram's result is where the shown message is expected.
            Assert.Contains("Las ventas se registraron, pero no se pudo enviar la notificación", programa.GuardarSinTelegram(otra, "btnGuardarVentas")[1]);
        }

        [Fact]
        public void VentaSinMontoOConCeroSeRechaza()
        {
            using var programa = new Programa();
            var ventas = Abrir<frmVentas>(programa, programa.Entrar("cajero", "cajero123"), Keys.F1);
            var monto = Campo<Control>(ventas, "txtMontoVentas");
            // Empty text is tried first, then "0". Each press must leave its own text on the
            // ErrorProvider for the amount field.
            foreach (var (texto, error) in new[] { ("", "El campo monto no puede estar vacio"), ("0", "El campo monto no puede ser 0") })
            {
                programa.En(() => monto.Text = texto);
                programa.Pulsar(ventas, "btnGuardarVentas");
                programa.Esperar(() => Campo<ErrorProvider>(ventas, "error").GetError(monto) == error);
            }
        }

        [Fact]
        public async Task TrasladosEnTransitoSeFiltranYElElegidoSeRecibe()
        {
            var repositorio = new trasladoRepositorio(Api, Options.Create(new ApiSettings { BaseUrl = Entorno.ApiBaseUrl }));
            var monto = azar.Next(1000, 99999);
            // Saves a transfer straight through the repository, blocking on .Result, and returns
            // its order number. Both transfers carry the same random amount.
            int Registrar(string origen) => repositorio.registrar(new modeloTraslado { origen = origen, monto = monto, emisario = "Luis", cantidad_billetes = 3, id_sucursal = 1, fecha_envio = DateTime.Now, fecha_registro = DateTime.Now }).Result;
            int n = Registrar("S04"), otro = Registrar("S02");
            // The expected label text: the sum of every in-transit amount reported by the API, or
            // only those from one origin code when origen is given. With null every origin counts.
            string Total(string origen) => $"Total de divisas en Transito: {Listar<modeloTraslado>("traslado/enTransito").Where(t => origen == null || t.origen == origen).Sum(t => t.monto)}$";

            using var programa = new Programa();
            var menu = programa.Entrar("supervisor", "super123");
            var dialogo = Abrir<frmTrasladosTransito>(programa, menu, Keys.F2);
            var grid = Campo<RadGridView>(dialogo, "grdTrasladosTransito");
            // The grid shows the origin's branch name rather than its code. The lookup gives null
            // while no row has that order number.
            Func<int, string> origenDe = orden => grid.Rows.Where(r => Equals(r.Cells["numero_orden"].Value, orden)).Select(r => r.Cells["origen"].Value as string).FirstOrDefault();
            void Listado(string origen, bool conOtro)
            {
                // Waits for the grid to settle: transfer n from S04 shows as "Sucursal Este", and
                // the S02 one shows as "Sucursal Norte" only when conOtro is true. Only then is
                // the total label compared.
                programa.Esperar(() => origenDe(n) == "Sucursal Este" && (origenDe(otro) == "Sucursal Norte") == conOtro);
                Assert.Equal(Total(origen), programa.En(() => Campo<Control>(dialogo, "lblTotalMontos").Text));
            }
            Listado(null, true);
            programa.En(() => Campo<RadMultiColumnComboBox>(dialogo, "cbbSucursalesTrasladosTransito").SelectedValue = "S04");
            Listado("S04", false);
            var reiniciar = Campo<Control>(dialogo, "pictReiniciar");
            // OnClick is protected on Control, so reflection is used to raise the reset picture's
            // click. The full list with both transfers must then return.
            programa.En(() => typeof(Control).GetMethod("OnClick", BindingFlags.Instance | BindingFlags.NonPublic).Invoke(reiniciar, new object[] { EventArgs.Empty }));
            Listado(null, true);

            programa.En(() => grid.CurrentRow = grid.Rows.First(r => Equals(r.Cells["numero_orden"].Value, n)));
            programa.Pulsar(dialogo, "btnSeleccionarTrasTransito");
            // Choosing a transfer hides the dialog. The menu must then show its number, origin
            // name and amount, with the title switched to "Recepción".
            programa.Esperar(() => !dialogo.Visible);
            Assert.Equal((n.ToString(), "Sucursal Este", monto.ToString(), "Recepción"), programa.En(() =>
                (menu.txtNumeroTraslado.Text, menu.txtOrigenTraslado.Text, menu.txtMontoRecibido.Text, Campo<Control>(menu, "lbl_titulo").Text)));

            programa.Pulsar(menu, "btnGuardarRecepcion");
            Assert.Contains("Recepcion registrada exitosamente", programa.Responder());
            // Once the reception is saved, transfer n must no longer be among those in transit.
            Assert.DoesNotContain(await repositorio.ObtenerTrasladosTransito(), t => t.numero_orden == n);
        }

        [Fact]
        public void AbonoDeUnaCuentaSeGuardaYAvisa()
        {
            var monto = azar.Next(1000, 99999);
            // A random eight-letter name is the only key used to find this test's abonos in the
            // API's list.
            var emisario = "Emisario " + new string(Enumerable.Range(0, 8).Select(_ => (char)('a' + azar.Next(26))).ToArray());
            var fecha = DateTime.Today.AddDays(-1);
            using var programa = new Programa();
            var abonos = Abrir<frmAbonos>(programa, programa.Entrar("cajero", "cajero123"), Keys.F3);
            var cuentas = Campo<RadMultiColumnComboBox>(abonos, "cbbCuentasAbonos");
            programa.Esperar(() => cuentas.DataSource != null);
            programa.En(() =>
            {
                // Index 1 is the savings account, stored as id_cuenta 2. The grid's CurrentRow is
                // checked to follow the combo's selection.
                cuentas.SelectedIndex = 1;
                Assert.Equal("Cuenta de ahorros", ((modeloCuentas)cuentas.EditorControl.CurrentRow.DataBoundItem).nombre);
                Campo<DateTimePicker>(abonos, "dttFechaAbono").Value = fecha;
                // A chained assignment fills both amount fields with the same text, so they match.
                Campo<Control>(abonos, "txtMontoAbono").Text = Campo<Control>(abonos, "txtConfirmarMonto").Text = monto.ToString();
                Campo<Control>(abonos, "txtEmisarioAbono").Text = emisario;
            });
            programa.Pulsar(abonos, "btnGuardarAbono");
            Assert.Contains("Abono registrado exitosamente", programa.Responder());
            var abono = Assert.Single(Listar<modeloAbonos>("abonos/listar"), a => a.emisario == emisario);
            Assert.Equal((2, (decimal)monto, fecha), (abono.id_cuenta, abono.monto, abono.fecha_abono.Date));
            // In this message the $ comes after the emisario's name, not after the amount.
            var aviso = $"Se realizó un abono de:{monto} en la sucursal: Tienda Central, de origen: Cuenta de ahorros. Entregado por el emisario: {emisario}$";
            Assert.Equal(aviso, Mensaje(aviso));

            // The next abono needs its own account, and one stored while Telegram refuses is not reported as failed.
            programa.En(() =>
            {
                Campo<Control>(abonos, "txtMontoAbono").Text = Campo<Control>(abonos, "txtConfirmarMonto").Text = monto.ToString();
                Campo<Control>(abonos, "txtEmisarioAbono").Text = emisario;
            });
            programa.Pulsar(abonos, "btnGuardarAbono");
            Assert.Contains("Por favor, seleccione un Origen válido.", programa.Responder());
            // Index 0 stores id_cuenta 1. The listing below must show the first abono (account 2)
            // ahead of this one (account 1), both under the same emisario.
            programa.En(() => cuentas.SelectedIndex = 0);
            Assert.Contains("El abono se registró, pero no se pudo enviar la notificación", programa.GuardarSinTelegram(abonos, "btnGuardarAbono")[1]);
            Assert.Equal(new[] { 2, 1 }, Listar<modeloAbonos>("abonos/listar").Where(a => a.emisario == emisario).Select(a => a.id_cuenta));
        }

        [Fact]
        public void AbonoConMontosDistintosOSinEmisarioSeRechaza()
        {
            var monto = azar.Next(1000, 99999);
            using var programa = new Programa();
            var abonos = Abrir<frmAbonos>(programa, programa.Entrar("admin", "admin123"), Keys.F3);
            programa.Esperar(() => Campo<RadMultiColumnComboBox>(abonos, "cbbCuentasAbonos").DataSource != null);
            Control confirmar = Campo<Control>(abonos, "txtConfirmarMonto"), emisario = Campo<Control>(abonos, "txtEmisarioAbono");
            // The confirmation is one more than the amount, so the save is refused with a message
            // before the emisario is looked at.
            programa.En(() => { Campo<Control>(abonos, "txtMontoAbono").Text = monto.ToString(); confirmar.Text = (monto + 1).ToString(); emisario.Text = "Pedro"; });
            programa.Pulsar(abonos, "btnGuardarAbono");
            Assert.Contains("Los montos no coinciden", programa.Responder());

            // Matching amounts with an empty emisario give an ErrorProvider text instead of a
            // message.
            programa.En(() => { confirmar.Text = monto.ToString(); emisario.Text = ""; });
            programa.Pulsar(abonos, "btnGuardarAbono");
            programa.Esperar(() => Campo<ErrorProvider>(abonos, "error").GetError(emisario) == "El campo emisario no puede estar vacio");
            // Neither rejected attempt may have stored an abono with either amount.
            Assert.DoesNotContain(Listar<modeloAbonos>("abonos/listar"), a => a.monto == monto || a.monto == monto + 1);
        }
    }
}
