using System;
using System.Windows.Forms;

namespace iBackDownloader.My
{
    internal static class MyProject
    {
        /// <summary>
        /// Form2 is the main window: it holds the tray icon, and the other forms bring it back.
        /// Exit ends the process with Environment.Exit, and Mono then finalizes the tray icon on
        /// its finalizer thread, where taking it out of the tray hangs. Disposing it on the way out
        /// takes it out on this thread instead.
        /// </summary>
        [STAThread()]
        internal static void Main()
        {
            Form2 form = Forms.Form2;
            AppDomain.CurrentDomain.ProcessExit += (sender, e) => form.NotifyIcon1.Dispose();
            Application.Run(form);
        }

        /// <summary>
        /// The default instance of each form, as My.Forms keeps them: created on first access,
        /// reused afterwards, and created anew once the last one was disposed.
        /// </summary>
        internal static class Forms
        {
            private static Form1 _Form1;
            private static Form2 _Form2;
            private static Form3 _Form3;

            internal static Form1 Form1
            {
                get { return Create__Instance__(ref _Form1); }
            }

            internal static Form2 Form2
            {
                get { return Create__Instance__(ref _Form2); }
            }

            internal static Form3 Form3
            {
                get { return Create__Instance__(ref _Form3); }
            }

            private static T Create__Instance__<T>(ref T instance) where T : Form, new()
            {
                if (instance == null || instance.IsDisposed)
                    instance = new T();
                return instance;
            }
        }
    }
}
