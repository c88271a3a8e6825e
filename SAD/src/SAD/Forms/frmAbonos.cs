/*
 * Records an abono (a payment) against an account. On load it gets the accounts from the accounts
 * repository and binds them to a multi-column combo with a "contains" filter on the name. On save
 * it checks, in order, the chosen row, the date, both amount boxes and the emisario, stopping at
 * the first problem. It then builds a modeloAbonos, passes it to the abonos repository, clears the
 * inputs when the returned order number is nonzero, and sends a message through the notifier that
 * includes the store name from the administration form. Key handlers limit what can be typed, and
 * Cancel or Escape closes the form.
 */
using LibreriaPersistencia.Modelos;
using log4net;
using Telerik.WinControls;
using Telerik.WinControls.Data;
using Telerik.WinControls.UI;
using TelerikWinFormsApp1;

namespace SAD.Forms
{
    public partial class frmAbonos : RadForm
    {
        private readonly frmadministracion _administracion;
        public LibreriaPersistencia.Interfaces.iAbonosRepositorio _abonosRepositorio;
        public LibreriaPersistencia.Interfaces.iCuentasRepositorio _cuentasRepositorio;
        public LibreriaPersistencia.Interfaces.iTelegramRepositorio _telegramNotifier;
        private static readonly ILog log = LogManager.GetLogger(typeof(frmAbonos));
        /// <summary>
        /// Filled once by the Load handler and used as the combo's data source; it stays null if
        /// loading returns nothing.
        /// </summary>
        private List<modeloCuentas> cuentas;

        /// <summary>
        /// Only stores the dependencies; no data is read until the Load event runs.
        /// </summary>
        public frmAbonos(frmadministracion administracion, LibreriaPersistencia.Interfaces.iAbonosRepositorio abonosRepositorio, LibreriaPersistencia.Interfaces.iCuentasRepositorio cuentasRepositorio, LibreriaPersistencia.Interfaces.iTelegramRepositorio telegramNotifier)
        {
            _administracion = administracion;
            _abonosRepositorio = abonosRepositorio;
            _cuentasRepositorio = cuentasRepositorio;
            _telegramNotifier = telegramNotifier;
            InitializeComponent();



        }

        /// <summary>
        /// If the repository returns null, the combo stays unbound, so a later save finds no valid
        /// row and stops at the origin check.
        /// </summary>
        private async void frmAbonos_Load(object sender, EventArgs e)
        {
            log.Info("Se ha abierto el formulario de Abono");
            cuentas = await _cuentasRepositorio.ObtenerCuentas();
            if (cuentas == null)
            {
                MessageBox.Show("Error al cargar las sucursales.");
                return;
            }

            cbbCuentasAbonos.DataSource = cuentas;
            cbbCuentasAbonos.DisplayMember = "nombre";
            cbbCuentasAbonos.ValueMember = "codigo";

            // The columns are indexed by the names "nombre" and "id", so these strings must match
            // properties of modeloCuentas.
            RadMultiColumnComboBoxElement element = cbbCuentasAbonos.MultiColumnComboBoxElement;
            element.DropDownMinSize = new System.Drawing.Size(420, 300);
            element.Columns["nombre"].HeaderText = "Cuenta";
            element.Columns["nombre"].Width = 390;
            element.Columns["id"].IsVisible = false;


            this.cbbCuentasAbonos.AutoCompleteMode = AutoCompleteMode.SuggestAppend;
            // With an empty value, this filter starts out matching every account row.
            FilterDescriptor filter = new FilterDescriptor("nombre", FilterOperator.Contains, string.Empty);
            this.cbbCuentasAbonos.EditorControl.FilterDescriptors.Add(filter);

            // DropDownList keeps the combo's text tied to list items instead of free text.
            this.cbbCuentasAbonos.DropDownStyle = RadDropDownStyle.DropDownList;

        }

        private async void btnGuardarAbono_Click(object sender, EventArgs e)
        {
            try
            {
                // Clears the marks left by a previous failed attempt before any check runs again.
                error.Clear();
                // The account is read from the nested grid's current row, not from SelectedValue;
                // both a missing row and a row not bound to a modeloCuentas stop the save.
                var currentRow = cbbCuentasAbonos.EditorControl.CurrentRow as GridViewDataRowInfo;
                if (currentRow != null)
                {
                    if (currentRow.DataBoundItem is modeloCuentas)
                    {
                        // Opción válida seleccionada
                    }
                    else
                    {
                        RadMessageBox.Show("Por favor, seleccione un Origen válido.", "Atención", MessageBoxButtons.OK, RadMessageIcon.Error);
                        return;
                    }
                }
                else
                {
                    RadMessageBox.Show("Por favor, seleccione un Origen válido.", "Atención", MessageBoxButtons.OK, RadMessageIcon.Error);
                    return;
                }

                // Value includes the time of day, so today passes unless its time is later than
                // now; tomorrow always fails.
                if (dttFechaAbono.Value > DateTime.Now)
                {
                    error.SetError(dttFechaAbono, "La fecha no puede ser posterior a la fecha del Abono");
                    return;
                }

                if (txtMontoAbono.Text == "")
                {
                    error.SetError(txtMontoAbono, "El campo monto no puede estar vacio");
                    return;
                }

                if (txtConfirmarMonto.Text == "")
                {
                    error.SetError(txtConfirmarMonto, "El campo confirmar monto no puede estar vacio");
                    return;
                }

                // The amounts are compared as decimals, not as text, so "050" and "50" count as
                // equal. A digit string too long for decimal throws and lands in the outer catch.
                if (decimal.Parse(txtConfirmarMonto.Text) != decimal.Parse(txtMontoAbono.Text))
                {
                    RadMessageBox.Show("Los montos no coinciden", "Atención", MessageBoxButtons.OK, RadMessageIcon.Error);
                    return;
                }

                // Runs after the match check, so "000" in both boxes passes the emptiness checks
                // and is rejected here.
                if (decimal.Parse(txtMontoAbono.Text) == 0)
                {
                    error.SetError(txtMontoAbono, "El campo monto no puede ser 0");
                    return;
                }
                if (txtEmisarioAbono.Text == "")
                {
                    error.SetError(txtEmisarioAbono, "El campo emisario no puede estar vacio");
                    return;
                }
                // currentRow is known to be non-null here, because every other path returned
                // earlier.
                var cuentaSeleccionada = currentRow.DataBoundItem as modeloCuentas;

                modeloAbonos abonos = new modeloAbonos()
                {

                    fecha_registro = dttFechaRegistroAbono.Value,
                    fecha_abono = dttFechaAbono.Value,
                    monto = decimal.Parse(txtMontoAbono.Text),
                    id_cuenta = cuentaSeleccionada.id,
                    emisario = txtEmisarioAbono.Text,
                    observacion = txtObservacionAbono.Text

                };

                // The returned order number is both shown to the user and used as the success flag
                // below.
                var numeroOrden = await _abonosRepositorio.registrar(abonos);
                // A zero order number means nothing was saved, so the form keeps its values, no
                // notification goes out and the error is shown.
                if (numeroOrden != 0)
                {
                    // The amount and emisario are copied before the boxes are cleared, so the
                    // notification text can still use them.
                    string montoAbono = txtMontoAbono.Text;
                    string emisario = txtEmisarioAbono.Text;
                    RadMessageBox.Show($"Abono registrado exitosamente.  Numero de Orden: {numeroOrden}", "Registro", MessageBoxButtons.OK, RadMessageIcon.Info);
                    dttFechaAbono.Value = DateTime.Now;
                    txtMontoAbono.Text = "";
                    txtConfirmarMonto.Text = "";
                    // No account stays chosen, so the next abono needs its own choice.
                    this.cbbCuentasAbonos.SelectedIndex = -1;
                    this.cbbCuentasAbonos.Text = "Seleccione Origen";
                    txtEmisarioAbono.Text = "";
                    txtObservacionAbono.Text = "";

                    //Envio de notificacion Telegram

                    string mensaje;
                    // The notification is sent only after the record was saved and the form reset.
                    // A failure here is reported as such, not as a failed save.
                    try
                    {
                        // The store name comes from the administration form that opened this one,
                        // and it is requested only after the save succeeded.
                        var nombreTienda = await _administracion.ObtenerNombreTienda();
                        mensaje = "Se realizó un abono de:" + montoAbono + " en la sucursal: " + nombreTienda +  ", de origen: " + cuentaSeleccionada.nombre + ". Entregado por el emisario: "+  emisario + "$";
                        await _telegramNotifier.EnviarMensajeAsync(mensaje);
                    }
                    catch (Exception ex)
                    {
                        RadMessageBox.Show($"El abono se registró, pero no se pudo enviar la notificación. Error: {ex.Message}", "Atención", MessageBoxButtons.OK, RadMessageIcon.Exclamation);
                        log.Info($"No se pudo enviar la notificación del abono numero:{numeroOrden}. Error:{ex}");
                    }

                    // This line is also logged when the notification failed, because the save
                    // itself succeeded.
                    log.Info($"Se ha registrado un nuevo abono, numero:{numeroOrden}");
                    return;
                }

                RadMessageBox.Show("Hubo un error al registrar el abono", "Error", MessageBoxButtons.OK, RadMessageIcon.Error);
                log.Info("Error al registrar el abono");

            }
            catch (Exception ex)
            {
                // Shows the whole exception text, covering parse errors as well as repository
                // failures.
                RadMessageBox.Show($"Hubo un error al registrar el abono. Error: {ex}", "Error", MessageBoxButtons.OK, RadMessageIcon.Exclamation);
                log.Info($"Hubo un error al registrar el abono. Error{ex}");
                return;
            }
        }


        /// <summary>
        /// Accepts letters, whitespace and control keys only, so digits and punctuation are dropped
        /// as they are typed.
        /// </summary>
        private void txtEmisarioAbono_KeyPress(object sender, KeyPressEventArgs e)
        {
            // Permitir solo letras, espacios y teclas de control (borrar, etc.)
            if (!Char.IsLetter(e.KeyChar) && !Char.IsControl(e.KeyChar) && !Char.IsWhiteSpace(e.KeyChar))
            {
                e.Handled = true; // Cancelar el evento de tecla
            }
        }

        /// <summary>
        /// Only digits pass, so no decimal separator can be typed; "12.50" cannot be entered, only
        /// whole amounts.
        /// </summary>
        private void txtConfirmarMonto_KeyPress(object sender, KeyPressEventArgs e)
        {
            // Permitir solo dígitos y teclas de control (borrar, etc.)
            if (!Char.IsDigit(e.KeyChar) && !Char.IsControl(e.KeyChar))
            {
                e.Handled = true; // Cancelar el evento de tecla
            }
        }


        /// <summary>
        /// Uses the same digit-only rule as the confirmation box, so both boxes accept the same
        /// input.
        /// </summary>
        private void txtMontoAbono_KeyPress(object sender, KeyPressEventArgs e)
        {
            if (!Char.IsDigit(e.KeyChar) && !Char.IsControl(e.KeyChar))
            {
                e.Handled = true; // Cancelar el evento de tecla
            }
        }

        /// <summary>
        /// Closes the form without saving anything.
        /// </summary>
        private void btnCancelarAbono_Click(object sender, EventArgs e)
        {
            this.Close();
        }

        /// <summary>
        /// Escape does the same as the Cancel button; marking the key as handled stops further
        /// processing of it.
        /// </summary>
        private void frmAbonos_KeyDown(object sender, KeyEventArgs e)
        {
            if (e.KeyCode == Keys.Escape)
            {
                this.Close();
                e.Handled = true;
            }
        }
    }
}
