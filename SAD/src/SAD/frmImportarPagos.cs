using LibreriaPersistencia.Interfaces;
using LibreriaPersistencia.Modelos;
using log4net;
using Telerik.WinControls;
using Telerik.WinControls.UI;
using TelerikWinFormsApp1;

namespace SAD
{
    public partial class frmImportarPagos : RadForm
    {
        private readonly iImportarPagosServices _importarPagosServices;
        private readonly frmadministracion _administracion;
        private static readonly ILog log = LogManager.GetLogger(typeof(frmImportarPagos));

        public frmImportarPagos(iImportarPagosServices importarPagosServices, frmadministracion administracion)
        {
            _importarPagosServices = importarPagosServices;
            _administracion = administracion;
            InitializeComponent();
        }

        private void frmImportarPagos_Load(object sender, EventArgs e)
        {
            log.Info("Se ha abierto el formulario de Importar salidas");
        }

        private async void btnBuscarSalidas_Click(object sender, EventArgs e)
        {
            try
            {
                // Whole days: from the start of the first day up to 23:59:59.997 of the second, the last
                // instant SQL datetime holds before midnight (a later tick rounds up to the next day).
                List<modeloImportarPago> pagos = await _importarPagosServices.ObtenerPagosAsync(dttDesde.Value.Date, dttHasta.Value.Date.AddDays(1).AddMilliseconds(-3));
                grdImportarPagos.DataSource = pagos;

                // Columns come from the data source, so the headers are set after binding.
                grdImportarPagos.AutoSizeColumnsMode = GridViewAutoSizeColumnsMode.Fill;
                grdImportarPagos.Columns["fecha_pago"].HeaderText = "Fecha de Pago";
                grdImportarPagos.Columns["monto_pagado"].HeaderText = "Monto";
                grdImportarPagos.Columns["observacion"].HeaderText = "Observación";
                grdImportarPagos.Columns["documento"].HeaderText = "Documento";
                grdImportarPagos.Columns["acreedor"].HeaderText = "Acreedor";
            }
            catch (Exception ex)
            {
                RadMessageBox.Show($"Hubo un error al buscar las salidas. Error: {ex}", "Error", MessageBoxButtons.OK, RadMessageIcon.Error);
                log.Info($"Hubo un error al buscar las salidas. Error: {ex}");
            }
        }

        /// <summary>
        /// Copies the grid's current row into the pago tab of the menu, then closes this dialog.
        /// </summary>
        private void LlenarCampos()
        {
            if (grdImportarPagos.CurrentRow is GridViewDataRowInfo fila && fila.DataBoundItem is modeloImportarPago pago)
            {
                _administracion.dttPago.Value = pago.fecha_pago;
                // Written in the current culture, without trailing zeros, so the menu's
                // decimal.Parse reads it back and a zero amount shows as "0".
                _administracion.txtMontoPagado.Text = pago.monto_pagado.ToString("0.##");
                _administracion.txtObservacionPago.Text = pago.observacion;
                _administracion.txtDocumento.Text = pago.documento;
                _administracion.txtAcreedor.Text = pago.acreedor;

                log.Info($"Se ha importado la salida del documento: {pago.documento}");
                Close();
            }
            else
            {
                RadMessageBox.Show("Por favor, seleccione una salida.", "Atención", MessageBoxButtons.OK, RadMessageIcon.Exclamation);
            }
        }

        private void btnSeleccionarSalida_Click(object sender, EventArgs e)
        {
            try
            {
                LlenarCampos();
            }
            catch (Exception ex)
            {
                RadMessageBox.Show($"Error al importar la salida: {ex}", "Error", MessageBoxButtons.OK, RadMessageIcon.Error);
                log.Info($"Error al importar la salida: {ex}");
            }
        }

        private void grdImportarPagos_CellDoubleClick(object sender, GridViewCellEventArgs e)
        {
            // Skips rows with a negative index, such as the header row.
            if (e.RowIndex >= 0)
            {
                LlenarCampos();
            }
        }

        private void btnCancelarImportar_Click(object sender, EventArgs e)
        {
            Close();
        }

        private void frmImportarPagos_KeyDown(object sender, KeyEventArgs e)
        {
            if (e.KeyCode == Keys.Escape)
            {
                Close();
                e.Handled = true;
            }
        }
    }
}
