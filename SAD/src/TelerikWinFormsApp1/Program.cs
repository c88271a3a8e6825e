/*
 * Starts the desktop client and wires its dependencies. Main sets Spanish text for Telerik grids
 * and message boxes, then uses a named mutex to let only one instance run. It configures log4net
 * and hands a fresh ServiceCollection to ConfigurarServicios, which must finish before
 * BuildServiceProvider. It then runs frmLogin resolved from that provider. ConfigurarServicios
 * reads appsettings.json and binds three sections to settings objects shared as singletons. It
 * registers each repository as a typed HttpClient aimed at ApiSettings.BaseUrl, plus the forms and
 * the import service.
 */
using LibreriaPersistencia.Configuraciones;
using LibreriaPersistencia.Interfaces;
using LibreriaPersistencia.Repositorios;
using LibreriaPersistencia.Servicios;
using log4net;
using log4net.Config;
using Microsoft.Extensions.Configuration;
using Microsoft.Extensions.DependencyInjection;
using Telerik.WinControls;
using Telerik.WinControls.Localization;
using Telerik.WinControls.UI.Localization;


namespace TelerikWinFormsApp1
{
    internal static class Program
    {
        /// <summary>
        /// Static logger shared by Main; it writes nothing useful until XmlConfigurator.Configure
        /// has run below.
        /// </summary>
        private static readonly ILog log = LogManager.GetLogger(typeof(Program));
        /// <summary>
        /// Any process that opens a mutex with this same name is treated as an already running copy
        /// of the application.
        /// </summary>
        private static readonly string UniqueMutexName = "TuAplicacionMutex";
        /// <summary>
        ///  The main entry point for the application.
        /// </summary>
        [STAThread]
        static void Main()
        {

            // Configura las propiedades específicas en español
            LocalizationProvider<RadGridLocalizationProvider>.CurrentProvider = new QuaroRen.Identity.SpanishRadGridLocalizationProvider();
            LocalizationProvider<RadMessageLocalizationProvider>.CurrentProvider = new QuaroRen.Identity.SpanishRadMessageLocalizationProvider();

            // Inicializar el mutex
            bool createdNew;
            // initiallyOwned is false, so createdNew alone tells whether this process made the
            // mutex; the using keeps the handle open until Main returns, so later launches keep
            // seeing it for the whole run.
            using (Mutex mutex = new Mutex(false, UniqueMutexName, out createdNew))
            {
                // Si no se pudo crear uno nuevo, significa que ya hay una instancia en ejecución
                if (!createdNew)
                {
                    // A second instance leaves before log4net is configured, so its launch is
                    // never logged.
                    MessageBox.Show("La aplicación ya está en ejecución.", "Información", MessageBoxButtons.OK, MessageBoxIcon.Information);
                    return; // Salir del programa
                }

                // Inicializar log4net
                XmlConfigurator.Configure(new FileInfo("log4net.config"));

                // El log solo debe de ser inicializado una vez en el programa, cualquier otra forma de inicializarlo está mal
                log.Info("Aplicación Iniciada");


                // The collection is filled completely before the provider is built, because
                // registrations added afterwards would not be seen.
                ServiceCollection servicios = new ServiceCollection();
                ConfigurarServicios(servicios);

                // Disposing the provider after Run returns also disposes the singletons and
                // disposable transients it created.
                using (var serviceProvider = servicios.BuildServiceProvider())
                { Application.EnableVisualStyles();
                    // This must run before any window is created; WinForms throws
                    // InvalidOperationException otherwise, which is why it precedes resolving
                    // frmLogin.
                    Application.SetCompatibleTextRenderingDefault(false);

                    // Run blocks until the login form closes; the container builds frmLogin and
                    // every constructor argument it asks for.
                    Application.Run(serviceProvider.GetRequiredService<frmLogin>());
                }

                // Reached only after the message loop of the login form has ended.
                log.Info("Aplicación finalizada");
            }  
           
            }

        static private void ConfigurarServicios(ServiceCollection servicios)
        {
            // The file is not optional, so a missing appsettings.json throws at startup; it is
            // looked up in the current working directory, which may differ from the executable
            // folder.
            IConfigurationRoot configuracion = new ConfigurationBuilder().SetBasePath(Directory.GetCurrentDirectory())
                .AddJsonFile("appsettings.json", false, true).Build();

            ConfiguracionConexion configConexion = new();
            // Bind fills only properties whose keys exist, so a missing section leaves the object
            // at its defaults.
            configuracion.GetSection("ConnectionStrings").Bind(configConexion);
            // Registered as an instance, so every consumer receives this same object.
            servicios.AddSingleton(configConexion);

            telegramConfiguracion telegramConfig = new telegramConfiguracion();
            configuracion.GetSection("TelegramSettings").Bind(telegramConfig);
            servicios.AddSingleton(telegramConfig);
            servicios.AddSingleton<iTelegramRepositorio, telegramRepositorio>();

            // This object is captured by every client lambda below, so they all share one BaseUrl.
            var apiSettings = new ApiSettings();
            configuracion.GetSection("ApiSettings").Bind(apiSettings);
            servicios.AddSingleton(apiSettings);

            // Configurar HttpClient para cada clase que necesita consumir la API
            servicios.AddHttpClient<iUsuariosRepositorio, usuarioRepositorio>(client =>
            {
                // The lambda runs when a repository's client is built, not here; a null or
                // malformed BaseUrl throws only when a repository is first resolved.
                client.BaseAddress = new Uri(apiSettings.BaseUrl);
            });
            // Same pattern for each remaining repository: one typed client per interface, all with
            // the same base address.
            servicios.AddHttpClient<iSucursalesRepositorio, sucursalesRepositorio>(client =>
            {
                client.BaseAddress = new Uri(apiSettings.BaseUrl);
            });
            servicios.AddHttpClient<iTrasladoRepositorio, trasladoRepositorio>(client =>
            {
                client.BaseAddress = new Uri(apiSettings.BaseUrl);
            });
            servicios.AddHttpClient<iDepositoRepositorio, depositoRepositorio>(client =>
            {
                client.BaseAddress = new Uri(apiSettings.BaseUrl);
            });
            servicios.AddHttpClient<iBancosRepositorio, bancosRepositorio>(client =>
            {
                client.BaseAddress = new Uri(apiSettings.BaseUrl);
            });
            servicios.AddHttpClient<iServiciosRepositorio, serviciosRepositorio>(client =>
            {
                client.BaseAddress = new Uri(apiSettings.BaseUrl);
            });
            servicios.AddHttpClient<iPagoRepositorio, pagoRepositorio>(client =>
            {
                client.BaseAddress = new Uri(apiSettings.BaseUrl);
            });
            servicios.AddHttpClient<iRecepcionRepositorio, recepcionRepositorio>(client =>
            {
                client.BaseAddress = new Uri(apiSettings.BaseUrl);
            });
            servicios.AddHttpClient<iVentasRepositorio, ventasRepositorio>(client =>
            {
                client.BaseAddress = new Uri(apiSettings.BaseUrl);
            });
            servicios.AddHttpClient<iAbonosRepositorio, abonosRepositorio>(client =>
            {
                client.BaseAddress = new Uri(apiSettings.BaseUrl);
            });
            servicios.AddHttpClient<iCuentasRepositorio, cuentasRepositorio>(client =>
            {
                client.BaseAddress = new Uri(apiSettings.BaseUrl);
            });




            // Transient registrations give a new instance on every resolution.
            servicios.AddTransient< iImportarPagosServices, ImportarPagosService>();
            servicios.AddTransient< frmLogin>();
            servicios.AddTransient<frmadministracion>();
            servicios.AddTransient<SAD.frmImportarPagos>();
            servicios.AddTransient<SAD.Forms.frmVentas>();
            servicios.AddTransient<SAD.Forms.frmTrasladosTransito>();
            servicios.AddTransient<SAD.Forms.frmAbonos>();


            // Registered so that constructors such as frmLogin's can take IConfiguration.
            servicios.AddSingleton<IConfiguration>(configuracion);
           
        }
        
    }
}
