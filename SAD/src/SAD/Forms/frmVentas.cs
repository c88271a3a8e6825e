using LibreriaPersistencia.Interfaces;
using LibreriaPersistencia.Modelos;
using log4net;
using Telerik.WinControls;
using Telerik.WinControls.UI;
using TelerikWinFormsApp1;

namespace SAD.Forms
{
    public partial class frmVentas : RadForm
    {
        private readonly frmadministracion _administracion;
        private readonly iVentasRepositorio _ventasRepositorio;
        private readonly iTelegramRepositorio _telegramNotifier;
        private static readonly ILog log = LogManager.GetLogger(typeof(frmVentas));

        public frmVentas(frmadministracion administracion, iVentasRepositorio ventasRepositorio, iTelegramRepositorio telegramNotifier)
        {
            _administracion = administracion;
            _ventasRepositorio = ventasRepositorio;
            _telegramNotifier = telegramNotifier;
            InitializeComponent();
        }

        private void frmVentas_Load(object sender, EventArgs e)
        {
            log.Info("Se ha abierto el formulario de Ventas");
        }

        /// <summary>
        /// Checks run in order and stop at the first failure. A branch stores its sales once per
        /// day, so a day already loaded is refused before anything is sent.
        /// </summary>
        private async void btnGuardarVentas_Click(object sender, EventArgs e)
        {
            try
            {
                error.Clear();
                if (dttFechaVentas.Value > DateTime.Now)
                {
                    error.SetError(dttFechaVentas, "La fecha no puede ser posterior a la fecha actual");
                    return;
                }

                if (txtMontoVentas.Text == "")
                {
                    error.SetError(txtMontoVentas, "El campo monto no puede estar vacio");
                    return;
                }

                if (decimal.Parse(txtMontoVentas.Text) == 0)
                {
                    error.SetError(txtMontoVentas, "El campo monto no puede ser 0");
                    return;
                }

                DateTime fecha = dttFechaVentas.Value.Date;
                string codigo = await _administracion.ObtenerCodigoOrigen();

                if (await _ventasRepositorio.Existe(fecha, codigo))
                {
                    RadMessageBox.Show($"Ya existen ventas registradas para el día {fecha:dd/MM/yyyy}", "Atención", MessageBoxButtons.OK, RadMessageIcon.Exclamation);
                    return;
                }

                modeloVentas ventas = new modeloVentas()
                {
                    fecha = fecha,
                    monto = decimal.Parse(txtMontoVentas.Text),
                    codigo = codigo
                };

                var resultado = await _ventasRepositorio.registrar(ventas);
                if (resultado != 0)
                {
                    RadMessageBox.Show("Ventas registradas exitosamente.", "Registro", MessageBoxButtons.OK, RadMessageIcon.Info);
                    dttFechaVentas.Enabled = false;
                    txtMontoVentas.Enabled = false;
                    btnGuardarVentas.Enabled = false;

                    //Envio de notificacion Telegram
                    // The ventas are already stored: a failure here is reported as such, not as a
                    // failed save.
                    try
                    {
                        var nombreTienda = await _administracion.ObtenerNombreTienda();
                        string mensaje = "Se registraron ventas por: " + txtMontoVentas.Text + "$ en la sucursal: " + nombreTienda + ", del día: " + fecha.ToString("dd/MM/yyyy");
                        await _telegramNotifier.EnviarMensajeAsync(mensaje);
                    }
                    catch (Exception ex)
                    {
                        RadMessageBox.Show($"Las ventas se registraron, pero no se pudo enviar la notificación. Error: {ex.Message}", "Atención", MessageBoxButtons.OK, RadMessageIcon.Exclamation);
                        log.Info($"No se pudo enviar la notificación de las ventas del día {fecha:dd/MM/yyyy}. Error:{ex}");
                    }

                    log.Info($"Se han registrado las ventas del día {fecha:dd/MM/yyyy}");
                    return;
                }

                RadMessageBox.Show("Hubo un error al registrar las ventas", "Error", MessageBoxButtons.OK, RadMessageIcon.Error);
                log.Info("Error al registrar las ventas");
            }
            catch (Exception ex)
            {
                RadMessageBox.Show($"Hubo un error al registrar las ventas. Error: {ex}", "Error", MessageBoxButtons.OK, RadMessageIcon.Error);
                log.Info($"Hubo un error al registrar las ventas. Error{ex}");
            }
        }

        private void txtMontoVentas_KeyPress(object sender, KeyPressEventArgs e)
        {
            // Permitir solo dígitos y teclas de control (borrar, etc.)
            if (!Char.IsDigit(e.KeyChar) && !Char.IsControl(e.KeyChar))
            {
                e.Handled = true; // Cancelar el evento de tecla
            }
        }

        private void btnCancelarVentas_Click(object sender, EventArgs e)
        {
            Close();
        }

        private void frmVentas_KeyDown(object sender, KeyEventArgs e)
        {
            if (e.KeyCode == Keys.Escape)
            {
                Close();
                e.Handled = true;
            }
        }
    }
}
