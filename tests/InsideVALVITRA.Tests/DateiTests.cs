/*
 * xUnit tests that work the form through a Fenster: they click buttons by name, switch tabs, set
 * and read controls and fields, and check the messages it collected. The first saves a
 * configuration read with btn_leseAlleDaten to a temp file, reloads it over an edit and checks
 * that the loaded blocks stay marked until they are transferred. The second opens a file whose
 * data no longer match its checksum. The third copies ticked fields of one reversal program to the
 * others.
 */
using System;
using System.Drawing;
using System.IO;
using System.Windows.Forms;
using Xunit;

namespace InsideVALVITRA.Tests
{
    public class DateiTests
    {
        private static string NeueDatei()
        {
            // The GUID in the name keeps repeated runs from sharing a file; each test deletes its
            // file after its using blocks.
            return Path.Combine(Path.GetTempPath(), "konfig-" + Guid.NewGuid().ToString("N") + ".cfg");
        }

        [Fact]
        public void Gespeicherte_Datei_kommt_markiert_zurueck_und_wird_uebertragen()
        {
            string datei = NeueDatei();
            using (var g = new Geraet())
            using (var f = new Fenster())
            {
                f.Klick("btn_leseAlleDaten");
                f.Dateiname = datei;
                f.Klick("btn_speicherDatei");
                Assert.Equal(datei, f.Text("tB_DateiName"));
                // The expected 1285 bytes are five blocks of 257 bytes.
                Assert.Equal(5 * 257, new FileInfo(datei).Length);

                f.Tab("tabPageEinstellungsdaten");
                // The field is overwritten with 1 before opening, so the 400 checked below must
                // come from the file rather than from the screen.
                f.Feld<TextBox>("tB_Netzspannung").Text = "1";
                f.Dateiname = datei;
                f.Klick("btn_oeffneDatei");
                f.Tab("tabPageEinstellungsdaten");
                Assert.Equal("400", f.Text("tB_Netzspannung"));
                // A trailing * on a tab marks a block loaded but not yet transferred, and the
                // yellow button shows that something is waiting.
                Assert.Equal("Einstellungen*", f.Text("tabPageEinstellungsdaten"));
                Assert.Equal("Kalibrierung / Monitor*", f.Text("tabPageKalibrierdaten"));
                Assert.True(f.Feld<bool>("geaenderteKalibrierdaten"));
                Assert.Equal(Color.Yellow, f.Feld<Button>("btn_allesUebertragen").BackColor);
                // Reading the calibration data keeps the other blocks' marks.
                f.Tab("tabPageKalibrierdaten");
                f.Klick("btn_leseKalibrierdaten");
                Assert.Equal("Kalibrierung / Monitor", f.Text("tabPageKalibrierdaten"));
                Assert.True(f.Feld<bool>("geaenderteUmpoldaten"));
                Assert.EndsWith("*", f.Text("tabPageUmpoldaten"));

                f.Klick("btn_allesUebertragen");
                Assert.Equal("Einstellungen", f.Text("tabPageEinstellungsdaten"));
                Assert.Equal("Kalibrierung / Monitor", f.Text("tabPageKalibrierdaten"));
                Assert.Equal(SystemColors.Control, f.Feld<Button>("btn_allesUebertragen").BackColor);
                // Messages other than those starting with "keinen COM-Port" fail the test.
                Assert.Empty(f.Meldungen.FindAll(m => !m.StartsWith("keinen COM-Port")));
            }
            File.Delete(datei);
        }

        [Fact]
        public void Datei_mit_falscher_Pruefsumme_aendert_den_Block_nicht()
        {
            string datei = NeueDatei();
            byte[] inhalt = new byte[5 * 257];
            File.WriteAllBytes(datei, inhalt);
            // The byte at offset 5 of the second 257-byte block changes while its checksum stays
            // as written, so that block fails its check.
            inhalt[257 + 5] = 1;        // magnet data, without fixing its checksum
            File.WriteAllBytes(datei, inhalt);
            using (var f = new Fenster())
            {
                f.Feld<Login>("LI").Freigabe = 1;
                f.Rufe("verwalteFreigabe");
                f.Dateiname = datei;
                f.Klick("btn_oeffneDatei");
                Assert.Contains(f.Meldungen, m => m.StartsWith("Daten inkonsistent"));
                f.Tab("tabPageMagnetdaten");
                // The magnet field still shows 0, so the rejected block changed nothing on the
                // form.
                Assert.Equal("0", f.Text("tB_Magnetspannung"));
            }
            File.Delete(datei);
        }

        [Fact]
        public void Angehakte_Felder_gelten_fuer_alle_Programme()
        {
            using (var g = new Geraet())
            using (var f = new Fenster())
            {
                f.Klick("btn_leseAlleDaten");
                f.Tab("tabPageUmpoldaten");
                f.Feld<CheckBox>("chB_UMP_alle").Checked = true;
                // With chB_UMP_alle ticked and the maximum pulse box unticked, the copy carries
                // the pause time 77 to the other programs, while each keeps its own maximum: 500
                // at index 1, 800 at index 15.
                f.Feld<CheckBox>("chB_UMP_alle_Impulslaenge_max").Checked = false;
                f.Feld<TextBox>("tB_Pausenzeit").Text = "77";
                f.Feld<TextBox>("tB_Impulslaenge_Max").Text = "444";
                f.Klick("btn_UMP_alle_fuer_alle_uebernehmen");

                f.Feld<ComboBox>("cB_Umpolprogramm").SelectedIndex = 1;
                Assert.Equal("77", f.Text("tB_Pausenzeit"));
                Assert.Equal("500", f.Text("tB_Impulslaenge_Max"));
                f.Feld<ComboBox>("cB_Umpolprogramm").SelectedIndex = 15;
                Assert.Equal("77", f.Text("tB_Pausenzeit"));
                Assert.Equal("800", f.Text("tB_Impulslaenge_Max"));
            }
        }
    }
}
