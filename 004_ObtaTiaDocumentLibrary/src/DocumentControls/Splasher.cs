using System;
using System.Threading;
using System.Windows.Forms;

namespace ObtaTia.DocumentLibrary.DocumentControls
{
    /// <summary>
    /// Shows the splash form (an ISplashForm) on its own thread while the main form loads, and
    /// passes it the loading status.
    /// </summary>
    public static class Splasher
    {
        private static Form _SplashForm;
        private static string _Status = string.Empty;

        /// <summary>Opens the splash form of the type given, which implements ISplashForm.</summary>
        public static void Show(Type splashFormType)
        {
            if (_SplashForm != null)
                return;
            var ready = new ManualResetEvent(false);
            // Mono's WindowsFormsSynchronizationContext posts to the thread that first made one; made here,
            // before the splash thread's form, BackgroundWorker completions reach the main window's thread.
            SynchronizationContext.SetSynchronizationContext(new WindowsFormsSynchronizationContext());
            var thread = new Thread(() =>
            {
                _SplashForm = (Form)Activator.CreateInstance(splashFormType);
                _SplashForm.Shown += (s, e) => ready.Set();
                Application.Run(_SplashForm);
            });
            thread.IsBackground = true;
            thread.SetApartmentState(ApartmentState.STA);
            thread.Start();
            ready.WaitOne();
            Status = _Status;
        }

        /// <summary>The loading step shown on the splash form.</summary>
        public static string Status
        {
            get { return _Status; }
            set
            {
                _Status = value ?? string.Empty;
                Form form = _SplashForm;
                if (form is ISplashForm splash && form.IsHandleCreated)
                    form.BeginInvoke(new Action(() => splash.SetStatusInfo(_Status)));
            }
        }

        public static void Close()
        {
            Form form = _SplashForm;
            _SplashForm = null;
            if (form != null && form.IsHandleCreated)
                form.BeginInvoke(new Action(form.Close));
        }
    }
}
