using System;
using System.Drawing;
using System.IO;
using System.Threading;
using System.Windows.Forms;
using System.Windows.Forms.DataVisualization.Charting;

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
                string antwort = ComPort.ReadTo("\r");
                if (antwort.Contains("Fehler"))
                    MessageBox.Show(antwort, "Fehler beim Schreiben");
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
        #region Alle Daten
        /// <summary>
        /// Runs each step with its block's tab shown, since the update_ methods read and fill only
        /// the groups that are visible; the tab changes start no redraw. pB_Alle shows the progress,
        /// and the tab shown before comes back at the end.
        /// </summary>
        private void blockweise(params (TabPage seite, Action schritt)[] schritte)
        {
            TabPage aktuell = tabControl1.SelectedTab;
            pB_Alle.Visible = true;
            for (int i = 0; i < schritte.Length; i++)
            {
                pB_Alle.Value = 100 * i / schritte.Length;
                noUpdate = true;
                tabControl1.SelectedTab = schritte[i].seite;
                noUpdate = false;
                schritte[i].schritt();
            }
            noUpdate = true;
            tabControl1.SelectedTab = aktuell;
            noUpdate = false;
            pB_Alle.Visible = false;
        }

        /// <summary>
        /// Reads all blocks, the settings first: they decide the device kind and which groups show.
        /// </summary>
        private void btn_leseAlleDaten_Click(object sender, EventArgs e)
        {
            if (!testeVerbindung())
                return;
            blockweise((tabPageEinstellungsdaten, leseEinstellungen), (tabPageMagnetdaten, leseMagnetdaten),
                       (tabPageUmpoldaten, leseUmpolprogramme), (tabPageHK, leseHK),
                       (tabPageKalibrierdaten, leseKalibrierdaten), (tabPageKalibrierdaten, leseEventdaten));
        }

        /// <summary>
        /// One connection test, the program's refusal when the configuration does not fit the
        /// device, then every block is written.
        /// </summary>
        private void btn_allesUebertragen_Click(object sender, EventArgs e)
        {
            if (!testeVerbindung())
                return;
            if (NichtUebertragen)
            {
                MessageBox.Show("Konfiguration passt nicht zum angeschlossenen Gerät/\r\n Configuration inappropriate for the connected device", "Fehler/Error");
                return;
            }
            blockweise((tabPageEinstellungsdaten, schreibeEinstellungen), (tabPageMagnetdaten, schreibeMagnetdaten),
                       (tabPageUmpoldaten, schreibeUmpolprogramme), (tabPageHK, schreibeHK),
                       (tabPageKalibrierdaten, schreibeKalibrierdaten));
        }

        /// <summary>
        /// Tells the device to keep what it was sent; on success the button turns back.
        /// </summary>
        private void btn_speichern_Click(object sender, EventArgs e)
        {
            if (sendeBefehl("set_EEPromSpeichern"))
            {
                btn_speichern.BackColor = SystemColors.Control;
                btn_speichern.Enabled = false;
            }
        }
        #endregion

        #region Fernbedienung
        /// <summary>
        /// Sends one command and reads the device's answer line; an answer with "Fehler" is shown.
        /// Returns true when the device took the command.
        /// </summary>
        private bool sendeBefehl(string befehl)
        {
            try
            {
                if (!ComPort.IsOpen)
                {
                    ComPort.Open();
                    Thread.Sleep(250);
                }
                ComPort.DiscardInBuffer();
                ComPort.Write(befehl + "\r");
                string antwort = ComPort.ReadTo("\r");
                ComPort.Close();
                if (antwort.Contains("Fehler"))
                {
                    MessageBox.Show(antwort, "Fehler/Error");
                    return false;
                }
                return true;
            }
            catch (Exception er)
            {
                MessageBox.Show(er.Message, "Verbindungsfehler/Connection Error");
                pB_Verbindung.Image = InsideVALVITRA.Properties.Resources.COM_nichtVerbunden;
                ComPort.Close();
                return false;
            }
        }

        private void btn_SPA_Click(object sender, EventArgs e)
        {
            sendeBefehl("set_MAG");
        }

        private void btn_UMP_Click(object sender, EventArgs e)
        {
            sendeBefehl("set_DEMAG");
        }

        private void btn_AUS_Click(object sender, EventArgs e)
        {
            sendeBefehl("set_AUS");
        }

        private void btn_QUIT_Click(object sender, EventArgs e)
        {
            sendeBefehl("set_QUIT");
        }

        private void btn_CALIB_Click(object sender, EventArgs e)
        {
            sendeBefehl("set_CALIB");
        }

        /// <summary>
        /// The device takes its present raw readings as the zero points of its calibration block;
        /// the block is read again so that the new zero points show.
        /// </summary>
        private void btn_ADC_Null_Click(object sender, EventArgs e)
        {
            if (sendeBefehl("set_ADC_Null"))
                blockweise((tabPageKalibrierdaten, leseKalibrierdaten));
        }
        #endregion

        #region Monitor
        /// <summary>
        /// Starts recording with empty series, or stops it. timer_Tick asks only for the ticked
        /// channels and enables their series.
        /// </summary>
        private void btn_RT_Start_Click(object sender, EventArgs e)
        {
            if (!TimeTick_an)
            {
                cntTimeTick = 0;
                chart_Monitor.Series.Clear();
                foreach (Series serie in new Series[] { L1, L2, L3, UMag, I1, I2, KKT, OBT, MagT })
                {
                    serie.Points.Clear();
                    serie.Enabled = false;
                    chart_Monitor.Series.Add(serie);
                }
                // The magnet currents go on the secondary Y axis, where chart_MouseMove reads them.
                I1.YAxisType = AxisType.Secondary;
                I2.YAxisType = AxisType.Secondary;
                timer.Start();
                TimeTick_an = true;
                btn_RT_Start.Text = "Stop";
            }
            else
            {
                timer.Stop();
                TimeTick_an = false;
                btn_RT_Start.Text = "Start";
            }
        }
        #endregion

        #region Konfigurationsdatei
        /// <summary>
        /// The blocks in the file, in this order, 257 bytes each with their checksum.
        /// </summary>
        private byte[][] DateiBloecke()
        {
            return new byte[][] { EE_Einstellungen, EE_Magnet, EE_Umpolprogramm, EE_Haftkraft, EE_ADC };
        }

        /// <summary>
        /// Packs the form's values into the blocks, each with its tab shown, and writes them to the
        /// chosen file.
        /// </summary>
        private void btn_speicherDatei_Click(object sender, EventArgs e)
        {
            blockweise((tabPageEinstellungsdaten, update_Einstellungen), (tabPageMagnetdaten, update_Magnetedaten),
                       (tabPageUmpoldaten, update_Umpoldaten), (tabPageHK, update_HK),
                       (tabPageKalibrierdaten, update_Kalibrierdaten));

            saveFileDialogCFG.Filter = "Konfiguration (*.cfg)|*.cfg";
            saveFileDialogCFG.FileName = "VALVITRA_" + tB_Geraetenummer.Text.Trim() + ".cfg";
            if (saveFileDialogCFG.ShowDialog() != DialogResult.OK || saveFileDialogCFG.FileName == "")
                return;
            try
            {
                using (Stream datei = saveFileDialogCFG.OpenFile())
                    foreach (byte[] block in DateiBloecke())
                        datei.Write(block, 0, block.Length);
                tB_DateiName.Text = saveFileDialogCFG.FileName;
            }
            catch (Exception ex)
            {
                MessageBox.Show("Datei noch offen\r\nFile already opened\r\n" + ex.Message, "Dateifehler / File error ");
            }
        }

        /// <summary>
        /// Reads the blocks of a file and shows them (their checksums guard the data), then marks
        /// every block as changed, since the device does not hold it yet.
        /// </summary>
        private void btn_oeffneDatei_Click(object sender, EventArgs e)
        {
            openFileDialogCFG.Filter = "Konfiguration (*.cfg)|*.cfg";
            if (openFileDialogCFG.ShowDialog() != DialogResult.OK)
                return;
            byte[] inhalt;
            try
            {
                inhalt = File.ReadAllBytes(openFileDialogCFG.FileName);
                if (inhalt.Length != 5 * EE_Einstellungen.Length)
                    throw new InvalidDataException(inhalt.Length + " Bytes");
            }
            catch (Exception ex)
            {
                MessageBox.Show("Keine Konfigurationsdatei/\r\nNo configuration file\r\n(" + ex.Message + ")", "Dateifehler / File error ");
                return;
            }
            int stelle = 0;
            foreach (byte[] block in DateiBloecke())
            {
                Array.Copy(inhalt, stelle, block, 0, block.Length);
                stelle += block.Length;
            }
            tB_DateiName.Text = openFileDialogCFG.FileName;

            blockweise((tabPageEinstellungsdaten, update_tB_cB_Einstellungen), (tabPageMagnetdaten, update_tB_cB_Magnetdaten),
                       (tabPageUmpoldaten, zeigeUmpoldaten), (tabPageHK, update_tB_HK),
                       (tabPageKalibrierdaten, update_tB_cB_Kalibrierdaten));

            geaenderteEinstellungsdaten = geaenderteMagnetdaten = geaenderteUmpoldaten = geaenderteHaftkraftdaten = geaenderteKalibrierdaten = true;
            foreach (TabPage seite in new TabPage[] { tabPageEinstellungsdaten, tabPageMagnetdaten, tabPageUmpoldaten, tabPageHK, tabPageKalibrierdaten })
                seite.Text = seite.Text.Trim('*') + "*";
            foreach (Button knopf in new Button[] { btn_uebertrageEinstellungen, btn_uebertrageMagnetdaten, btn_uebertrageUmpolprogramme, btn_uebertrageHK, btn_uebertrageKalibrierdaten, btn_allesUebertragen })
                knopf.BackColor = Color.Yellow;
        }

        /// <summary>
        /// Copies the fields ticked in gB_UMP_alle from the shown reversal program to all sixteen
        /// programs, then shows the result.
        /// </summary>
        private void btn_UMP_alle_fuer_alle_uebernehmen_Click(object sender, EventArgs e)
        {
            update_Umpoldaten();
            Umpolprogamm quelle = umpolprogramm;
            for (int i = 1; i <= 16; i++)
            {
                zuweisenUmpolprogramm(i);
                if (chB_UMP_alle_Abkling.Checked) umpolprogramm.Abklingform = quelle.Abklingform;
                if (chB_UMP_alle_Impulslaenge_max.Checked) umpolprogramm.ImpulslaengeMax = quelle.ImpulslaengeMax;
                if (chB_UMP_alle_Impulslaenge_min.Checked) umpolprogramm.ImpulslaengeMin = quelle.ImpulslaengeMin;
                if (chB_UMP_alle_Pausenzeit.Checked) umpolprogramm.Pausenzeit = quelle.Pausenzeit;
                if (chB_UMP_alle_Reg.Checked) umpolprogramm.Regelungsmodus = quelle.Regelungsmodus;
                if (chB_UMP_alle_VZ_Wechsel.Checked) umpolprogramm.VZ_Wechsel = quelle.VZ_Wechsel;
                if (chB_UMP_alle_Bez_auf_HK.Checked) umpolprogramm.Bez_auf_HK = quelle.Bez_auf_HK;
                if (chB_UMP_alle_ImL_gl_MagPulsT.Checked) umpolprogramm.ImpL_gl_MagPulsD = quelle.ImpL_gl_MagPulsD;
            }
            umpolprogramm = quelle;
            update_Umpoldaten();
            zeigeUmpoldaten();
        }

        /// <summary>
        /// Shows the reversal programs of EE_Umpolprogramm without the redraw that filling the
        /// fields starts; update_tB_cB_Umpoldaten draws the diagram itself.
        /// </summary>
        private void zeigeUmpoldaten()
        {
            noUpdate = true;
            update_tB_cB_Umpoldaten();
            noUpdate = false;
        }
        #endregion
    }
}
