/*
 * Checks the window without a device. It checks the defaults after start, and that release bytes
 * and the login level decide which groups show. It also checks that a chosen language is saved but
 * takes effect only in the next window.
 */
using System.Windows.Forms;
using InsideVALVITRA.Properties;
using Xunit;

namespace InsideVALVITRA.Tests
{
    public class FensterTests
    {
        [Fact]
        public void Fenster_startet_mit_Voreinstellungen()
        {
            using (var f = new Fenster())
            {
                Assert.True(f.Form.Visible);
                Assert.Equal("Magnetdaten", f.Text("tabPageMagnetdaten"));
                // The transfer button stays disabled while nothing has been read.
                Assert.False(f.Feld<Button>("btn_allesUebertragen").Enabled);
                Assert.Equal(400, f.Feld<VALVITRA_Einstellungen>("BasisEinstellungen").Nennspannung);
                // Each default reversal program has as many pulses as its number.
                Assert.Equal(1, f.Feld<Umpolprogamm>("Umpolprogramm1").AnzahlImpulse);
            }
        }

        [Fact]
        public void Gruppen_folgen_den_Freigabebits_und_der_Werksstufe()
        {
            using (var f = new Fenster())
            {
                // The release bytes are set directly, and verwalteFreigabe works out visibility
                // from them.
                f.Setze("SW_Freigabe1", (byte)0x81);
                f.Setze("SW_Freigabe2", (byte)0x40);
                f.Rufe("verwalteFreigabe");
                // A control's Visible is false while its tab page is not shown, so each page is
                // selected before its groups are checked.
                f.Tab("tabPageMagnetdaten");
                Assert.True(f.Feld<GroupBox>("gB_Basisdaten").Visible);
                Assert.False(f.Feld<GroupBox>("gB_Regler").Visible);
                f.Tab("tabPageEinstellungsdaten");
                Assert.True(f.Feld<GroupBox>("gB_TempWarn").Visible);
                Assert.False(f.Feld<GroupBox>("gB_IO").Visible);
                Assert.False(f.Feld<GroupBox>("gB_Geraetedaten").Visible);
                f.Tab("tabPageKalibrierdaten");
                Assert.True(f.Feld<GroupBox>("gB_Monitor").Visible);
                Assert.False(f.Feld<Button>("btn_RT_CSV").Visible);
                Assert.False(f.Feld<GroupBox>("gB_Kalib").Visible);
                Assert.False(f.Feld<GroupBox>("gB_Fernbedienung").Visible);
                Assert.False(f.Feld<GroupBox>("gB_Events").Visible);

                // Raising the login level to 1 and running verwalteFreigabe again shows groups
                // that were hidden before. The Kalibrierdaten page is still selected for the first
                // three asserts.
                f.Feld<Login>("LI").Freigabe = 1;
                f.Rufe("verwalteFreigabe");
                Assert.True(f.Feld<GroupBox>("gB_Kalib").Visible);
                Assert.True(f.Feld<Button>("btn_RT_CSV").Visible);
                Assert.True(f.Feld<GroupBox>("gB_Fernbedienung").Visible);
                f.Tab("tabPageEinstellungsdaten");
                Assert.True(f.Feld<GroupBox>("gB_Geraetedaten").Visible);
            }
        }

        [Fact]
        public void Sprache_gilt_beim_naechsten_Start()
        {
            try
            {
                using (var f = new Fenster())
                {
                    // The English menu item stores "en-US" and opens a message captioned
                    // "Sprache/Language". The open window keeps its German texts.
                    f.Feld<ToolStripMenuItem>("englishToolStripMenuItem").PerformClick();
                    Assert.Equal("en-US", Settings.Default.Sprache);
                    Assert.True(f.Feld<ToolStripMenuItem>("englishToolStripMenuItem").Checked);
                    Assert.Contains(f.Meldungen, m => m.StartsWith("Sprache/Language"));
                    Assert.Equal("Magnetdaten", f.Text("tabPageMagnetdaten"));
                }
                // A new window reads the stored setting and starts in English.
                using (var f = new Fenster())
                    Assert.Equal("Magnet data", f.Text("tabPageMagnetdaten"));
            }
            finally
            {
                // The setting is persisted, so it is reset to German and saved even if an assert
                // failed, keeping later tests German.
                Settings.Default.Sprache = "de-DE";
                Settings.Default.Save();
            }
        }
    }
}
