namespace SAD
{
    partial class frmImportarPagos
    {
        private System.ComponentModel.IContainer components = null;

        protected override void Dispose(bool disposing)
        {
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        private void InitializeComponent()
        {
            Telerik.WinControls.UI.TableViewDefinition tableViewDefinition1 = new Telerik.WinControls.UI.TableViewDefinition();
            crystalTheme1 = new Telerik.WinControls.Themes.CrystalTheme();
            lblDesde = new Telerik.WinControls.UI.RadLabel();
            dttDesde = new System.Windows.Forms.DateTimePicker();
            lblHasta = new Telerik.WinControls.UI.RadLabel();
            dttHasta = new System.Windows.Forms.DateTimePicker();
            btnBuscarSalidas = new Telerik.WinControls.UI.RadButton();
            grdImportarPagos = new Telerik.WinControls.UI.RadGridView();
            btnSeleccionarSalida = new Telerik.WinControls.UI.RadButton();
            btnCancelarImportar = new Telerik.WinControls.UI.RadButton();
            ((System.ComponentModel.ISupportInitialize)lblDesde).BeginInit();
            ((System.ComponentModel.ISupportInitialize)lblHasta).BeginInit();
            ((System.ComponentModel.ISupportInitialize)btnBuscarSalidas).BeginInit();
            ((System.ComponentModel.ISupportInitialize)grdImportarPagos).BeginInit();
            ((System.ComponentModel.ISupportInitialize)grdImportarPagos.MasterTemplate).BeginInit();
            ((System.ComponentModel.ISupportInitialize)btnSeleccionarSalida).BeginInit();
            ((System.ComponentModel.ISupportInitialize)btnCancelarImportar).BeginInit();
            ((System.ComponentModel.ISupportInitialize)this).BeginInit();
            SuspendLayout();
            // 
            // lblDesde
            // 
            lblDesde.Font = new System.Drawing.Font("Century Gothic", 14.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point);
            lblDesde.Location = new System.Drawing.Point(30, 22);
            lblDesde.Name = "lblDesde";
            lblDesde.Size = new System.Drawing.Size(70, 27);
            lblDesde.TabIndex = 0;
            lblDesde.Text = "Desde:";
            lblDesde.ThemeName = "Crystal";
            // 
            // dttDesde
            // 
            dttDesde.Location = new System.Drawing.Point(106, 25);
            dttDesde.Name = "dttDesde";
            dttDesde.Size = new System.Drawing.Size(241, 23);
            dttDesde.TabIndex = 1;
            // 
            // lblHasta
            // 
            lblHasta.Font = new System.Drawing.Font("Century Gothic", 14.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point);
            lblHasta.Location = new System.Drawing.Point(370, 22);
            lblHasta.Name = "lblHasta";
            lblHasta.Size = new System.Drawing.Size(65, 27);
            lblHasta.TabIndex = 2;
            lblHasta.Text = "Hasta:";
            lblHasta.ThemeName = "Crystal";
            // 
            // dttHasta
            // 
            dttHasta.Location = new System.Drawing.Point(441, 25);
            dttHasta.Name = "dttHasta";
            dttHasta.Size = new System.Drawing.Size(241, 23);
            dttHasta.TabIndex = 3;
            // 
            // btnBuscarSalidas
            // 
            btnBuscarSalidas.BackColor = System.Drawing.Color.Transparent;
            btnBuscarSalidas.Font = new System.Drawing.Font("Century Gothic", 14.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point);
            btnBuscarSalidas.ForeColor = System.Drawing.Color.DimGray;
            btnBuscarSalidas.Location = new System.Drawing.Point(718, 18);
            btnBuscarSalidas.Name = "btnBuscarSalidas";
            btnBuscarSalidas.Size = new System.Drawing.Size(180, 36);
            btnBuscarSalidas.TabIndex = 4;
            btnBuscarSalidas.Text = "Buscar";
            btnBuscarSalidas.ThemeName = "Crystal";
            btnBuscarSalidas.Click += btnBuscarSalidas_Click;
            // 
            // grdImportarPagos
            // 
            grdImportarPagos.Anchor = System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Left | System.Windows.Forms.AnchorStyles.Right;
            grdImportarPagos.Location = new System.Drawing.Point(12, 68);
            // 
            // grdImportarPagos.MasterTemplate
            // 
            grdImportarPagos.MasterTemplate.AllowAddNewRow = false;
            grdImportarPagos.MasterTemplate.AutoSizeColumnsMode = Telerik.WinControls.UI.GridViewAutoSizeColumnsMode.Fill;
            grdImportarPagos.MasterTemplate.ViewDefinition = tableViewDefinition1;
            grdImportarPagos.Name = "grdImportarPagos";
            grdImportarPagos.ReadOnly = true;
            grdImportarPagos.ShowGroupPanel = false;
            grdImportarPagos.Size = new System.Drawing.Size(906, 300);
            grdImportarPagos.TabIndex = 5;
            grdImportarPagos.ThemeName = "Crystal";
            grdImportarPagos.CellDoubleClick += grdImportarPagos_CellDoubleClick;
            // 
            // btnSeleccionarSalida
            // 
            btnSeleccionarSalida.Anchor = System.Windows.Forms.AnchorStyles.Bottom;
            btnSeleccionarSalida.BackColor = System.Drawing.Color.Transparent;
            btnSeleccionarSalida.Font = new System.Drawing.Font("Century Gothic", 14.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point);
            btnSeleccionarSalida.ForeColor = System.Drawing.Color.DimGray;
            btnSeleccionarSalida.Location = new System.Drawing.Point(198, 388);
            btnSeleccionarSalida.Name = "btnSeleccionarSalida";
            btnSeleccionarSalida.Size = new System.Drawing.Size(180, 43);
            btnSeleccionarSalida.TabIndex = 6;
            btnSeleccionarSalida.Text = "Seleccionar";
            btnSeleccionarSalida.ThemeName = "Crystal";
            btnSeleccionarSalida.Click += btnSeleccionarSalida_Click;
            // 
            // btnCancelarImportar
            // 
            btnCancelarImportar.Anchor = System.Windows.Forms.AnchorStyles.Bottom;
            btnCancelarImportar.BackColor = System.Drawing.Color.Transparent;
            btnCancelarImportar.Font = new System.Drawing.Font("Century Gothic", 14.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point);
            btnCancelarImportar.ForeColor = System.Drawing.Color.DimGray;
            btnCancelarImportar.Location = new System.Drawing.Point(530, 388);
            btnCancelarImportar.Name = "btnCancelarImportar";
            btnCancelarImportar.Size = new System.Drawing.Size(180, 43);
            btnCancelarImportar.TabIndex = 7;
            btnCancelarImportar.Text = "Cancelar";
            btnCancelarImportar.ThemeName = "Crystal";
            btnCancelarImportar.Click += btnCancelarImportar_Click;
            // 
            // frmImportarPagos
            // 
            AutoScaleBaseSize = new System.Drawing.Size(7, 15);
            AutoScaleDimensions = new System.Drawing.SizeF(7F, 15F);
            AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            BackColor = System.Drawing.Color.Silver;
            ClientSize = new System.Drawing.Size(930, 451);
            Controls.Add(btnCancelarImportar);
            Controls.Add(btnSeleccionarSalida);
            Controls.Add(grdImportarPagos);
            Controls.Add(btnBuscarSalidas);
            Controls.Add(dttHasta);
            Controls.Add(lblHasta);
            Controls.Add(dttDesde);
            Controls.Add(lblDesde);
            KeyPreview = true;
            Name = "frmImportarPagos";
            Text = "Importar Salidas";
            ThemeName = "Crystal";
            Load += frmImportarPagos_Load;
            KeyDown += frmImportarPagos_KeyDown;
            ((System.ComponentModel.ISupportInitialize)lblDesde).EndInit();
            ((System.ComponentModel.ISupportInitialize)lblHasta).EndInit();
            ((System.ComponentModel.ISupportInitialize)btnBuscarSalidas).EndInit();
            ((System.ComponentModel.ISupportInitialize)grdImportarPagos.MasterTemplate).EndInit();
            ((System.ComponentModel.ISupportInitialize)grdImportarPagos).EndInit();
            ((System.ComponentModel.ISupportInitialize)btnSeleccionarSalida).EndInit();
            ((System.ComponentModel.ISupportInitialize)btnCancelarImportar).EndInit();
            ((System.ComponentModel.ISupportInitialize)this).EndInit();
            ResumeLayout(false);
            PerformLayout();
        }

        private Telerik.WinControls.Themes.CrystalTheme crystalTheme1;
        private Telerik.WinControls.UI.RadLabel lblDesde;
        private System.Windows.Forms.DateTimePicker dttDesde;
        private Telerik.WinControls.UI.RadLabel lblHasta;
        private System.Windows.Forms.DateTimePicker dttHasta;
        private Telerik.WinControls.UI.RadButton btnBuscarSalidas;
        private Telerik.WinControls.UI.RadGridView grdImportarPagos;
        private Telerik.WinControls.UI.RadButton btnSeleccionarSalida;
        private Telerik.WinControls.UI.RadButton btnCancelarImportar;
    }
}
