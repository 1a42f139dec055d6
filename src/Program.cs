using System;
using System.Threading;
using System.Windows.Forms;

namespace SECalc {

    static class Program {

        /// <summary>
        /// Held in a static field so the named mutex stays referenced while the application runs.
        /// </summary>
        static Mutex mutex;

        /// <summary>
        /// The main entry point for the application.
        /// </summary>
        [STAThread]
        static void Main() {

            // Kreiranje nove instance ('preslike') aplikacije // Creating a new instance of the application...
            mutex = new Mutex( true, "SE_Calc", out bool check );

            // False means another process already holds "SE_Calc", so this launch exits.
            if ( !check ) {
                // there is already instance of this app running, so we're quiting from here... // Već postoji instanca aplikacije, pa izlazimo...
                return;
            }

            Application.EnableVisualStyles();
            Application.SetCompatibleTextRenderingDefault( false );
            Application.Run( new WelcomeWindow() );

        }

    }

}
