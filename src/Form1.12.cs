using System;
using System.Drawing;
using System.Threading;
using System.Windows.Forms;

namespace InsideVALVITRA
{
    public partial class Form1 : Form
    {
        #region verwalteFreigabe
        /// <summary>
        /// Shows each feature's group only when its release bit is set, in the bit order of
        /// lese_SW_Freigabe. A non-zero LI.Freigabe (the factory level) shows them all, and also
        /// the device data with the release boxes.
        /// </summary>
        private void verwalteFreigabe()
        {
            bool werk = LI.Freigabe != 0;
            gB_Basisdaten.Visible       = werk || (SW_Freigabe1 & 0x80) != 0;
            gB_UMP.Visible              = werk || (SW_Freigabe1 & 0x40) != 0;
            gB_HK_Grob.Visible          = werk || (SW_Freigabe1 & 0x20) != 0;
            gB_IO.Visible               = werk || (SW_Freigabe1 & 0x10) != 0;
            gB_Fernbedienung.Visible    = werk || (SW_Freigabe1 & 0x08) != 0;
            gB_Versorgung.Visible       = werk || (SW_Freigabe1 & 0x04) != 0;
            gB_Kalib.Visible            = werk || (SW_Freigabe1 & 0x02) != 0;
            gB_TempWarn.Visible         = werk || (SW_Freigabe1 & 0x01) != 0;
            gB_Regler.Visible           = werk || (SW_Freigabe2 & 0x80) != 0;
            gB_Monitor.Visible          = werk || (SW_Freigabe2 & 0x40) != 0;
            gB_Events.Visible           = werk || (SW_Freigabe2 & 0x20) != 0;
            btn_RT_CSV.Visible = cSVExportToolStripMenuItem.Visible = werk || (SW_Freigabe2 & 0x10) != 0;
            gB_Geraetedaten.Visible     = werk;
        }
        #endregion

        #region Sprache
        private void deutschToolStripMenuItem_Click(object sender, EventArgs e)
        {
            waehleSprache("de-DE");
        }

        private void englishToolStripMenuItem_Click(object sender, EventArgs e)
        {
            waehleSprache("en-US");
        }

        /// <summary>
        /// Stores the language and ticks its menu entry as the constructor does; the window takes
        /// it at the next start.
        /// </summary>
        private void waehleSprache(string sprache)
        {
            Properties.Settings.Default.Sprache = sprache;
            Properties.Settings.Default.Save();
            englishToolStripMenuItem.Checked = sprache == "en-US";
            deutschToolStripMenuItem.Checked = sprache != "en-US";
            MessageBox.Show("Die Sprache wird beim nächsten Start übernommen./\r\nThe language applies at the next start.", "Sprache/Language");
        }
        #endregion

        private void Form1_FormClosing(object sender, FormClosingEventArgs e)
        {
            // Ends what the window left running: the live-value timer and an open port.
            timer.Stop();
            TimeTick_an = false;
            if (ComPort.IsOpen)
                ComPort.Close();
        }
        private void verbindenToolStripMenuItem_Click(object sender, EventArgs e)
        {
            testeVerbindung();
        }

        /// <summary>
        /// Kalibrierdaten in das EEPROM schreiben.
        /// </summary>
        private void schreibeKalibrierdaten()
        {
            pB_Kalib.Visible = true;
            pB_Kalib.Value = 0;
            pB_Kalib.PerformStep();
            update_Kalibrierdaten();
            try
            {
                if (!ComPort.IsOpen)
                {
                    ComPort.Open();
                    Thread.Sleep(500);
                }
                pB_Kalib.PerformStep();
                // Same handshake as the other blocks. The block is sent whole once the ready text
                // has arrived.
                ComPort.Write("set_EEKalibrierdaten\r");
                ComPort.ReadTo("EMPFANGSBEREIT\r");
                ComPort.Write(EE_ADC, 0, EE_ADC.Length);
                string temp = ComPort.ReadTo("\r");
                if (temp.Contains("Fehler"))
                    MessageBox.Show(temp, "Fehler beim Schreiben");
                ComPort.Close();
            }
            catch (Exception er)
            {
                MessageBox.Show(er.Message, "Verbindungsfehler");
                pB_Verbindung.Image = InsideVALVITRA.Properties.Resources.COM_nichtVerbunden;
                ComPort.Close();
                pB_Kalib.Value = 0;
                pB_Kalib.Visible = false;
                return;
            }

            geaenderteKalibrierdaten = false;
            btn_uebertrageKalibrierdaten.BackColor = SystemColors.Control;
            if (!geaenderteMagnetdaten && !geaenderteUmpoldaten && !geaenderteKalibrierdaten && !geaenderteHaftkraftdaten && !geaenderteEinstellungsdaten)
                btn_allesUebertragen.BackColor = SystemColors.Control;
            tabPageKalibrierdaten.Text = tabPageKalibrierdaten.Text.Trim(new char[] { '*' });
            btn_speichern.BackColor = Color.Red;
            btn_speichern.Enabled = true;
            pB_Kalib.PerformStep();
            pB_Kalib.Value = 100;
            pB_Kalib.Visible = false;
            pB_Kalib.Value = 0;
        }
        private void btn_leseAlleDaten_Click(object sender, EventArgs e) { throw new NotImplementedException(); }
        private void btn_allesUebertragen_Click(object sender, EventArgs e) { throw new NotImplementedException(); }
        private void btn_speichern_Click(object sender, EventArgs e) { throw new NotImplementedException(); }
        private void btn_SPA_Click(object sender, EventArgs e) { throw new NotImplementedException(); }
        private void btn_UMP_Click(object sender, EventArgs e) { throw new NotImplementedException(); }
        private void btn_AUS_Click(object sender, EventArgs e) { throw new NotImplementedException(); }
        private void btn_QUIT_Click(object sender, EventArgs e) { throw new NotImplementedException(); }
        private void btn_CALIB_Click(object sender, EventArgs e) { throw new NotImplementedException(); }
        private void btn_ADC_Null_Click(object sender, EventArgs e) { throw new NotImplementedException(); }
        private void btn_RT_Start_Click(object sender, EventArgs e) { throw new NotImplementedException(); }
        private void btn_speicherDatei_Click(object sender, EventArgs e) { throw new NotImplementedException(); }
        private void btn_oeffneDatei_Click(object sender, EventArgs e) { throw new NotImplementedException(); }
        private void btn_UMP_alle_fuer_alle_uebernehmen_Click(object sender, EventArgs e) { throw new NotImplementedException(); }
    }
}
