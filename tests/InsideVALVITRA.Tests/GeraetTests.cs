/*
 * Tests against a device on COM1 whose blocks are fresh copies of the sample files. Connecting
 * fills the device number, version and title. Each block is read back after a write, and the test
 * expects the written value. A block changed on disk is rejected. A write for a device other than
 * the one in the held settings needs login level 1. Unticked options clear their bits in the
 * settings block, and the window reconnects from a 2.0.0 device to a 1.2.0 one.
 */
using System;
using System.Windows.Forms;
using Xunit;

namespace InsideVALVITRA.Tests
{
    public class GeraetTests
    {
        [Fact]
        public void Verbinden_und_jeden_Block_lesen()
        {
            using (var g = new Geraet())
            using (var f = new Fenster())
            {
                f.Klick("btn_Verbindung");
                // The device number is padded with spaces (the CSV test shows its full width), so
                // it is trimmed before comparing.
                Assert.Equal("VT-0815", f.Text("tB_Geraetenummer").Trim());
                Assert.Equal("1.2.0", f.Text("tB_SW_Version"));
                // A 1.2.0 device gives the 756 title; the print theory pairs 1.2.0 with the 756
                // sheet and 2.0.0 with the 757 sheet.
                Assert.Equal("VALVITRA Monitor 756", f.Form.Text);

                // Each page is shown before its read button is clicked, since the fields are
                // filled only while their group is visible.
                f.Tab("tabPageEinstellungsdaten");
                f.Klick("btn_leseEinstellungen");
                Assert.Equal("400", f.Text("tB_Netzspannung"));
                Assert.Equal("60", f.Text("tB_OBWarn"));
                f.Tab("tabPageMagnetdaten");
                f.Klick("btn_leseMagnetdaten");
                Assert.Equal("110", f.Text("tB_Magnetspannung"));
                Assert.Equal("1000", f.Text("tB_Pulszeit"));
                f.Tab("tabPageUmpoldaten");
                f.Klick("btn_leseUmpolprogramme");
                Assert.Equal("800", f.Text("tB_Impulslaenge_Max"));
                f.Tab("tabPageHK");
                f.Klick("btn_leseHK");
                // Formatting with the current culture gives the same decimal separator the window
                // uses.
                Assert.Equal(string.Format("{0:0.0}", 99.21), f.Text("tB_EL_HK2"));
                f.Tab("tabPageKalibrierdaten");
                f.Klick("btn_leseKalibrierdaten");
                Assert.Equal("2048", f.Text("tB_MagU_Null"));
                Assert.Equal("904", f.Text("tB_MagU_MBE"));
                f.Klick("btn_leseEvents");
                Assert.StartsWith("Restart", f.Text("rTB_EventLog"));
                Assert.Empty(f.Meldungen.FindAll(m => !m.StartsWith("keinen COM-Port")));
            }
        }

        [Fact]
        public void Geschriebene_Werte_kommen_gleich_zurueck()
        {
            using (var g = new Geraet())
            using (var f = new Fenster())
            {
                f.Klick("btn_Verbindung");
                // Each step gives, in order: the tab page, the read button, the write button, the
                // field, and the value to write.
                var schritte = new[]
                {
                    new[] { "tabPageEinstellungsdaten", "btn_leseEinstellungen", "btn_uebertrageEinstellungen", "tB_Netzspannung", "380" },
                    new[] { "tabPageMagnetdaten", "btn_leseMagnetdaten", "btn_uebertrageMagnetdaten", "tB_Pulszeit", "750" },
                    new[] { "tabPageUmpoldaten", "btn_leseUmpolprogramme", "btn_uebertrageUmpolprogramme", "tB_Pausenzeit", "30" },
                    new[] { "tabPageHK", "btn_leseHK", "btn_uebertrageHK", "tB_EP_HK3", string.Format("{0:0.0}", 42.5) },
                    new[] { "tabPageKalibrierdaten", "btn_leseKalibrierdaten", "btn_uebertrageKalibrierdaten", "tB_L2_Null", "2011" },
                };
                foreach (var s in schritte)
                {
                    f.Tab(s[0]);
                    f.Klick(s[1]);
                    f.Feld<TextBox>(s[3]).Text = s[4];
                    f.Klick(s[2]);
                    Assert.Equal(System.Drawing.Color.Red, f.Feld<Button>("btn_speichern").BackColor);
                    // The field is overwritten with "0" before reading again. The value seen
                    // afterwards must therefore come back from the device and cannot be left over
                    // from the text box.
                    f.Feld<TextBox>(s[3]).Text = "0";
                    f.Klick(s[1]);
                    Assert.Equal(s[4], f.Text(s[3]));
                }
                Assert.Empty(f.Meldungen.FindAll(m => !m.StartsWith("keinen COM-Port")));
            }
        }

        [Fact]
        public void Block_mit_falscher_Pruefsumme_aendert_nichts()
        {
            using (var g = new Geraet(vorbereiten: ordner =>
            {
                string datei = System.IO.Path.Combine(ordner, "Magnetdaten.bin");
                byte[] b = System.IO.File.ReadAllBytes(datei);
                // Byte 256 of Magnetdaten is changed on disk before the device starts.
                b[256]++;
                System.IO.File.WriteAllBytes(datei, b);
            }))
            using (var f = new Fenster())
            {
                f.Tab("tabPageEinstellungsdaten");
                f.Klick("btn_leseEinstellungen");
                f.Tab("tabPageMagnetdaten");
                f.Klick("btn_leseMagnetdaten");
                Assert.Contains(f.Meldungen, m => m.StartsWith("Daten inkonsistent"));
                // The rejected block leaves the field at "0" and the write button disabled.
                Assert.Equal("0", f.Text("tB_Magnetspannung"));
                Assert.False(f.Feld<Button>("btn_uebertrageMagnetdaten").Enabled);
            }
        }

        [Fact]
        public void Schreiben_fuer_fremdes_Geraet_nur_mit_Werksfreigabe()
        {
            using (var g = new Geraet())
            using (var f = new Fenster())
            {
                f.Tab("tabPageEinstellungsdaten");
                f.Klick("btn_leseEinstellungen");
                // The settings held now name another device than the one connected.
                f.Feld<byte[]>("EE_Einstellungen")[20] = (byte)'X';
                f.Tab("tabPageMagnetdaten");
                f.Klick("btn_leseMagnetdaten");
                f.Feld<TextBox>("tB_Pulszeit").Text = "750";
                // The write is refused with a message starting "Fehler/Error: Konfiguration passt
                // nicht", and a new read still shows 1000.
                f.Klick("btn_uebertrageMagnetdaten");
                Assert.Contains(f.Meldungen, m => m.StartsWith("Fehler/Error: Konfiguration passt nicht"));
                f.Klick("btn_leseMagnetdaten");
                Assert.Equal("1000", f.Text("tB_Pulszeit"));

                // At login level 1 the same write goes through. The field is set to 750 again
                // because the read at 499 reset it.
                f.Feld<Login>("LI").Freigabe = 1;
                f.Feld<TextBox>("tB_Pulszeit").Text = "750";
                f.Klick("btn_uebertrageMagnetdaten");
                f.Klick("btn_leseMagnetdaten");
                Assert.Equal("750", f.Text("tB_Pulszeit"));
            }
        }

        [Fact]
        public void Abgewaehlte_Optionen_werden_im_Block_geloescht()
        {
            using (var f = new Fenster())
            {
                // IO settings released, device data (which clears the whole block) hidden.
                f.Setze("SW_Freigabe1", (byte)0x10);
                f.Rufe("verwalteFreigabe");
                f.Tab("tabPageEinstellungsdaten");
                // Both options are ticked and then unticked, with update_Einstellungen run after
                // each change. Bit 0x20 of byte 62 and bit 0x02 of byte 80 must end up cleared.
                f.Feld<CheckBox>("chB_MAG_doppelt").Checked = true;
                f.Feld<CheckBox>("chB_AutoMag").Checked = true;
                f.Rufe("update_Einstellungen");
                f.Feld<CheckBox>("chB_MAG_doppelt").Checked = false;
                f.Feld<CheckBox>("chB_AutoMag").Checked = false;
                f.Rufe("update_Einstellungen");
                byte[] block = f.Feld<byte[]>("EE_Einstellungen");
                Assert.Equal(0, block[62] & 0x20);
                Assert.Equal(0, block[80] & 0x02);
            }
        }

        [Fact]
        public void Wechsel_von_757_auf_756_mit_hoher_Ausgangsfunktion()
        {
            using (var f = new Fenster())
            {
                // The first connection is to a 2.0.0 device, which is disposed once connected.
                // Indexes 5 and 4 are picked while it is held, then the window reconnects to the
                // default 1.2.0 device.
                using (var g = new Geraet("2.0.0"))
                    f.Klick("btn_Verbindung");
                f.Feld<ComboBox>("cB_Fkt_Out1_4").SelectedIndex = 5;
                f.Feld<ComboBox>("cB_Fkt_Out5_6").SelectedIndex = 4;
                using (var g = new Geraet())
                    f.Klick("btn_Verbindung");
                // The reconnect must give the 756 title without any "Verbindungsfehler" message.
                Assert.Equal("VALVITRA Monitor 756", f.Form.Text);
                Assert.Empty(f.Meldungen.FindAll(m => m.StartsWith("Verbindungsfehler")));
            }
        }
    }
}
