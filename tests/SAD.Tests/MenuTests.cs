/*
 * Drives the signed-in menu through its save flows for depositos, traslados, recepciones and
 * pagos, then through the import of a pago from cash outflows, the branch register with its totals
 * and PDF preview, and logout. Each outcome is checked in three places: the records the
 * repositories read back from the web API, the Telegram texts that Entorno collects, and the
 * form's own fields. Amounts come from one shared Random, so this run's rows and messages can be
 * told apart from data left by earlier runs. The four save flows also repeat a save after the
 * notifier's token has been replaced.
 */
using System.Text.RegularExpressions;
using LibreriaPersistencia.Configuraciones;
using LibreriaPersistencia.Modelos;
using LibreriaPersistencia.Repositorios;
using Microsoft.Extensions.Options;
using Telerik.WinControls.UI;
using TelerikWinFormsApp1;
using Xunit;
using static SAD.Tests.Entorno;
using static SAD.Tests.Programa;

namespace SAD.Tests
{
    /// <summary>The menu's movements, the pago import, the report and logout, checked in the API, Telegram and the grid; amounts are random.</summary>
    public class MenuTests
    {
        /// <summary>
        /// These options point the repositories at the same API base URL that the program under
        /// test uses. All four repositories share Entorno's HttpClient.
        /// </summary>
        private static readonly IOptions<ApiSettings> api = Options.Create(new ApiSettings { BaseUrl = Entorno.ApiBaseUrl });
        private static readonly depositoRepositorio depositos = new(Api, api);
        private static readonly trasladoRepositorio traslados = new(Api, api);
        private static readonly recepcionRepositorio recepciones = new(Api, api);
        private static readonly pagoRepositorio pagos = new(Api, api);
        private static readonly Random azar = new Random();
        /// <summary>
        /// Next excludes its upper bound, so amounts run from 10000 to 99998. Every amount has five
        /// digits, and the messages and records of one test can be found by it.
        /// </summary>
        private static int Monto() => azar.Next(10000, 99999);

        /// <summary>
        /// These helpers touch controls directly, so callers run them inside p.En on the UI thread.
        /// </summary>
        private static string Texto(Form f, string campo) => Campo<Control>(f, campo).Text;
        private static bool Activo(Form f, string campo) => Campo<Control>(f, campo).Enabled;
        private static void Poner(Form f, params (string campo, object texto)[] valores)
        {
            foreach (var (campo, texto) in valores) Campo<Control>(f, campo).Text = texto.ToString();
        }
        private static void Elegir(Form f, string combo, string texto)
        {
            var c = Campo<ComboBox>(f, combo);
            // Selects the item whose displayed text matches. If nothing matches, FindIndex gives
            // -1, which clears the selection instead of throwing.
            c.SelectedIndex = c.Items.Cast<object>().ToList().FindIndex(i => c.GetItemText(i) == texto);
        }
        /// <summary>
        /// PerformClick runs synchronously on the calling thread. Use this only for buttons that
        /// open no modal dialog; the posted Programa.Pulsar handles the others.
        /// </summary>
        private static void Pulsar(Form f, params string[] botones) { foreach (var b in botones) Campo<Button>(f, b).PerformClick(); }
        /// <summary>
        /// Takes the number that ends a text, so "orden 57 " gives 57. int.Parse accepts the
        /// trailing blanks that the match keeps, but it throws if the text does not end in digits.
        /// </summary>
        private static int Numero(string texto) => int.Parse(Regex.Match(texto, @"\d+\s*$").Value);
        /// <summary>
        /// Reads the validation text that errorProvider1 holds for a control. It is empty when that
        /// control shows no error.
        /// </summary>
        private static string Error(Form f, string campo) => Campo<ErrorProvider>(f, "errorProvider1").GetError(Campo<Control>(f, campo));

        [Fact]
        public void DepositoSinMontoSeRechazaYCompletoSeGuardaConAviso()
        {
            using var p = new Programa();
            var menu = p.Entrar("admin", "admin123");
            // The count is taken before any save, to show that the rejected save adds no record.
            var antes = depositos.ObtenerDepositos().Result.Count;
            var monto = Monto();
            p.En(() =>
            {
                Pulsar(menu, "btnNuevoDeposito");
                Elegir(menu, "cbboxBancos", "Banco Nacional");
                Poner(menu, ("txtCantidadBilletesDep", 12), ("txtNumeroDep", 4455), ("txtEmisarioDep", "Luis Mora"));
            });
            p.Pulsar(menu, "btnGuardarDep");
            // The empty-amount rejection is polled for as the error provider's text on the amount
            // box.
            p.Esperar(() => Error(menu, "txtMontoDep") == "El campo de Monto no puede estar vacio");
            Assert.Equal(antes, depositos.ObtenerDepositos().Result.Count);

            p.En(() => Poner(menu, ("txtMontoDep", monto)));
            p.Pulsar(menu, "btnGuardarDep");
            // The success box ends with the new order number. The form must then show that number
            // and lock the amount box.
            var n = Numero(p.Responder());
            p.Esperar(() => Texto(menu, "txtNumeroOrdenDep") == n.ToString() && !Activo(menu, "txtMontoDep"));
            var d = Assert.Single(depositos.ObtenerDepositos().Result, x => x.numero_orden == n);
            // Besides the typed values, the stored record carries the menu's branch code, the
            // signed-in user and the chosen bank's id.
            Assert.Equal(("S01", "admin", (decimal)monto, 1, 4455), (d.origen, d.registro_usuario, d.monto, d.id_banco, d.numero_deposito));
            // The message is looked up by the amount's text, so a random amount finds this run's
            // message among earlier ones.
            Assert.Contains("Desde la sucursal: Tienda Central en el banco:Banco Nacional", Mensaje($"deposito de: {monto}$"));

            // Stored while Telegram refuses: the save is not reported as failed.
            p.En(() =>
            {
                Pulsar(menu, "btnNuevoDeposito");
                Elegir(menu, "cbboxBancos", "Banco Nacional");
                Poner(menu, ("txtMontoDep", monto), ("txtCantidadBilletesDep", 3), ("txtNumeroDep", 4456), ("txtEmisarioDep", "Luis Mora"));
            });
            // Two boxes follow in order: the success box, then the notification failure.
            var avisos = p.GuardarSinTelegram(menu, "btnGuardarDep");
            Assert.Contains("Deposito resgistrado exitosamente", avisos[0]);
            Assert.Contains("El deposito se registró, pero no se pudo enviar la notificación", avisos[1]);
        }

        [Fact]
        public void TrasladoSeGuardaConAviso()
        {
            using var p = new Programa();
            var menu = p.Entrar("admin", "admin123");
            var monto = Monto();
            p.En(() =>
            {
                // btnTraslado must come before btnNuevoTraslado, because the new-traslado button
                // belongs to the panel that it shows.
                Pulsar(menu, "btnTraslado", "btnNuevoTraslado");
                Elegir(menu, "cbboxSucursalesRecepcion", "Sucursal Norte");
                Poner(menu, ("txtEmisarioTraslado", "Ana Ruiz"), ("txtMontoTraslado", monto), ("txtCantidadBilletesTraslados", 7));
            });
            p.Pulsar(menu, "btnGuardarTraslado");
            // The number from the success box is used below to fetch the stored traslado directly
            // by number.
            var n = Numero(p.Responder());
            p.Esperar(() => Texto(menu, "txtNumeroOrdTraslado") == n.ToString() && !Activo(menu, "txtMontoTraslado"));
            var t = traslados.ObtenerTrasladosNumeroOrden(n).Result;
            // The chosen destination is stored as its branch id, next to the menu's own branch
            // code and the user.
            Assert.Equal(("S01", "admin", 2, (decimal)monto), (t.origen, t.registro_usuario, t.id_sucursal, t.monto));
            Assert.Contains("Tienda Central, hacia: Sucursal Norte. La persona encargada de la entrega es Ana Ruiz", Mensaje($"traslado de: {monto}$"));

            // Stored while Telegram refuses: the save is not reported as failed.
            p.En(() =>
            {
                Pulsar(menu, "btnNuevoTraslado");
                Elegir(menu, "cbboxSucursalesRecepcion", "Sucursal Norte");
                Poner(menu, ("txtEmisarioTraslado", "Ana Ruiz"), ("txtMontoTraslado", monto), ("txtCantidadBilletesTraslados", 2));
            });
            Assert.Contains("El traslado se registró, pero no se pudo enviar la notificación", p.GuardarSinTelegram(menu, "btnGuardarTraslado")[1]);
        }

        [Fact]
        public void RecepcionBuscaElTrasladoSeGuardaUnaSolaVezYAvisa()
        {
            var monto = Monto();
            // The incoming traslado is registered through the repository, not the UI, from S02
            // toward branch 1, so the menu's branch has one to receive. registrar returns its
            // number.
            var n = traslados.registrar(new modeloTraslado { origen = "S02", id_sucursal = 1, monto = monto, emisario = "Pedro", cantidad_billetes = 9, observacion = "Caja " + monto, fecha_envio = DateTime.Now, fecha_registro = DateTime.Now }).Result;
            using var p = new Programa();
            var menu = p.Entrar("admin", "admin123");
            // Switches to the reception panel, types the number and posts the search. The caller
            // then waits, because the search answers either by filling the fields or with a
            // message box.
            void Buscar(int numero)
            {
                p.En(() => { Pulsar(menu, "btn_recepcion"); Poner(menu, ("txtNumeroTraslado", numero)); });
                p.Pulsar(menu, "btnBuscarTraslado");
            }
            Buscar(n);
            p.Esperar(() => Texto(menu, "txtOrigenTraslado") == "Sucursal Norte");
            // The reception fields are filled from the registered traslado, so the amount, note
            // count, sender and note should come back as stored.
            Assert.Equal(new[] { monto.ToString(), "9", "Pedro", "Caja " + monto },
                p.En(() => new[] { "txtMontoRecibido", "txtBilletesRecibidos", "txtEmisario", "txtObservacionRecepTrasla" }.Select(c => Texto(menu, c)).ToArray()));
            p.Pulsar(menu, "btnGuardarRecepcion");
            Assert.Contains("Recepcion registrada exitosamente", p.Responder());
            Assert.Contains("En la sucursal: Tienda Central", Mensaje($"Se recepcionó un traslado de: {monto}$"));
            var r = Assert.Single(recepciones.ObtenerRecepciones().Result, x => x.numero_traslado == n);
            Assert.Equal(("S01", "admin", (decimal)monto, 9), (r.destino, r.registro_usuario, r.monto, r.cantidad_billetes_recibidos));

            // Searching and saving the same number a second time must be refused. The list must
            // still hold one reception for it.
            Buscar(n);
            p.Esperar(() => Texto(menu, "txtOrigenTraslado") == "Sucursal Norte");
            p.Pulsar(menu, "btnGuardarRecepcion");
            Assert.Contains($"Ya existe una recepción registrada para el traslado número: {n}", p.Responder());
            Assert.Single(recepciones.ObtenerRecepciones().Result, x => x.numero_traslado == n);

            // This number is assumed to be unregistered, so the search answers with a message box
            // instead of filling the fields.
            Buscar(999999);
            Assert.Contains("Traslado no encontrado.", p.Responder());

            // Stored while Telegram refuses: the save is not reported as failed.
            Buscar(traslados.registrar(new modeloTraslado { origen = "S02", id_sucursal = 1, monto = monto, emisario = "Pedro", cantidad_billetes = 9, fecha_envio = DateTime.Now, fecha_registro = DateTime.Now }).Result);
            // A fresh traslado is used here, because the first one already has its reception.
            p.Esperar(() => Texto(menu, "txtOrigenTraslado") == "Sucursal Norte");
            Assert.Contains("La recepcion se registró, pero no se pudo enviar la notificación", p.GuardarSinTelegram(menu, "btnGuardarRecepcion")[1]);
        }

        [Fact]
        public void PagoConVueltoMayorSeRechazaYCorrectoSeGuardaConAviso()
        {
            using var p = new Programa();
            var menu = p.Entrar("admin", "admin123");
            var monto = Monto();
            // The document is built from the random amount, so this run's pago can be told apart
            // in the full list.
            var documento = "D-" + monto;
            p.En(() =>
            {
                Pulsar(menu, "btn_pago", "btnNuevoPago");
                Elegir(menu, "cbboxServicios", "Internet");
                // The change is one more than the amount paid, for example 12345 paid against
                // 12346 change. That is the smallest value the check must reject.
                Poner(menu, ("txtMontoPagado", monto), ("txtVuelto", monto + 1), ("txtDocumento", documento), ("txtAcreedor", "Red Andina"));
            });
            p.Pulsar(menu, "btnGuardarPago");
            p.Esperar(() => Error(menu, "txtVuelto") == "El vuelto no puede ser mayor al monto pagado");
            // Nothing with this document may reach the API after the rejection.
            Assert.DoesNotContain(pagos.ObtenerPagos().Result, x => x.documento == documento);

            // Change of 15 stays below any amount from Monto, so the second save passes
            // validation.
            p.En(() => Poner(menu, ("txtVuelto", 15)));
            p.Pulsar(menu, "btnGuardarPago");
            var n = Numero(p.Responder());
            // The whole message text is compared, including the service name and the branch name.
            Assert.Equal($"Se realizó un pago de:Internet en la sucursal: Tienda Central, por un monto de {monto}$", Mensaje($"monto de {monto}$"));
            // After a save the amount box and the save button lock, so the same pago cannot be
            // sent twice.
            p.Esperar(() => !Activo(menu, "txtMontoPagado") && !Activo(menu, "btnGuardarPago"));
            var pago = Assert.Single(pagos.ObtenerPagos().Result, x => x.numero_pago == n);
            // The chosen service is stored as its id, next to the typed amount, change, document
            // and creditor.
            Assert.Equal(("S01", "admin", 3, (decimal)monto, 15m, documento, "Red Andina"),
                (pago.origen, pago.registro_usuario, pago.id_servicio_pagado, pago.monto_pagado, pago.vuelto, pago.documento, pago.acreedor));

            // Stored while Telegram refuses: reported as stored, and the inputs lock so it is not saved twice.
            p.En(() =>
            {
                Pulsar(menu, "btnNuevoPago");
                Elegir(menu, "cbboxServicios", "Internet");
                // The suffix keeps this document distinct from the pago saved above.
                Poner(menu, ("txtMontoPagado", monto), ("txtVuelto", 0), ("txtDocumento", documento + "-2"), ("txtAcreedor", "Red Andina"));
            });
            Assert.Contains("El pago se registró, pero no se pudo enviar la notificación", p.GuardarSinTelegram(menu, "btnGuardarPago")[1]);
            p.Esperar(() => !Activo(menu, "txtMontoPagado") && !Activo(menu, "btnGuardarPago"));
        }

        [Fact]
        public void ImportarSalidaLlenaElPagoQueLuegoSeGuarda()
        {
            using var p = new Programa();
            var menu = p.Entrar("admin", "admin123");
            p.En(() => Pulsar(menu, "btn_pago", "btnNuevoPago"));
            // The click is posted because it opens frmImportarPagos. Formulario waits until that
            // form is visible.
            p.Pulsar(menu, "btnImportarSalida");
            var importar = p.Formulario<SAD.frmImportarPagos>();
            // Both pickers get the same day in one UI call. The search must then cover that whole
            // day.
            p.En(() => (Campo<DateTimePicker>(importar, "dttDesde").Value, Campo<DateTimePicker>(importar, "dttHasta").Value) = (new DateTime(2026, 11, 11), new DateTime(2026, 11, 11)));
            p.Pulsar(importar, "btnBuscarSalidas");
            var grilla = Campo<RadGridView>(importar, "grdImportarPagos");
            // The grid fills after the search returns, so the test polls until it has rows.
            p.Esperar(() => grilla.RowCount > 0);
            // The whole of 2026-11-11, and not F-1004 at 00:00 of the next day.
            p.En(() => Assert.Equal(new[] { "F-1003" }, grilla.Rows.Select(r => ((modeloImportarPago)r.DataBoundItem).documento)));
            // The row is picked through its bound modeloImportarPago, not by position.
            p.En(() => grilla.CurrentRow = grilla.Rows.First(r => ((modeloImportarPago)r.DataBoundItem).documento == "F-1003"));
            p.Pulsar(importar, "btnSeleccionarSalida");
            // Choosing a row hides the import form and copies the outflow into the pago fields.
            p.Esperar(() => !importar.Visible);
            var fecha = new DateTime(2026, 11, 11, 14, 20, 0);
            p.En(() =>
            {
                Assert.Equal(fecha, menu.dttPago.Value);
                // The amount is shown with at most two decimals, so 75.25 appears as "75.25". Both
                // sides use the current culture.
                Assert.Equal(new[] { 75.25m.ToString("0.##"), "Mantenimiento de equipos", "F-1003", "Servicios Tecnicos" },
                    new[] { menu.txtMontoPagado.Text, menu.txtObservacionPago.Text, menu.txtDocumento.Text, menu.txtAcreedor.Text });
                // The import leaves the service and the change for the user to fill before saving.
                Elegir(menu, "cbboxServicios", "Alquiler");
                Poner(menu, ("txtVuelto", 0));
            });
            p.Pulsar(menu, "btnGuardarPago");
            var n = Numero(p.Responder());
            var pago = Assert.Single(pagos.ObtenerPagos().Result, x => x.numero_pago == n);
            // The saved pago keeps the outflow's date and time of 14:20 on that day, not the time
            // of the save.
            Assert.Equal((fecha, 75.25m, "F-1003", "Servicios Tecnicos", "Mantenimiento de equipos"),
                (pago.fecha_pago, pago.monto_pagado, pago.documento, pago.acreedor, pago.observacion));
        }

        [Fact]
        public void RegistroDeLaSucursalConTotalesYSuReporteEnPdf()
        {
            // A random day between 100 and 8999 days back, at 10:00. A range that earlier runs are
            // unlikely to have used keeps the register down to the rows seeded here.
            var dia = DateTime.Today.AddDays(-azar.Next(100, 9000)).AddHours(10);
            // The traslado from S02 is only here to be received by S01. It should not show as a
            // row of its own.
            var entrante = traslados.registrar(new modeloTraslado { origen = "S02", id_sucursal = 1, monto = 200, fecha_envio = dia, fecha_registro = dia }).Result;
            recepciones.registrar(new modeloRecepcion { numero_traslado = entrante, destino = "S01", monto = 200, fecha_recepcion = dia, fecha_registro = dia }).Wait();
            new ventasRepositorio(Api, api).registrar(new modeloVentas { codigo = "S01", fecha = dia.AddHours(1), monto = 500 }).Wait();
            // A pago of 150 with 30 change should show as an outflow of 150 - 30 = 120.
            pagos.registrar(new modeloPago { origen = "S01", id_servicio_pagado = 1, monto_pagado = 150, vuelto = 30, fecha_pago = dia, fecha_registro = dia }).Wait();
            traslados.registrar(new modeloTraslado { origen = "S01", id_sucursal = 2, monto = 100, fecha_envio = dia, fecha_registro = dia }).Wait();
            depositos.registrar(new modeloDeposito { origen = "S01", id_banco = 1, monto = 300, fecha_envio = dia, fecha_registro = dia }).Wait();
            // This depósito is dated three days later, outside a range that ends the day after, so
            // it must stay out of the grid.
            depositos.registrar(new modeloDeposito { origen = "S01", id_banco = 1, monto = 999, fecha_envio = dia.AddDays(3), fecha_registro = dia }).Wait();

            using var p = new Programa();
            var menu = p.Entrar("admin", "admin123");
            var grilla = Campo<RadGridView>(menu, "gridReporteSucursales");
            var filtro = Campo<RadMultiColumnComboBox>(menu, "cbboxFiltroSucursal");
            var (inicio, fin) = (Campo<DateTimePicker>(menu, "dttFechaInicio"), Campo<DateTimePicker>(menu, "dttFechaFin"));
            // The range runs from that day's midnight to the next day's midnight, and it covers
            // every row seeded at 10:00 or 11:00.
            p.En(() => { Pulsar(menu, "btn_registro"); inicio.Value = dia.Date; fin.Value = dia.Date.AddDays(1); });
            Thread.Sleep(1000); // the refreshes the date changes started end before the branch is picked
            // Choosing the branch triggers the reload that fills the grid and its summaries.
            p.En(() => filtro.SelectedValue = "S01");
            p.Esperar(() => grilla.GetSummaryText("ColumnFecha") != null);
            p.En(() =>
            {
                // Descripción|origen|destino|ingreso|egreso; the S02 traslado and the later depósito stay out.
                Assert.Equal(new[] { "Venta|||500|", "Recepción|Sucursal Norte|Sucursal Central|200|", "Pago||Electricidad||120", "Traslado||Sucursal Norte||100", "Deposito||Banco Nacional||300" },
                    grilla.Rows.Select(r => string.Join("|", Enumerable.Range(1, 5).Select(i => Convert.ToString(r.Cells[i].Value)))));
                // Inflows are 500 + 200 = 700 and outflows are 120 + 100 + 300 = 520. The date
                // column's summary holds the balance, 700 - 520 = 180.
                Assert.Equal(new[] { "700", "520", "180" }, new[] { "ColumnaIngreso", "ColumnaEgreso", "ColumnFecha" }.Select(grilla.GetSummaryText));
            });

            p.Pulsar(menu, "btnExportarPDF");
            // The preview is a separate form, found by its name once it is visible.
            var vista = p.Esperar(() => Application.OpenForms.Cast<Form>().FirstOrDefault(f => f.Name == "VistaPreviaReporte" && f.Visible));
            p.En(() =>
            {
                var texto = Controles(vista).OfType<TextBox>().Single().Text;
                // The header repeats the pickers' values in DateTime's default format, so it is
                // built from those same values.
                Assert.Contains($"Sede: Sucursal Central\r\nDesde: {inicio.Value}   Hasta: {fin.Value}", texto);
                Assert.Matches(@"Venta(.|\n)+Recepción\s+Sucursal Norte\s+Sucursal Central\s+200(.|\n)+Deposito\s+Banco Nacional\s+300", texto);
                vista.Close();
            });

            // The first filter entry empties the grid and clears its summaries.
            p.En(() => filtro.SelectedIndex = 0);
            p.Esperar(() => grilla.RowCount == 0 && grilla.GetSummaryText("ColumnFecha") == null);
            p.Pulsar(menu, "btnExportarPDF");
            // With no rows, the export only shows a message box and opens no preview.
            Assert.Contains("No hay registros para generar reporte", p.Responder());
        }

        [Fact]
        public void CerrarSesionVuelveAlLoginYCerrarElMenuTerminaElPrograma()
        {
            using var p = new Programa();
            var menu = p.Entrar("cajero", "cajero123");
            p.Pulsar(menu, "btnCerrarSesion");
            // Logging out first asks for confirmation, and answering Yes returns to the login.
            p.Responder(DialogResult.Yes);
            // The last visible login is taken, because an earlier login form may still be open but
            // hidden.
            var login = p.Esperar(() => Application.OpenForms.OfType<frmLogin>().LastOrDefault(f => f.Visible));
            p.En(() =>
            {
                Assert.False(menu.Visible);
                Poner(login, ("txtNombreUsuario", "admin"), ("txtContrasena", "admin123"));
            });
            p.Pulsar(login, "btnIniciarSesion");
            // The new menu must be a different form from the one hidden by the logout.
            var nuevo = p.Esperar(() => Application.OpenForms.OfType<frmadministracion>().LastOrDefault(f => f.Visible && f != menu));
            p.Esperar(() => Texto(nuevo, "lbl_user") == "admin" && Campo<ComboBox>(nuevo, "cbboxServicios").Items.Count > 1);

            // Only log text written after this point counts, since the start of the run already
            // logged a finishing line.
            var largo = Log().Length;
            // The close is posted, because once Main returns the UI thread no longer answers En.
            p.Lanzar(() => nuevo.Close());
            // Main returns, so the UI thread no longer pumps: wait on the log from here.
            Hasta(() => Log().Substring(largo).Contains("Aplicación finalizada") ? "" : null);
        }
    }
}
