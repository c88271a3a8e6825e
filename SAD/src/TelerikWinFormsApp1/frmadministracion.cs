/*
 * Runs the main administration window for one branch. It records depósitos, traslados to other
 * branches, recepciones of incoming traslados and service pagos through injected repositories, and
 * it builds a per-branch movement report that can be previewed through FastReport. Side buttons
 * choose a page of the tab control, whose tab strip the designer shrinks to one pixel. Each save
 * handler validates its page, stamps the current user and the local branch code read from the
 * PARAMETROS table, and stores the record. It then locks the page until Nuevo is pressed and sends
 * a Telegram notification. Function keys open the sales, in-transit and abonos dialogs, the role
 * value hides some menu entries, and closing this window ends the application.
 */
using System;
using System.Collections.Generic;
using System.Data;
using System.Data.SqlClient;
using System.Drawing;
using System.Linq;
using System.Net.Http;
using System.Threading.Tasks;
using System.Windows.Forms;
using LibreriaPersistencia.Modelos;
using log4net;
using Telerik.WinControls;
using Telerik.WinControls.Data;
using FastReport;
using SAD;
using SAD.Forms;
using System.Net.Http.Headers;
using LibreriaPersistencia.Interfaces;
using Microsoft.Extensions.DependencyInjection;
using LibreriaPersistencia;
using Telerik.WinControls.UI;
using Microsoft.Extensions.Configuration;

namespace TelerikWinFormsApp1
{
    public partial class frmadministracion : RadForm
    {
        /// <summary>
        /// Repositories used by the save handlers and by FiltrarSucursal. Each save handler writes
        /// through one of them and treats a returned order number of 0 as a failed save.
        /// </summary>
        private readonly iRecepcionRepositorio _recepcionRepositorio;
        private readonly iPagoRepositorio _pagoRepositorio;
        private readonly iServiciosRepositorio _serviciosRepositorio;
        private readonly iBancosRepositorio _bancosRepositorio;
        private readonly iDepositoRepositorio _depositoRepositorio;
        private readonly iTrasladoRepositorio _trasladoRepositorio;
        private readonly iSucursalesRepositorio _sucursalesRepositorio;
        private readonly HttpClient _httpClient;
        /// <summary>
        /// Shown in lbl_user on load and stamped as registro_usuario on every deposito, traslado,
        /// pago and recepción this form saves.
        /// </summary>
        private readonly string _usuarioActual;
        /// <summary>
        /// Load hides the Registro button for roles 2 and 3, and also hides Recepción for role 2.
        /// KeyDown refuses F2 to role 2. Any other value leaves every menu button visible.
        /// </summary>
        private readonly int _rolUsuario;
        /// <summary>
        /// Used only on logout, to resolve the login form.
        /// </summary>
        private readonly IServiceProvider _serviceProvider;
        private readonly iImportarPagosServices _importarPagosServices;
        /// <summary>
        /// Sends the text notifications built after each successful save. Its failures are caught
        /// locally, so they never mask a record that was already stored.
        /// </summary>
        private readonly iTelegramRepositorio _telegramNotifier;
        /// <summary>
        /// Supplies the SPDV connection string that ObtenerCodigoOrigen and ObtenerNombreTienda
        /// open for each query of the PARAMETROS table.
        /// </summary>
        private readonly IConfiguration _configuration;
        /// <summary>
        /// Read by FiltrarSucursal for the Venta rows of the report, and passed to the F1 sales
        /// dialog.
        /// </summary>
        private readonly iVentasRepositorio _ventasRepositorio;
        /// <summary>
        /// The abonos and cuentas repositories are only passed to the dialog opened with F3.
        /// </summary>
        private readonly iAbonosRepositorio _abonosRepositorio;
        private readonly iCuentasRepositorio _cuentasRepositorio;

        /// <summary>
        /// One log4net logger shared by all instances. Every outcome, errors included, is logged at
        /// Info level.
        /// </summary>
        private static readonly ILog log = LogManager.GetLogger(typeof(frmadministracion));
        /// <summary>
        /// Takes every dependency by injection, plus the signed-in user name and role. A null
        /// repository, HttpClient or user name throws ArgumentNullException. serviceProvider,
        /// importarPagosService, telegramNotifier and configuration are stored as given.
        /// </summary>
        public frmadministracion(iRecepcionRepositorio recepcionRepositorio, iPagoRepositorio pagoRepositorio, iServiciosRepositorio serviciosRepositorio, iBancosRepositorio bancosRepositorio, iDepositoRepositorio depositoRepositorio, iTrasladoRepositorio trasladoRepositorio, iSucursalesRepositorio sucursalesRepositorio, HttpClient httpClient, string usuarioActual, int rolUsuario, IServiceProvider serviceProvider, iImportarPagosServices importarPagosService, iTelegramRepositorio telegramNotifier, IConfiguration configuration, iVentasRepositorio ventasRepositorio, iAbonosRepositorio abonosRepositorio, iCuentasRepositorio cuentasRepositorio)
        {

            _recepcionRepositorio = recepcionRepositorio ?? throw new ArgumentNullException(nameof(recepcionRepositorio));
            _pagoRepositorio = pagoRepositorio ?? throw new ArgumentNullException(nameof(pagoRepositorio));
            _serviciosRepositorio = serviciosRepositorio ?? throw new ArgumentNullException(nameof(serviciosRepositorio));
            _bancosRepositorio = bancosRepositorio ?? throw new ArgumentNullException(nameof(bancosRepositorio));
            _depositoRepositorio = depositoRepositorio ?? throw new ArgumentNullException(nameof(depositoRepositorio));
            _trasladoRepositorio = trasladoRepositorio ?? throw new ArgumentNullException(nameof(trasladoRepositorio));
            _httpClient = httpClient ?? throw new ArgumentNullException(nameof(httpClient));
            _sucursalesRepositorio = sucursalesRepositorio ?? throw new ArgumentNullException(nameof(sucursalesRepositorio));
            _usuarioActual = usuarioActual ?? throw new ArgumentNullException(nameof(usuarioActual));
            _rolUsuario = rolUsuario;
            _serviceProvider = serviceProvider;
            _importarPagosServices = importarPagosService;
            _configuration = configuration;

            // InitializeComponent creates every control, so it must run before the FormClosed
            // subscription and before Selecteddeposito touches lbl_titulo and tabs.
            InitializeComponent();
            // Hooked here rather than in the designer. This handler ends the application when the
            // window closes.
            this.FormClosed += administracionForm_FormClosed;

            // The window opens on the Depósito page with its title, before Load runs.
            Selecteddeposito();

            _telegramNotifier = telegramNotifier;
            _ventasRepositorio = ventasRepositorio ?? throw new ArgumentNullException(nameof(ventasRepositorio));
            _abonosRepositorio = abonosRepositorio ?? throw new ArgumentNullException(nameof(abonosRepositorio));
            _cuentasRepositorio = cuentasRepositorio ?? throw new ArgumentNullException(nameof(cuentasRepositorio));

        }
/// <summary>
/// Botones principales (Depositos, Traslado, Recepcion, Pago, Registros-Informes)
/// </summary>
#region Botones principales
        private void depositoboton_Click(object sender, EventArgs e)
        {
            // Switches to the Depósito page and returns it to its locked start state, so the user
            // must press Nuevo before typing. The order number shown from the last save is cleared
            // too.
            Selecteddeposito();
            dttEnvioDep.Enabled = false;
            txtEmisarioDep.Enabled = false;
            cbboxBancos.Enabled = false;
            txtMontoDep.Enabled = false;
            txtCantidadBilletesDep.Enabled = false;
            txtNumeroDep.Enabled = false;
            dttEnvioDep.Text = "";
            txtEmisarioDep.Text = "";
            txtMontoDep.Text = "";
            txtCantidadBilletesDep.Text = "";
            txtNumeroDep.Text = "";
            txtNumeroOrdenDep.Text = "";
            // Index 0 is the "<Seleccione>" placeholder that Load adds before its first await, so
            // it exists even while the bank list is still loading. The save handler refuses index
            // 0.
            cbboxBancos.SelectedIndex = 0;

        }
        private void trasladoboton_Click(object sender, EventArgs e)
        {
            // Applies the same reset to the Traslado page: every input is locked and emptied until
            // Nuevo is pressed.
            Selectedtraslado();
            dttEnvioTraslado.Enabled = false;
            txtEmisarioTraslado.Enabled = false;
            cbboxSucursalesRecepcion.Enabled = false;
            txtMontoTraslado.Enabled = false;
            txtCantidadBilletesTraslados.Enabled = false;
            txtObservacionTraslado.Enabled = false;
            dttEnvioTraslado.Text = "";
            txtEmisarioTraslado.Text = "";
            cbboxSucursalesRecepcion.Text = "";
            txtMontoTraslado.Text = "";
            txtCantidadBilletesTraslados.Text = "";
            txtNumeroOrdTraslado.Text = "";
            txtObservacionTraslado.Text = "";
            // Returns to the placeholder after Text is blanked, so the branch check in
            // btnGuardarTraslado_Click sees index 0.
            cbboxSucursalesRecepcion.SelectedIndex = 0;

        }
        private void recepcionboton_Click(object sender, EventArgs e)
        {
            // Recepción starts from a search. Everything is locked and emptied except
            // txtNumeroTraslado, and Guardar stays off until btnBuscarTraslado_Click finds a
            // traslado.
            Selectedrecepcion();
            dttRegistroRecepcion.Enabled = false;
            dttFechaRecepcion.Enabled = false;
            txtMontoRecibido.Enabled = false;
            txtBilletesRecibidos.Enabled = false;
            txtObservacionRecep.Enabled = false;
            txtEmisario.Enabled = false;
            btnGuardarRecepcion.Enabled = false;
            txtOrigenTraslado.Enabled = false;
            txtNumeroTraslado.Enabled = true;
            dttRegistroRecepcion.Text = "";
            dttFechaRecepcion.Text = "";
            txtMontoRecibido.Text = "";
            txtBilletesRecibidos.Text = "";
            txtObservacionRecep.Text = "";
            txtEmisario.Text = "";
            txtNumeroTraslado.Text = "";
            txtObservacionRecepTrasla.Text = "";
            txtOrigenTraslado.Text = "";
        }
        private void pagoboton_Click(object sender, EventArgs e)
        {
            // Locks and empties the Pago inputs and returns the service list to its placeholder,
            // as the other pages do.
            Selectedpago();
            dttRegistroPago.Enabled = false;
            dttPago.Enabled = false;
            txtMontoPagado.Enabled = false;
            txtVuelto.Enabled = false;
            cbboxServicios.Enabled = false;
            txtDocumento.Enabled = false;
            txtAcreedor.Enabled = false;
            dttRegistroPago.Text = "";
            dttPago.Text = "";
            txtMontoPagado.Text = "";
            txtVuelto.Text = "";
            cbboxServicios.Text = "";
            txtDocumento.Text = "";
            txtAcreedor.Text = "";
            cbboxServicios.SelectedIndex = 0;
        }
        private void btn_registro_Click(object sender, EventArgs e)
        {
            Selectedregistros();
            // Setting RowCount to 0 drops the rows of the previous report before the branch is
            // chosen again.
            gridReporteSucursales.RowCount = 0;
            // Selects the first branch of the bound list. When this changes the selection,
            // SelectedValueChanged runs FiltrarSucursal, and the grid is filled for that branch
            // and the current date range.
            cbboxFiltroSucursal.SelectedIndex = 0;
        }
        /// <summary>
        /// Each Selected method pairs a title with a page index. The indexes 0 to 4 follow the
        /// order in which the designer adds the pages to tabs, so reordering the pages there means
        /// changing the indexes here.
        /// </summary>
        private void Selecteddeposito()
        {
            lbl_titulo.Text = "Deposito";
            tabs.SelectedIndex = 0;
        }
        private void Selectedpago()
        {
            lbl_titulo.Text = "Pago";
            tabs.SelectedIndex = 3;
        }
        private void Selectedtraslado()
        {
            lbl_titulo.Text = "Traslado";
            tabs.SelectedIndex = 1;
        }
        /// <summary>
        /// Public, unlike its siblings, so code holding a reference to this form can switch it to
        /// the Recepción page.
        /// </summary>
        public void Selectedrecepcion()
        {
            lbl_titulo.Text = "Recepción";
            tabs.SelectedIndex = 2;
        }
        private async void Selectedregistros()
        {
            lbl_titulo.Text = "Registro";
            tabs.SelectedIndex = 4;
        }

        #endregion

/// <summary>
/// Funcionalidad del Formulario principal
/// </summary>
#region Funcionalidad pestañas  

        private async void administracionForm_Load(object sender, EventArgs e)
        {

            // The hidden buttons are the only way to reach those pages, because the tab strip
            // itself is collapsed in the designer. Role 2 loses Registro and Recepción, and role 3
            // loses only Registro.
            if (_rolUsuario == 2)
            {

                btn_registro.Visible = false;
                btn_recepcion.Visible = false;
            }
            else if (_rolUsuario == 3)
            {
                btn_registro.Visible = false;
            }

            // Every editable input starts disabled. Each page's Nuevo button unlocks its own set;
            // for Recepción the traslado search does this instead.
            dttEnvioDep.Enabled = false;
            txtEmisarioDep.Enabled = false;
            cbboxBancos.Enabled = false;
            txtMontoDep.Enabled = false;
            txtCantidadBilletesDep.Enabled = false;
            txtNumeroDep.Enabled = false;
            txtObservacion.Enabled = false;
            dttEnvioTraslado.Enabled = false;
            txtEmisarioTraslado.Enabled = false;
            cbboxSucursalesRecepcion.Enabled = false;
            txtMontoTraslado.Enabled = false;
            txtCantidadBilletesTraslados.Enabled = false;
            txtObservacionTraslado.Enabled = false;
            dttFechaRecepcion.Enabled = false;
            txtMontoRecibido.Enabled = false;
            txtBilletesRecibidos.Enabled = false;
            txtObservacionRecep.Enabled = false;
            txtEmisario.Enabled = false;
            txtOrigenTraslado.Enabled = false;
            dttPago.Enabled = false;
            txtMontoPagado.Enabled = false;
            txtVuelto.Enabled = false;
            txtObservacionPago.Enabled = false;
            cbboxServicios.Enabled = false;
            txtDocumento.Enabled = false;
            txtAcreedor.Enabled = false;
            // Guardar and Importar Salida for pagos stay off until btnNuevoPago_Click enables
            // them.
            btnImportarSalida.Enabled = false;
            btnGuardarPago.Enabled = false;

            lbl_user.Text = _usuarioActual;

            // The pickers start at the current time. The registro pickers are disabled, so the
            // value set here is what depositos and pagos save as fecha_registro. It is fixed at
            // load time, so a form left open into the next day keeps the earlier date.
            dttEnvioDep.Value = DateTime.Now;
            dttRegistroDep.Value = DateTime.Now;
            dttEnvioTraslado.Value = DateTime.Now;
            dttRegistroTraslado.Value = DateTime.Now;
            dttRegistroPago.Value = DateTime.Now;
            dttPago.Value = DateTime.Now;

            // The reception date picker stays disabled in every path shown, so the user can't
            // change the date set here.
            dttFechaRecepcion.Value = DateTime.Now;


            // combobox sucursales

            cbboxSucursalesRecepcion.Items.Add("<Seleccione>");
            // The placeholder is added and selected before the await, so the combo is usable at
            // once. The branches fetched afterwards land at index 1 onward.
            cbboxSucursalesRecepcion.SelectedIndex = 0;
            // ObtenerSucursalesRecepcion fills the traslado destinations. The report filter is
            // bound separately, from ObtenerSucursales.
            var sucursales = await _sucursalesRepositorio.ObtenerSucursalesRecepcion();

            cbboxSucursalesRecepcion.Items.AddRange(sucursales.ToArray());

            // The modelo objects are shown through their nombre property, while the placeholder
            // string shows as itself. The save handler reads SelectedItem, not SelectedValue.
            cbboxSucursalesRecepcion.DisplayMember = "nombre";
            cbboxSucursalesRecepcion.ValueMember = "id";

            // combobox bancos

            cbboxBancos.Items.Add("<Seleccione>");
            cbboxBancos.SelectedIndex = 0;
            var bancos = await _bancosRepositorio.ObtenerBancos();

            cbboxBancos.Items.AddRange(bancos.ToArray());

            cbboxBancos.DisplayMember = "nombre";
            cbboxBancos.ValueMember = "id";

            // combobox Servicos

            cbboxServicios.Items.Add("<Seleccione>");
            // Same placeholder pattern for services. btnGuardarPago_Click casts SelectedItem to
            // modeloServicios only after ruling out index 0.
            cbboxServicios.SelectedIndex = 0;
            var servicios = await _serviciosRepositorio.ObtenerServicios();

            cbboxServicios.Items.AddRange(servicios.ToArray());

            cbboxServicios.DisplayMember = "nombre";
            cbboxServicios.ValueMember = "id";

            // combobox sucursales filtradas

            ConfigurarTabla(await _sucursalesRepositorio.ObtenerSucursales());

            // Both pickers start at about the same moment. A picker whose value is past a new
            // maximum is moved back to it, so Inicio ends up one day before Fin. With Fin at day D
            // 14:00, Inicio can be at most D−1 14:00.
            dttFechaInicio.MaxDate = dttFechaFin.Value.AddDays(-1); // La fecha de inicio no puede ser mayor a la de fin
            dttFechaFin.MinDate = dttFechaInicio.Value.AddDays(1); // La fecha de fin no puede ser menor a la de inicio
            // Fin can't reach a future day. This limit is set at load and applied again on every
            // change of either picker.
            dttFechaFin.MaxDate = DateTime.Now;

        }
        /// <summary>
        /// Binds the report's branch filter. The list is the data source, nombre is the visible
        /// text, and SelectedValue is codigo, the code that FiltrarSucursal compares with the
        /// origen, destino and codigo fields of the records.
        /// </summary>
        private void ConfigurarTabla(List<modeloSucursales> sucursales)
        {
            // Configurar el ComboBox con los datos
            cbboxFiltroSucursal.DataSource = sucursales;
            cbboxFiltroSucursal.DisplayMember = "nombre"; // Propiedad para mostrar en la celda
            cbboxFiltroSucursal.ValueMember = "codigo"; // Propiedad usada como valor

            // Configurar el MultiColumnComboBox
            var elemento = cbboxFiltroSucursal.MultiColumnComboBoxElement;
            // The drop-down grid gets its own size and a single visible column, Nombre Sucursal.
            // The other three column names must match properties of modeloSucursales, because the
            // grid's columns come from the bound objects.
            elemento.DropDownMinSize = new Size(420, 300);
            elemento.Columns["nombre"].HeaderText = "Nombre Sucursal";
            elemento.Columns["nombre"].Width = 390;
            elemento.Columns["id"].IsVisible = false;
            elemento.Columns["codigo"].IsVisible = false;
            elemento.Columns["EsRecepcion"].IsVisible = false;
            // Typed text is suggested and appended from the list. The Contains filter on nombre
            // starts out matching every row, since every name contains the empty string.
            cbboxFiltroSucursal.AutoCompleteMode = AutoCompleteMode.SuggestAppend;
            FilterDescriptor filter = new FilterDescriptor("nombre", FilterOperator.Contains, String.Empty);
            cbboxFiltroSucursal.EditorControl.FilterDescriptors.Add(filter);
            // DropDownList is set after binding and filter setup, so the user can only end on a
            // listed branch.
            cbboxFiltroSucursal.DropDownStyle = RadDropDownStyle.DropDownList;

        }
#endregion
/// <summary>
/// Eventos de los componentes del formulario
/// </summary>
#region Eventos
        private async void btnGuardarTraslado_Click(object sender, EventArgs e)
        {
            // Saves a traslado from this branch to the chosen one. The checks run in order and
            // stop at the first failure, so at most one error icon shows. errorProvider1.Clear
            // removes the icon left by a previous attempt.
            try
            {

                errorProvider1.Clear();

                // Index 0 is the placeholder. Past this check, SelectedItem is expected to be a
                // modeloSucursales, as the cast below assumes.
                if (cbboxSucursalesRecepcion.SelectedIndex == 0)
                {

                    RadMessageBox.Show("Por favor, seleccione una sucursal.", "Atención", MessageBoxButtons.OK, RadMessageIcon.Exclamation);
                    return;
                }
                if (txtEmisarioTraslado.Text == "")
                {
                    errorProvider1.SetError(this.txtEmisarioTraslado, "El campo Emisario no puede estar vacio");
                    return;
                }
                if (txtMontoTraslado.Text == "")
                {
                    errorProvider1.SetError(this.txtMontoTraslado, "El campo Monto no puede estar vacio");
                    return;
                }

                if (txtCantidadBilletesTraslados.Text == "")
                {
                    errorProvider1.SetError(this.txtCantidadBilletesTraslados, "El campo Cantidad de Billetes en Traslado no puede estar vacio");
                    return;
                }

                // int.Parse throws on text it can't read. For example, 99999999999 exceeds
                // int.MaxValue, 2147483647. The outer catch then shows an error box instead of a
                // field error.
                if (int.Parse(txtCantidadBilletesTraslados.Text) == 0)
                {
                    errorProvider1.SetError(this.txtCantidadBilletesTraslados, "El campo Cantidad de Billetes en Traslado no puede ser 0");
                    return;
                }

                // Compares full date and time with now, so an earlier hour of today passes.
                if (dttEnvioTraslado.Value > DateTime.Now)
                {
                    errorProvider1.SetError(this.dttEnvioTraslado, "La fecha no puede ser posterior a la fecha de traslado");
                    return;
                }

                //Registrar

                var sucursalSeleccionada = (modeloSucursales)cbboxSucursalesRecepcion.SelectedItem;

                // Here fecha_registro takes the clock at save time, while the deposito and pago
                // saves read their disabled registro pickers. origen is the local branch code read
                // from PARAMETROS, the value FiltrarSucursal later matches as a traslado's origin.
                var Traslado = new modeloTraslado
                {

                    registro_usuario = _usuarioActual,
                    fecha_envio = dttEnvioTraslado.Value,
                    fecha_registro = DateTime.Now,
                    monto = decimal.Parse(this.txtMontoTraslado.Text),
                    emisario = this.txtEmisarioTraslado.Text,
                    observacion = this.txtObservacionTraslado.Text,
                    cantidad_billetes = int.Parse(this.txtCantidadBilletesTraslados.Text),
                    id_sucursal = sucursalSeleccionada.id,
                    origen = await ObtenerCodigoOrigen(),

                };

                // registrar returns the new order number. A 0 counts as failure and falls through
                // to the error message below.
                int numeroOrden = await _trasladoRepositorio.registrar(Traslado);


                if (numeroOrden != 0)
                {
                    RadMessageBox.Show($"Traslado resgistrado exitosamente.  Numero de Orden: {numeroOrden}", "Registro", MessageBoxButtons.OK, RadMessageIcon.Info);
                    // Once saved, the inputs and Guardar are locked so the same traslado can't be
                    // sent twice. btnNuevoTraslado_Click unlocks them.
                    this.txtNumeroOrdTraslado.Text = numeroOrden.ToString();

                    dttEnvioTraslado.Enabled = false;
                    txtEmisarioTraslado.Enabled = false;
                    cbboxSucursalesRecepcion.Enabled = false;
                    txtMontoTraslado.Enabled = false;
                    txtCantidadBilletesTraslados.Enabled = false;
                    txtObservacionTraslado.Enabled = false;

                    btnGuardarTraslado.Enabled = false;

                    // The message is sent only after a successful save. A failure while sending
                    // is reported as such, since the row is already stored.
                    try
                    {
                        var montoTelegram = txtMontoTraslado.Text;
                        var tiendaNombre = await ObtenerNombreTienda();
                        var nombre = sucursalSeleccionada.nombre;
                        var emisarioTelegram = txtEmisarioTraslado.Text;
                        var cantidadBilletesTelegram = txtCantidadBilletesTraslados.Text;

                        string mensajeTraslado = $"Se realizó un traslado de: " +
                            $"{montoTelegram}$. Desde la sucursal: " +
                            $"{tiendaNombre}, " +
                            $"hacia: {nombre}." +
                            $" La persona encargada de la entrega es " +
                            $"{emisarioTelegram}, y debe entregar un total de " +
                            $"{cantidadBilletesTelegram} billetes";

                        await _telegramNotifier.EnviarMensajeAsync(mensajeTraslado);
                    }
                    catch (Exception ex)
                    {
                        RadMessageBox.Show($"El traslado se registró, pero no se pudo enviar la notificación. Error: {ex.Message}", "Atención", MessageBoxButtons.OK, RadMessageIcon.Exclamation);
                        log.Info($"No se pudo enviar la notificación del traslado numero:{numeroOrden}. Error:{ex}");
                    }

                    log.Info($"Se ha registrado un nuevo traslado. Numero:{numeroOrden}");
                    return;

                }



                // Reached only when registrar returned 0 without throwing.
                RadMessageBox.Show("Hubo un error al registrar el traslado", "Error", MessageBoxButtons.OK, RadMessageIcon.Error);
                log.Info($"Error al guardar el traslado");
            }
            catch (Exception ex)
            {
                // Catches failures from parsing, the PARAMETROS query and registrar. The full
                // exception, stack trace included, is shown to the user.
                RadMessageBox.Show($"Hubo un error al registrar el traslado. Error: {ex}", "Error", MessageBoxButtons.OK, RadMessageIcon.Error);
                log.Info($"Error al guardar el traslado: {ex}");
            }

        }
        /// <summary>
        /// Reads the local branch code from PARAMETROS, opening and closing a fresh connection on
        /// every call. ExecuteScalar returns the first column of the first row, so only one row is
        /// ever used. With no rows it returns null, and the method returns an empty string.
        /// </summary>
        public async Task<string> ObtenerCodigoOrigen()
        {
            string codigoOrigen = string.Empty;
            string connectionString = _configuration.GetConnectionString("SPDV");

            using (var conexion = new SqlConnection(connectionString))
            {

                await conexion.OpenAsync();
                string query = "SELECT Codigo FROM PARAMETROS";
                using (var comando = new SqlCommand(query, conexion))
                {
                    object result = await comando.ExecuteScalarAsync();
                    if (result != null)
                    {
                        // A database NULL arrives as DBNull, whose ToString is empty, so it also
                        // gives an empty code.
                        codigoOrigen = result.ToString();
                    }
                }
            }
            return codigoOrigen;
        }
        /// <summary>
        /// Same single-value query, for the branch name. It is used only to word the notifications.
        /// </summary>
        public async Task<string> ObtenerNombreTienda()
        {
            string nombre = string.Empty;
            string connectionString = _configuration.GetConnectionString("SPDV");

            using (var conexion = new SqlConnection(connectionString))
            {

                await conexion.OpenAsync();
                string query = "SELECT Nombre FROM PARAMETROS";
                using (var comando = new SqlCommand(query, conexion))
                {
                    object result = await comando.ExecuteScalarAsync();
                    if (result != null)
                    {
                        nombre = result.ToString();
                    }
                }
            }
            return nombre;

        }
        /// <summary>
        /// Saves a deposito in the same order of steps as the traslado save: placeholder check,
        /// field checks that stop at the first failure, model, registrar, lock, notify.
        /// </summary>
        private async void btnGuardarDep_Click(object sender, EventArgs e)
        {
            try
            {
                errorProvider1.Clear();
                if (cbboxBancos.SelectedIndex == 0)
                {

                    RadMessageBox.Show("Por favor, seleccione un Banco.", "Atención", MessageBoxButtons.OK, RadMessageIcon.Exclamation);
                    return;
                }
                if (txtMontoDep.Text == "")
                {
                    errorProvider1.SetError(this.txtMontoDep, "El campo de Monto no puede estar vacio");
                    return;
                }

                // Zero is compared as a value, so "0" and "000" are both refused. The KeyPress
                // filter allows digits only, so amounts are whole numbers and Parse never sees a
                // separator.
                if (decimal.Parse(txtMontoDep.Text) == 0)
                {
                    errorProvider1.SetError(this.txtMontoDep, "El campo de Monto no puede ser 0");
                    return;
                }

                if (txtCantidadBilletesDep.Text == "")
                {
                    errorProvider1.SetError(this.txtCantidadBilletesDep, "El campo de Cantidad de Billetes Depostiados no puede estar vacio");
                    return;
                }

                if (int.Parse(txtCantidadBilletesDep.Text) == 0)
                {
                    errorProvider1.SetError(this.txtCantidadBilletesDep, "El campo de Cantidad de Billetes Depostiados no ser 0");
                    return;
                }
                // numero_deposito is parsed with int.Parse below, so a number beyond int range
                // throws there and lands in the outer catch.
                if (txtNumeroDep.Text == "")
                {
                    errorProvider1.SetError(this.txtNumeroDep, "El campo de Numero de Deposito no puede estar vacio");
                    return;
                }
                if (txtEmisarioDep.Text == "")
                {
                    errorProvider1.SetError(this.txtEmisarioDep, "El campo de Emisario no puede estar vacio");
                    return;
                }
                if (dttEnvioDep.Value > DateTime.Now)
                {
                    errorProvider1.SetError(this.dttEnvioDep, "No se pueden guardar depositos posteriores a la fecha actual");
                    return;
                }




                //Registrar

                var bancoSeleccionado = (modeloBancos)cbboxBancos.SelectedItem;

                // fecha_registro comes from dttRegistroDep, which the user can't edit and which
                // Load set to the time the form opened.
                var deposito = new modeloDeposito
                {
                    registro_usuario = _usuarioActual,
                    fecha_envio = dttEnvioDep.Value,
                    fecha_registro = dttRegistroDep.Value,
                    monto = decimal.Parse(this.txtMontoDep.Text),
                    emisario = this.txtEmisarioDep.Text,
                    observacion = this.txtObservacion.Text,
                    cantidad_billetes = int.Parse(this.txtCantidadBilletesDep.Text),
                    numero_deposito = int.Parse(this.txtNumeroDep.Text),
                    id_banco = bancoSeleccionado.id,
                    origen = await ObtenerCodigoOrigen(),

                };

                int numeroOrden = await _depositoRepositorio.registrar(deposito);

                if (numeroOrden != 0)
                {
                    RadMessageBox.Show($"Deposito resgistrado exitosamente. Numero de Orden: {numeroOrden}", "Registro", MessageBoxButtons.OK, RadMessageIcon.Info);

                    // The returned order number stays in the disabled field until Nuevo or the
                    // Depósito button clears it.
                    txtNumeroOrdenDep.Text = numeroOrden.ToString();

                    dttEnvioDep.Enabled = false;
                    txtEmisarioDep.Enabled = false;
                    cbboxBancos.Enabled = false;
                    txtMontoDep.Enabled = false;
                    txtCantidadBilletesDep.Enabled = false;
                    txtNumeroDep.Enabled = false;
                    txtObservacion.Enabled = false;

                    btnGuardarDep.Enabled = false;


                    // The deposito is already stored: a notification that fails is reported as
                    // such, not as a failed save.
                    try
                    {
                        var montoTelegram = txtMontoDep.Text;
                        var tiendaNombre = await ObtenerNombreTienda();
                        var nombre = bancoSeleccionado.nombre;
                        var numeroTelegram = txtNumeroDep.Text;
                        string mensajeDeposito = $"Se realizó un deposito de: " +
                            $"{montoTelegram}$. Desde la sucursal: " +
                            $"{tiendaNombre} " +
                            $"en el banco:{nombre}, numero de deposito:{numeroTelegram}";

                        await _telegramNotifier.EnviarMensajeAsync(mensajeDeposito);
                    }
                    catch (Exception ex)
                    {
                        RadMessageBox.Show($"El deposito se registró, pero no se pudo enviar la notificación. Error: {ex.Message}", "Atención", MessageBoxButtons.OK, RadMessageIcon.Exclamation);
                        log.Info($"No se pudo enviar la notificación del deposito numero:{numeroOrden}. Error:{ex}");
                    }

                    log.Info($"Se ha registrado un deposito, numero:{numeroOrden}");
                    return;

                }

              


                RadMessageBox.Show("Hubo un error al registrar el deposito", "Error", MessageBoxButtons.OK, RadMessageIcon.Error);
                log.Info($"Error al registrar el deposito");
            }
            catch (Exception ex)
            {
                RadMessageBox.Show($"Hubo un error al registrar el deposito. Error:{ex}", "Error", MessageBoxButtons.OK, RadMessageIcon.Error);
                log.Info($"Error al registrar el deposito:{ex}");
            }


        }

        /// <summary>
        /// Saves a service payment. Besides the empty and zero checks, vuelto may not exceed the
        /// amount paid. Vuelto may be 0, and it may equal the amount.
        /// </summary>
        private async void btnGuardarPago_Click(object sender, EventArgs e)
        {


            try
            {
                errorProvider1.Clear();
                if (cbboxServicios.SelectedIndex == 0)
                {
                    RadMessageBox.Show("Por favor, seleccione un Servicio.", "Atención", MessageBoxButtons.OK, RadMessageIcon.Exclamation);
                    return;
                }
                if (txtMontoPagado.Text == "")
                {
                    errorProvider1.SetError(this.txtMontoPagado, "El campo monto no puede estar vacio");
                    return;
                }

                if (decimal.Parse(txtMontoPagado.Text) == 0)
                {
                    errorProvider1.SetError(this.txtMontoPagado, "El campo monto no puede ser 0");
                    return;
                }

                // Vuelto must be typed even when no change was given; "0" passes.
                if (txtVuelto.Text == "")
                {
                    errorProvider1.SetError(this.txtVuelto, "El campo vuelto no puede estar vacio");
                    return;
                }

                if (txtDocumento.Text == "")
                {
                    errorProvider1.SetError(this.txtDocumento, "El campo Documento no puede estar vacio");
                    return;
                }

                if (txtAcreedor.Text == "")
                {
                    errorProvider1.SetError(this.txtAcreedor, "El campo acreedor no puede estar vacio");
                    return;
                }

                if (dttPago.Value > DateTime.Now)
                {
                    errorProvider1.SetError(this.dttPago, "La fecha de pago no puede ser posterior a la fecha actual");
                    return;
                }


                // Worked case: paid 100 with vuelto 120 is refused. Paid 100 with vuelto 100
                // passes, and the report later shows it as an egreso of 0.
                if (Convert.ToDecimal(txtVuelto.Text) > Convert.ToDecimal(txtMontoPagado.Text))
                {
                    errorProvider1.SetError(this.txtVuelto, "El vuelto no puede ser mayor al monto pagado");
                    return;
                }

                //Registrar

                var servicioSeleccionado = (modeloServicios)cbboxServicios.SelectedItem;

                // Both monto_pagado and vuelto are stored, and FiltrarSucursal subtracts one from
                // the other when it builds report rows.
                var Pago = new modeloPago
                {
                    registro_usuario = _usuarioActual,
                    fecha_registro = dttRegistroPago.Value,
                    fecha_pago = dttPago.Value,
                    monto_pagado = decimal.Parse(this.txtMontoPagado.Text),
                    vuelto = decimal.Parse(this.txtVuelto.Text),
                    observacion = this.txtObservacionPago.Text,
                    id_servicio_pagado = servicioSeleccionado.id,
                    origen = await ObtenerCodigoOrigen(),
                    documento = this.txtDocumento.Text,
                    acreedor = this.txtAcreedor.Text,

                };

                int numeroOrden = await _pagoRepositorio.registrar(Pago);

                if (numeroOrden != 0)
                {
                    RadMessageBox.Show($"Pago registrado exitosamente.  Numero de Pago: {numeroOrden}", "Registro", MessageBoxButtons.OK, RadMessageIcon.Info);

                    // The pago is already stored: a notification that fails is reported as such,
                    // and the inputs below are locked all the same, so it is not saved twice.
                    try
                    {
                        var nombre = servicioSeleccionado.nombre;
                        var tiendaNombre = await ObtenerNombreTienda();
                        var monto = txtMontoPagado.Text;
                        string mensajePago = $"Se realizó un pago de:" + nombre
                        + " en la sucursal: "
                        + tiendaNombre + ","
                            +" por un monto de "
                            + monto + "$";

                        await _telegramNotifier.EnviarMensajeAsync(mensajePago);
                    }
                    catch (Exception ex)
                    {
                        RadMessageBox.Show($"El pago se registró, pero no se pudo enviar la notificación. Error: {ex.Message}", "Atención", MessageBoxButtons.OK, RadMessageIcon.Exclamation);
                        log.Info($"No se pudo enviar la notificación del pago numero:{numeroOrden}. Error:{ex}");
                    }

                    log.Info($"Se ha registrado un nuevo pago, numero:{numeroOrden}");


                    dttPago.Enabled = false;
                    txtMontoPagado.Enabled = false;
                    txtVuelto.Enabled = false;
                    txtObservacionPago.Enabled = false;
                    cbboxServicios.Enabled = false;
                    txtDocumento.Enabled = false;
                    txtAcreedor.Enabled = false;
                    btnImportarSalida.Enabled = false;
                    btnGuardarPago.Enabled = false;
                    return;

                }

                RadMessageBox.Show("Hubo un error al registrar el pago", "Error", MessageBoxButtons.OK, RadMessageIcon.Error);
                log.Info($"Error al registrar el pago");

            }
            catch (Exception ex)
            {
                RadMessageBox.Show($"Hubo un error al registrar el pago. Error: {ex}", "Error", MessageBoxButtons.OK, RadMessageIcon.Error);
                log.Info($"Hubo un error al registrar el pago. Error{ex}");
            }
        }

        /// <summary>
        /// Looks up a traslado by the number typed in txtNumeroTraslado. Its amount, bill count,
        /// emisario, observation and registration date are copied into the Recepción page, where
        /// they stay read-only.
        /// </summary>
        private async void btnBuscarTraslado_Click(object sender, EventArgs e)
        {

            try
            {
                // TryParse rejects empty text and values outside int range without throwing, so
                // those cases only get the error box.
                if (int.TryParse(txtNumeroTraslado.Text, out int idTraslado))
                {
                    // Buscar el registro en la base de datos
                    var traslado = await _trasladoRepositorio.ObtenerTrasladosNumeroOrden(idTraslado);

                    if (traslado != null)
                    {
                        // Mostrar los datos en el formulario
                        dttRegistroRecepcion.Value = traslado.fecha_registro;
                        txtMontoRecibido.Text = traslado.monto.ToString();
                        txtBilletesRecibidos.Text = traslado.cantidad_billetes.ToString();
                        txtEmisario.Text = traslado.emisario;
                        txtObservacionRecepTrasla.Text = traslado.observacion;

                        //traer el nombre de la sucursal
                        var Sucursales = await _sucursalesRepositorio.ObtenerSucursales();

                        // The traslado stores its origin as a branch codigo, so the name is looked
                        // up by codigo, not by id.
                        var sucursalEncontrada = Sucursales.FirstOrDefault(s => s.codigo == traslado.origen);
                        if (sucursalEncontrada != null)
                        {
                            txtOrigenTraslado.Text = sucursalEncontrada.nombre;
                        }
                        else
                        {
                            txtOrigenTraslado.Text = "Nombre de Sucursal no encontrado";
                        }

                        // Only the reception observation and Guardar are unlocked. The number box
                        // is locked so the saved recepción refers to the traslado just shown. A
                        // save or the Recepción button opens it again.
                        dttFechaRecepcion.Enabled = false;
                        txtMontoRecibido.Enabled = false;
                        txtBilletesRecibidos.Enabled = false;
                        txtObservacionRecep.Enabled = true;
                        txtEmisario.Enabled = false;
                        btnGuardarRecepcion.Enabled = true;
                        txtNumeroTraslado.Enabled = false;
                        txtOrigenTraslado.Enabled = false;
                        log.Info($"Se ha buscado el traslado numero:{txtNumeroTraslado.Text}");
                    }
                    else
                    {
                        // A miss leaves the number box editable for another try.
                        RadMessageBox.Show("Traslado no encontrado.", "Atención", MessageBoxButtons.OK, RadMessageIcon.Exclamation);
                        log.Info($"Traslado no encontrado");

                    }
                }
                else
                {
                    RadMessageBox.Show("Por favor, ingrese un número de traslado válido.", "Error", MessageBoxButtons.OK, RadMessageIcon.Error);
                }
            }
            catch (Exception ex)
            {

                RadMessageBox.Show($"Error al buscar el traslado. Error: {ex}", "Atención", MessageBoxButtons.OK, RadMessageIcon.Exclamation);
                log.Info($"Error al buscar traslado:{ex}");
            }


        }

        /// <summary>
        /// Reloads the report for the chosen branch. A null SelectedValue means no branch is
        /// selected, so nothing is loaded.
        /// </summary>
        private async void cbboxFiltroSucursal_SelectedValueChanged(object sender, EventArgs e)
        {
            // Detener la ejecución si el valor seleccionado es null
            if (cbboxFiltroSucursal.SelectedValue == null)
                return;

            await FiltrarSucursal();
        }

        /// <summary>
        /// Applies the date limits again using the new values, then reloads the report if a branch
        /// is chosen. Fin's maximum is refreshed to now on every change, so a form left open for
        /// days can still pick today.
        /// </summary>
        private async void dttFechaInicio_ValueChanged(object sender, EventArgs e)
        {

            // Restricciones para las fechas
            dttFechaInicio.MaxDate = dttFechaFin.Value.AddDays(-1); // La fecha de inicio no puede ser mayor a la de fin
            dttFechaFin.MinDate = dttFechaInicio.Value.AddDays(1); // La fecha de fin no puede ser menor a la de inicio
            dttFechaFin.MaxDate = DateTime.Now;
            // Detener la ejecución si el valor seleccionado es null
            if (cbboxFiltroSucursal.SelectedValue == null)
                return;


            await FiltrarSucursal();
        }

        /// <summary>
        /// Mirrors the Inicio handler: moving Fin moves Inicio's maximum to one day before it.
        /// </summary>
        private async void dttFechaFin_ValueChanged(object sender, EventArgs e)
        {
            // Restricciones para las fechas
            dttFechaInicio.MaxDate = dttFechaFin.Value.AddDays(-1); // La fecha de inicio no puede ser mayor a la de fin
            dttFechaFin.MinDate = dttFechaInicio.Value.AddDays(1); // La fecha de fin no puede ser menor a la de inicio
            dttFechaFin.MaxDate = DateTime.Now;
            // Detener la ejecución si el valor seleccionado es null
            if (cbboxFiltroSucursal.SelectedValue == null)
                return;

            await FiltrarSucursal();
        }
        /// <summary>
        /// Refuses to build a report from an empty grid. Otherwise, the grid exactly as currently
        /// shown is what goes to the report.
        /// </summary>
        private void btn_exportarPDF_Click(object sender, EventArgs e)
        {
            // Validar si el gridview esta vacio
            if (gridReporteSucursales.RowCount == 0)
            {
                RadMessageBox.Show("No hay registros para generar reporte", "Aviso", MessageBoxButtons.OK, RadMessageIcon.Exclamation);
                return;
            }
            GenerarPdf();
        }
        /// <summary>
        /// Copies the grid into a DataSet, loads the report.frx template from the working directory
        /// and passes the date range and branch as parameters. The table is registered under the
        /// name Reporte.
        /// </summary>
        private void GenerarPdf()
        {

            DataSet dataSet = CrearDataSet(gridReporteSucursales, "Reporte");

            var report = new FastReport.Report();
            report.Load("report.frx");
            report.RegisterData(dataSet);
            // Pasar parámetros al FastReport
            report.SetParameterValue("FechaInicio", dttFechaInicio.Value);
            report.SetParameterValue("FechaFin", dttFechaFin.Value);
            // Sede is the combo's display text, the branch name, not its codigo.
            report.SetParameterValue("Sede", cbboxFiltroSucursal.Text);

            // Prepare builds the pages and ShowPrepared displays them. Dispose frees the report
            // only after ShowPrepared has returned.
            report.Prepare();
            report.ShowPrepared();
            report.Dispose();

        }
        /// <summary>
        /// Builds one DataTable from the grid. It has one column per grid column, titled by its
        /// header text ("Número", "Descripción" and so on), and one row per data row. Columns.Add
        /// with only a name creates string columns, so amounts and dates reach the report as text.
        /// </summary>
        private DataSet CrearDataSet(RadGridView gridview, string nombre)
        {
            var dataSet = new DataSet();
            var dataTable = new DataTable();
            dataTable.TableName = nombre;

            foreach (var column in gridview.Columns)
            {
                dataTable.Columns.Add(column.HeaderText);
            }

            foreach (var row in gridview.Rows)
            {
                DataRow dataRow = dataTable.NewRow();
                for (int i = 0; i < gridview.Columns.Count; i++)
                {
                    // Cell i belongs to column i because both loops walk the same Columns
                    // collection. The footer summary row is not among Rows, so it is not copied.
                    dataRow[i] = row.Cells[i].Value;
                }
                dataTable.Rows.Add(dataRow);
            }

            // Añadir el DataTable al DataSet
            dataSet.Tables.Add(dataTable);

            return dataSet;
        }

        /// <summary>
        /// Builds the movement report for one branch over the picked dates. It loads ventas,
        /// recepciones, pagos, traslados and depositos, keeps those whose branch code matches
        /// SelectedValue and whose date falls in the range, and maps each to one shared row shape.
        /// It then fills the grid with ingresos and egresos and adds a footer with the net total.
        /// </summary>
        private async Task FiltrarSucursal()
        {
            var pagos = new List<modeloPago>();

            // This single dummy row only fixes the anonymous type, so the variable can later take
            // the result of Task.WhenAll. It is replaced before it is read and never reaches the
            // grid. Property names, order and types must match the other projections exactly, or
            // the Concat below won't compile.
            var ventasFiltradas = new[] { new { Origen = "", NumeroOrden = 0, Descripcion = "", Destino = "", Monto = 0M, Fecha = new DateTime() } };

            // Lookup lists fetched once per run: sucursales for origin and destination names,
            // servicios for pago rows, and traslados to find a recepción's origin.
            var Sucursales = await _sucursalesRepositorio.ObtenerSucursales();

            var Servicios = await _serviciosRepositorio.ObtenerServicios();

            var Traslados = await _trasladoRepositorio.ObtenerTraslados();

            // Obtener el valor seleccionado en el ComboBox
            var codigoSucursal = cbboxFiltroSucursal.SelectedValue?.ToString() ?? "";




            // Sumatoria final
            decimal sumatoriaI = 0;
            // sumatoriaI collects ingresos and sumatoriaE egresos. Their difference becomes the
            // total in the footer.
            decimal sumatoriaE = 0;


            // Verificar si hay una Sucursal seleccionada en el filtro
            if (string.IsNullOrEmpty(codigoSucursal) || cbboxFiltroSucursal.Text == "<Seleccione>")
            {
                //Clear footer
                gridReporteSucursales.MasterTemplate.SummaryRowsBottom.Clear();

                gridReporteSucursales.Rows.Clear();
                return; // Detener la ejecución si no hay Sucursal seleccionada
            }


            try
            {



                // Footer and rows are cleared before each reload, and again right before the rows
                // are filled, with no await in between. A summary row is added on every run that
                // has results, so runs that overlap while awaiting data leave a single footer.
                gridReporteSucursales.MasterTemplate.SummaryRowsBottom.Clear();
                gridReporteSucursales.Rows.Clear();


                // Worked range: Inicio at day 9 14:00 and Fin at day 10 14:00 give day 9 00:00 up
                // to day 10 23:59:59.9999999. Both whole days count, whatever hour the pickers
                // hold.
                DateTime fechaInicio = dttFechaInicio.Value.Date; //Inicio del dia
                DateTime fechaFin = dttFechaFin.Value.Date.AddDays(1).AddTicks(-1);// Fin del dia, el dia seleccionado hasta 1 tick antes del siguiente dia
                                                                                   // Obtén las recepciones y traslados
                var recepciones = await _recepcionRepositorio.ObtenerRecepciones();



                // Recepciones belong to the branch that received them, so they are matched on
                // destino. Their Origen is found in two steps: first the traslado whose
                // numero_orden equals the recepción's numero_traslado, then the branch whose
                // codigo is that traslado's origen. ?.nombre leaves the name null when no branch
                // matches.
                var recepcionesFiltradas = recepciones
                    .Where(r => r.destino.ToString() == codigoSucursal)
                    .Select(r => new
                    {
                        Origen = Sucursales.FirstOrDefault(s => s.codigo == Traslados.FirstOrDefault(t => t.numero_orden == r.numero_traslado).origen)?.nombre,
                        NumeroOrden = r.numero_orden,
                        Descripcion = "Recepción",
                        Destino = Sucursales.FirstOrDefault(s => s.codigo == r.destino)?.nombre,
                        Monto = r.monto,
                        Fecha = r.fecha_recepcion
                    })
                    .ToArray();

                // Traslados sent by this branch are matched on origen. Each destination name comes
                // from buscarNombreSucursal, which fetches the branch list again for every
                // traslado. Task.WhenAll waits for all of those lookups and keeps the input order.
                var trasladosFiltrados = await Task.WhenAll((await _trasladoRepositorio.ObtenerTraslados())
            .Where(r => r.origen.ToString() == codigoSucursal)
            .Select(async r =>
            {
                string nombreSucursal = await buscarNombreSucursal(r.id_sucursal);

                return new
                {
                    Origen = "",
                    NumeroOrden = r.numero_orden,
                    Descripcion = "Traslado",
                    Destino = nombreSucursal,
                    Monto = r.monto,
                    Fecha = r.fecha_envio
                };
            }).ToList());


                pagos = await _pagoRepositorio.ObtenerPagos();

                // Pagos are matched on origen. The Monto shown is net of change, monto_pagado
                // minus vuelto, so paid 100 with vuelto 20 appears as an egreso of 80.
                var pagosFiltrados = pagos
                    .Where(r => r.origen.ToString() == codigoSucursal)
                    .Select(r => new
                    {
                        Origen = "",
                        NumeroOrden = r.numero_pago,
                        Descripcion = "Pago",
                        Destino = Servicios.FirstOrDefault(s => s.id == r.id_servicio_pagado)?.nombre,
                        Monto = r.monto_pagado - r.vuelto,
                        Fecha = r.fecha_pago
                    }).ToArray();

                // Depositos follow the traslado pattern, with buscarNombreBanco giving each
                // deposito's bank name as Destino.
                var depositoFiltrados = await Task.WhenAll((await _depositoRepositorio.ObtenerDepositos())
        .Where(r => r.origen.ToString() == codigoSucursal)
        .Select(async r =>
        {
            string nombreBanco = await buscarNombreBanco(r.id_banco);

            return new
            {
                Origen = "",
                NumeroOrden = r.numero_orden,
                Descripcion = "Deposito",
                Destino = nombreBanco,
                Monto = r.monto,
                Fecha = r.fecha_envio
            };
        }).ToList());

                // Ventas are matched on their codigo field rather than on origen.
                var ventas = await _ventasRepositorio.ObtenerVentas();
                // The async lambda has no await, so each task is complete as soon as it is
                // created. Task.WhenAll then only turns the list into an array of the shared row
                // type for ventasFiltradas.
                var tareasVentas = ventas
    .Where(r => r.codigo.ToString() == codigoSucursal)
    .AsEnumerable()
    .Select(async r =>
    {
        return new
        {
            Origen = "",
            NumeroOrden = r.id,
            Descripcion = "Venta",
            Destino = "",
            Monto = r.monto,
            Fecha = r.fecha
        };
    }).ToList();


                // The merge below tags ventas 0, recepciones 1, pagos 2, traslados 3 and depositos
                // 4, so the grid shows each kind in its own block, sorted by date. The date window
                // is applied to all five sources at once, after the merge.
                ventasFiltradas = await Task.WhenAll(tareasVentas);

                // Combinar y ordenar los resultados por tipo y fecha
                var combinados = recepcionesFiltradas
                    .Select(r => new { Tipo = 1, Data = r })
                    .Concat(ventasFiltradas.Select(r => new { Tipo = 0, Data = r }))
                    .Concat(pagosFiltrados.Select(r => new { Tipo = 2, Data = r }))
                    .Concat(trasladosFiltrados.AsEnumerable().Select(r => new { Tipo = 3, Data = r }))
                    .Concat(depositoFiltrados.Select(r => new { Tipo = 4, Data = r }))
                    .Where(r => r.Data.Fecha >= fechaInicio && r.Data.Fecha <= fechaFin)
                    .OrderBy(r => r.Tipo)
                    .ThenBy(r => r.Data.Fecha)
                    .Select(r => r.Data)
                    .ToArray();



                // Mostrar los resultados en el gridview
                gridReporteSucursales.MasterTemplate.SummaryRowsBottom.Clear();
                gridReporteSucursales.Rows.Clear();
                // Descripcion decides the column. Traslado, Pago and Deposito fill Egreso and add
                // to sumatoriaE; Venta and Recepción fill Ingreso. Values go in by position into
                // the seven designer columns. Worked case: venta 500, recepción 200, pago 100 with
                // vuelto 20, deposito 300 give ingresos 700 and egresos 380.
                foreach (var d in combinados)
                {
                    if (d.Descripcion == "Traslado" || d.Descripcion == "Pago" || d.Descripcion == "Deposito")
                    {
                        gridReporteSucursales.Rows.Add(d.NumeroOrden.ToString(), d.Descripcion, d.Origen, d.Destino, "", d.Monto, d.Fecha);
                        sumatoriaE += d.Monto;
                    }
                    else
                    {
                        gridReporteSucursales.Rows.Add(d.NumeroOrden.ToString(), d.Descripcion, d.Origen, d.Destino, d.Monto, "", d.Fecha);
                        sumatoriaI += d.Monto;
                    }


                }

                // With the figures above, the total is 700 − 380 = 320. A negative result means
                // more left the branch than came in.
                var total = sumatoriaI - sumatoriaE;
                // Crear los resúmenes y añadirlos al gridview al final

                if (combinados.Length > 0)
                {
                    // Definir columnas y sus valores de resumen


                    GridViewSummaryItem summaryItemColumnaIngreso = new GridViewSummaryItem("ColumnaIngreso", "{0}", GridAggregateFunction.Sum);
                    // The footer is built only when rows exist, so an empty result leaves the grid
                    // with no summary. The ingreso and egreso cells are summed by the grid itself.
                    GridViewSummaryItem summaryItemColumnaEgreso = new GridViewSummaryItem("ColumnaEgreso", "{0}", GridAggregateFunction.Sum);
                    // The aggregate in these two items is only nominal. Their format strings hold
                    // no {0}, so the Destino cell shows a fixed label and the Fecha cell shows the
                    // total computed above as literal text.
                    GridViewSummaryItem summaryItemColumnaDescripcion = new GridViewSummaryItem("ColumnDestino", "              Total:", GridAggregateFunction.Sum);
                    GridViewSummaryItem summaryItemColumnaFecha = new GridViewSummaryItem("ColumnFecha", $"{total}", GridAggregateFunction.Sum);

                    GridViewSummaryRowItem summaryRowItem = new GridViewSummaryRowItem(
                        new GridViewSummaryItem[]
                        {
                            summaryItemColumnaDescripcion,
                            summaryItemColumnaIngreso,
                            summaryItemColumnaEgreso,
                            summaryItemColumnaFecha
                        });

                    // Añadir el resumen al final del GridView

                    gridReporteSucursales.MasterTemplate.SummaryRowsBottom.Add(summaryRowItem);


                }

            }
            catch (Exception ex)
            {
                // Any failure in the repositories or lookups ends here. Rows and footer were
                // cleared at the start, so a failure before the fill leaves the grid empty.
                RadMessageBox.Show($"Se produjo un error al filtrar las sucursales. Error:{ex.Message}", "Error", MessageBoxButtons.OK, RadMessageIcon.Error);
                log.Info($"Se produjo un error al filtrar las sucursales. Error:{ex.Message}");
            }
        }
        /// <summary>
        /// Fetches the full bank list and returns the nombre whose id matches, or null when none
        /// does. It is called once per deposito in the report.
        /// </summary>
        private async Task<string> buscarNombreBanco(int id)
        {
            return (await _bancosRepositorio.ObtenerBancos()).Where(b => b.id == id).Select(b => b.nombre).FirstOrDefault();
        }
        /// <summary>
        /// Does the same for branches, by id. Traslados store their destination as id_sucursal,
        /// while their origen holds a codigo.
        /// </summary>
        private async Task<string> buscarNombreSucursal(int id)
        {
            return (await _sucursalesRepositorio.ObtenerSucursales()).Where(s => s.id == id).Select(s => s.nombre).FirstOrDefault();
        }

        /// <summary>
        /// Unlocks the Traslado inputs and Guardar and clears the last entry, including the shown
        /// order number, so a new traslado can be typed.
        /// </summary>
        private void btnNuevoTraslado_Click(object sender, EventArgs e)
        {
            dttEnvioTraslado.Enabled = true;
            txtEmisarioTraslado.Enabled = true;
            cbboxSucursalesRecepcion.Enabled = true;
            txtMontoTraslado.Enabled = true;
            txtCantidadBilletesTraslados.Enabled = true;
            txtObservacionTraslado.Enabled = true;
            btnGuardarTraslado.Enabled = true;
            dttEnvioTraslado.Text = "";
            txtEmisarioTraslado.Text = "";
            cbboxSucursalesRecepcion.Text = "";
            txtMontoTraslado.Text = "";
            txtCantidadBilletesTraslados.Text = "";
            txtNumeroOrdTraslado.Text = "";
            txtObservacionTraslado.Text = "";
            log.Info($"Se ha creado un nuevo traslado");


        }

        /// <summary>
        /// Does the same for depositos. The bank combo goes back to its placeholder, so a bank must
        /// be picked again.
        /// </summary>
        private void btnNuevoDeposito_Click(object sender, EventArgs e)
        {
            dttEnvioDep.Enabled = true;
            txtEmisarioDep.Enabled = true;
            cbboxBancos.Enabled = true;
            txtMontoDep.Enabled = true;
            txtCantidadBilletesDep.Enabled = true;
            txtNumeroDep.Enabled = true;
            txtObservacion.Enabled = true;
            btnGuardarDep.Enabled = true;
            dttEnvioDep.Text = "";
            txtEmisarioDep.Text = "";
            txtMontoDep.Text = "";
            txtCantidadBilletesDep.Text = "";
            txtNumeroDep.Text = "";
            txtNumeroOrdenDep.Text = "";
            cbboxBancos.SelectedIndex = 0;
            txtObservacion.Text = "";
            log.Info($"Se ha generado un nuevo deposito");
        }

        /// <summary>
        /// Records that the traslado found by btnBuscarTraslado_Click has arrived at this branch.
        /// The amount and bill count saved are the ones copied from that traslado, because the
        /// search leaves both fields locked.
        /// </summary>
        private async void btnGuardarRecepcion_Click(object sender, EventArgs e)
        {
            try
            {
                errorProvider1.Clear();

                if (txtMontoRecibido.Text == "")
                {
                    errorProvider1.SetError(this.txtMontoRecibido, "El campo Monto no puede estar vacio");
                    return;
                }
                // The zero check compares values, so "00" is refused as well, the same way as in
                // the other save handlers.
                if (decimal.Parse(txtMontoRecibido.Text) == 0)
                {
                    errorProvider1.SetError(this.txtMontoRecibido, "El campo Monto no puede ser 0");
                    return;
                }
                if (txtBilletesRecibidos.Text == "")
                {
                    errorProvider1.SetError(this.txtBilletesRecibidos, "El Campo Cantidad de Billetes Recibidos no puede estar vacio");
                    return;
                }
                if (int.Parse(txtBilletesRecibidos.Text) == 0)
                {
                    errorProvider1.SetError(this.txtBilletesRecibidos, "El Campo Cantidad de Billetes Recibidos no puede ser 0");
                    return;
                }
                if (txtEmisario.Text == "")
                {
                    errorProvider1.SetError(this.txtEmisario, "El campo Emisario no puede estar vacio");
                    return;
                }
                // Checked here because this handler reads txtNumeroTraslado on its own,
                // independently of the search.
                if (txtNumeroTraslado.Text == "")
                {
                    errorProvider1.SetError(this.txtNumeroTraslado, "El campo Numero de Traslado no puede estar vacio");
                    return;
                }
                if (dttFechaRecepcion.Value > DateTime.Now)
                {
                    errorProvider1.SetError(this.dttFechaRecepcion, "La fecha de recepcion no puede ser posterior a la fecha actual");
                    return;
                }

                // verifica si ya existe este numero de traslado registrado
                int numeroTraslado = int.Parse(txtNumeroTraslado.Text);

                // Existe blocks a second recepción for the same traslado number. Without it, the
                // same transfer would count twice as an ingreso in the report.
                if (await _recepcionRepositorio.Existe(numeroTraslado))
                {

                    RadMessageBox.Show($"Ya existe una recepción registrada para el traslado número: {numeroTraslado}", "Recepción Existente", MessageBoxButtons.OK, RadMessageIcon.Exclamation);
                    return;
                }


                //Registrar



                var recepcion = new modeloRecepcion
                {
                    registro_usuario = _usuarioActual,
                    observacion = this.txtObservacionRecep.Text,
                    emisario = this.txtEmisario.Text,
                    monto = decimal.Parse(this.txtMontoRecibido.Text),
                    cantidad_billetes_recibidos = int.Parse(this.txtBilletesRecibidos.Text),
                    numero_traslado = int.Parse(this.txtNumeroTraslado.Text),
                    destino = await ObtenerCodigoOrigen(),
                    fecha_recepcion = dttFechaRecepcion.Value,
                    fecha_registro = dttRegistroRecepcion.Value



                };

                // destino was set to this branch's PARAMETROS code, the value FiltrarSucursal
                // matches recepciones on.
                int numeroOrden = await _recepcionRepositorio.registrar(recepcion);

                if (numeroOrden != 0)
                {

                    // Unlike the other pages, Recepción is reset right after a save. It goes back
                    // to the search state, with txtNumeroTraslado open for the next traslado.
                    dttRegistroRecepcion.Enabled = false;
                    dttFechaRecepcion.Enabled = false;
                    txtMontoRecibido.Enabled = false;
                    txtBilletesRecibidos.Enabled = false;
                    txtObservacionRecep.Enabled = false;
                    txtEmisario.Enabled = false;
                    btnGuardarRecepcion.Enabled = false;
                    this.txtNumeroTraslado.Enabled = true;
                    txtOrigenTraslado.Enabled = false;
                    dttRegistroRecepcion.Text = "";
                    dttFechaRecepcion.Text = "";
                    txtMontoRecibido.Text = "";
                    txtBilletesRecibidos.Text = "";
                    txtObservacionRecep.Text = "";
                    txtEmisario.Text = "";
                    txtNumeroTraslado.Text = "";
                    txtObservacionRecepTrasla.Text = "";
                    txtOrigenTraslado.Text = "";

                    RadMessageBox.Show($"Recepcion registrada exitosamente. Numero de Recepcion:{numeroOrden}", "Registro", MessageBoxButtons.OK, RadMessageIcon.Info);


                    // The amount comes from the saved model because the text boxes were already
                    // cleared above. Reading txtMontoRecibido here would give an empty string.
                    // The recepción is already stored: a notification that fails is reported as
                    // such, not as a failed save.
                    try
                    {
                        var montoTelegram = recepcion.monto.ToString();
                        var tiendaNombre = await ObtenerNombreTienda();
                        string mensajeTraslado = $"Se recepcionó un traslado de: " +
                           $"{montoTelegram}$. En la sucursal: " +
                           $"{tiendaNombre}";

                        await _telegramNotifier.EnviarMensajeAsync(mensajeTraslado);
                    }
                    catch (Exception ex)
                    {
                        RadMessageBox.Show($"La recepcion se registró, pero no se pudo enviar la notificación. Error: {ex.Message}", "Atención", MessageBoxButtons.OK, RadMessageIcon.Exclamation);
                        log.Info($"No se pudo enviar la notificación de la recepcion del traslado numero:{numeroTraslado}. Error:{ex}");
                    }



                    log.Info($"Se ha registrado la recepcion del traslado numero:{numeroTraslado}");
                    return;

                }


                RadMessageBox.Show("Hubo un error al registrar la recepcion.", "Error", MessageBoxButtons.OK, RadMessageIcon.Error);
                // Reached when registrar returned 0. The fields were not cleared, so the log still
                // gets the traslado number.
                log.Info($"Error al registrar la recepcion del traslado numero:{txtNumeroTraslado.Text}");

            }
            catch (Exception ex)
            {
                RadMessageBox.Show($"Hubo un error al registrar la recepcion. Error:{ex}", "Error", MessageBoxButtons.OK, RadMessageIcon.Error);
                log.Info($"Error al registrar la recepcion del traslado numero:{txtNumeroTraslado.Text}. Error: {ex}");
            }


        }

        private void btnImportarSalida_Click(object sender, EventArgs e)
        {

            // The dialog receives this form. The designer declares txtMontoPagado, txtDocumento,
            // txtAcreedor, txtObservacionPago and dttPago public, so they are reachable through
            // that reference. ShowDialog blocks until the dialog closes.
            Form f = new frmImportarPagos(_importarPagosServices, this);
            f.ShowDialog();
        }

        private void btnNuevoPago_Click(object sender, EventArgs e)
        {

            // Starts a new pago: unlocks the inputs, Guardar and Importar Salida, and clears the
            // previous entry.
            dttPago.Enabled = true;
            txtMontoPagado.Enabled = true;
            txtVuelto.Enabled = true;
            txtObservacionPago.Enabled = true;
            cbboxServicios.Enabled = true;
            txtDocumento.Enabled = true;
            txtAcreedor.Enabled = true;
            btnImportarSalida.Enabled = true;
            btnGuardarPago.Enabled = true;
            dttRegistroPago.Text = "";
            dttPago.Text = "";
            txtMontoPagado.Text = "";
            txtVuelto.Text = "";
            cbboxServicios.Text = "";
            txtDocumento.Text = "";
            txtAcreedor.Text = "";
            txtObservacionPago.Text = "";
            cbboxServicios.SelectedIndex = 0;
            log.Info($"Se ha creado un nuevo pago");
        }
        /// <summary>
        /// Digits and control keys such as Backspace pass, and any other key is swallowed. With no
        /// decimal separator allowed, the deposit amount is always a whole number.
        /// </summary>
        private void txtMontoDep_KeyPress(object sender, KeyPressEventArgs e)
        {
            // Solo permitir números
            if (!char.IsDigit(e.KeyChar) && !char.IsControl(e.KeyChar))
            {
                e.Handled = true;
            }
        }

        /// <summary>
        /// Bill count is limited to digits, so int.Parse at save fails only on values beyond int
        /// range.
        /// </summary>
        private void txtCantidadBilletesDep_KeyPress(object sender, KeyPressEventArgs e)
        {
            // Solo permitir números
            if (!char.IsDigit(e.KeyChar) && !char.IsControl(e.KeyChar))
            {
                e.Handled = true;
            }
        }

        /// <summary>
        /// Deposit number is kept to digits for the int.Parse in btnGuardarDep_Click.
        /// </summary>
        private void txtNumeroDep_KeyPress(object sender, KeyPressEventArgs e)
        {
            // Solo permitir números
            if (!char.IsDigit(e.KeyChar) && !char.IsControl(e.KeyChar))
            {
                e.Handled = true;
            }
        }

        /// <summary>
        /// Traslado amount takes whole numbers only, like the other amounts.
        /// </summary>
        private void txtMontoTraslado_KeyPress(object sender, KeyPressEventArgs e)
        {
            // Solo permitir números
            if (!char.IsDigit(e.KeyChar) && !char.IsControl(e.KeyChar))
            {
                e.Handled = true;
            }
        }

        /// <summary>
        /// Traslado bill count is limited to digits for the int.Parse and zero check at save.
        /// </summary>
        private void txtCantidadBilletesTraslados_KeyPress(object sender, KeyPressEventArgs e)
        {
            // Solo permitir números
            if (!char.IsDigit(e.KeyChar) && !char.IsControl(e.KeyChar))
            {
                e.Handled = true;
            }
        }

        /// <summary>
        /// Recepción amount. The search fills it while the box is locked.
        /// </summary>
        private void txtMontoRecibido_KeyPress(object sender, KeyPressEventArgs e)
        {
            // Solo permitir números
            if (!char.IsDigit(e.KeyChar) && !char.IsControl(e.KeyChar))
            {
                e.Handled = true;
            }
        }

        private void txtBilletesRecibidos_KeyPress(object sender, KeyPressEventArgs e)
        {
            // Solo permitir números
            if (!char.IsDigit(e.KeyChar) && !char.IsControl(e.KeyChar))
            {
                e.Handled = true;
            }
        }

        /// <summary>
        /// The number typed for the traslado search is limited to digits, which leaves TryParse to
        /// reject only empty or too large values.
        /// </summary>
        private void txtNumeroTraslado_KeyPress(object sender, KeyPressEventArgs e)
        {
            // Solo permitir números
            if (!char.IsDigit(e.KeyChar) && !char.IsControl(e.KeyChar))
            {
                e.Handled = true;
            }
        }

        /// <summary>
        /// Amount paid takes whole numbers only; it is parsed with decimal.Parse at save.
        /// </summary>
        private void txtMontoPagado_KeyPress(object sender, KeyPressEventArgs e)
        {
            // Solo permitir números
            if (!char.IsDigit(e.KeyChar) && !char.IsControl(e.KeyChar))
            {
                e.Handled = true;
            }
        }

        /// <summary>
        /// Vuelto takes whole numbers only, and it is compared with the amount paid at save.
        /// </summary>
        private void txtVuelto_KeyPress(object sender, KeyPressEventArgs e)
        {
            // Solo permitir números
            if (!char.IsDigit(e.KeyChar) && !char.IsControl(e.KeyChar))
            {
                e.Handled = true;
            }
        }

        /// <summary>
        /// Letters, whitespace and control keys pass, so an emisario name can't contain digits,
        /// hyphens or apostrophes.
        /// </summary>
        private void txtEmisarioDep_KeyPress(object sender, KeyPressEventArgs e)
        {
            // Permitir solo letras y espacios
            if (!char.IsLetter(e.KeyChar) && !char.IsControl(e.KeyChar) && !char.IsWhiteSpace(e.KeyChar))
            {
                e.Handled = true; // Ignorar el caracter si no es una letra o espacio
            }
        }

        /// <summary>
        /// Same letters-only rule for the traslado emisario.
        /// </summary>
        private void txtEmisarioTraslado_KeyPress(object sender, KeyPressEventArgs e)
        {
            // Permitir solo letras y espacios
            if (!char.IsLetter(e.KeyChar) && !char.IsControl(e.KeyChar) && !char.IsWhiteSpace(e.KeyChar))
            {
                e.Handled = true; // Ignorar el caracter si no es una letra o espacio
            }
        }

        /// <summary>
        /// Same letters-only rule for the recepción emisario, which the search fills while the box
        /// is locked.
        /// </summary>
        private void txtEmisario_KeyPress(object sender, KeyPressEventArgs e)
        {
            // Permitir solo letras y espacios
            if (!char.IsLetter(e.KeyChar) && !char.IsControl(e.KeyChar) && !char.IsWhiteSpace(e.KeyChar))
            {
                e.Handled = true; // Ignorar el caracter si no es una letra o espacio
            }
        }

        /// <summary>
        /// Same letters-only rule for the acreedor of a pago.
        /// </summary>
        private void txtAcreedor_KeyPress(object sender, KeyPressEventArgs e)
        {
            // Permitir solo letras y espacios
            if (!char.IsLetter(e.KeyChar) && !char.IsControl(e.KeyChar) && !char.IsWhiteSpace(e.KeyChar))
            {
                e.Handled = true; // Ignorar el caracter si no es una letra o espacio
            }
        }
        private void btnCerrarSesion_Click(object sender, EventArgs e)
        {

            var confirmar = MessageBox.Show("¿Estás seguro de que deseas cerrar sesión?", "Cerrar Sesión", MessageBoxButtons.YesNo, MessageBoxIcon.Question);

            if (confirmar == DialogResult.Yes)
            {
                // The form is hidden, not closed, because closing raises FormClosed, which exits
                // the application. Once the login dialog returns (closed, or hidden by a new
                // sign-in whose menu was then closed), this form closes and the application ends;
                // a hidden dialog closes through DialogResult, which raises FormClosed.
                this.Hide();
                // frmLogin is resolved from the service provider passed to the constructor, so it
                // must be registered there.
                Form login = _serviceProvider.GetService(typeof(frmLogin)) as Form;
                login.ShowDialog();
                this.DialogResult = DialogResult.Cancel;
            }

        }

        private void administracionForm_FormClosed(object sender, FormClosedEventArgs e)
        {
            // Closing this window ends the whole application, including after the login dialog
            // from logout is closed. Under Mono, Exit from inside this modal loop leaves
            // Application.Run waiting; ExitThread ends it. A menu opened from the logout login
            // leaves the exit to the hidden menu below it: Exit here would dispose the forms whose
            // modal loops are still running.
            if (Application.OpenForms.OfType<frmadministracion>().Any(f => f != this)) return;
            Application.Exit();
            Application.ExitThread();
        }

        private void administracionForm_KeyDown(object sender, KeyEventArgs e)
        {
            // KeyPreview is on in the designer, so these shortcuts reach the form whichever
            // control has focus. Each opens a modal dialog that receives this form, and Handled is
            // set only after the dialog closes.
            if (e.KeyCode == Keys.F1)
            {
                Form g = new frmVentas(this, _ventasRepositorio, _telegramNotifier);
                g.ShowDialog();
                e.Handled = true;

            }
            // Role 2 can't open the traslados-in-transit dialog, in line with the Recepción button
            // that Load hides for that role.
            if (e.KeyCode == Keys.F2 && _rolUsuario != 2)
            {
                Form g = new frmTrasladosTransito(this, _sucursalesRepositorio, _trasladoRepositorio);
                g.ShowDialog();
                e.Handled = true;

            }
            if (e.KeyCode == Keys.F3)
            {
                Form g = new frmAbonos(this, _abonosRepositorio, _cuentasRepositorio, _telegramNotifier);
                g.ShowDialog();
                e.Handled = true;

            }

            
        }

        private void button1_Click(object sender, EventArgs e)
        {

        }

        /// <summary>
        /// Attached to tabs in the designer but empty. Page resets happen in the side-button
        /// handlers instead.
        /// </summary>
        private void tabs_SelectedIndexChanged(object sender, EventArgs e)
        {

        }
        #endregion




    }
}
