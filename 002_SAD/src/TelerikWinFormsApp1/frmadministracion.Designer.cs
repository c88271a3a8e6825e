namespace TelerikWinFormsApp1
{
    partial class frmadministracion
    {
        private System.ComponentModel.IContainer components;

        protected override void Dispose(bool disposing)
        {
            if (disposing && components != null)
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        private Telerik.WinControls.UI.RadButton radButton1;
        private Telerik.WinControls.UI.RadPropertyGrid propertyGrid1;
        private Telerik.WinControls.Themes.CrystalTheme crystalTheme1;
        private Telerik.WinControls.UI.RadLabel radLabel29;
        private Telerik.WinControls.RadThemeManager radThemeManager1;
        private Telerik.WinControls.UI.RadLabel lbl_titulo;
        private Telerik.WinControls.UI.RadPanorama brrBarraMenu;
        private Telerik.WinControls.RadThemeManager radThemeManager2;
        private Telerik.WinControls.UI.RadLabel lbl_user;
        private System.Windows.Forms.Button btn_registro;
        private System.Windows.Forms.Button btn_recepcion;
        private System.Windows.Forms.Button btnTraslado;
        private System.Windows.Forms.Button btn_deposito;
        private System.Windows.Forms.Button btn_pago;
        private System.Windows.Forms.FlowLayoutPanel flowLayoutPanel1;
        private System.Windows.Forms.TabPage trasladotab;
        private Telerik.WinControls.UI.RadButton btnNuevoTraslado;
        private Telerik.WinControls.UI.RadTextBox txtNumeroOrdTraslado;
        private Telerik.WinControls.UI.RadLabel radLabel32;
        private Telerik.WinControls.UI.RadButton btnGuardarTraslado;
        private System.Windows.Forms.ComboBox cbboxSucursalesRecepcion;
        private Telerik.WinControls.UI.RadLabel radLabel20;
        private Telerik.WinControls.UI.RadTextBox txtEmisarioTraslado;
        private Telerik.WinControls.UI.RadLabel radLabel22;
        private Telerik.WinControls.UI.RadTextBox txtObservacionTraslado;
        private Telerik.WinControls.UI.RadLabel radLabel24;
        private Telerik.WinControls.UI.RadTextBox txtCantidadBilletesTraslados;
        private Telerik.WinControls.UI.RadTextBox txtMontoTraslado;
        private Telerik.WinControls.UI.RadLabel radLabel25;
        private Telerik.WinControls.UI.RadLabel radLabel26;
        private Telerik.WinControls.UI.RadLabel radLabel27;
        private Telerik.WinControls.UI.RadLabel radLabel28;
        private System.Windows.Forms.TabPage despoitotab;
        private Telerik.WinControls.UI.RadButton btnNuevoDeposito;
        private Telerik.WinControls.UI.RadTextBox txtNumeroOrdenDep;
        private Telerik.WinControls.UI.RadLabel lblNumeroOrdenDep;
        private Telerik.WinControls.UI.RadButton btnGuardarDep;
        private System.Windows.Forms.ComboBox cbboxBancos;
        private Telerik.WinControls.UI.RadLabel radLabel19;
        private Telerik.WinControls.UI.RadTextBox txtNumeroDep;
        private Telerik.WinControls.UI.RadTextBox txtEmisarioDep;
        private Telerik.WinControls.UI.RadLabel radLabel18;
        private Telerik.WinControls.UI.RadLabel radLabel17;
        private Telerik.WinControls.UI.RadTextBox txtObservacion;
        private Telerik.WinControls.UI.RadLabel radLabel12;
        private Telerik.WinControls.UI.RadTextBox txtCantidadBilletesDep;
        private Telerik.WinControls.UI.RadTextBox txtMontoDep;
        private Telerik.WinControls.UI.RadLabel radLabel13;
        private Telerik.WinControls.UI.RadLabel radLabel14;
        private Telerik.WinControls.UI.RadLabel radLabel15;
        private Telerik.WinControls.UI.RadLabel radLabel16;
        private System.Windows.Forms.TabPage pagotab;
        private Telerik.WinControls.UI.RadButton btnNuevoPago;
        public Telerik.WinControls.UI.RadTextBox txtAcreedor;
        public Telerik.WinControls.UI.RadTextBox txtDocumento;
        private Telerik.WinControls.UI.RadLabel lblAcreedor;
        private Telerik.WinControls.UI.RadLabel lblDocumento;
        private Telerik.WinControls.UI.RadButton btnImportarSalida;
        private Telerik.WinControls.UI.RadButton btnGuardarPago;
        private System.Windows.Forms.ComboBox cbboxServicios;
        private Telerik.WinControls.UI.RadLabel radLabel6;
        public Telerik.WinControls.UI.RadTextBox txtObservacionPago;
        private Telerik.WinControls.UI.RadLabel radLabel5;
        private Telerik.WinControls.UI.RadTextBox txtVuelto;
        public Telerik.WinControls.UI.RadTextBox txtMontoPagado;
        private Telerik.WinControls.UI.RadLabel radLabel4;
        private Telerik.WinControls.UI.RadLabel radLabel1;
        private Telerik.WinControls.UI.RadLabel radLabel3;
        private Telerik.WinControls.UI.RadLabel radLabel2;
        private System.Windows.Forms.TabPage registrogridtab;
        private Telerik.WinControls.UI.RadLabel lblHasta;
        private Telerik.WinControls.UI.RadLabel lblDesde;
        private Telerik.WinControls.UI.RadGridView gridReporteSucursales;
        private Telerik.WinControls.UI.RadLabel lblFiltroSucursal;
        private System.Windows.Forms.TabPage recepciontab;
        private Telerik.WinControls.UI.RadLabel lblObservacionRecepTrasla;
        private Telerik.WinControls.UI.RadButton btnBuscarTraslado;
        private Telerik.WinControls.UI.RadLabel radLabel34;
        private Telerik.WinControls.UI.RadLabel radLabel33;
        private Telerik.WinControls.UI.RadLabel radLabel30;
        private Telerik.WinControls.UI.RadLabel radLabel31;
        private Telerik.WinControls.UI.RadTextBox txtObservacionRecep;
        private Telerik.WinControls.UI.RadLabel radLabel10;
        private Telerik.WinControls.UI.RadLabel radLabel8;
        private Telerik.WinControls.UI.RadLabel radLabel9;
        private System.Windows.Forms.TabControl tabs;
        private System.Windows.Forms.ErrorProvider errorProvider1;
        private Telerik.WinControls.UI.RadButton btnCerrarSesion;
        private System.Windows.Forms.DateTimePicker dttFechaFin;
        private System.Windows.Forms.DateTimePicker dttFechaInicio;
        private System.Windows.Forms.DateTimePicker dttRegistroDep;
        private System.Windows.Forms.DateTimePicker dttEnvioDep;
        private System.Windows.Forms.DateTimePicker dttEnvioTraslado;
        private System.Windows.Forms.DateTimePicker dttRegristroTraslado;
        private System.Windows.Forms.DateTimePicker dttRegistroPago;
        public System.Windows.Forms.DateTimePicker dttPago;
        public Telerik.WinControls.UI.RadTextBox txtNumeroTraslado;
        public Telerik.WinControls.UI.RadTextBox txtEmisario;
        public Telerik.WinControls.UI.RadTextBox txtBilletesRecibidos;
        public Telerik.WinControls.UI.RadTextBox txtMontoRecibido;
        public System.Windows.Forms.DateTimePicker dttFechaRecepcion;
        public System.Windows.Forms.DateTimePicker dttRegistroRecepcion;
        public Telerik.WinControls.UI.RadTextBox txtObservacionRecepTrasla;
        private Telerik.WinControls.UI.RadMultiColumnComboBox cbboxFiltroSucursal;
        private System.Windows.Forms.Button btnExportarPDF;
        public Telerik.WinControls.UI.RadTextBox txtOrigenTraslado;
        private Telerik.WinControls.UI.RadLabel lblOrigenTraslado;
        public Telerik.WinControls.UI.RadButton btnGuardarRecepcion;
    }
}
