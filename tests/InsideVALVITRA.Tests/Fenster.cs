using System;
using System.Collections.Generic;
using System.Diagnostics;
using System.IO;
using System.Linq;
using System.Reflection;
using System.Threading;
using System.Windows.Forms;
using InsideVALVITRA;
using Xunit;

[assembly: CollectionBehavior(DisableTestParallelization = true)]

namespace InsideVALVITRA.Tests
{
    /// <summary>
    /// The program's own window for a test: created through its constructor, shown (the update_
    /// methods fill only visible groups) and loaded. Message boxes are closed as they open and
    /// their captions kept, since a modal box would block the test.
    /// </summary>
    public sealed class Fenster : IDisposable
    {
        public readonly Form1 Form;
        public readonly List<string> Meldungen = new List<string>();
        private readonly System.Windows.Forms.Timer schliesser = new System.Windows.Forms.Timer();

        /// <summary>The path the next file dialog is answered with.</summary>
        public string Dateiname;

        public Fenster()
        {
            schliesser.Interval = 50;
            schliesser.Tick += Schliessen;
            schliesser.Start();
            Form = new Form1();
            Form.Show();
            Application.DoEvents();
        }

        private void Schliessen(object sender, EventArgs e)
        {
            foreach (Form f in Application.OpenForms.Cast<Form>().ToList())
            {
                if (f == Form || !f.Visible) continue;
                if (Dateiname != null && f.GetType().FullName == "System.Windows.Forms.CommonDialog+DialogForm")
                {
                    // Mono's file dialog: the editable combo box holds the file name.
                    f.Controls.OfType<ComboBox>().First(c => c.GetType() == typeof(ComboBox) && c.DropDownStyle == ComboBoxStyle.DropDown).Text = Dateiname;
                    Dateiname = null;
                    f.Controls.OfType<Button>().First(b => b.Text == "Save" || b.Text == "Open").PerformClick();
                    continue;
                }
                FieldInfo text = f.GetType().GetField("msgbox_text", BindingFlags.NonPublic | BindingFlags.Instance);
                Meldungen.Add(f.Text + ": " + (text != null ? text.GetValue(f) : ""));
                f.Close();
            }
        }

        public T Feld<T>(string name)
        {
            return (T)typeof(Form1).GetField(name, BindingFlags.NonPublic | BindingFlags.Instance).GetValue(Form);
        }

        public void Setze(string name, object wert)
        {
            typeof(Form1).GetField(name, BindingFlags.NonPublic | BindingFlags.Instance).SetValue(Form, wert);
        }

        public object Rufe(string name, params object[] argumente)
        {
            return typeof(Form1).GetMethod(name, BindingFlags.NonPublic | BindingFlags.Instance).Invoke(Form, argumente);
        }

        /// <summary>Shows a tab page, as a user's click on its title does.</summary>
        public void Tab(string seite)
        {
            Feld<TabControl>("tabControl1").SelectedTab = Feld<TabPage>(seite);
            Application.DoEvents();
        }

        public string Text(string feld)
        {
            return Feld<Control>(feld).Text;
        }

        public void Klick(string knopf)
        {
            // After a closed message box the window is enabled again only once its messages ran.
            Warte(100);
            Feld<Button>(knopf).PerformClick();
            Application.DoEvents();
        }

        /// <summary>Lets the window's timers run for a while.</summary>
        public void Warte(int ms)
        {
            var uhr = Stopwatch.StartNew();
            while (uhr.ElapsedMilliseconds < ms)
            {
                Application.DoEvents();
                Thread.Sleep(20);
            }
        }

        public void Dispose()
        {
            schliesser.Stop();
            Form.Close();
            Form.Dispose();
            Application.DoEvents();
        }
    }

    /// <summary>
    /// The device stand-in (stubs/Geraet) behind COM1 in the test's working directory, on a
    /// pseudo terminal made by socat, with its blocks in a fresh folder copied from
    /// stubs/Geraet/Beispiel. The test host must run with LD_PRELOAD=stubs/modemleitungen.so.
    /// </summary>
    public sealed class Geraet : IDisposable
    {
        public static readonly string Wurzel = SucheWurzel();
        public readonly string Daten = Path.Combine(Path.GetTempPath(), "geraet-" + Guid.NewGuid().ToString("N"));
        private readonly Process socat;

        public Geraet(string version = "1.2.0", Action<string> vorbereiten = null)
        {
            Directory.CreateDirectory(Daten);
            foreach (string datei in Directory.GetFiles(Path.Combine(Wurzel, "stubs", "Geraet", "Beispiel")))
                File.Copy(datei, Path.Combine(Daten, Path.GetFileName(datei)));
            vorbereiten?.Invoke(Daten);
            string exe = Path.Combine(Wurzel, "stubs", "Geraet", "bin", "Debug", "net48", "Geraet.exe");
            string argumente = "--version " + version;
            foreach (var b in new[] { "basis:Basisdaten", "magnet:Magnetdaten", "umpol:Umpoldaten", "hk:Haftkraftdaten", "kalib:Kalibrierdaten", "events:Ereignisdaten" })
                argumente += " --" + b.Split(':')[0] + " " + Path.Combine(Daten, b.Split(':')[1] + ".bin");
            string com1 = Path.Combine(Environment.CurrentDirectory, "COM1");
            File.Delete(com1);
            socat = Process.Start(new ProcessStartInfo("socat", "pty,raw,echo=0,link=" + com1 + " \"EXEC:mono " + exe + " " + argumente + "\"") { UseShellExecute = false });
            for (int i = 0; i < 100 && !File.Exists(com1); i++)
                Thread.Sleep(50);
            Thread.Sleep(1500);
        }

        public byte[] Block(string name)
        {
            return File.ReadAllBytes(Path.Combine(Daten, name + ".bin"));
        }

        private static string SucheWurzel()
        {
            string ordner = AppDomain.CurrentDomain.BaseDirectory;
            while (!File.Exists(Path.Combine(ordner, "InsideVALVITRA.slnx")))
                ordner = Path.GetDirectoryName(ordner.TrimEnd(Path.DirectorySeparatorChar));
            return ordner;
        }

        public void Dispose()
        {
            try { socat.Kill(); } catch { }
            socat.WaitForExit(2000);
            File.Delete(Path.Combine(Environment.CurrentDirectory, "COM1"));
            Directory.Delete(Daten, true);
        }
    }
}
