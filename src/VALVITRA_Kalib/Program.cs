using System;
using System.Windows.Forms;
using InsideVALVITRA;

namespace VALVITRA_Kalib
{
    static class Program
    {
        /// <summary>
        /// Der Haupteinstiegspunkt für die Anwendung.
        /// </summary>
        [STAThread]
        static void Main(string[] args)
        {
            Application.EnableVisualStyles();
            Application.SetCompatibleTextRenderingDefault(false);
            // A second argument, if given, overrides the stored language for this run and must
            // parse as a 16-bit Windows language id (1031 gives de-DE, 1033 en-US). The first
            // argument is optional and not used by the form.
            if (args.Length > 1)
                InsideVALVITRA.Properties.Settings.Default.Sprache = new System.Globalization.CultureInfo(Convert.ToInt16(args[1])).Name;
            Application.Run(new Form1());
        }
    }
}
