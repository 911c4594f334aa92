/*
 * Drives the remote-control and read/write buttons against a device on COM1 served from copies of
 * the sample blocks. One test runs without a device and expects the connection error. Each device
 * test reads everything first. It then checks the device's block files or the window fields. The
 * only message allowed is one starting with "keinen COM-Port".
 */
using System.Drawing;
using System.Windows.Forms;
using Xunit;

namespace InsideVALVITRA.Tests
{
    public class FernbedienungTests
    {
        [Fact]
        public void Alles_lesen_uebertragen_und_im_Geraet_speichern()
        {
            using (var g = new Geraet())
            using (var f = new Fenster())
            {
                f.Klick("btn_leseAlleDaten");
                Assert.True(f.Feld<Button>("btn_allesUebertragen").Enabled);
                Assert.True(f.Feld<Button>("btn_speicherDatei").Enabled);
                f.Tab("tabPageMagnetdaten");
                // 110 is the magnet voltage in the sample Magnetdaten block.
                Assert.Equal("110", f.Text("tB_Magnetspannung"));

                f.Feld<TextBox>("tB_Magnetspannung").Text = "120";
                f.Tab("tabPageEinstellungsdaten");
                f.Feld<TextBox>("tB_Netzspannung").Text = "380";
                f.Klick("btn_allesUebertragen");
                Assert.Equal(Color.Red, f.Feld<Button>("btn_speichern").BackColor);
                // Bytes 64 and 65 of Basisdaten form a big-endian number. It is still 400 after
                // the transfer, so a transfer alone does not change the stored block, and the save
                // button turns red instead.
                Assert.Equal(400, (g.Block("Basisdaten")[64] << 8) | g.Block("Basisdaten")[65]);

                f.Klick("btn_speichern");
                Assert.False(f.Feld<Button>("btn_speichern").Enabled);
                // Only the save button writes both edits into the block files: 380 in Basisdaten
                // bytes 64..65 and 120 in Magnetdaten bytes 5..6.
                Assert.Equal(380, (g.Block("Basisdaten")[64] << 8) | g.Block("Basisdaten")[65]);
                Assert.Equal(120, (g.Block("Magnetdaten")[5] << 8) | g.Block("Magnetdaten")[6]);
                Assert.Empty(f.Meldungen.FindAll(m => !m.StartsWith("keinen COM-Port")));
            }
        }

        [Fact]
        public void Fernbedienung_steht_im_Ereignisprotokoll()
        {
            using (var g = new Geraet())
            using (var f = new Fenster())
            {
                f.Klick("btn_leseAlleDaten");
                foreach (string knopf in new[] { "btn_SPA", "btn_UMP", "btn_AUS", "btn_QUIT", "btn_CALIB" })
                    f.Klick(knopf);
                f.Klick("btn_leseEvents");
                // The log is split on CR and LF with empty entries dropped. It must hold exactly
                // these five lines in this order.
                Assert.Equal(new[] { "Calibrate", "Quit", "DEMAG", "MAG", "Restart" }, f.Text("rTB_EventLog").Split(new[] { '\r', '\n' }, System.StringSplitOptions.RemoveEmptyEntries));
                Assert.Empty(f.Meldungen.FindAll(m => !m.StartsWith("keinen COM-Port")));
            }
        }

        [Fact]
        public void ADC_Nullpunkt_uebernimmt_die_Rohwerte()
        {
            using (var g = new Geraet(vorbereiten: ordner =>
            {
                // A calibration block whose zero points are all 0.
                System.IO.File.WriteAllBytes(System.IO.Path.Combine(ordner, "Kalibrierdaten.bin"), new byte[257]);
            }))
            using (var f = new Fenster())
            {
                f.Klick("btn_leseAlleDaten");
                f.Tab("tabPageKalibrierdaten");
                Assert.Equal("0", f.Text("tB_L1_Null"));
                f.Klick("btn_ADC_Null");
                int null1 = int.Parse(f.Text("tB_L1_Null"));
                // After btn_ADC_Null the L1 zero point must come from the raw readings, within
                // 2044..2052, and no longer be 0.
                Assert.InRange(null1, 2044, 2052);
            }
        }

        [Fact]
        public void Fehlerantwort_des_Geraets_wird_gezeigt()
        {
            using (var f = new Fenster())
            {
                // No device behind COM1: the connection error is shown.
                f.Feld<Login>("LI").Freigabe = 1;
                // Login level 1 makes the remote-control buttons available. Without a Geraet there
                // is no COM1, so the click must show a message captioned "Verbindungsfehler".
                f.Rufe("verwalteFreigabe");
                f.Klick("btn_SPA");
                Assert.Contains(f.Meldungen, m => m.StartsWith("Verbindungsfehler"));
            }
        }
    }
}
