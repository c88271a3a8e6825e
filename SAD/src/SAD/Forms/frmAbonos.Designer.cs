namespace SAD.Forms
{
    partial class frmAbonos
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
            components = new System.ComponentModel.Container();
            Telerik.WinControls.UI.TableViewDefinition tableViewDefinition1 = new Telerik.WinControls.UI.TableViewDefinition();
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(frmAbonos));
            crystalTheme1 = new Telerik.WinControls.Themes.CrystalTheme();
            dttFechaRegistroAbono = new System.Windows.Forms.DateTimePicker();
            dttFechaAbono = new System.Windows.Forms.DateTimePicker();
            lblFechaRegistroAbono = new Telerik.WinControls.UI.RadLabel();
            lblFechaAbono = new Telerik.WinControls.UI.RadLabel();
            txtMontoAbono = new Telerik.WinControls.UI.RadTextBox();
            txtConfirmarMonto = new Telerik.WinControls.UI.RadTextBox();
            lblMontoAbono = new Telerik.WinControls.UI.RadLabel();
            lblConfirmarAbono = new Telerik.WinControls.UI.RadLabel();
            lblSeleccionOrigen = new Telerik.WinControls.UI.RadLabel();
            lblEmisarioAbono = new Telerik.WinControls.UI.RadLabel();
            txtEmisarioAbono = new Telerik.WinControls.UI.RadTextBox();
            txtObservacionAbono = new Telerik.WinControls.UI.RadTextBox();
            lblObservacionAbono = new Telerik.WinControls.UI.RadLabel();
            btnGuardarAbono = new Telerik.WinControls.UI.RadButton();
            btnCancelarAbono = new Telerik.WinControls.UI.RadButton();
            error = new System.Windows.Forms.ErrorProvider(components);
            cbbCuentasAbonos = new Telerik.WinControls.UI.RadMultiColumnComboBox();
            ((System.ComponentModel.ISupportInitialize)lblFechaRegistroAbono).BeginInit();
            ((System.ComponentModel.ISupportInitialize)lblFechaAbono).BeginInit();
            ((System.ComponentModel.ISupportInitialize)txtMontoAbono).BeginInit();
            ((System.ComponentModel.ISupportInitialize)txtConfirmarMonto).BeginInit();
            ((System.ComponentModel.ISupportInitialize)lblMontoAbono).BeginInit();
            ((System.ComponentModel.ISupportInitialize)lblConfirmarAbono).BeginInit();
            ((System.ComponentModel.ISupportInitialize)lblSeleccionOrigen).BeginInit();
            ((System.ComponentModel.ISupportInitialize)lblEmisarioAbono).BeginInit();
            ((System.ComponentModel.ISupportInitialize)txtEmisarioAbono).BeginInit();
            ((System.ComponentModel.ISupportInitialize)txtObservacionAbono).BeginInit();
            ((System.ComponentModel.ISupportInitialize)lblObservacionAbono).BeginInit();
            ((System.ComponentModel.ISupportInitialize)btnGuardarAbono).BeginInit();
            ((System.ComponentModel.ISupportInitialize)btnCancelarAbono).BeginInit();
            ((System.ComponentModel.ISupportInitialize)error).BeginInit();
            ((System.ComponentModel.ISupportInitialize)cbbCuentasAbonos).BeginInit();
            ((System.ComponentModel.ISupportInitialize)cbbCuentasAbonos.EditorControl).BeginInit();
            ((System.ComponentModel.ISupportInitialize)cbbCuentasAbonos.EditorControl.MasterTemplate).BeginInit();
            ((System.ComponentModel.ISupportInitialize)this).BeginInit();
            SuspendLayout();
            // 
            // dttFechaRegistroAbono
            // 
            dttFechaRegistroAbono.Enabled = false;
            dttFechaRegistroAbono.Location = new System.Drawing.Point(191, 35);
            dttFechaRegistroAbono.Name = "dttFechaRegistroAbono";
            dttFechaRegistroAbono.Size = new System.Drawing.Size(241, 23);
            dttFechaRegistroAbono.TabIndex = 0;
            // 
            // dttFechaAbono
            // 
            dttFechaAbono.Location = new System.Drawing.Point(191, 99);
            dttFechaAbono.Name = "dttFechaAbono";
            dttFechaAbono.Size = new System.Drawing.Size(241, 23);
            dttFechaAbono.TabIndex = 1;
            // 
            // lblFechaRegistroAbono
            // 
            lblFechaRegistroAbono.Font = new System.Drawing.Font("Century Gothic", 14.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point);
            lblFechaRegistroAbono.Location = new System.Drawing.Point(30, 33);
            lblFechaRegistroAbono.Name = "lblFechaRegistroAbono";
            lblFechaRegistroAbono.Size = new System.Drawing.Size(154, 27);
            lblFechaRegistroAbono.TabIndex = 2;
            lblFechaRegistroAbono.Text = "Fecha Registro:";
            lblFechaRegistroAbono.ThemeName = "Crystal";
            // 
            // lblFechaAbono
            // 
            lblFechaAbono.Font = new System.Drawing.Font("Century Gothic", 14.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point);
            lblFechaAbono.Location = new System.Drawing.Point(38, 95);
            lblFechaAbono.Name = "lblFechaAbono";
            lblFechaAbono.Size = new System.Drawing.Size(145, 27);
            lblFechaAbono.TabIndex = 3;
            lblFechaAbono.Text = "Fecha Abono:";
            lblFechaAbono.ThemeName = "Crystal";
            // 
            // txtMontoAbono
            // 
            txtMontoAbono.Font = new System.Drawing.Font("Century Gothic", 14.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point);
            txtMontoAbono.Location = new System.Drawing.Point(191, 157);
            txtMontoAbono.Name = "txtMontoAbono";
            txtMontoAbono.NullText = "Monto";
            txtMontoAbono.Size = new System.Drawing.Size(182, 32);
            txtMontoAbono.TabIndex = 4;
            txtMontoAbono.ThemeName = "Crystal";
            txtMontoAbono.KeyPress += txtMontoAbono_KeyPress;
            // 
            // txtConfirmarMonto
            // 
            txtConfirmarMonto.Font = new System.Drawing.Font("Century Gothic", 14.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point);
            txtConfirmarMonto.Location = new System.Drawing.Point(191, 220);
            txtConfirmarMonto.Name = "txtConfirmarMonto";
            txtConfirmarMonto.NullText = "Confirmar Monto";
            txtConfirmarMonto.Size = new System.Drawing.Size(182, 32);
            txtConfirmarMonto.TabIndex = 5;
            txtConfirmarMonto.ThemeName = "Crystal";
            txtConfirmarMonto.KeyPress += txtConfirmarMonto_KeyPress;
            // 
            // lblMontoAbono
            // 
            lblMontoAbono.Font = new System.Drawing.Font("Century Gothic", 14.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point);
            lblMontoAbono.Location = new System.Drawing.Point(104, 161);
            lblMontoAbono.Name = "lblMontoAbono";
            lblMontoAbono.Size = new System.Drawing.Size(76, 27);
            lblMontoAbono.TabIndex = 6;
            lblMontoAbono.Text = "Monto:";
            lblMontoAbono.ThemeName = "Crystal";
            // 
            // lblConfirmarAbono
            // 
            lblConfirmarAbono.Font = new System.Drawing.Font("Century Gothic", 12.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point);
            lblConfirmarAbono.Location = new System.Drawing.Point(31, 223);
            lblConfirmarAbono.Name = "lblConfirmarAbono";
            lblConfirmarAbono.Size = new System.Drawing.Size(152, 24);
            lblConfirmarAbono.TabIndex = 7;
            lblConfirmarAbono.Text = "Confirmar Monto:";
            lblConfirmarAbono.ThemeName = "Crystal";
            // 
            // lblSeleccionOrigen
            // 
            lblSeleccionOrigen.Font = new System.Drawing.Font("Century Gothic", 14.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point);
            lblSeleccionOrigen.Location = new System.Drawing.Point(473, 35);
            lblSeleccionOrigen.Name = "lblSeleccionOrigen";
            lblSeleccionOrigen.Size = new System.Drawing.Size(79, 27);
            lblSeleccionOrigen.TabIndex = 8;
            lblSeleccionOrigen.Text = "Origen:";
            lblSeleccionOrigen.ThemeName = "Crystal";
            // 
            // lblEmisarioAbono
            // 
            lblEmisarioAbono.Font = new System.Drawing.Font("Century Gothic", 14.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point);
            lblEmisarioAbono.Location = new System.Drawing.Point(477, 95);
            lblEmisarioAbono.Name = "lblEmisarioAbono";
            lblEmisarioAbono.Size = new System.Drawing.Size(91, 27);
            lblEmisarioAbono.TabIndex = 10;
            lblEmisarioAbono.Text = "Emisario:";
            lblEmisarioAbono.ThemeName = "Crystal";
            // 
            // txtEmisarioAbono
            // 
            txtEmisarioAbono.Font = new System.Drawing.Font("Century Gothic", 14.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point);
            txtEmisarioAbono.Location = new System.Drawing.Point(575, 95);
            txtEmisarioAbono.Name = "txtEmisarioAbono";
            txtEmisarioAbono.NullText = "Emisario";
            txtEmisarioAbono.Size = new System.Drawing.Size(280, 32);
            txtEmisarioAbono.TabIndex = 11;
            txtEmisarioAbono.ThemeName = "Crystal";
            txtEmisarioAbono.KeyPress += txtEmisarioAbono_KeyPress;
            // 
            // txtObservacionAbono
            // 
            txtObservacionAbono.Font = new System.Drawing.Font("Segoe UI", 14.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point);
            txtObservacionAbono.Location = new System.Drawing.Point(41, 326);
            txtObservacionAbono.Multiline = true;
            txtObservacionAbono.Name = "txtObservacionAbono";
            txtObservacionAbono.NullText = "Agregue alguna observación referente al Abono";
            // 
            // 
            // 
            txtObservacionAbono.RootElement.StretchVertically = true;
            txtObservacionAbono.Size = new System.Drawing.Size(817, 94);
            txtObservacionAbono.TabIndex = 12;
            txtObservacionAbono.ThemeName = "Crystal";
            // 
            // lblObservacionAbono
            // 
            lblObservacionAbono.Font = new System.Drawing.Font("Century Gothic", 14.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point);
            lblObservacionAbono.Location = new System.Drawing.Point(50, 293);
            lblObservacionAbono.Name = "lblObservacionAbono";
            lblObservacionAbono.Size = new System.Drawing.Size(136, 27);
            lblObservacionAbono.TabIndex = 13;
            lblObservacionAbono.Text = "Observación:";
            lblObservacionAbono.ThemeName = "Crystal";
            // 
            // btnGuardarAbono
            // 
            btnGuardarAbono.Anchor = System.Windows.Forms.AnchorStyles.Bottom;
            btnGuardarAbono.BackColor = System.Drawing.Color.Transparent;
            btnGuardarAbono.Font = new System.Drawing.Font("Century Gothic", 18F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point);
            btnGuardarAbono.ForeColor = System.Drawing.Color.DimGray;
            btnGuardarAbono.Location = new System.Drawing.Point(596, 161);
            btnGuardarAbono.Name = "btnGuardarAbono";
            btnGuardarAbono.Size = new System.Drawing.Size(193, 36);
            btnGuardarAbono.TabIndex = 54;
            btnGuardarAbono.Text = "Guardar";
            btnGuardarAbono.ThemeName = "Crystal";
            btnGuardarAbono.Click += btnGuardarAbono_Click;
            // 
            // btnCancelarAbono
            // 
            btnCancelarAbono.Anchor = System.Windows.Forms.AnchorStyles.Bottom;
            btnCancelarAbono.BackColor = System.Drawing.Color.Transparent;
            btnCancelarAbono.Font = new System.Drawing.Font("Century Gothic", 18F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point);
            btnCancelarAbono.ForeColor = System.Drawing.Color.DimGray;
            btnCancelarAbono.Location = new System.Drawing.Point(596, 223);
            btnCancelarAbono.Name = "btnCancelarAbono";
            btnCancelarAbono.Size = new System.Drawing.Size(193, 36);
            btnCancelarAbono.TabIndex = 55;
            btnCancelarAbono.Text = "Cancelar";
            btnCancelarAbono.ThemeName = "Crystal";
            btnCancelarAbono.Click += btnCancelarAbono_Click;
            // 
            // error
            // 
            error.ContainerControl = this;
            // 
            // cbbCuentasAbonos
            // 
            // 
            // cbbCuentasAbonos.NestedRadGridView
            // 
            cbbCuentasAbonos.EditorControl.BackColor = System.Drawing.SystemColors.Window;
            cbbCuentasAbonos.EditorControl.Font = new System.Drawing.Font("Segoe UI", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point);
            cbbCuentasAbonos.EditorControl.ForeColor = System.Drawing.SystemColors.ControlText;
            cbbCuentasAbonos.EditorControl.Location = new System.Drawing.Point(0, 0);
            // 
            // 
            // 
            cbbCuentasAbonos.EditorControl.MasterTemplate.AllowAddNewRow = false;
            cbbCuentasAbonos.EditorControl.MasterTemplate.AllowCellContextMenu = false;
            cbbCuentasAbonos.EditorControl.MasterTemplate.AllowColumnChooser = false;
            cbbCuentasAbonos.EditorControl.MasterTemplate.EnableGrouping = false;
            cbbCuentasAbonos.EditorControl.MasterTemplate.ShowFilteringRow = false;
            cbbCuentasAbonos.EditorControl.MasterTemplate.ViewDefinition = tableViewDefinition1;
            cbbCuentasAbonos.EditorControl.Name = "NestedRadGridView";
            cbbCuentasAbonos.EditorControl.ReadOnly = true;
            cbbCuentasAbonos.EditorControl.ShowGroupPanel = false;
            cbbCuentasAbonos.EditorControl.Size = new System.Drawing.Size(240, 150);
            cbbCuentasAbonos.EditorControl.TabIndex = 0;
            cbbCuentasAbonos.Location = new System.Drawing.Point(558, 36);
            cbbCuentasAbonos.Name = "cbbCuentasAbonos";
            cbbCuentasAbonos.Size = new System.Drawing.Size(300, 24);
            cbbCuentasAbonos.TabIndex = 56;
            cbbCuentasAbonos.TabStop = false;
            cbbCuentasAbonos.Text = "Seleccione Origen";
            // 
            // frmAbonos
            // 
            AutoScaleBaseSize = new System.Drawing.Size(7, 15);
            AutoScaleDimensions = new System.Drawing.SizeF(7F, 15F);
            AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            BackColor = System.Drawing.Color.Silver;
            ClientSize = new System.Drawing.Size(902, 446);
            Controls.Add(cbbCuentasAbonos);
            Controls.Add(btnCancelarAbono);
            Controls.Add(btnGuardarAbono);
            Controls.Add(lblObservacionAbono);
            Controls.Add(txtObservacionAbono);
            Controls.Add(txtEmisarioAbono);
            Controls.Add(lblEmisarioAbono);
            Controls.Add(lblSeleccionOrigen);
            Controls.Add(lblConfirmarAbono);
            Controls.Add(lblMontoAbono);
            Controls.Add(txtConfirmarMonto);
            Controls.Add(txtMontoAbono);
            Controls.Add(lblFechaAbono);
            Controls.Add(lblFechaRegistroAbono);
            Controls.Add(dttFechaAbono);
            Controls.Add(dttFechaRegistroAbono);
            Icon = (System.Drawing.Icon)resources.GetObject("$this.Icon");
            Name = "frmAbonos";
            Text = "Abonos";
            ThemeName = "Crystal";
            Load += frmAbonos_Load;
            KeyDown += frmAbonos_KeyDown;
            ((System.ComponentModel.ISupportInitialize)lblFechaRegistroAbono).EndInit();
            ((System.ComponentModel.ISupportInitialize)lblFechaAbono).EndInit();
            ((System.ComponentModel.ISupportInitialize)txtMontoAbono).EndInit();
            ((System.ComponentModel.ISupportInitialize)txtConfirmarMonto).EndInit();
            ((System.ComponentModel.ISupportInitialize)lblMontoAbono).EndInit();
            ((System.ComponentModel.ISupportInitialize)lblConfirmarAbono).EndInit();
            ((System.ComponentModel.ISupportInitialize)lblSeleccionOrigen).EndInit();
            ((System.ComponentModel.ISupportInitialize)lblEmisarioAbono).EndInit();
            ((System.ComponentModel.ISupportInitialize)txtEmisarioAbono).EndInit();
            ((System.ComponentModel.ISupportInitialize)txtObservacionAbono).EndInit();
            ((System.ComponentModel.ISupportInitialize)lblObservacionAbono).EndInit();
            ((System.ComponentModel.ISupportInitialize)btnGuardarAbono).EndInit();
            ((System.ComponentModel.ISupportInitialize)btnCancelarAbono).EndInit();
            ((System.ComponentModel.ISupportInitialize)error).EndInit();
            ((System.ComponentModel.ISupportInitialize)cbbCuentasAbonos.EditorControl.MasterTemplate).EndInit();
            ((System.ComponentModel.ISupportInitialize)cbbCuentasAbonos.EditorControl).EndInit();
            ((System.ComponentModel.ISupportInitialize)cbbCuentasAbonos).EndInit();
            ((System.ComponentModel.ISupportInitialize)this).EndInit();
            ResumeLayout(false);
            PerformLayout();
        }

        private Telerik.WinControls.Themes.CrystalTheme crystalTheme1;
        private System.Windows.Forms.DateTimePicker dttFechaRegistroAbono;
        private System.Windows.Forms.DateTimePicker dttFechaAbono;
        private Telerik.WinControls.UI.RadLabel lblFechaRegistroAbono;
        private Telerik.WinControls.UI.RadLabel lblFechaAbono;
        private Telerik.WinControls.UI.RadTextBox txtMontoAbono;
        private Telerik.WinControls.UI.RadTextBox txtConfirmarMonto;
        private Telerik.WinControls.UI.RadLabel lblMontoAbono;
        private Telerik.WinControls.UI.RadLabel lblConfirmarAbono;
        private Telerik.WinControls.UI.RadLabel lblSeleccionOrigen;
        private Telerik.WinControls.UI.RadLabel lblEmisarioAbono;
        private Telerik.WinControls.UI.RadTextBox txtEmisarioAbono;
        private Telerik.WinControls.UI.RadTextBox txtObservacionAbono;
        private Telerik.WinControls.UI.RadLabel lblObservacionAbono;
        private Telerik.WinControls.UI.RadButton btnGuardarAbono;
        private Telerik.WinControls.UI.RadButton btnCancelarAbono;
        private System.Windows.Forms.ErrorProvider error;
        private Telerik.WinControls.UI.RadMultiColumnComboBox cbbCuentasAbonos;
    }
}
