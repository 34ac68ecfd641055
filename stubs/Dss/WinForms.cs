// Stand-in of the library's Windows Forms adapter (Microsoft.Ccr.Adapters.WinForms), which no
// registry serves: forms are created and run on one UI thread.
#if NETFRAMEWORK
using System;
using System.Threading;
using System.Windows.Forms;

namespace Microsoft.Ccr.Adapters.WinForms
{
    public delegate Form FormHandler();

    public delegate void FormInvokeHandler();

    /// <summary>
    /// Asks for a form to be created on the UI thread and shown.
    /// </summary>
    public class RunForm
    {
        private readonly FormHandler _handler;

        public RunForm(FormHandler handler)
        {
            _handler = handler;
        }

        internal FormHandler Handler
        {
            get { return _handler; }
        }
    }

    /// <summary>
    /// The UI thread, which runs the message loop of every form.
    /// </summary>
    public static class WinFormsServicePort
    {
        private static readonly object _lock = new object();
        private static Control _marshal;

        public static void Post(RunForm runForm)
        {
            FormInvoke(delegate() { runForm.Handler().Show(); });
        }

        /// <summary>
        /// Runs the delegate on the UI thread.
        /// </summary>
        public static void FormInvoke(FormInvokeHandler handler)
        {
            lock (_lock)
            {
                if (_marshal == null)
                {
                    ManualResetEvent ready = new ManualResetEvent(false);
                    Thread thread = new Thread(delegate()
                    {
                        _marshal = new Control();
                        _marshal.CreateControl();
                        IntPtr handle = _marshal.Handle;
                        ready.Set();
                        Application.Run();
                    });
                    thread.SetApartmentState(ApartmentState.STA);
                    thread.IsBackground = true;
                    thread.Start();
                    ready.WaitOne();
                }
            }
            _marshal.BeginInvoke(handler);
        }
    }
}
#endif
