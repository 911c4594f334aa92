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
            // A second argument, if given, overrides the stored language and must parse as a
            // 16-bit integer. The first argument must always be present, because it is passed to
            // the form.
            if (args.Length > 1)
                GlobaleVariablen.Sprache = Convert.ToInt16(args[1]);
            else
                GlobaleVariablen.Sprache = InsideVALVITRA.Properties.Settings.Default.Sprache;
            Application.Run(new Form1(args[0]));
        }
    }
}
