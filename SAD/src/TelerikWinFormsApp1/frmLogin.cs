/*
 * Shows the login window and, after a successful check, opens the administration menu. The
 * container supplies every repository, the import and Telegram services, the service provider and
 * the configuration. The form stores them only so it can pass them on to frmadministracion. The
 * click handler sends the typed name and password to the user repository; a null result counts as
 * a failed login. On success it hides itself and shows the menu modally, passing the user name and
 * role. Any exception during this is shown in a message box.
 */
using LibreriaPersistencia.Interfaces;
using LibreriaPersistencia.Modelos;
using Microsoft.Extensions.Configuration;
using Telerik.WinControls;
using Telerik.WinControls.Themes;
using Telerik.WinControls.UI;

namespace TelerikWinFormsApp1
{
    public partial class frmLogin : RadForm
    {
        /// <summary>
        /// These dependencies are held only to be forwarded to frmadministracion on login.
        /// </summary>
        private readonly iRecepcionRepositorio _recepcionRepositorio;
        private readonly iPagoRepositorio _pagoRepositorio;
        private readonly iServiciosRepositorio _serviciosRepositorio;
        private readonly iBancosRepositorio _bancosRepositorio;
        private readonly iDepositoRepositorio _depositoRepositorio;
        private readonly iTrasladoRepositorio _trasladoRepositorio;
        private readonly iSucursalesRepositorio _sucursalesRepositorio;
        private readonly HttpClient _httpClient;
        private readonly iUsuariosRepositorio _usuarioRepositorio;
        private readonly IServiceProvider _serviceProvider;
        private readonly iImportarPagosServices _importarPagosServices;
        private readonly iTelegramRepositorio _telegramNotifier;
        private readonly IConfiguration _configuration;
        private readonly iVentasRepositorio _ventasRepositorio;
        private readonly iAbonosRepositorio _abonosRepositorio;
        private readonly iCuentasRepositorio _cuentasRepositorio;
        /// <summary>
        /// Designer container; Dispose releases it only when the designer created it.
        /// </summary>
        private System.ComponentModel.IContainer components;
        private RadPanel radPanel1;
        private RadLabel lblIniciarSesion;
        private RadLabel lbl_nombreusuario;
        private RadLabel lbl_contraseña;
        private RadTextBox txtNombreUsuario;
        private RadButton btnIniciarSesion;
        private RadTextBox txtContrasena;
        /// <summary>
        /// Theme components added by the designer; the form code never refers to them directly.
        /// </summary>
        private AquaTheme aquaTheme1;
        private MaterialTheme materialTheme1;
        private CrystalTheme crystalTheme1;
        public frmLogin(
            iRecepcionRepositorio recepcionRepositorio,
            iPagoRepositorio pagoRepositorio,
            iServiciosRepositorio servicioRepositorio,
            iBancosRepositorio bancosRepositorio,
            iDepositoRepositorio depositoRepositorio,
            iUsuariosRepositorio usuariosRepositorio,
            iSucursalesRepositorio sucursalesRepositorio,
            iTrasladoRepositorio trasladoRepositorio,
            HttpClient httpClient,
            IServiceProvider serviceProvider,
            iImportarPagosServices importarPagosServices,
            iTelegramRepositorio telegramNotifier,
            IConfiguration configuration,
            iVentasRepositorio ventasRepositorio, 
            iAbonosRepositorio abonosRepositorio,
            iCuentasRepositorio cuentasRepositorio
            ) 
        {
            _recepcionRepositorio = recepcionRepositorio;
            _pagoRepositorio = pagoRepositorio;
            _serviciosRepositorio = servicioRepositorio;
            _bancosRepositorio = bancosRepositorio;
            _depositoRepositorio = depositoRepositorio;
            _trasladoRepositorio = trasladoRepositorio;
            _sucursalesRepositorio = sucursalesRepositorio;
            _httpClient = httpClient;
            _usuarioRepositorio = usuariosRepositorio;
            // Builds the controls; the fields assigned after it are still set before any click can
            // reach the handler, since events fire only after construction.
            InitializeComponent();
            _serviceProvider = serviceProvider;
            _importarPagosServices = importarPagosServices;
            _telegramNotifier = telegramNotifier;
            _configuration = configuration;
            _ventasRepositorio = ventasRepositorio;
            _abonosRepositorio = abonosRepositorio;
            _cuentasRepositorio = cuentasRepositorio;
        }

        /// <summary>
        /// async void because it is an event handler; the surrounding try is the only place its
        /// exceptions are observed. After the await it resumes on the UI thread, so the controls
        /// stay safe to touch.
        /// </summary>
        private async void btnIniciarSesion_Click_1(object sender, EventArgs e)
        {
            try
            {
                // Both texts are read before the await, while the user cannot yet have changed
                // them.
                string usuario = txtNombreUsuario.Text;
                string contrasena = txtContrasena.Text;

                // A null result means no matching user, as the check below treats it.
                modeloUsuarios usuarioEncontrado = await _usuarioRepositorio.login(usuario, contrasena);

                if (usuarioEncontrado != null)
                {
                    // The role id decides what the menu offers and is passed on unchanged.
                    int rol = usuarioEncontrado.Id_rol;

                    // The login window is hidden rather than closed; closing it would end
                    // Application.Run and with it the program.
                    this.Hide();
                    // The menu is built directly with the stored dependencies instead of through
                    // _serviceProvider, so this argument list must follow the frmadministracion
                    // constructor order exactly.
                    frmadministracion usuariosMenu = new frmadministracion(_recepcionRepositorio, _pagoRepositorio, _serviciosRepositorio, _bancosRepositorio, _depositoRepositorio, _trasladoRepositorio, _sucursalesRepositorio, _httpClient, usuario, rol, _serviceProvider, _importarPagosServices, _telegramNotifier, _configuration, _ventasRepositorio, _abonosRepositorio, _cuentasRepositorio);
                    // ShowDialog blocks this handler until the menu is closed.
                    usuariosMenu.ShowDialog();
                    // A dialog is not disposed when it closes, so the menu is released here.
                    usuariosMenu.Dispose();
                }
                else
                {
                    // Wrong user and wrong password give the same message.
                    RadMessageBox.Show($"Usuario o Contraseña incorrecto", "Error", MessageBoxButtons.OK, RadMessageIcon.Error);
                }
                
            }
            catch (Exception ex)
            {
                // The interpolated exception includes its type, message and stack trace.
                RadMessageBox.Show($"Ocurrio un error al iniciar sesion. Error:{ex}", "Error", MessageBoxButtons.OK, RadMessageIcon.Error);
            }
        }


        protected override void Dispose(bool disposing)
        {
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }
    }
}
