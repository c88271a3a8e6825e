/*
 * Starts the program through Programa and checks what a user meets first: the Spanish Telerik
 * texts, the start and end lines in the log, the login that rejects a wrong password and accepts a
 * right one, and the menu that each role gets. Each test owns one Programa. Disposing it ends the
 * program, so the log's closing line can only be checked after the using block.
 */
using QuaroRen.Identity;
using Telerik.WinControls.Localization;
using Telerik.WinControls.UI.Localization;
using TelerikWinFormsApp1;
using Xunit;
using static SAD.Tests.Programa;

namespace SAD.Tests
{
    public class InicioTests
    {
        [Fact]
        public void ArrancaEnEspanolConLogYMuestraElLogin()
        {
            using (new Programa())
            {
                // This is checked while the program still runs. The constructor returns only once
                // the login is visible, so the providers are already in place by then.
                Assert.IsType<SpanishRadMessageLocalizationProvider>(LocalizationProvider<RadMessageLocalizationProvider>.CurrentProvider);
                Assert.Equal("No hay datos para mostrar", LocalizationProvider<RadGridLocalizationProvider>.CurrentProvider.GetLocalizedString(RadGridStringId.NoDataText));
            }
            // This is read after disposal. Dispose keeps closing dialogs and calling
            // Application.Exit, for a bounded number of tries, until Main has returned. Only then
            // is the finishing line the last one in the log.
            Assert.Contains("Aplicación Iniciada", Log());
            Assert.EndsWith("Aplicación finalizada", Log().TrimEnd());
        }

        [Fact]
        public void UsuarioEquivocadoSeRechazaYElCorrectoEntraConSuRol()
        {
            using var programa = new Programa();
            var login = programa.Formulario<frmLogin>();
            programa.En(() =>
            {
                Campo<Control>(login, "txtNombreUsuario").Text = "admin";
                Campo<Control>(login, "txtContrasena").Text = "mala";
            });
            // Pulsar only posts the click, so Responder waits for the rejection box and dismisses
            // it. After that, the right credentials go into the same login form.
            programa.Pulsar(login, "btnIniciarSesion");
            Assert.Contains("Usuario o Contraseña incorrecto", programa.Responder());

            var menu = programa.Entrar("supervisor", "super123");
            // The menu keeps the signed-in role in a private field, which is read here by
            // reflection.
            Assert.Equal(3, Campo<int>(menu, "_rolUsuario"));
            // The login form stays open but hidden after a successful sign-in.
            Assert.False(programa.En(() => login.Visible));
        }

        /// <summary>
        /// Each row gives the expected visibility of btn_registro and btn_recepcion for one
        /// account. The cashier sees neither button, and only admin sees the register.
        /// </summary>
        [Theory]
        [InlineData("admin", "admin123", true, true)]
        [InlineData("cajero", "cajero123", false, false)]
        [InlineData("supervisor", "super123", false, true)]
        public void ElMenuSeAjustaAlRol(string usuario, string contrasena, bool registro, bool recepcion)
        {
            using var programa = new Programa();
            var menu = programa.Entrar(usuario, contrasena);
            programa.En(() =>
            {
                Assert.Equal(usuario, Campo<Control>(menu, "lbl_user").Text);
                Assert.Equal(registro, Campo<Control>(menu, "btn_registro").Visible);
                Assert.Equal(recepcion, Campo<Control>(menu, "btn_recepcion").Visible);
                Assert.Equal("<Seleccione>", Campo<ComboBox>(menu, "cbboxBancos").Items[0]);
                Assert.True(Campo<ComboBox>(menu, "cbboxBancos").Items.Count > 1);
                Assert.True(Campo<ComboBox>(menu, "cbboxSucursalesRecepcion").Items.Count > 1);
                Assert.NotEmpty((System.Collections.IList)Campo<Telerik.WinControls.UI.RadMultiColumnComboBox>(menu, "cbboxFiltroSucursal").DataSource);
            });
            // F2 is posted rather than run through En, since it may open a form. The sleep gives
            // that form time to appear. frmTrasladosTransito should open exactly where
            // btn_recepcion is visible.
            programa.Lanzar(() => Tecla(menu, Keys.F2));
            Thread.Sleep(1500);
            Assert.Equal(recepcion, programa.En(() => Application.OpenForms.OfType<SAD.Forms.frmTrasladosTransito>().Any()));
        }
    }
}
