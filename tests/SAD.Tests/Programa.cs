using System.Collections.Concurrent;
using System.Reflection;
using TelerikWinFormsApp1;
using Xunit;

[assembly: CollectionBehavior(DisableTestParallelization = true)]

namespace SAD.Tests
{
    /// <summary>
    /// Starts the program as a user does (Program.Main, from the folder where appsettings.json and
    /// log4net.config lie) and lets a test act on its forms, wait for what they show and answer their
    /// message boxes. Dispose ends the program with Application.Exit. Every run uses the same STA
    /// thread, since Mono's WindowsFormsSynchronizationContext posts to the first UI thread it saw.
    /// </summary>
    public sealed class Programa : IDisposable
    {
        private static readonly BlockingCollection<Action> cola = new BlockingCollection<Action>();
        private static Control marshal;
        private static readonly Thread hilo = Hilo();
        private readonly ManualResetEventSlim terminado = new ManualResetEventSlim();
        private Form login;

        private static Thread Hilo()
        {
            // Only locals inside the thread: it starts while this type is still being initialized.
            var listo = new ManualResetEventSlim();
            Control control = null;
            Exception fallo = null;
            var trabajos = cola;
            var h = new Thread(() =>
            {
                // The test host drops a thread's unhandled exception silently, so it is handed on.
                try { control = new Control(); control.CreateControl(); }
                catch (Exception e) { fallo = e; }
                listo.Set();
                foreach (var accion in trabajos.GetConsumingEnumerable()) accion();
            }) { IsBackground = true };
            h.SetApartmentState(ApartmentState.STA);
            h.Start();
            listo.Wait();
            if (fallo != null) throw new InvalidOperationException("El hilo de la interfaz no arrancó", fallo);
            marshal = control;
            return h;
        }

        public Programa()
        {
            Environment.CurrentDirectory = AppDomain.CurrentDomain.BaseDirectory;
            cola.Add(() =>
            {
                try { typeof(Program).GetMethod("Main", BindingFlags.NonPublic | BindingFlags.Static).Invoke(null, null); }
                finally { terminado.Set(); }
            });
            login = Esperar(() => Abiertos().FirstOrDefault(f => f is frmLogin && f.IsHandleCreated && f.Visible));
        }

        private static Form[] Abiertos()
        {
            try { return Application.OpenForms.Cast<Form>().ToArray(); } catch (InvalidOperationException) { return new Form[0]; }
        }

        /// <summary>Runs f on the program's UI thread and returns its result.</summary>
        public T En<T>(Func<T> f)
        {
            var llamada = marshal.BeginInvoke(f);
            if (!llamada.AsyncWaitHandle.WaitOne(TimeSpan.FromSeconds(30))) throw new TimeoutException("El hilo de la interfaz no responde");
            return (T)marshal.EndInvoke(llamada);
        }

        public void En(Action a) => En(() => { a(); return 0; });

        /// <summary>Posts a (click) action without waiting, since it may open a modal dialog.</summary>
        public void Lanzar(Action a) => marshal.BeginInvoke(a);

        public T Esperar<T>(Func<T> condicion) where T : class => Entorno.Hasta(() => En(condicion));

        public void Esperar(Func<bool> condicion) => Esperar(() => condicion() ? "" : null);

        /// <summary>Clicks a form's button, posted since it may open a modal dialog.</summary>
        public void Pulsar(object form, string boton) => Lanzar(() => Campo<Button>(form, boton).PerformClick());

        public TForm Formulario<TForm>() where TForm : Form =>
            (TForm)Esperar(() => Abiertos().LastOrDefault(f => f is TForm && f.Visible));

        /// <summary>Waits for a message box (RadMessageBox or MessageBox), answers it and returns its text.</summary>
        public string Responder(DialogResult respuesta = DialogResult.OK)
        {
            var caja = Esperar(() => Abiertos().LastOrDefault(f => f.Visible && f.Modal && f.GetType().Name.Contains("MessageBox")));
            var texto = En(() =>
            {
                caja.DialogResult = respuesta;
                return string.Join(" ", Controles(caja).OfType<Label>().Select(l => l.Text));
            });
            // Its modal loop must have ended before the program may end.
            Esperar(() => !caja.IsHandleCreated);
            return texto;
        }

        public static IEnumerable<Control> Controles(Control c) =>
            c.Controls.Cast<Control>().SelectMany(h => new[] { h }.Concat(Controles(h)));

        /// <summary>A form's designer field, as its own handlers see it.</summary>
        public static T Campo<T>(object form, string nombre) =>
            (T)form.GetType().GetField(nombre, BindingFlags.Instance | BindingFlags.NonPublic | BindingFlags.Public).GetValue(form);

        /// <summary>Signs in through frmLogin and returns the menu once its Load has filled the combos.</summary>
        public frmadministracion Entrar(string usuario, string contrasena)
        {
            En(() =>
            {
                Campo<Control>(login, "txtNombreUsuario").Text = usuario;
                Campo<Control>(login, "txtContrasena").Text = contrasena;
            });
            Pulsar(login, "btnIniciarSesion");
            var menu = Formulario<frmadministracion>();
            // The report's branch filter is the last that Load fills.
            Esperar(() => Campo<ComboBox>(menu, "cbboxServicios").Items.Count > 1 && Campo<Telerik.WinControls.UI.RadMultiColumnComboBox>(menu, "cbboxFiltroSucursal").DataSource != null);
            return menu;
        }

        /// <summary>Presses a key on a form, as KeyPreview hands it to the form's KeyDown.</summary>
        public static void Tecla(Form form, Keys tecla) =>
            typeof(Control).GetMethod("OnKeyDown", BindingFlags.Instance | BindingFlags.NonPublic).Invoke(form, new object[] { new KeyEventArgs(tecla) });

        /// <summary>
        /// Presses a save button while the Telegram stand-in refuses the program's messages (its token
        /// no longer matches) and returns the texts of the two message boxes that follow.
        /// </summary>
        public string[] GuardarSinTelegram(Form form, string boton)
        {
            En(() =>
            {
                var notificador = Campo<object>(form, "_telegramNotifier");
                notificador.GetType().GetField("_botToken", BindingFlags.Instance | BindingFlags.NonPublic).SetValue(notificador, "rechazado");
            });
            Pulsar(form, boton);
            return new[] { Responder(), Responder() };
        }

        public static string Log() =>
            File.ReadAllText(Path.Combine(AppDomain.CurrentDomain.BaseDirectory, "SAD.log"));

        public void Dispose()
        {
            // Mono's Application.Exit does not unwind nested modal loops: close the dialogs top down.
            for (var i = 0; i < 20 && !terminado.IsSet; i++)
            {
                Lanzar(() =>
                {
                    var dialogo = Abiertos().LastOrDefault(f => f.Visible && f.Modal);
                    if (dialogo != null) dialogo.Close(); else Application.Exit();
                });
                terminado.Wait(500);
            }
            // A quit message left in the thread's queue would end the next run's Application.Run.
            cola.Add(Application.DoEvents);
        }
    }
}
