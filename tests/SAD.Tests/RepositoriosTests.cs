/*
 * Calls the persistence library's repositories directly, with Entorno's HttpClient and API base
 * URL. It checks that a registered user can log in with its role, that a registered abono is
 * listed back with the number registrar returned, and that text sent through telegramRepositorio
 * appears among the messages Entorno lists. Each test marks its data with Unico, so it finds its
 * own row among those left by earlier runs.
 */
using System.Net.Http;
using LibreriaPersistencia.Configuraciones;
using LibreriaPersistencia.Modelos;
using LibreriaPersistencia.Repositorios;
using Microsoft.Extensions.Options;
using Xunit;

namespace SAD.Tests
{
    /// <summary>
    /// The library's repositories against the running web API and Telegram stand-ins, joined as Program joins them.
    /// </summary>
    public class RepositoriosTests
    {
        private static readonly HttpClient http = Entorno.Api;
        private static readonly IOptions<ApiSettings> api = Options.Create(new ApiSettings { BaseUrl = Entorno.ApiBaseUrl });
        /// <summary>
        /// The "N" format of a Guid has no hyphens, so this gives eight hex characters.
        /// </summary>
        private static string Unico() => Guid.NewGuid().ToString("N").Substring(0, 8);

        [Fact]
        public async Task RegistroYLogin()
        {
            var repo = new usuarioRepositorio(http, api);
            var usuario = "u" + Unico();
            Assert.True(await repo.registro(new modeloUsuarios { Usuario = usuario, Contraseña = "clave1", Nombre = "Prueba", Apellido = "Test", Id_rol = 3 }));

            var sesion = await repo.login(usuario, "clave1");
            Assert.Equal(usuario, sesion.Usuario);
            Assert.Equal(3, sesion.Id_rol);
            // A wrong password gives null rather than an exception.
            Assert.Null(await repo.login(usuario, "otra"));
        }

        [Fact]
        public async Task AbonoRegistradoSeLista()
        {
            var repo = new abonosRepositorio(http, api);
            var emisario = "E" + Unico();
            var n = await repo.registrar(new modeloAbonos { id_cuenta = 1, monto = 120.5m, emisario = emisario, fecha_abono = DateTime.Today, fecha_registro = DateTime.Now });

            var abono = Assert.Single(await repo.ObtenerAbonos(), a => a.emisario == emisario);
            // The number that registrar returns must be the abono's order number as listed.
            Assert.Equal(n, abono.numero_orden);
            Assert.Equal(120.5m, abono.monto);
        }

        [Fact]
        public async Task TelegramRecibeElMensaje()
        {
            // The ñ, & and ? check that the text survives encoding on its way to the service.
            var texto = "Prueba " + Unico() + " ñ & ?";
            await new telegramRepositorio(Entorno.Telegram).EnviarMensajeAsync(texto);
            Assert.Contains(texto, Entorno.Listar<string>("telegram/mensajes"));
        }
    }
}
