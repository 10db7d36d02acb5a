using System;
using System.Windows.Forms;

namespace SharedClass {
    /// <summary>
    /// Only configures visual styles and text rendering; no form is opened.
    /// </summary>
    static class Program {
        /// <summary>
        /// Główny punkt wejścia dla aplikacji.
        /// </summary>
        [STAThread]
        static void Main() {
            Application.EnableVisualStyles();
            Application.SetCompatibleTextRenderingDefault(false);          
        }
    }
}
