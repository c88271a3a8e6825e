namespace SAD.Forms
{
    partial class frmVentas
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
            crystalTheme1 = new Telerik.WinControls.Themes.CrystalTheme();
            lblFechaVentas = new Telerik.WinControls.UI.RadLabel();
            dttFechaVentas = new System.Windows.Forms.DateTimePicker();
            lblMontoVentas = new Telerik.WinControls.UI.RadLabel();
            txtMontoVentas = new Telerik.WinControls.UI.RadTextBox();
            btnGuardarVentas = new Telerik.WinControls.UI.RadButton();
            btnCancelarVentas = new Telerik.WinControls.UI.RadButton();
            error = new System.Windows.Forms.ErrorProvider(components);
            ((System.ComponentModel.ISupportInitialize)lblFechaVentas).BeginInit();
            ((System.ComponentModel.ISupportInitialize)lblMontoVentas).BeginInit();
            ((System.ComponentModel.ISupportInitialize)txtMontoVentas).BeginInit();
            ((System.ComponentModel.ISupportInitialize)btnGuardarVentas).BeginInit();
            ((System.ComponentModel.ISupportInitialize)btnCancelarVentas).BeginInit();
            ((System.ComponentModel.ISupportInitialize)error).BeginInit();
            ((System.ComponentModel.ISupportInitialize)this).BeginInit();
            SuspendLayout();
            // 
            // lblFechaVentas
            // 
            lblFechaVentas.Font = new System.Drawing.Font("Century Gothic", 14.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point);
            lblFechaVentas.Location = new System.Drawing.Point(38, 35);
            lblFechaVentas.Name = "lblFechaVentas";
            lblFechaVentas.Size = new System.Drawing.Size(142, 27);
            lblFechaVentas.TabIndex = 0;
            lblFechaVentas.Text = "Fecha Ventas:";
            lblFechaVentas.ThemeName = "Crystal";
            // 
            // dttFechaVentas
            // 
            dttFechaVentas.Location = new System.Drawing.Point(191, 37);
            dttFechaVentas.Name = "dttFechaVentas";
            dttFechaVentas.Size = new System.Drawing.Size(241, 23);
            dttFechaVentas.TabIndex = 1;
            // 
            // lblMontoVentas
            // 
            lblMontoVentas.Font = new System.Drawing.Font("Century Gothic", 14.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point);
            lblMontoVentas.Location = new System.Drawing.Point(104, 99);
            lblMontoVentas.Name = "lblMontoVentas";
            lblMontoVentas.Size = new System.Drawing.Size(76, 27);
            lblMontoVentas.TabIndex = 2;
            lblMontoVentas.Text = "Monto:";
            lblMontoVentas.ThemeName = "Crystal";
            // 
            // txtMontoVentas
            // 
            txtMontoVentas.Font = new System.Drawing.Font("Century Gothic", 14.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point);
            txtMontoVentas.Location = new System.Drawing.Point(191, 95);
            txtMontoVentas.Name = "txtMontoVentas";
            txtMontoVentas.NullText = "Monto";
            txtMontoVentas.Size = new System.Drawing.Size(182, 32);
            txtMontoVentas.TabIndex = 3;
            txtMontoVentas.ThemeName = "Crystal";
            txtMontoVentas.KeyPress += txtMontoVentas_KeyPress;
            // 
            // btnGuardarVentas
            // 
            btnGuardarVentas.Anchor = System.Windows.Forms.AnchorStyles.Bottom;
            btnGuardarVentas.BackColor = System.Drawing.Color.Transparent;
            btnGuardarVentas.Font = new System.Drawing.Font("Century Gothic", 18F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point);
            btnGuardarVentas.ForeColor = System.Drawing.Color.DimGray;
            btnGuardarVentas.Location = new System.Drawing.Point(40, 170);
            btnGuardarVentas.Name = "btnGuardarVentas";
            btnGuardarVentas.Size = new System.Drawing.Size(193, 36);
            btnGuardarVentas.TabIndex = 4;
            btnGuardarVentas.Text = "Guardar";
            btnGuardarVentas.ThemeName = "Crystal";
            btnGuardarVentas.Click += btnGuardarVentas_Click;
            // 
            // btnCancelarVentas
            // 
            btnCancelarVentas.Anchor = System.Windows.Forms.AnchorStyles.Bottom;
            btnCancelarVentas.BackColor = System.Drawing.Color.Transparent;
            btnCancelarVentas.Font = new System.Drawing.Font("Century Gothic", 18F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point);
            btnCancelarVentas.ForeColor = System.Drawing.Color.DimGray;
            btnCancelarVentas.Location = new System.Drawing.Point(253, 170);
            btnCancelarVentas.Name = "btnCancelarVentas";
            btnCancelarVentas.Size = new System.Drawing.Size(193, 36);
            btnCancelarVentas.TabIndex = 5;
            btnCancelarVentas.Text = "Cancelar";
            btnCancelarVentas.ThemeName = "Crystal";
            btnCancelarVentas.Click += btnCancelarVentas_Click;
            // 
            // error
            // 
            error.ContainerControl = this;
            // 
            // frmVentas
            // 
            AutoScaleBaseSize = new System.Drawing.Size(7, 15);
            AutoScaleDimensions = new System.Drawing.SizeF(7F, 15F);
            AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            BackColor = System.Drawing.Color.Silver;
            ClientSize = new System.Drawing.Size(486, 240);
            Controls.Add(btnCancelarVentas);
            Controls.Add(btnGuardarVentas);
            Controls.Add(txtMontoVentas);
            Controls.Add(lblMontoVentas);
            Controls.Add(dttFechaVentas);
            Controls.Add(lblFechaVentas);
            KeyPreview = true;
            Name = "frmVentas";
            Text = "Ventas";
            ThemeName = "Crystal";
            Load += frmVentas_Load;
            KeyDown += frmVentas_KeyDown;
            ((System.ComponentModel.ISupportInitialize)lblFechaVentas).EndInit();
            ((System.ComponentModel.ISupportInitialize)lblMontoVentas).EndInit();
            ((System.ComponentModel.ISupportInitialize)txtMontoVentas).EndInit();
            ((System.ComponentModel.ISupportInitialize)btnGuardarVentas).EndInit();
            ((System.ComponentModel.ISupportInitialize)btnCancelarVentas).EndInit();
            ((System.ComponentModel.ISupportInitialize)error).EndInit();
            ((System.ComponentModel.ISupportInitialize)this).EndInit();
            ResumeLayout(false);
            PerformLayout();
        }

        private Telerik.WinControls.Themes.CrystalTheme crystalTheme1;
        private Telerik.WinControls.UI.RadLabel lblFechaVentas;
        private System.Windows.Forms.DateTimePicker dttFechaVentas;
        private Telerik.WinControls.UI.RadLabel lblMontoVentas;
        private Telerik.WinControls.UI.RadTextBox txtMontoVentas;
        private Telerik.WinControls.UI.RadButton btnGuardarVentas;
        private Telerik.WinControls.UI.RadButton btnCancelarVentas;
        private System.Windows.Forms.ErrorProvider error;
    }
}
