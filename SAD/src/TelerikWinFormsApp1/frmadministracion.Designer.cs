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

        private void InitializeComponent()
        {
            components = new System.ComponentModel.Container();
            Telerik.WinControls.UI.TableViewDefinition tableViewDefinition1 = new Telerik.WinControls.UI.TableViewDefinition();
            Telerik.WinControls.UI.GridViewTextBoxColumn gridViewTextBoxColumn1 = new Telerik.WinControls.UI.GridViewTextBoxColumn();
            Telerik.WinControls.UI.GridViewTextBoxColumn gridViewTextBoxColumn2 = new Telerik.WinControls.UI.GridViewTextBoxColumn();
            Telerik.WinControls.UI.GridViewTextBoxColumn gridViewTextBoxColumn3 = new Telerik.WinControls.UI.GridViewTextBoxColumn();
            Telerik.WinControls.UI.GridViewTextBoxColumn gridViewTextBoxColumn4 = new Telerik.WinControls.UI.GridViewTextBoxColumn();
            Telerik.WinControls.UI.GridViewTextBoxColumn gridViewTextBoxColumn5 = new Telerik.WinControls.UI.GridViewTextBoxColumn();
            Telerik.WinControls.UI.GridViewTextBoxColumn gridViewTextBoxColumn6 = new Telerik.WinControls.UI.GridViewTextBoxColumn();
            Telerik.WinControls.UI.GridViewTextBoxColumn gridViewTextBoxColumn7 = new Telerik.WinControls.UI.GridViewTextBoxColumn();
            Telerik.WinControls.UI.TableViewDefinition tableViewDefinition2 = new Telerik.WinControls.UI.TableViewDefinition();
            crystalTheme1 = new Telerik.WinControls.Themes.CrystalTheme();
            radThemeManager1 = new Telerik.WinControls.RadThemeManager();
            radThemeManager2 = new Telerik.WinControls.RadThemeManager();
            flowLayoutPanel1 = new System.Windows.Forms.FlowLayoutPanel();
            btn_deposito = new System.Windows.Forms.Button();
            btnTraslado = new System.Windows.Forms.Button();
            btn_recepcion = new System.Windows.Forms.Button();
            btn_pago = new System.Windows.Forms.Button();
            btn_registro = new System.Windows.Forms.Button();
            lbl_titulo = new Telerik.WinControls.UI.RadLabel();
            lbl_user = new Telerik.WinControls.UI.RadLabel();
            btnCerrarSesion = new Telerik.WinControls.UI.RadButton();
            tabs = new System.Windows.Forms.TabControl();
            depositotab = new System.Windows.Forms.TabPage();
            trasladotab = new System.Windows.Forms.TabPage();
            recepciontab = new System.Windows.Forms.TabPage();
            pagotab = new System.Windows.Forms.TabPage();
            registrogridtab = new System.Windows.Forms.TabPage();
            radLabel16 = new Telerik.WinControls.UI.RadLabel();
            dttRegistroDep = new System.Windows.Forms.DateTimePicker();
            lblNumeroOrdenDep = new Telerik.WinControls.UI.RadLabel();
            txtNumeroOrdenDep = new Telerik.WinControls.UI.RadTextBox();
            radLabel15 = new Telerik.WinControls.UI.RadLabel();
            dttEnvioDep = new System.Windows.Forms.DateTimePicker();
            radLabel19 = new Telerik.WinControls.UI.RadLabel();
            cbboxBancos = new System.Windows.Forms.ComboBox();
            radLabel14 = new Telerik.WinControls.UI.RadLabel();
            txtMontoDep = new Telerik.WinControls.UI.RadTextBox();
            radLabel13 = new Telerik.WinControls.UI.RadLabel();
            txtCantidadBilletesDep = new Telerik.WinControls.UI.RadTextBox();
            radLabel18 = new Telerik.WinControls.UI.RadLabel();
            txtNumeroDep = new Telerik.WinControls.UI.RadTextBox();
            radLabel17 = new Telerik.WinControls.UI.RadLabel();
            txtEmisarioDep = new Telerik.WinControls.UI.RadTextBox();
            radLabel12 = new Telerik.WinControls.UI.RadLabel();
            txtObservacion = new Telerik.WinControls.UI.RadTextBox();
            btnNuevoDeposito = new Telerik.WinControls.UI.RadButton();
            btnGuardarDep = new Telerik.WinControls.UI.RadButton();
            radLabel28 = new Telerik.WinControls.UI.RadLabel();
            dttRegistroTraslado = new System.Windows.Forms.DateTimePicker();
            radLabel32 = new Telerik.WinControls.UI.RadLabel();
            txtNumeroOrdTraslado = new Telerik.WinControls.UI.RadTextBox();
            radLabel27 = new Telerik.WinControls.UI.RadLabel();
            dttEnvioTraslado = new System.Windows.Forms.DateTimePicker();
            radLabel20 = new Telerik.WinControls.UI.RadLabel();
            cbboxSucursalesRecepcion = new System.Windows.Forms.ComboBox();
            radLabel26 = new Telerik.WinControls.UI.RadLabel();
            txtMontoTraslado = new Telerik.WinControls.UI.RadTextBox();
            radLabel25 = new Telerik.WinControls.UI.RadLabel();
            txtCantidadBilletesTraslados = new Telerik.WinControls.UI.RadTextBox();
            radLabel22 = new Telerik.WinControls.UI.RadLabel();
            txtEmisarioTraslado = new Telerik.WinControls.UI.RadTextBox();
            radLabel24 = new Telerik.WinControls.UI.RadLabel();
            txtObservacionTraslado = new Telerik.WinControls.UI.RadTextBox();
            btnNuevoTraslado = new Telerik.WinControls.UI.RadButton();
            btnGuardarTraslado = new Telerik.WinControls.UI.RadButton();
            radLabel9 = new Telerik.WinControls.UI.RadLabel();
            txtNumeroTraslado = new Telerik.WinControls.UI.RadTextBox();
            btnBuscarTraslado = new Telerik.WinControls.UI.RadButton();
            radLabel8 = new Telerik.WinControls.UI.RadLabel();
            dttRegistroRecepcion = new System.Windows.Forms.DateTimePicker();
            lblOrigenTraslado = new Telerik.WinControls.UI.RadLabel();
            txtOrigenTraslado = new Telerik.WinControls.UI.RadTextBox();
            radLabel10 = new Telerik.WinControls.UI.RadLabel();
            dttFechaRecepcion = new System.Windows.Forms.DateTimePicker();
            radLabel33 = new Telerik.WinControls.UI.RadLabel();
            txtEmisario = new Telerik.WinControls.UI.RadTextBox();
            radLabel31 = new Telerik.WinControls.UI.RadLabel();
            txtMontoRecibido = new Telerik.WinControls.UI.RadTextBox();
            radLabel30 = new Telerik.WinControls.UI.RadLabel();
            txtBilletesRecibidos = new Telerik.WinControls.UI.RadTextBox();
            lblObservacionRecepTrasla = new Telerik.WinControls.UI.RadLabel();
            txtObservacionRecepTrasla = new Telerik.WinControls.UI.RadTextBox();
            radLabel34 = new Telerik.WinControls.UI.RadLabel();
            txtObservacionRecep = new Telerik.WinControls.UI.RadTextBox();
            btnGuardarRecepcion = new Telerik.WinControls.UI.RadButton();
            radLabel1 = new Telerik.WinControls.UI.RadLabel();
            dttRegistroPago = new System.Windows.Forms.DateTimePicker();
            radLabel6 = new Telerik.WinControls.UI.RadLabel();
            cbboxServicios = new System.Windows.Forms.ComboBox();
            radLabel2 = new Telerik.WinControls.UI.RadLabel();
            dttPago = new System.Windows.Forms.DateTimePicker();
            lblDocumento = new Telerik.WinControls.UI.RadLabel();
            txtDocumento = new Telerik.WinControls.UI.RadTextBox();
            radLabel3 = new Telerik.WinControls.UI.RadLabel();
            txtMontoPagado = new Telerik.WinControls.UI.RadTextBox();
            radLabel4 = new Telerik.WinControls.UI.RadLabel();
            txtVuelto = new Telerik.WinControls.UI.RadTextBox();
            lblAcreedor = new Telerik.WinControls.UI.RadLabel();
            txtAcreedor = new Telerik.WinControls.UI.RadTextBox();
            radLabel5 = new Telerik.WinControls.UI.RadLabel();
            txtObservacionPago = new Telerik.WinControls.UI.RadTextBox();
            btnNuevoPago = new Telerik.WinControls.UI.RadButton();
            btnGuardarPago = new Telerik.WinControls.UI.RadButton();
            btnImportarSalida = new Telerik.WinControls.UI.RadButton();
            lblFiltroSucursal = new Telerik.WinControls.UI.RadLabel();
            cbboxFiltroSucursal = new Telerik.WinControls.UI.RadMultiColumnComboBox();
            lblDesde = new Telerik.WinControls.UI.RadLabel();
            dttFechaInicio = new System.Windows.Forms.DateTimePicker();
            lblHasta = new Telerik.WinControls.UI.RadLabel();
            dttFechaFin = new System.Windows.Forms.DateTimePicker();
            gridReporteSucursales = new Telerik.WinControls.UI.RadGridView();
            btnExportarPDF = new System.Windows.Forms.Button();
            radButton1 = new Telerik.WinControls.UI.RadButton();
            propertyGrid1 = new Telerik.WinControls.UI.RadPropertyGrid();
            brrBarraMenu = new Telerik.WinControls.UI.RadPanorama();
            radLabel29 = new Telerik.WinControls.UI.RadLabel();
            errorProvider1 = new System.Windows.Forms.ErrorProvider(components);
            flowLayoutPanel1.SuspendLayout();
            tabs.SuspendLayout();
            depositotab.SuspendLayout();
            trasladotab.SuspendLayout();
            recepciontab.SuspendLayout();
            pagotab.SuspendLayout();
            registrogridtab.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)cbboxFiltroSucursal).BeginInit();
            ((System.ComponentModel.ISupportInitialize)cbboxFiltroSucursal.EditorControl).BeginInit();
            ((System.ComponentModel.ISupportInitialize)cbboxFiltroSucursal.EditorControl.MasterTemplate).BeginInit();
            ((System.ComponentModel.ISupportInitialize)gridReporteSucursales).BeginInit();
            ((System.ComponentModel.ISupportInitialize)gridReporteSucursales.MasterTemplate).BeginInit();
            ((System.ComponentModel.ISupportInitialize)errorProvider1).BeginInit();
            ((System.ComponentModel.ISupportInitialize)this).BeginInit();
            SuspendLayout();
            // 
            // flowLayoutPanel1
            // 
            flowLayoutPanel1.Controls.Add(btn_deposito);
            flowLayoutPanel1.Controls.Add(btnTraslado);
            flowLayoutPanel1.Controls.Add(btn_recepcion);
            flowLayoutPanel1.Controls.Add(btn_pago);
            flowLayoutPanel1.Controls.Add(btn_registro);
            flowLayoutPanel1.BackColor = System.Drawing.Color.Gray;
            flowLayoutPanel1.Dock = System.Windows.Forms.DockStyle.Left;
            flowLayoutPanel1.FlowDirection = System.Windows.Forms.FlowDirection.TopDown;
            flowLayoutPanel1.Font = new System.Drawing.Font("Century Gothic", 14.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point);
            flowLayoutPanel1.Location = new System.Drawing.Point(0, 0);
            flowLayoutPanel1.Name = "flowLayoutPanel1";
            flowLayoutPanel1.Padding = new System.Windows.Forms.Padding(0, 60, 0, 0);
            flowLayoutPanel1.Size = new System.Drawing.Size(182, 661);
            flowLayoutPanel1.TabIndex = 0;
            // 
            // btn_deposito
            // 
            btn_deposito.BackColor = System.Drawing.Color.DimGray;
            btn_deposito.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            btn_deposito.ForeColor = System.Drawing.Color.White;
            btn_deposito.Margin = new System.Windows.Forms.Padding(10, 10, 10, 0);
            btn_deposito.Name = "btn_deposito";
            btn_deposito.Size = new System.Drawing.Size(160, 50);
            btn_deposito.TabIndex = 0;
            btn_deposito.Text = "Depósito";
            btn_deposito.UseVisualStyleBackColor = false;
            btn_deposito.Click += depositoboton_Click;
            // 
            // btnTraslado
            // 
            btnTraslado.BackColor = System.Drawing.Color.DimGray;
            btnTraslado.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            btnTraslado.ForeColor = System.Drawing.Color.White;
            btnTraslado.Margin = new System.Windows.Forms.Padding(10, 10, 10, 0);
            btnTraslado.Name = "btnTraslado";
            btnTraslado.Size = new System.Drawing.Size(160, 50);
            btnTraslado.TabIndex = 1;
            btnTraslado.Text = "Traslado";
            btnTraslado.UseVisualStyleBackColor = false;
            btnTraslado.Click += trasladoboton_Click;
            // 
            // btn_recepcion
            // 
            btn_recepcion.BackColor = System.Drawing.Color.DimGray;
            btn_recepcion.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            btn_recepcion.ForeColor = System.Drawing.Color.White;
            btn_recepcion.Margin = new System.Windows.Forms.Padding(10, 10, 10, 0);
            btn_recepcion.Name = "btn_recepcion";
            btn_recepcion.Size = new System.Drawing.Size(160, 50);
            btn_recepcion.TabIndex = 2;
            btn_recepcion.Text = "Recepción";
            btn_recepcion.UseVisualStyleBackColor = false;
            btn_recepcion.Click += recepcionboton_Click;
            // 
            // btn_pago
            // 
            btn_pago.BackColor = System.Drawing.Color.DimGray;
            btn_pago.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            btn_pago.ForeColor = System.Drawing.Color.White;
            btn_pago.Margin = new System.Windows.Forms.Padding(10, 10, 10, 0);
            btn_pago.Name = "btn_pago";
            btn_pago.Size = new System.Drawing.Size(160, 50);
            btn_pago.TabIndex = 3;
            btn_pago.Text = "Pago";
            btn_pago.UseVisualStyleBackColor = false;
            btn_pago.Click += pagoboton_Click;
            // 
            // btn_registro
            // 
            btn_registro.BackColor = System.Drawing.Color.DimGray;
            btn_registro.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            btn_registro.ForeColor = System.Drawing.Color.White;
            btn_registro.Margin = new System.Windows.Forms.Padding(10, 10, 10, 0);
            btn_registro.Name = "btn_registro";
            btn_registro.Size = new System.Drawing.Size(160, 50);
            btn_registro.TabIndex = 4;
            btn_registro.Text = "Registro";
            btn_registro.UseVisualStyleBackColor = false;
            btn_registro.Click += btn_registro_Click;
            // 
            // lbl_titulo
            // 
            lbl_titulo.Font = new System.Drawing.Font("Century Gothic", 20.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point);
            lbl_titulo.Location = new System.Drawing.Point(200, 14);
            lbl_titulo.Name = "lbl_titulo";
            lbl_titulo.Size = new System.Drawing.Size(220, 37);
            lbl_titulo.TabIndex = 1;
            lbl_titulo.Text = "Deposito";
            // 
            // lbl_user
            // 
            lbl_user.Anchor = ((System.Windows.Forms.AnchorStyles)(System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right));
            lbl_user.Font = new System.Drawing.Font("Century Gothic", 14.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point);
            lbl_user.Location = new System.Drawing.Point(700, 20);
            lbl_user.Name = "lbl_user";
            lbl_user.Size = new System.Drawing.Size(160, 27);
            lbl_user.TabIndex = 2;
            lbl_user.Text = "Usuario";
            // 
            // btnCerrarSesion
            // 
            btnCerrarSesion.Anchor = ((System.Windows.Forms.AnchorStyles)(System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right));
            btnCerrarSesion.BackColor = System.Drawing.Color.Transparent;
            btnCerrarSesion.Font = new System.Drawing.Font("Century Gothic", 14.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point);
            btnCerrarSesion.ForeColor = System.Drawing.Color.DimGray;
            btnCerrarSesion.Location = new System.Drawing.Point(920, 14);
            btnCerrarSesion.Name = "btnCerrarSesion";
            btnCerrarSesion.Size = new System.Drawing.Size(160, 34);
            btnCerrarSesion.TabIndex = 3;
            btnCerrarSesion.Text = "Cerrar Sesión";
            btnCerrarSesion.Click += btnCerrarSesion_Click;
            // 
            // tabs
            // 
            tabs.Controls.Add(depositotab);
            tabs.Controls.Add(trasladotab);
            tabs.Controls.Add(recepciontab);
            tabs.Controls.Add(pagotab);
            tabs.Controls.Add(registrogridtab);
            tabs.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom)
            | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right));
            tabs.Appearance = System.Windows.Forms.TabAppearance.FlatButtons;
            tabs.Font = new System.Drawing.Font("Century Gothic", 12F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point);
            tabs.ItemSize = new System.Drawing.Size(0, 1);
            tabs.Location = new System.Drawing.Point(188, 60);
            tabs.Name = "tabs";
            tabs.SelectedIndex = 0;
            tabs.Size = new System.Drawing.Size(900, 580);
            tabs.SizeMode = System.Windows.Forms.TabSizeMode.Fixed;
            tabs.TabIndex = 4;
            tabs.SelectedIndexChanged += tabs_SelectedIndexChanged;
            // 
            // depositotab
            // 
            depositotab.Controls.Add(btnGuardarDep);
            depositotab.Controls.Add(btnNuevoDeposito);
            depositotab.Controls.Add(txtObservacion);
            depositotab.Controls.Add(radLabel12);
            depositotab.Controls.Add(txtEmisarioDep);
            depositotab.Controls.Add(radLabel17);
            depositotab.Controls.Add(txtNumeroDep);
            depositotab.Controls.Add(radLabel18);
            depositotab.Controls.Add(txtCantidadBilletesDep);
            depositotab.Controls.Add(radLabel13);
            depositotab.Controls.Add(txtMontoDep);
            depositotab.Controls.Add(radLabel14);
            depositotab.Controls.Add(cbboxBancos);
            depositotab.Controls.Add(radLabel19);
            depositotab.Controls.Add(dttEnvioDep);
            depositotab.Controls.Add(radLabel15);
            depositotab.Controls.Add(txtNumeroOrdenDep);
            depositotab.Controls.Add(lblNumeroOrdenDep);
            depositotab.Controls.Add(dttRegistroDep);
            depositotab.Controls.Add(radLabel16);
            depositotab.BackColor = System.Drawing.Color.Silver;
            depositotab.Location = new System.Drawing.Point(4, 5);
            depositotab.Name = "depositotab";
            depositotab.Size = new System.Drawing.Size(892, 571);
            depositotab.TabIndex = 0;
            depositotab.Text = "Depósito";
            // 
            // trasladotab
            // 
            trasladotab.Controls.Add(btnGuardarTraslado);
            trasladotab.Controls.Add(btnNuevoTraslado);
            trasladotab.Controls.Add(txtObservacionTraslado);
            trasladotab.Controls.Add(radLabel24);
            trasladotab.Controls.Add(txtEmisarioTraslado);
            trasladotab.Controls.Add(radLabel22);
            trasladotab.Controls.Add(txtCantidadBilletesTraslados);
            trasladotab.Controls.Add(radLabel25);
            trasladotab.Controls.Add(txtMontoTraslado);
            trasladotab.Controls.Add(radLabel26);
            trasladotab.Controls.Add(cbboxSucursalesRecepcion);
            trasladotab.Controls.Add(radLabel20);
            trasladotab.Controls.Add(dttEnvioTraslado);
            trasladotab.Controls.Add(radLabel27);
            trasladotab.Controls.Add(txtNumeroOrdTraslado);
            trasladotab.Controls.Add(radLabel32);
            trasladotab.Controls.Add(dttRegistroTraslado);
            trasladotab.Controls.Add(radLabel28);
            trasladotab.BackColor = System.Drawing.Color.Silver;
            trasladotab.Location = new System.Drawing.Point(4, 5);
            trasladotab.Name = "trasladotab";
            trasladotab.Size = new System.Drawing.Size(892, 571);
            trasladotab.TabIndex = 1;
            trasladotab.Text = "Traslado";
            // 
            // recepciontab
            // 
            recepciontab.Controls.Add(btnGuardarRecepcion);
            recepciontab.Controls.Add(txtObservacionRecep);
            recepciontab.Controls.Add(radLabel34);
            recepciontab.Controls.Add(txtObservacionRecepTrasla);
            recepciontab.Controls.Add(lblObservacionRecepTrasla);
            recepciontab.Controls.Add(txtBilletesRecibidos);
            recepciontab.Controls.Add(radLabel30);
            recepciontab.Controls.Add(txtMontoRecibido);
            recepciontab.Controls.Add(radLabel31);
            recepciontab.Controls.Add(txtEmisario);
            recepciontab.Controls.Add(radLabel33);
            recepciontab.Controls.Add(dttFechaRecepcion);
            recepciontab.Controls.Add(radLabel10);
            recepciontab.Controls.Add(txtOrigenTraslado);
            recepciontab.Controls.Add(lblOrigenTraslado);
            recepciontab.Controls.Add(dttRegistroRecepcion);
            recepciontab.Controls.Add(radLabel8);
            recepciontab.Controls.Add(btnBuscarTraslado);
            recepciontab.Controls.Add(txtNumeroTraslado);
            recepciontab.Controls.Add(radLabel9);
            recepciontab.BackColor = System.Drawing.Color.Silver;
            recepciontab.Location = new System.Drawing.Point(4, 5);
            recepciontab.Name = "recepciontab";
            recepciontab.Size = new System.Drawing.Size(892, 571);
            recepciontab.TabIndex = 2;
            recepciontab.Text = "Recepción";
            // 
            // pagotab
            // 
            pagotab.Controls.Add(btnImportarSalida);
            pagotab.Controls.Add(btnGuardarPago);
            pagotab.Controls.Add(btnNuevoPago);
            pagotab.Controls.Add(txtObservacionPago);
            pagotab.Controls.Add(radLabel5);
            pagotab.Controls.Add(txtAcreedor);
            pagotab.Controls.Add(lblAcreedor);
            pagotab.Controls.Add(txtVuelto);
            pagotab.Controls.Add(radLabel4);
            pagotab.Controls.Add(txtMontoPagado);
            pagotab.Controls.Add(radLabel3);
            pagotab.Controls.Add(txtDocumento);
            pagotab.Controls.Add(lblDocumento);
            pagotab.Controls.Add(dttPago);
            pagotab.Controls.Add(radLabel2);
            pagotab.Controls.Add(cbboxServicios);
            pagotab.Controls.Add(radLabel6);
            pagotab.Controls.Add(dttRegistroPago);
            pagotab.Controls.Add(radLabel1);
            pagotab.BackColor = System.Drawing.Color.Silver;
            pagotab.Location = new System.Drawing.Point(4, 5);
            pagotab.Name = "pagotab";
            pagotab.Size = new System.Drawing.Size(892, 571);
            pagotab.TabIndex = 3;
            pagotab.Text = "Pago";
            // 
            // registrogridtab
            // 
            registrogridtab.Controls.Add(btnExportarPDF);
            registrogridtab.Controls.Add(gridReporteSucursales);
            registrogridtab.Controls.Add(dttFechaFin);
            registrogridtab.Controls.Add(lblHasta);
            registrogridtab.Controls.Add(dttFechaInicio);
            registrogridtab.Controls.Add(lblDesde);
            registrogridtab.Controls.Add(cbboxFiltroSucursal);
            registrogridtab.Controls.Add(lblFiltroSucursal);
            registrogridtab.BackColor = System.Drawing.Color.Silver;
            registrogridtab.Location = new System.Drawing.Point(4, 5);
            registrogridtab.Name = "registrogridtab";
            registrogridtab.Size = new System.Drawing.Size(892, 571);
            registrogridtab.TabIndex = 4;
            registrogridtab.Text = "Registro";
            // 
            // radLabel16
            // 
            radLabel16.Location = new System.Drawing.Point(20, 20);
            radLabel16.Name = "radLabel16";
            radLabel16.Size = new System.Drawing.Size(160, 27);
            radLabel16.TabIndex = 0;
            radLabel16.Text = "Fecha Registro:";
            // 
            // dttRegistroDep
            // 
            dttRegistroDep.Enabled = false;
            dttRegistroDep.Format = System.Windows.Forms.DateTimePickerFormat.Short;
            dttRegistroDep.Location = new System.Drawing.Point(200, 22);
            dttRegistroDep.Name = "dttRegistroDep";
            dttRegistroDep.Size = new System.Drawing.Size(241, 23);
            dttRegistroDep.TabIndex = 1;
            // 
            // lblNumeroOrdenDep
            // 
            lblNumeroOrdenDep.Location = new System.Drawing.Point(470, 20);
            lblNumeroOrdenDep.Name = "lblNumeroOrdenDep";
            lblNumeroOrdenDep.Size = new System.Drawing.Size(150, 27);
            lblNumeroOrdenDep.TabIndex = 2;
            lblNumeroOrdenDep.Text = "N° de Orden:";
            // 
            // txtNumeroOrdenDep
            // 
            txtNumeroOrdenDep.Enabled = false;
            txtNumeroOrdenDep.Location = new System.Drawing.Point(640, 18);
            txtNumeroOrdenDep.Name = "txtNumeroOrdenDep";
            txtNumeroOrdenDep.NullText = "Número de Orden";
            txtNumeroOrdenDep.Size = new System.Drawing.Size(230, 32);
            txtNumeroOrdenDep.TabIndex = 3;
            // 
            // radLabel15
            // 
            radLabel15.Location = new System.Drawing.Point(20, 75);
            radLabel15.Name = "radLabel15";
            radLabel15.Size = new System.Drawing.Size(160, 27);
            radLabel15.TabIndex = 4;
            radLabel15.Text = "Fecha Envío:";
            // 
            // dttEnvioDep
            // 
            dttEnvioDep.Format = System.Windows.Forms.DateTimePickerFormat.Short;
            dttEnvioDep.Location = new System.Drawing.Point(200, 77);
            dttEnvioDep.Name = "dttEnvioDep";
            dttEnvioDep.Size = new System.Drawing.Size(241, 23);
            dttEnvioDep.TabIndex = 5;
            // 
            // radLabel19
            // 
            radLabel19.Location = new System.Drawing.Point(470, 75);
            radLabel19.Name = "radLabel19";
            radLabel19.Size = new System.Drawing.Size(150, 27);
            radLabel19.TabIndex = 6;
            radLabel19.Text = "Banco:";
            // 
            // cbboxBancos
            // 
            cbboxBancos.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            cbboxBancos.FormattingEnabled = true;
            cbboxBancos.Location = new System.Drawing.Point(640, 75);
            cbboxBancos.Name = "cbboxBancos";
            cbboxBancos.Size = new System.Drawing.Size(230, 29);
            cbboxBancos.TabIndex = 7;
            // 
            // radLabel14
            // 
            radLabel14.Location = new System.Drawing.Point(20, 130);
            radLabel14.Name = "radLabel14";
            radLabel14.Size = new System.Drawing.Size(160, 27);
            radLabel14.TabIndex = 8;
            radLabel14.Text = "Monto:";
            // 
            // txtMontoDep
            // 
            txtMontoDep.Location = new System.Drawing.Point(200, 128);
            txtMontoDep.Name = "txtMontoDep";
            txtMontoDep.NullText = "Monto";
            txtMontoDep.Size = new System.Drawing.Size(241, 32);
            txtMontoDep.TabIndex = 9;
            txtMontoDep.KeyPress += txtMontoDep_KeyPress;
            // 
            // radLabel13
            // 
            radLabel13.Location = new System.Drawing.Point(470, 130);
            radLabel13.Name = "radLabel13";
            radLabel13.Size = new System.Drawing.Size(150, 27);
            radLabel13.TabIndex = 10;
            radLabel13.Text = "Billetes:";
            // 
            // txtCantidadBilletesDep
            // 
            txtCantidadBilletesDep.Location = new System.Drawing.Point(640, 128);
            txtCantidadBilletesDep.Name = "txtCantidadBilletesDep";
            txtCantidadBilletesDep.NullText = "Cantidad de Billetes";
            txtCantidadBilletesDep.Size = new System.Drawing.Size(230, 32);
            txtCantidadBilletesDep.TabIndex = 11;
            txtCantidadBilletesDep.KeyPress += txtCantidadBilletesDep_KeyPress;
            // 
            // radLabel18
            // 
            radLabel18.Location = new System.Drawing.Point(20, 185);
            radLabel18.Name = "radLabel18";
            radLabel18.Size = new System.Drawing.Size(160, 27);
            radLabel18.TabIndex = 12;
            radLabel18.Text = "N° Depósito:";
            // 
            // txtNumeroDep
            // 
            txtNumeroDep.Location = new System.Drawing.Point(200, 183);
            txtNumeroDep.Name = "txtNumeroDep";
            txtNumeroDep.NullText = "Número de Depósito";
            txtNumeroDep.Size = new System.Drawing.Size(241, 32);
            txtNumeroDep.TabIndex = 13;
            txtNumeroDep.KeyPress += txtNumeroDep_KeyPress;
            // 
            // radLabel17
            // 
            radLabel17.Location = new System.Drawing.Point(470, 185);
            radLabel17.Name = "radLabel17";
            radLabel17.Size = new System.Drawing.Size(150, 27);
            radLabel17.TabIndex = 14;
            radLabel17.Text = "Emisario:";
            // 
            // txtEmisarioDep
            // 
            txtEmisarioDep.Location = new System.Drawing.Point(640, 183);
            txtEmisarioDep.Name = "txtEmisarioDep";
            txtEmisarioDep.NullText = "Emisario";
            txtEmisarioDep.Size = new System.Drawing.Size(230, 32);
            txtEmisarioDep.TabIndex = 15;
            txtEmisarioDep.KeyPress += txtEmisarioDep_KeyPress;
            // 
            // radLabel12
            // 
            radLabel12.Location = new System.Drawing.Point(20, 240);
            radLabel12.Name = "radLabel12";
            radLabel12.Size = new System.Drawing.Size(160, 27);
            radLabel12.TabIndex = 16;
            radLabel12.Text = "Observación:";
            // 
            // txtObservacion
            // 
            // 
            // 
            // 
            txtObservacion.RootElement.StretchVertically = true;
            txtObservacion.Location = new System.Drawing.Point(20, 275);
            txtObservacion.Multiline = true;
            txtObservacion.Name = "txtObservacion";
            txtObservacion.NullText = "Agregue alguna observación referente al Depósito";
            txtObservacion.Size = new System.Drawing.Size(850, 80);
            txtObservacion.TabIndex = 17;
            // 
            // btnNuevoDeposito
            // 
            btnNuevoDeposito.Location = new System.Drawing.Point(240, 420);
            btnNuevoDeposito.Name = "btnNuevoDeposito";
            btnNuevoDeposito.Size = new System.Drawing.Size(193, 36);
            btnNuevoDeposito.TabIndex = 18;
            btnNuevoDeposito.Text = "Nuevo";
            btnNuevoDeposito.Click += btnNuevoDeposito_Click;
            // 
            // btnGuardarDep
            // 
            btnGuardarDep.Location = new System.Drawing.Point(470, 420);
            btnGuardarDep.Name = "btnGuardarDep";
            btnGuardarDep.Size = new System.Drawing.Size(193, 36);
            btnGuardarDep.TabIndex = 19;
            btnGuardarDep.Text = "Guardar";
            btnGuardarDep.Click += btnGuardarDep_Click;
            // 
            // radLabel28
            // 
            radLabel28.Location = new System.Drawing.Point(20, 20);
            radLabel28.Name = "radLabel28";
            radLabel28.Size = new System.Drawing.Size(160, 27);
            radLabel28.TabIndex = 0;
            radLabel28.Text = "Fecha Registro:";
            // 
            // dttRegistroTraslado
            // 
            dttRegistroTraslado.Enabled = false;
            dttRegistroTraslado.Format = System.Windows.Forms.DateTimePickerFormat.Short;
            dttRegistroTraslado.Location = new System.Drawing.Point(200, 22);
            dttRegistroTraslado.Name = "dttRegistroTraslado";
            dttRegistroTraslado.Size = new System.Drawing.Size(241, 23);
            dttRegistroTraslado.TabIndex = 1;
            // 
            // radLabel32
            // 
            radLabel32.Location = new System.Drawing.Point(470, 20);
            radLabel32.Name = "radLabel32";
            radLabel32.Size = new System.Drawing.Size(150, 27);
            radLabel32.TabIndex = 2;
            radLabel32.Text = "N° de Orden:";
            // 
            // txtNumeroOrdTraslado
            // 
            txtNumeroOrdTraslado.Enabled = false;
            txtNumeroOrdTraslado.Location = new System.Drawing.Point(640, 18);
            txtNumeroOrdTraslado.Name = "txtNumeroOrdTraslado";
            txtNumeroOrdTraslado.NullText = "Número de Orden";
            txtNumeroOrdTraslado.Size = new System.Drawing.Size(230, 32);
            txtNumeroOrdTraslado.TabIndex = 3;
            // 
            // radLabel27
            // 
            radLabel27.Location = new System.Drawing.Point(20, 75);
            radLabel27.Name = "radLabel27";
            radLabel27.Size = new System.Drawing.Size(160, 27);
            radLabel27.TabIndex = 4;
            radLabel27.Text = "Fecha Envío:";
            // 
            // dttEnvioTraslado
            // 
            dttEnvioTraslado.Format = System.Windows.Forms.DateTimePickerFormat.Short;
            dttEnvioTraslado.Location = new System.Drawing.Point(200, 77);
            dttEnvioTraslado.Name = "dttEnvioTraslado";
            dttEnvioTraslado.Size = new System.Drawing.Size(241, 23);
            dttEnvioTraslado.TabIndex = 5;
            // 
            // radLabel20
            // 
            radLabel20.Location = new System.Drawing.Point(470, 75);
            radLabel20.Name = "radLabel20";
            radLabel20.Size = new System.Drawing.Size(150, 27);
            radLabel20.TabIndex = 6;
            radLabel20.Text = "Destino:";
            // 
            // cbboxSucursalesRecepcion
            // 
            cbboxSucursalesRecepcion.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            cbboxSucursalesRecepcion.FormattingEnabled = true;
            cbboxSucursalesRecepcion.Location = new System.Drawing.Point(640, 75);
            cbboxSucursalesRecepcion.Name = "cbboxSucursalesRecepcion";
            cbboxSucursalesRecepcion.Size = new System.Drawing.Size(230, 29);
            cbboxSucursalesRecepcion.TabIndex = 7;
            // 
            // radLabel26
            // 
            radLabel26.Location = new System.Drawing.Point(20, 130);
            radLabel26.Name = "radLabel26";
            radLabel26.Size = new System.Drawing.Size(160, 27);
            radLabel26.TabIndex = 8;
            radLabel26.Text = "Monto:";
            // 
            // txtMontoTraslado
            // 
            txtMontoTraslado.Location = new System.Drawing.Point(200, 128);
            txtMontoTraslado.Name = "txtMontoTraslado";
            txtMontoTraslado.NullText = "Monto";
            txtMontoTraslado.Size = new System.Drawing.Size(241, 32);
            txtMontoTraslado.TabIndex = 9;
            txtMontoTraslado.KeyPress += txtMontoTraslado_KeyPress;
            // 
            // radLabel25
            // 
            radLabel25.Location = new System.Drawing.Point(470, 130);
            radLabel25.Name = "radLabel25";
            radLabel25.Size = new System.Drawing.Size(150, 27);
            radLabel25.TabIndex = 10;
            radLabel25.Text = "Billetes:";
            // 
            // txtCantidadBilletesTraslados
            // 
            txtCantidadBilletesTraslados.Location = new System.Drawing.Point(640, 128);
            txtCantidadBilletesTraslados.Name = "txtCantidadBilletesTraslados";
            txtCantidadBilletesTraslados.NullText = "Cantidad de Billetes";
            txtCantidadBilletesTraslados.Size = new System.Drawing.Size(230, 32);
            txtCantidadBilletesTraslados.TabIndex = 11;
            txtCantidadBilletesTraslados.KeyPress += txtCantidadBilletesTraslados_KeyPress;
            // 
            // radLabel22
            // 
            radLabel22.Location = new System.Drawing.Point(20, 185);
            radLabel22.Name = "radLabel22";
            radLabel22.Size = new System.Drawing.Size(160, 27);
            radLabel22.TabIndex = 12;
            radLabel22.Text = "Emisario:";
            // 
            // txtEmisarioTraslado
            // 
            txtEmisarioTraslado.Location = new System.Drawing.Point(200, 183);
            txtEmisarioTraslado.Name = "txtEmisarioTraslado";
            txtEmisarioTraslado.NullText = "Emisario";
            txtEmisarioTraslado.Size = new System.Drawing.Size(241, 32);
            txtEmisarioTraslado.TabIndex = 13;
            txtEmisarioTraslado.KeyPress += txtEmisarioTraslado_KeyPress;
            // 
            // radLabel24
            // 
            radLabel24.Location = new System.Drawing.Point(20, 240);
            radLabel24.Name = "radLabel24";
            radLabel24.Size = new System.Drawing.Size(160, 27);
            radLabel24.TabIndex = 14;
            radLabel24.Text = "Observación:";
            // 
            // txtObservacionTraslado
            // 
            // 
            // 
            // 
            txtObservacionTraslado.RootElement.StretchVertically = true;
            txtObservacionTraslado.Location = new System.Drawing.Point(20, 275);
            txtObservacionTraslado.Multiline = true;
            txtObservacionTraslado.Name = "txtObservacionTraslado";
            txtObservacionTraslado.NullText = "Agregue alguna observación referente al Traslado";
            txtObservacionTraslado.Size = new System.Drawing.Size(850, 80);
            txtObservacionTraslado.TabIndex = 15;
            // 
            // btnNuevoTraslado
            // 
            btnNuevoTraslado.Location = new System.Drawing.Point(240, 420);
            btnNuevoTraslado.Name = "btnNuevoTraslado";
            btnNuevoTraslado.Size = new System.Drawing.Size(193, 36);
            btnNuevoTraslado.TabIndex = 16;
            btnNuevoTraslado.Text = "Nuevo";
            btnNuevoTraslado.Click += btnNuevoTraslado_Click;
            // 
            // btnGuardarTraslado
            // 
            btnGuardarTraslado.Location = new System.Drawing.Point(470, 420);
            btnGuardarTraslado.Name = "btnGuardarTraslado";
            btnGuardarTraslado.Size = new System.Drawing.Size(193, 36);
            btnGuardarTraslado.TabIndex = 17;
            btnGuardarTraslado.Text = "Guardar";
            btnGuardarTraslado.Click += btnGuardarTraslado_Click;
            // 
            // radLabel9
            // 
            radLabel9.Location = new System.Drawing.Point(20, 20);
            radLabel9.Name = "radLabel9";
            radLabel9.Size = new System.Drawing.Size(160, 27);
            radLabel9.TabIndex = 0;
            radLabel9.Text = "N° de Traslado:";
            // 
            // txtNumeroTraslado
            // 
            txtNumeroTraslado.Location = new System.Drawing.Point(200, 18);
            txtNumeroTraslado.Name = "txtNumeroTraslado";
            txtNumeroTraslado.NullText = "Número de Traslado";
            txtNumeroTraslado.Size = new System.Drawing.Size(241, 32);
            txtNumeroTraslado.TabIndex = 1;
            txtNumeroTraslado.KeyPress += txtNumeroTraslado_KeyPress;
            // 
            // btnBuscarTraslado
            // 
            btnBuscarTraslado.Location = new System.Drawing.Point(470, 16);
            btnBuscarTraslado.Name = "btnBuscarTraslado";
            btnBuscarTraslado.Size = new System.Drawing.Size(150, 36);
            btnBuscarTraslado.TabIndex = 2;
            btnBuscarTraslado.Text = "Buscar";
            btnBuscarTraslado.Click += btnBuscarTraslado_Click;
            // 
            // radLabel8
            // 
            radLabel8.Location = new System.Drawing.Point(20, 75);
            radLabel8.Name = "radLabel8";
            radLabel8.Size = new System.Drawing.Size(160, 27);
            radLabel8.TabIndex = 3;
            radLabel8.Text = "Fecha Registro:";
            // 
            // dttRegistroRecepcion
            // 
            dttRegistroRecepcion.Enabled = false;
            dttRegistroRecepcion.Format = System.Windows.Forms.DateTimePickerFormat.Short;
            dttRegistroRecepcion.Location = new System.Drawing.Point(200, 77);
            dttRegistroRecepcion.Name = "dttRegistroRecepcion";
            dttRegistroRecepcion.Size = new System.Drawing.Size(241, 23);
            dttRegistroRecepcion.TabIndex = 4;
            // 
            // lblOrigenTraslado
            // 
            lblOrigenTraslado.Location = new System.Drawing.Point(470, 75);
            lblOrigenTraslado.Name = "lblOrigenTraslado";
            lblOrigenTraslado.Size = new System.Drawing.Size(150, 27);
            lblOrigenTraslado.TabIndex = 5;
            lblOrigenTraslado.Text = "Origen:";
            // 
            // txtOrigenTraslado
            // 
            txtOrigenTraslado.Location = new System.Drawing.Point(640, 73);
            txtOrigenTraslado.Name = "txtOrigenTraslado";
            txtOrigenTraslado.NullText = "Sucursal de Origen";
            txtOrigenTraslado.Size = new System.Drawing.Size(230, 32);
            txtOrigenTraslado.TabIndex = 6;
            // 
            // radLabel10
            // 
            radLabel10.Location = new System.Drawing.Point(20, 130);
            radLabel10.Name = "radLabel10";
            radLabel10.Size = new System.Drawing.Size(175, 27);
            radLabel10.TabIndex = 7;
            radLabel10.Text = "Fecha Recepción:";
            // 
            // dttFechaRecepcion
            // 
            dttFechaRecepcion.Format = System.Windows.Forms.DateTimePickerFormat.Short;
            dttFechaRecepcion.Location = new System.Drawing.Point(200, 132);
            dttFechaRecepcion.Name = "dttFechaRecepcion";
            dttFechaRecepcion.Size = new System.Drawing.Size(241, 23);
            dttFechaRecepcion.TabIndex = 8;
            // 
            // radLabel33
            // 
            radLabel33.Location = new System.Drawing.Point(470, 130);
            radLabel33.Name = "radLabel33";
            radLabel33.Size = new System.Drawing.Size(150, 27);
            radLabel33.TabIndex = 9;
            radLabel33.Text = "Emisario:";
            // 
            // txtEmisario
            // 
            txtEmisario.Location = new System.Drawing.Point(640, 128);
            txtEmisario.Name = "txtEmisario";
            txtEmisario.NullText = "Emisario";
            txtEmisario.Size = new System.Drawing.Size(230, 32);
            txtEmisario.TabIndex = 10;
            txtEmisario.KeyPress += txtEmisario_KeyPress;
            // 
            // radLabel31
            // 
            radLabel31.Location = new System.Drawing.Point(20, 185);
            radLabel31.Name = "radLabel31";
            radLabel31.Size = new System.Drawing.Size(160, 27);
            radLabel31.TabIndex = 11;
            radLabel31.Text = "Monto:";
            // 
            // txtMontoRecibido
            // 
            txtMontoRecibido.Location = new System.Drawing.Point(200, 183);
            txtMontoRecibido.Name = "txtMontoRecibido";
            txtMontoRecibido.NullText = "Monto Recibido";
            txtMontoRecibido.Size = new System.Drawing.Size(241, 32);
            txtMontoRecibido.TabIndex = 12;
            txtMontoRecibido.KeyPress += txtMontoRecibido_KeyPress;
            // 
            // radLabel30
            // 
            radLabel30.Location = new System.Drawing.Point(470, 185);
            radLabel30.Name = "radLabel30";
            radLabel30.Size = new System.Drawing.Size(150, 27);
            radLabel30.TabIndex = 13;
            radLabel30.Text = "Billetes:";
            // 
            // txtBilletesRecibidos
            // 
            txtBilletesRecibidos.Location = new System.Drawing.Point(640, 183);
            txtBilletesRecibidos.Name = "txtBilletesRecibidos";
            txtBilletesRecibidos.NullText = "Billetes Recibidos";
            txtBilletesRecibidos.Size = new System.Drawing.Size(230, 32);
            txtBilletesRecibidos.TabIndex = 14;
            txtBilletesRecibidos.KeyPress += txtBilletesRecibidos_KeyPress;
            // 
            // lblObservacionRecepTrasla
            // 
            lblObservacionRecepTrasla.Location = new System.Drawing.Point(20, 240);
            lblObservacionRecepTrasla.Name = "lblObservacionRecepTrasla";
            lblObservacionRecepTrasla.Size = new System.Drawing.Size(160, 27);
            lblObservacionRecepTrasla.TabIndex = 15;
            lblObservacionRecepTrasla.Text = "Obs. Traslado:";
            // 
            // txtObservacionRecepTrasla
            // 
            txtObservacionRecepTrasla.Enabled = false;
            txtObservacionRecepTrasla.Location = new System.Drawing.Point(200, 238);
            txtObservacionRecepTrasla.Name = "txtObservacionRecepTrasla";
            txtObservacionRecepTrasla.NullText = "Observación del Traslado";
            txtObservacionRecepTrasla.Size = new System.Drawing.Size(670, 32);
            txtObservacionRecepTrasla.TabIndex = 16;
            // 
            // radLabel34
            // 
            radLabel34.Location = new System.Drawing.Point(20, 295);
            radLabel34.Name = "radLabel34";
            radLabel34.Size = new System.Drawing.Size(160, 27);
            radLabel34.TabIndex = 17;
            radLabel34.Text = "Observación:";
            // 
            // txtObservacionRecep
            // 
            // 
            // 
            // 
            txtObservacionRecep.RootElement.StretchVertically = true;
            txtObservacionRecep.Location = new System.Drawing.Point(20, 330);
            txtObservacionRecep.Multiline = true;
            txtObservacionRecep.Name = "txtObservacionRecep";
            txtObservacionRecep.NullText = "Agregue alguna observación referente a la Recepción";
            txtObservacionRecep.Size = new System.Drawing.Size(850, 80);
            txtObservacionRecep.TabIndex = 18;
            // 
            // btnGuardarRecepcion
            // 
            btnGuardarRecepcion.Location = new System.Drawing.Point(355, 440);
            btnGuardarRecepcion.Name = "btnGuardarRecepcion";
            btnGuardarRecepcion.Size = new System.Drawing.Size(193, 36);
            btnGuardarRecepcion.TabIndex = 19;
            btnGuardarRecepcion.Text = "Guardar";
            btnGuardarRecepcion.Click += btnGuardarRecepcion_Click;
            // 
            // radLabel1
            // 
            radLabel1.Location = new System.Drawing.Point(20, 20);
            radLabel1.Name = "radLabel1";
            radLabel1.Size = new System.Drawing.Size(160, 27);
            radLabel1.TabIndex = 0;
            radLabel1.Text = "Fecha Registro:";
            // 
            // dttRegistroPago
            // 
            dttRegistroPago.Enabled = false;
            dttRegistroPago.Format = System.Windows.Forms.DateTimePickerFormat.Short;
            dttRegistroPago.Location = new System.Drawing.Point(200, 22);
            dttRegistroPago.Name = "dttRegistroPago";
            dttRegistroPago.Size = new System.Drawing.Size(241, 23);
            dttRegistroPago.TabIndex = 1;
            // 
            // radLabel6
            // 
            radLabel6.Location = new System.Drawing.Point(470, 20);
            radLabel6.Name = "radLabel6";
            radLabel6.Size = new System.Drawing.Size(150, 27);
            radLabel6.TabIndex = 2;
            radLabel6.Text = "Servicio:";
            // 
            // cbboxServicios
            // 
            cbboxServicios.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            cbboxServicios.FormattingEnabled = true;
            cbboxServicios.Location = new System.Drawing.Point(640, 20);
            cbboxServicios.Name = "cbboxServicios";
            cbboxServicios.Size = new System.Drawing.Size(230, 29);
            cbboxServicios.TabIndex = 3;
            // 
            // radLabel2
            // 
            radLabel2.Location = new System.Drawing.Point(20, 75);
            radLabel2.Name = "radLabel2";
            radLabel2.Size = new System.Drawing.Size(160, 27);
            radLabel2.TabIndex = 4;
            radLabel2.Text = "Fecha Pago:";
            // 
            // dttPago
            // 
            dttPago.Format = System.Windows.Forms.DateTimePickerFormat.Short;
            dttPago.Location = new System.Drawing.Point(200, 77);
            dttPago.Name = "dttPago";
            dttPago.Size = new System.Drawing.Size(241, 23);
            dttPago.TabIndex = 5;
            // 
            // lblDocumento
            // 
            lblDocumento.Location = new System.Drawing.Point(470, 75);
            lblDocumento.Name = "lblDocumento";
            lblDocumento.Size = new System.Drawing.Size(150, 27);
            lblDocumento.TabIndex = 6;
            lblDocumento.Text = "Documento:";
            // 
            // txtDocumento
            // 
            txtDocumento.Location = new System.Drawing.Point(640, 73);
            txtDocumento.Name = "txtDocumento";
            txtDocumento.NullText = "Documento";
            txtDocumento.Size = new System.Drawing.Size(230, 32);
            txtDocumento.TabIndex = 7;
            // 
            // radLabel3
            // 
            radLabel3.Location = new System.Drawing.Point(20, 130);
            radLabel3.Name = "radLabel3";
            radLabel3.Size = new System.Drawing.Size(160, 27);
            radLabel3.TabIndex = 8;
            radLabel3.Text = "Monto Pagado:";
            // 
            // txtMontoPagado
            // 
            txtMontoPagado.Location = new System.Drawing.Point(200, 128);
            txtMontoPagado.Name = "txtMontoPagado";
            txtMontoPagado.NullText = "Monto Pagado";
            txtMontoPagado.Size = new System.Drawing.Size(241, 32);
            txtMontoPagado.TabIndex = 9;
            txtMontoPagado.KeyPress += txtMontoPagado_KeyPress;
            // 
            // radLabel4
            // 
            radLabel4.Location = new System.Drawing.Point(470, 130);
            radLabel4.Name = "radLabel4";
            radLabel4.Size = new System.Drawing.Size(150, 27);
            radLabel4.TabIndex = 10;
            radLabel4.Text = "Vuelto:";
            // 
            // txtVuelto
            // 
            txtVuelto.Location = new System.Drawing.Point(640, 128);
            txtVuelto.Name = "txtVuelto";
            txtVuelto.NullText = "Vuelto";
            txtVuelto.Size = new System.Drawing.Size(230, 32);
            txtVuelto.TabIndex = 11;
            txtVuelto.KeyPress += txtVuelto_KeyPress;
            // 
            // lblAcreedor
            // 
            lblAcreedor.Location = new System.Drawing.Point(20, 185);
            lblAcreedor.Name = "lblAcreedor";
            lblAcreedor.Size = new System.Drawing.Size(160, 27);
            lblAcreedor.TabIndex = 12;
            lblAcreedor.Text = "Acreedor:";
            // 
            // txtAcreedor
            // 
            txtAcreedor.Location = new System.Drawing.Point(200, 183);
            txtAcreedor.Name = "txtAcreedor";
            txtAcreedor.NullText = "Acreedor";
            txtAcreedor.Size = new System.Drawing.Size(241, 32);
            txtAcreedor.TabIndex = 13;
            txtAcreedor.KeyPress += txtAcreedor_KeyPress;
            // 
            // radLabel5
            // 
            radLabel5.Location = new System.Drawing.Point(20, 240);
            radLabel5.Name = "radLabel5";
            radLabel5.Size = new System.Drawing.Size(160, 27);
            radLabel5.TabIndex = 14;
            radLabel5.Text = "Observación:";
            // 
            // txtObservacionPago
            // 
            // 
            // 
            // 
            txtObservacionPago.RootElement.StretchVertically = true;
            txtObservacionPago.Location = new System.Drawing.Point(20, 275);
            txtObservacionPago.Multiline = true;
            txtObservacionPago.Name = "txtObservacionPago";
            txtObservacionPago.NullText = "Agregue alguna observación referente al Pago";
            txtObservacionPago.Size = new System.Drawing.Size(850, 80);
            txtObservacionPago.TabIndex = 15;
            // 
            // btnNuevoPago
            // 
            btnNuevoPago.Location = new System.Drawing.Point(130, 420);
            btnNuevoPago.Name = "btnNuevoPago";
            btnNuevoPago.Size = new System.Drawing.Size(193, 36);
            btnNuevoPago.TabIndex = 16;
            btnNuevoPago.Text = "Nuevo";
            btnNuevoPago.Click += btnNuevoPago_Click;
            // 
            // btnGuardarPago
            // 
            btnGuardarPago.Location = new System.Drawing.Point(355, 420);
            btnGuardarPago.Name = "btnGuardarPago";
            btnGuardarPago.Size = new System.Drawing.Size(193, 36);
            btnGuardarPago.TabIndex = 17;
            btnGuardarPago.Text = "Guardar";
            btnGuardarPago.Click += btnGuardarPago_Click;
            // 
            // btnImportarSalida
            // 
            btnImportarSalida.Location = new System.Drawing.Point(580, 420);
            btnImportarSalida.Name = "btnImportarSalida";
            btnImportarSalida.Size = new System.Drawing.Size(210, 36);
            btnImportarSalida.TabIndex = 18;
            btnImportarSalida.Text = "Importar Salida";
            btnImportarSalida.Click += btnImportarSalida_Click;
            // 
            // lblFiltroSucursal
            // 
            lblFiltroSucursal.Location = new System.Drawing.Point(20, 20);
            lblFiltroSucursal.Name = "lblFiltroSucursal";
            lblFiltroSucursal.Size = new System.Drawing.Size(100, 27);
            lblFiltroSucursal.TabIndex = 0;
            lblFiltroSucursal.Text = "Sucursal:";
            // 
            // cbboxFiltroSucursal
            // 
            // 
            // cbboxFiltroSucursal.NestedRadGridView
            // 
            cbboxFiltroSucursal.EditorControl.BackColor = System.Drawing.SystemColors.Window;
            cbboxFiltroSucursal.EditorControl.Font = new System.Drawing.Font("Segoe UI", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point);
            cbboxFiltroSucursal.EditorControl.ForeColor = System.Drawing.SystemColors.ControlText;
            cbboxFiltroSucursal.EditorControl.Location = new System.Drawing.Point(0, 0);
            // 
            // 
            // 
            cbboxFiltroSucursal.EditorControl.MasterTemplate.AllowAddNewRow = false;
            cbboxFiltroSucursal.EditorControl.MasterTemplate.AllowCellContextMenu = false;
            cbboxFiltroSucursal.EditorControl.MasterTemplate.AllowColumnChooser = false;
            cbboxFiltroSucursal.EditorControl.MasterTemplate.EnableGrouping = false;
            cbboxFiltroSucursal.EditorControl.MasterTemplate.ShowFilteringRow = false;
            cbboxFiltroSucursal.EditorControl.MasterTemplate.ViewDefinition = tableViewDefinition1;
            cbboxFiltroSucursal.EditorControl.Name = "NestedRadGridView";
            cbboxFiltroSucursal.EditorControl.ReadOnly = true;
            cbboxFiltroSucursal.EditorControl.ShowGroupPanel = false;
            cbboxFiltroSucursal.EditorControl.Size = new System.Drawing.Size(240, 150);
            cbboxFiltroSucursal.EditorControl.TabIndex = 0;
            cbboxFiltroSucursal.Location = new System.Drawing.Point(130, 22);
            cbboxFiltroSucursal.Name = "cbboxFiltroSucursal";
            cbboxFiltroSucursal.Size = new System.Drawing.Size(300, 24);
            cbboxFiltroSucursal.TabIndex = 1;
            cbboxFiltroSucursal.TabStop = false;
            cbboxFiltroSucursal.ThemeName = "Crystal";
            cbboxFiltroSucursal.SelectedValueChanged += cbboxFiltroSucursal_SelectedValueChanged;
            // 
            // lblDesde
            // 
            lblDesde.Location = new System.Drawing.Point(20, 65);
            lblDesde.Name = "lblDesde";
            lblDesde.Size = new System.Drawing.Size(100, 27);
            lblDesde.TabIndex = 2;
            lblDesde.Text = "Desde:";
            // 
            // dttFechaInicio
            // 
            dttFechaInicio.Format = System.Windows.Forms.DateTimePickerFormat.Short;
            dttFechaInicio.Location = new System.Drawing.Point(130, 67);
            dttFechaInicio.Name = "dttFechaInicio";
            dttFechaInicio.Size = new System.Drawing.Size(241, 23);
            dttFechaInicio.TabIndex = 3;
            dttFechaInicio.ValueChanged += dttFechaInicio_ValueChanged;
            // 
            // lblHasta
            // 
            lblHasta.Location = new System.Drawing.Point(400, 65);
            lblHasta.Name = "lblHasta";
            lblHasta.Size = new System.Drawing.Size(80, 27);
            lblHasta.TabIndex = 4;
            lblHasta.Text = "Hasta:";
            // 
            // dttFechaFin
            // 
            dttFechaFin.Format = System.Windows.Forms.DateTimePickerFormat.Short;
            dttFechaFin.Location = new System.Drawing.Point(480, 67);
            dttFechaFin.Name = "dttFechaFin";
            dttFechaFin.Size = new System.Drawing.Size(241, 23);
            dttFechaFin.TabIndex = 5;
            dttFechaFin.ValueChanged += dttFechaFin_ValueChanged;
            // 
            // gridReporteSucursales
            // 
            gridReporteSucursales.Anchor = ((System.Windows.Forms.AnchorStyles)((((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom)
            | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right)));
            gridReporteSucursales.Location = new System.Drawing.Point(20, 120);
            // 
            // gridReporteSucursales.MasterTemplate
            // 
            gridReporteSucursales.MasterTemplate.AllowAddNewRow = false;
            gridViewTextBoxColumn1.HeaderText = "Número";
            gridViewTextBoxColumn1.Name = "ColumnNumero";
            gridViewTextBoxColumn1.Width = 70;
            gridViewTextBoxColumn2.HeaderText = "Descripción";
            gridViewTextBoxColumn2.Name = "ColumnDescripcion";
            gridViewTextBoxColumn2.Width = 110;
            gridViewTextBoxColumn3.HeaderText = "Origen";
            gridViewTextBoxColumn3.Name = "ColumnOrigen";
            gridViewTextBoxColumn3.Width = 150;
            gridViewTextBoxColumn4.HeaderText = "Destino";
            gridViewTextBoxColumn4.Name = "ColumnDestino";
            gridViewTextBoxColumn4.Width = 150;
            gridViewTextBoxColumn5.HeaderText = "Ingreso";
            gridViewTextBoxColumn5.Name = "ColumnaIngreso";
            gridViewTextBoxColumn5.Width = 110;
            gridViewTextBoxColumn6.HeaderText = "Egreso";
            gridViewTextBoxColumn6.Name = "ColumnaEgreso";
            gridViewTextBoxColumn6.Width = 110;
            gridViewTextBoxColumn7.HeaderText = "Fecha";
            gridViewTextBoxColumn7.Name = "ColumnFecha";
            gridViewTextBoxColumn7.Width = 140;
            gridReporteSucursales.MasterTemplate.Columns.AddRange(new Telerik.WinControls.UI.GridViewDataColumn[] {
            gridViewTextBoxColumn1,
            gridViewTextBoxColumn2,
            gridViewTextBoxColumn3,
            gridViewTextBoxColumn4,
            gridViewTextBoxColumn5,
            gridViewTextBoxColumn6,
            gridViewTextBoxColumn7});
            gridReporteSucursales.MasterTemplate.ViewDefinition = tableViewDefinition2;
            gridReporteSucursales.Name = "gridReporteSucursales";
            gridReporteSucursales.ReadOnly = true;
            gridReporteSucursales.ShowGroupPanel = false;
            gridReporteSucursales.Size = new System.Drawing.Size(850, 370);
            gridReporteSucursales.TabIndex = 6;
            gridReporteSucursales.ThemeName = "Crystal";
            // 
            // btnExportarPDF
            // 
            btnExportarPDF.Anchor = ((System.Windows.Forms.AnchorStyles)(System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Right));
            btnExportarPDF.BackColor = System.Drawing.Color.DimGray;
            btnExportarPDF.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            btnExportarPDF.ForeColor = System.Drawing.Color.White;
            btnExportarPDF.Location = new System.Drawing.Point(690, 505);
            btnExportarPDF.Name = "btnExportarPDF";
            btnExportarPDF.Size = new System.Drawing.Size(180, 45);
            btnExportarPDF.TabIndex = 7;
            btnExportarPDF.Text = "Exportar PDF";
            btnExportarPDF.UseVisualStyleBackColor = false;
            btnExportarPDF.Click += btn_exportarPDF_Click;
            // 
            // radButton1
            // 
            radButton1.Location = new System.Drawing.Point(0, 0);
            radButton1.Name = "radButton1";
            radButton1.Size = new System.Drawing.Size(0, 0);
            radButton1.TabIndex = 5;
            radButton1.Visible = false;
            // 
            // propertyGrid1
            // 
            propertyGrid1.Location = new System.Drawing.Point(0, 0);
            propertyGrid1.Name = "propertyGrid1";
            propertyGrid1.Size = new System.Drawing.Size(0, 0);
            propertyGrid1.TabIndex = 6;
            propertyGrid1.Visible = false;
            // 
            // brrBarraMenu
            // 
            brrBarraMenu.Location = new System.Drawing.Point(0, 0);
            brrBarraMenu.Name = "brrBarraMenu";
            brrBarraMenu.Size = new System.Drawing.Size(0, 0);
            brrBarraMenu.TabIndex = 7;
            brrBarraMenu.Visible = false;
            // 
            // radLabel29
            // 
            radLabel29.Location = new System.Drawing.Point(0, 0);
            radLabel29.Name = "radLabel29";
            radLabel29.Size = new System.Drawing.Size(0, 0);
            radLabel29.TabIndex = 8;
            radLabel29.Visible = false;
            // 
            // errorProvider1
            // 
            errorProvider1.ContainerControl = this;
            // 
            // frmadministracion
            // 
            AutoScaleBaseSize = new System.Drawing.Size(7, 15);
            AutoScaleDimensions = new System.Drawing.SizeF(7F, 15F);
            AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            BackColor = System.Drawing.Color.Silver;
            ClientSize = new System.Drawing.Size(1100, 661);
            Controls.Add(radLabel29);
            Controls.Add(brrBarraMenu);
            Controls.Add(propertyGrid1);
            Controls.Add(radButton1);
            Controls.Add(tabs);
            Controls.Add(btnCerrarSesion);
            Controls.Add(lbl_user);
            Controls.Add(lbl_titulo);
            Controls.Add(flowLayoutPanel1);
            KeyPreview = true;
            MinimumSize = new System.Drawing.Size(1116, 700);
            Name = "frmadministracion";
            StartPosition = System.Windows.Forms.FormStartPosition.CenterScreen;
            Text = "Administración";
            ThemeName = "Crystal";
            Load += administracionForm_Load;
            KeyDown += administracionForm_KeyDown;
            flowLayoutPanel1.ResumeLayout(false);
            tabs.ResumeLayout(false);
            depositotab.ResumeLayout(false);
            depositotab.PerformLayout();
            trasladotab.ResumeLayout(false);
            trasladotab.PerformLayout();
            recepciontab.ResumeLayout(false);
            recepciontab.PerformLayout();
            pagotab.ResumeLayout(false);
            pagotab.PerformLayout();
            registrogridtab.ResumeLayout(false);
            registrogridtab.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)gridReporteSucursales.MasterTemplate).EndInit();
            ((System.ComponentModel.ISupportInitialize)gridReporteSucursales).EndInit();
            ((System.ComponentModel.ISupportInitialize)cbboxFiltroSucursal.EditorControl.MasterTemplate).EndInit();
            ((System.ComponentModel.ISupportInitialize)cbboxFiltroSucursal.EditorControl).EndInit();
            ((System.ComponentModel.ISupportInitialize)cbboxFiltroSucursal).EndInit();
            ((System.ComponentModel.ISupportInitialize)errorProvider1).EndInit();
            ((System.ComponentModel.ISupportInitialize)this).EndInit();
            ResumeLayout(false);
            PerformLayout();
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
        private System.Windows.Forms.TabPage depositotab;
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
        private System.Windows.Forms.DateTimePicker dttRegistroTraslado;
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
