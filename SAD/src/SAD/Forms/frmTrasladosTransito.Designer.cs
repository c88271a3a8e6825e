namespace SAD.Forms
{
    partial class frmTrasladosTransito
    {
        /// <summary>
        ///  Required designer variable.
        /// </summary>
        private System.ComponentModel.IContainer components = null;

        /// <summary>
        ///  Clean up any resources being used.
        /// </summary>
        /// <param name="disposing">true if managed resources should be disposed; otherwise, false.</param>
        protected override void Dispose(bool disposing)
        {
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        #region Windows Form Designer generated code

        /// <summary>
        ///  Required method for Designer support - do not modify
        ///  the contents of this method with the code editor.
        /// </summary>
        private void InitializeComponent()
        {
            Telerik.WinControls.UI.TableViewDefinition tableViewDefinition8 = new Telerik.WinControls.UI.TableViewDefinition();
            Telerik.WinControls.UI.TableViewDefinition tableViewDefinition7 = new Telerik.WinControls.UI.TableViewDefinition();
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(frmTrasladosTransito));
            this.crystalTheme1 = new Telerik.WinControls.Themes.CrystalTheme();
            this.lblSucursalesTrasladosTransito = new Telerik.WinControls.UI.RadLabel();
            this.btnSeleccionarTrasTransito = new Telerik.WinControls.UI.RadButton();
            this.btnCancelarTransito = new Telerik.WinControls.UI.RadButton();
            this.grdTrasladosTransito = new Telerik.WinControls.UI.RadGridView();
            this.lblTotalMontos = new Telerik.WinControls.UI.RadLabel();
            this.cbbSucursalesTrasladosTransito = new Telerik.WinControls.UI.RadMultiColumnComboBox();
            this.pictReiniciar = new Telerik.WinControls.UI.RadPictureBox();
            ((System.ComponentModel.ISupportInitialize)(this.lblSucursalesTrasladosTransito)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.btnSeleccionarTrasTransito)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.btnCancelarTransito)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.grdTrasladosTransito)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.grdTrasladosTransito.MasterTemplate)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.lblTotalMontos)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.cbbSucursalesTrasladosTransito)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.cbbSucursalesTrasladosTransito.EditorControl)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.cbbSucursalesTrasladosTransito.EditorControl.MasterTemplate)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.pictReiniciar)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this)).BeginInit();
            this.SuspendLayout();
            // 
            // lblSucursalesTrasladosTransito
            // 
            this.lblSucursalesTrasladosTransito.Font = new System.Drawing.Font("Century Gothic", 14.25F);
            this.lblSucursalesTrasladosTransito.Location = new System.Drawing.Point(84, 20);
            this.lblSucursalesTrasladosTransito.Name = "lblSucursalesTrasladosTransito";
            this.lblSucursalesTrasladosTransito.Size = new System.Drawing.Size(112, 27);
            this.lblSucursalesTrasladosTransito.TabIndex = 2;
            this.lblSucursalesTrasladosTransito.Text = "Sucursales:";
            // 
            // btnSeleccionarTrasTransito
            // 
            this.btnSeleccionarTrasTransito.Anchor = System.Windows.Forms.AnchorStyles.Bottom;
            this.btnSeleccionarTrasTransito.BackColor = System.Drawing.Color.Transparent;
            this.btnSeleccionarTrasTransito.Font = new System.Drawing.Font("Century Gothic", 14.75F);
            this.btnSeleccionarTrasTransito.ForeColor = System.Drawing.Color.DimGray;
            this.btnSeleccionarTrasTransito.Location = new System.Drawing.Point(198, 388);
            this.btnSeleccionarTrasTransito.Name = "btnSeleccionarTrasTransito";
            this.btnSeleccionarTrasTransito.Size = new System.Drawing.Size(180, 43);
            this.btnSeleccionarTrasTransito.TabIndex = 3;
            this.btnSeleccionarTrasTransito.Text = "Seleccionar";
            this.btnSeleccionarTrasTransito.ThemeName = "Crystal";
            this.btnSeleccionarTrasTransito.Click += new System.EventHandler(this.btnSeleccionarTrasTransito_Click);
            // 
            // btnCancelarTransito
            // 
            this.btnCancelarTransito.Anchor = System.Windows.Forms.AnchorStyles.Bottom;
            this.btnCancelarTransito.BackColor = System.Drawing.Color.Transparent;
            this.btnCancelarTransito.Font = new System.Drawing.Font("Century Gothic", 14.75F);
            this.btnCancelarTransito.ForeColor = System.Drawing.Color.DimGray;
            this.btnCancelarTransito.Location = new System.Drawing.Point(530, 388);
            this.btnCancelarTransito.Name = "btnCancelarTransito";
            this.btnCancelarTransito.Size = new System.Drawing.Size(180, 43);
            this.btnCancelarTransito.TabIndex = 4;
            this.btnCancelarTransito.Text = "Cancelar";
            this.btnCancelarTransito.ThemeName = "Crystal";
            this.btnCancelarTransito.Click += new System.EventHandler(this.btnCancelarTransito_Click);
            // 
            // grdTrasladosTransito
            // 
            this.grdTrasladosTransito.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom) 
            | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right));
            this.grdTrasladosTransito.AutoSizeRows = true;
            this.grdTrasladosTransito.Location = new System.Drawing.Point(12, 64);
            // 
            // grdTrasladosTransito.MasterTemplate
            // 
            this.grdTrasladosTransito.MasterTemplate.AllowAddNewRow = false;
            this.grdTrasladosTransito.MasterTemplate.AutoSizeColumnsMode = Telerik.WinControls.UI.GridViewAutoSizeColumnsMode.Fill;
            this.grdTrasladosTransito.MasterTemplate.EnableFiltering = true;
            this.grdTrasladosTransito.MasterTemplate.ViewDefinition = tableViewDefinition8;
            this.grdTrasladosTransito.Name = "grdTrasladosTransito";
            this.grdTrasladosTransito.ShowGroupPanel = false;
            this.grdTrasladosTransito.Size = new System.Drawing.Size(906, 304);
            this.grdTrasladosTransito.TabIndex = 0;
            this.grdTrasladosTransito.ThemeName = "Crystal";
            this.grdTrasladosTransito.CellDoubleClick += new Telerik.WinControls.UI.GridViewCellEventHandler(this.grdTrasladosTransito_CellDoubleClick);
            this.grdTrasladosTransito.Click += new System.EventHandler(this.grdTrasladosTransito_Click);
            // 
            // lblTotalMontos
            // 
            this.lblTotalMontos.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.lblTotalMontos.Font = new System.Drawing.Font("Century Gothic", 10.75F);
            this.lblTotalMontos.Location = new System.Drawing.Point(562, 22);
            this.lblTotalMontos.Name = "lblTotalMontos";
            this.lblTotalMontos.Size = new System.Drawing.Size(2, 2);
            this.lblTotalMontos.TabIndex = 5;
            this.lblTotalMontos.ThemeName = "Crystal";
            // 
            // cbbSucursalesTrasladosTransito
            // 
            // 
            // cbbSucursalesTrasladosTransito.EditorControl
            // 
            this.cbbSucursalesTrasladosTransito.EditorControl.BackColor = System.Drawing.SystemColors.Window;
            this.cbbSucursalesTrasladosTransito.EditorControl.Font = new System.Drawing.Font("Segoe UI", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.cbbSucursalesTrasladosTransito.EditorControl.ForeColor = System.Drawing.SystemColors.ControlText;
            this.cbbSucursalesTrasladosTransito.EditorControl.Location = new System.Drawing.Point(0, 0);
            this.cbbSucursalesTrasladosTransito.EditorControl.Name = "NestedRadGridView";
            this.cbbSucursalesTrasladosTransito.EditorControl.MasterTemplate.AllowAddNewRow = false;
            this.cbbSucursalesTrasladosTransito.EditorControl.MasterTemplate.AllowCellContextMenu = false;
            this.cbbSucursalesTrasladosTransito.EditorControl.MasterTemplate.AllowColumnChooser = false;
            this.cbbSucursalesTrasladosTransito.EditorControl.MasterTemplate.EnableGrouping = false;
            this.cbbSucursalesTrasladosTransito.EditorControl.MasterTemplate.ShowFilteringRow = false;
            this.cbbSucursalesTrasladosTransito.EditorControl.MasterTemplate.ViewDefinition = tableViewDefinition7;
            this.cbbSucursalesTrasladosTransito.EditorControl.ReadOnly = true;
            this.cbbSucursalesTrasladosTransito.EditorControl.ShowGroupPanel = false;
            this.cbbSucursalesTrasladosTransito.EditorControl.Size = new System.Drawing.Size(240, 150);
            this.cbbSucursalesTrasladosTransito.EditorControl.TabIndex = 0;
            this.cbbSucursalesTrasladosTransito.Location = new System.Drawing.Point(202, 22);
            this.cbbSucursalesTrasladosTransito.Name = "cbbSucursalesTrasladosTransito";
            this.cbbSucursalesTrasladosTransito.Size = new System.Drawing.Size(213, 20);
            this.cbbSucursalesTrasladosTransito.TabIndex = 6;
            this.cbbSucursalesTrasladosTransito.TabStop = false;
            this.cbbSucursalesTrasladosTransito.Text = "Seleccione Sucursal";
            this.cbbSucursalesTrasladosTransito.SelectedIndexChanged += new System.EventHandler(this.cbbSucursalesTrasladosTransito_SelectedIndexChanged_1);
            // 
            // pictReiniciar
            // 
            this.pictReiniciar.Image = global::SAD.Properties.Resources.reiniciar;
            this.pictReiniciar.Location = new System.Drawing.Point(421, 21);
            this.pictReiniciar.Name = "pictReiniciar";
            this.pictReiniciar.Size = new System.Drawing.Size(20, 22);
            this.pictReiniciar.TabIndex = 7;
            this.pictReiniciar.ImageLoaded += new System.EventHandler(this.pictReiniciar_ImageLoaded);
            this.pictReiniciar.Click += new System.EventHandler(this.pictReiniciar_Click);
            // 
            // frmTrasladosTransito
            // 
            this.AutoScaleBaseSize = new System.Drawing.Size(7, 15);
            this.AutoScaleDimensions = new System.Drawing.SizeF(7F, 15F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.BackColor = System.Drawing.Color.Silver;
            this.ClientSize = new System.Drawing.Size(930, 451);
            this.Controls.Add(this.pictReiniciar);
            this.Controls.Add(this.cbbSucursalesTrasladosTransito);
            this.Controls.Add(this.lblTotalMontos);
            this.Controls.Add(this.btnCancelarTransito);
            this.Controls.Add(this.btnSeleccionarTrasTransito);
            this.Controls.Add(this.lblSucursalesTrasladosTransito);
            this.Controls.Add(this.grdTrasladosTransito);
            this.Icon = ((System.Drawing.Icon)(resources.GetObject("$this.Icon")));
            this.Name = "frmTrasladosTransito";
            this.Text = "Traslados en Transito";
            this.ThemeName = "Crystal";
            this.Load += new System.EventHandler(this.trasladosTransitoForm_Load);
            this.SizeChanged += new System.EventHandler(this.trasladosTransitoForm_SizeChanged);
            this.KeyDown += new System.Windows.Forms.KeyEventHandler(this.frmTrasladosTransito_KeyDown);
            ((System.ComponentModel.ISupportInitialize)(this.lblSucursalesTrasladosTransito)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.btnSeleccionarTrasTransito)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.btnCancelarTransito)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.grdTrasladosTransito.MasterTemplate)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.grdTrasladosTransito)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.lblTotalMontos)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.cbbSucursalesTrasladosTransito.EditorControl.MasterTemplate)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.cbbSucursalesTrasladosTransito.EditorControl)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.cbbSucursalesTrasladosTransito)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.pictReiniciar)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this)).EndInit();
            this.ResumeLayout(false);
            this.PerformLayout();

        }

        #endregion

        private Telerik.WinControls.Themes.CrystalTheme crystalTheme1;
        private Telerik.WinControls.UI.RadGridView grdTrasladosTransito;
        private Telerik.WinControls.UI.RadLabel lblSucursalesTrasladosTransito;
        private Telerik.WinControls.UI.RadButton btnSeleccionarTrasTransito;
        private Telerik.WinControls.UI.RadButton btnCancelarTransito;
        private Telerik.WinControls.UI.RadLabel lblTotalMontos;
        private Telerik.WinControls.UI.RadMultiColumnComboBox cbbSucursalesTrasladosTransito;
        private Telerik.WinControls.UI.RadPictureBox pictReiniciar;
    }
}
