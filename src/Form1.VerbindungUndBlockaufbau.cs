/*
 * Handles the serial link to the connected device and packs the values edited in the form into
 * three 256-byte images, EE_Einstellungen, EE_Magnet and EE_Umpolprogramm. Each image gets the low
 * byte of the sum of its bytes 0 to 255 at index 256. The packing methods first copy the visible
 * group boxes into BasisEinstellungen, magnet or umpolprogramm, then serialize. The magnet and
 * switching-program packers call zuweisenMagnet or zuweisenUmpolprogramm once per record, read
 * from magnet or umpolprogramm, and then reselect the entry chosen in the combo box. The combo box
 * handlers rely on this: they save the old entry's edits before switching the form to the new one.
 */
using System;
using System.Drawing;
using System.Windows.Forms;
using System.IO.Ports;
using System.Resources;
using System.Threading;
using InsideVALVITRA.Properties;
using System.Xml.Serialization;

namespace InsideVALVITRA
{
    public partial class Form1 : Form
    {
        /// <summary>
        /// Sends "GeraeteInfo" and checks the reply for "OK". Returns true only if the whole OK
        /// branch ran without an exception. The port is closed afterwards whether or not the port
        /// was open on entry.
        /// </summary>
        bool testeVerbindung()
        {
            // Stays false on every path except the successful end of the OK branch.
            bool Rückgabewert = false;
            try
            {
                // The 500 ms wait after opening gives the device time before the first command is
                // written.
                if (!ComPort.IsOpen)
                {
                    ComPort.Open();
                    Thread.Sleep(500);
                }

                Update();
                ComPort.Write("GeraeteInfo\r");
                // ReadTo blocks until a carriage return or the port's read timeout. A timeout
                // throws and ends in the catch block.
                string AntwortString = ComPort.ReadTo("\r");
                // Drops any bytes left after the first line, so they cannot be read as the start
                // of a later reply.
                ComPort.DiscardInBuffer();

                if (AntwortString.Contains("OK"))
                {
                    pB_Verbindung.Image = InsideVALVITRA.Properties.Resources.COM_Verbunden;
                    // Stores the port number by cutting the first three characters of the port
                    // name. For example, "COM7" becomes 7. A name whose remainder is not a number
                    // throws, so the not-connected image is set in the catch block.
                    Settings.Default.COM = Convert.ToUInt16(ComPort.PortName.Substring(3));
                    Settings.Default.Save();

                    // The reply is read as comma-separated fields: 0 is the order number, 1 the
                    // device number and 2 the software version. A reply with fewer than three
                    // fields throws in the lines below and is handled as a connection error.
                    string[] daten = AntwortString.Split(',');

                    tB_Auftragsnummer.Text = daten[0];
                    tB_Geraetenummer.Text = daten[1];
                    string EE_NR = "";
                    // Rebuilds the 16-character device number from bytes 20 to 35 of
                    // EE_Einstellungen, the range update_Einstellungen fills with the space-padded
                    // device number.
                    for (int i = 0; i < 16; i++)
                    {
                        EE_NR += ((char)EE_Einstellungen[i + 20]).ToString();
                    }

                    // NichtUebertragen is cleared when the stored number matches the device's
                    // number or when LI.Freigabe is non-zero.
                    if (EE_NR == tB_Geraetenummer.Text || LI.Freigabe != 0)
                        NichtUebertragen = false;
                    else
                        NichtUebertragen = true;

                    tB_SW_Version.Text = tB_ausgelieferte_SW_Version.Text = daten[2];
                    checkDevice();
                    Rückgabewert=true;
                }
                else
                {
                    MessageBox.Show("Das angeschlossene Gerät reagiert nicht wie erwartet. Überprüfen Sie die Einstellungen/\r\nConnected device reacts incorrect\r\n(" + AntwortString + ")", "Fehler/Error");
                    pB_Verbindung.Image = InsideVALVITRA.Properties.Resources.COM_nichtVerbunden;
                }
            }
            catch (Exception ex)
            {
                MessageBox.Show(ex.Message, "Verbindungsfehler/Connection Error");
                pB_Verbindung.Image = InsideVALVITRA.Properties.Resources.COM_nichtVerbunden;
            }
            // Runs after both the success and the error path.
            ComPort.Close();
            return Rückgabewert;
        }

        /// <summary>
        /// Leave handler for numeric text boxes. It swaps the decimal separator to suit the
        /// language setting, then test-parses the text and resets it to "0" if parsing fails.
        /// </summary>
        private void textBoxCheckforDouble_Leave(object sender, EventArgs e)
        {
            TextBox tb = (TextBox)sender;
            if (Settings.Default.Sprache == "en-US")
                tb.Text = tb.Text.Replace(',', '.');
            else
                tb.Text = tb.Text.Replace('.', ',');

            try
            {
                Convert.ToDouble(tb.Text);
            }
            catch (Exception ex)
            {
                MessageBox.Show("Der eingegebene Wert entspricht nicht dem geforderten Zahlenformat./\r\nValue in an incorrect numerformat\r\n(" + ex.Message + tb.Text + ")", "Falsche Eingabe / Wrong Input");
                tb.Text = "0";
            }
        }

        /// <summary>
        /// Tries to start the external programming tool from the stored path in a loop. The path is
        /// saved only after a start succeeds.
        /// </summary>
        private void firmwareUpdateToolStripMenuItem_Click(object sender, EventArgs e)
        {
            string installPfad = Settings.Default.instPfadC2Prog;
            System.Windows.Forms.OpenFileDialog dialog = new System.Windows.Forms.OpenFileDialog();
            for (; ; )
            {
                try
                {
                    // Process.Start throws if the file cannot be started, which leads to the
                    // prompt below.
                    System.Diagnostics.Process.Start(installPfad);
                    Settings.Default.instPfadC2Prog = installPfad;
                    Settings.Default.Save();
                    break;
                }
                catch (Exception ex)
                {
                    DialogResult result = MessageBox.Show(ex.Message + "\r\nC2Prog.exe wurde nicht gefunden. Bitte geben Sie den Installationspfad an, installieren Sie das Programm oder starten Sie das Programm manuell", "Programmierprogramm C2Prog.exe nicht gefunden/\r\nC2Prog.exe not found. install the program, change the deposited installation path or start the program manualy.\r\n\r\nMöchten Sie den Installationspfad angeben?/Do you wont to change the deposite installation path?", MessageBoxButtons.OKCancel);
                    // With OK, the user may pick another .exe and the loop retries. If the file
                    // dialog is cancelled, the same path is retried and the prompt appears again.
                    // Cancel on the prompt leaves the loop without saving.
                    if (result == DialogResult.OK)
                    {
                        dialog.Filter = "Ausführbare Datei (*.exe)|*.exe";
                        dialog.FileName = "";
                        if (dialog.ShowDialog() == System.Windows.Forms.DialogResult.OK)
                        {
                            installPfad = dialog.FileName;
                        }
                    }
                    else
                    {
                        break;
                    }
                }
            }
        }

        private void cB_ComPort_SelectedIndexChanged(object sender, EventArgs e)
        {
            try
            {
                // Any exception from the PortName setter, for example for an empty name, is
                // ignored and the previous name stays set.
                ComPort.PortName = cB_ComPort.Text;
            }
            catch { }
        }

        private void cB_Magnet_SelectedIndexChanged(object sender, EventArgs e)
        {
            // Runs before the switch, so the text boxes, which still show the previously selected
            // magnet, are written into magnet and serialized. zuweisenMagnet takes the 1-based
            // number, so selection index 0 is magnet 1.
            update_Magnetedaten();
            zuweisenMagnet(cB_Magnet.SelectedIndex + 1);
            update_tB_cB_Magnetdaten();
        }

        private void cB_Umpolprogramm_SelectedIndexChanged(object sender, EventArgs e)
        {
            // noUpdate is set while the controls are refilled, so a selection change raised during
            // the refill returns here instead of recursing.
            if (noUpdate) return;
            update_Umpoldaten();
            // The saved program is chosen by 1-based number, so selection index 0 is program 1.
            zuweisenUmpolprogramm(cB_Umpolprogramm.SelectedIndex + 1);
            noUpdate = true;
            update_tB_cB_Umpoldaten();
            noUpdate = false;
            UMP_Diagramm_zeichnen();
        }

        /// <summary>
        /// Copies the visible setting groups into BasisEinstellungen and writes them to fixed
        /// offsets in EE_Einstellungen. It then puts the low byte of the sum of bytes 0 to 255 at
        /// index 256.
        /// </summary>
        private void update_Einstellungen()
        {
            int idx, checksumme;
            try
            {
                // A parse error in any field jumps to the catch block, so the fields after it keep
                // their previous values. Serialization below still runs.
                if (this.gB_Versorgung.Visible)
                {
                    BasisEinstellungen.Nennspannung = Convert.ToInt16(tB_Netzspannung.Text);
                    BasisEinstellungen.Netzfrequenz = Convert.ToInt16(tB_Netzfrequenz.Text);
                    BasisEinstellungen.Toleranz = Convert.ToInt16(tB_Netztoleranz.Text);
                    // For VALVITRA757 the frequency tolerance is shifted right by two, so an entry
                    // of 8 is stored as 2.
                    if (angeschlossenesGeraet == GERAETETYP.VALVITRA757)
                        BasisEinstellungen.ToleranzHz = Convert.ToInt16(tB_NetzfrequenzToleranz.Text)>>2;
                    else
                        BasisEinstellungen.ToleranzHz = Convert.ToInt16(tB_NetzfrequenzToleranz.Text);
                }
                if (this.gB_IO.Visible)
                {
                    BasisEinstellungen.Funktion_IN5_8 = (FKT_IN5_8)cB_Fkt_IN5_8.SelectedIndex;
                    BasisEinstellungen.Funktion_OUT5_6 = (FKT_OUT5_6)cB_Fkt_Out5_6.SelectedIndex;
                    BasisEinstellungen.Funktion_OUT1_4 = (FKT_OUT1_4)cB_Fkt_Out1_4.SelectedIndex;
                    // Convert.ToInt32 on a checkbox state gives 1 for checked and 0 for unchecked;
                    // that value is cast to ZUSTAND.
                    BasisEinstellungen.Freigabe = (ZUSTAND)Convert.ToInt32(this.chB_Freigabe.Checked);
                    BasisEinstellungen.Abtippen = (ZUSTAND)Convert.ToInt32(this.chB_Abtippen.Checked);
                    BasisEinstellungen.MAG_Dauersignal = (ZUSTAND)Convert.ToInt32(this.chB_MAG_Dauersignal.Checked);
                    BasisEinstellungen.Zurueckregeln = (ZUSTAND)Convert.ToInt32(this.chB_Zurueckregeln.Checked);
                    BasisEinstellungen.AutoMAG = (ZUSTAND)Convert.ToInt32(this.chB_AutoMag.Checked);
                    BasisEinstellungen.AutoDEMAG = (ZUSTAND)Convert.ToUInt32(this.chB_AutoDEMAG.Checked);
                    BasisEinstellungen.USGn_plus_1_OK = (ZUSTAND)Convert.ToInt32(this.chB_PrevOK.Checked);
                    BasisEinstellungen.USGn_plus_1_MAG_OK = (ZUSTAND)Convert.ToInt32(this.chB_PREV_MAG_OK.Checked);
                    BasisEinstellungen.Kalib = (ZUSTAND)Convert.ToInt32(chB_Kalib.Checked);
                    // Stored in hundredths and truncated toward zero. For example, 1.239 becomes
                    // 123.
                    BasisEinstellungen.HK_Min = (short)(Convert.ToDouble(tB_HK_Min.Text) * 100.0);
                    BasisEinstellungen.SafetyHK = (short)(Convert.ToDouble(tB_SafetyHK_Min.Text) * 100.0);
                    BasisEinstellungen.Abtippen_Offset = (short)Convert.ToDouble(tB_AbtippenOffset.Text);
                    BasisEinstellungen.Abtippen_Steilheit = (short)Convert.ToDouble(tB_AbtippenSteilheit.Text);
                    BasisEinstellungen.MAG_doppelt = (ZUSTAND)Convert.ToInt32(chB_MAG_doppelt.Checked);
                    BasisEinstellungen.DEMAG_doppelt = (ZUSTAND)Convert.ToInt32(chB_DEMAG_doppelt.Checked);
                    BasisEinstellungen.KKT_Sensor = (KKT_SENSOR)cB_KKT_Sensor.SelectedIndex;
                }
                if (this.gB_TempWarn.Visible)
                {
                    BasisEinstellungen.MagTempWarn = Convert.ToInt16(tB_MagTWarn.Text);
                    BasisEinstellungen.KKTempWarn = Convert.ToInt16(tB_KKTWarn.Text);
                    BasisEinstellungen.OBTempWarn = Convert.ToInt16(tB_OBWarn.Text);
                }
            }
            catch (Exception ex)
            {
                MessageBox.Show("Undefinierte Variable(n)/Undefined Value(s)\r\n (" + ex.Message + ")", "Fehler/Error");
            }   

            // Device and order numbers start at offset 20. Bytes 20 to 35 are the ones
            // testeVerbindung compares with the device's reply.
            idx = 20;
            // The image is zeroed only when the device data group is visible. Otherwise, bytes not
            // written below keep their earlier contents.
            if (this.gB_Geraetedaten.Visible)
            {
                for (int i = 0; i < 256; i++)
                    EE_Einstellungen[i] = 0;
                char[] code;

                // Pads the text box itself with spaces to 16 characters, so the visible text
                // changes too. Longer text is cut to its first 16 characters by ToCharArray.
                for (int i = tB_GeraetenummerSet.Text.Length; i < 16; i++)
                {
                    tB_GeraetenummerSet.Text += " ";
                }
                code = tB_GeraetenummerSet.Text.ToCharArray(0, 16);
                for (int i = 0; i < 16; i++)
                {
                    // The byte cast keeps only the low 8 bits of each character.
                    EE_Einstellungen[idx++] = (byte)code[i];
                }

                // The order number follows at bytes 36 to 51, padded and cut the same way.
                for (int i = tB_AuftragsnummerSet.Text.Length; i < 16; i++)
                {
                    tB_AuftragsnummerSet.Text += " ";
                }
                code = tB_AuftragsnummerSet.Text.ToCharArray(0, 16);
                for (int i = 0; i < 16; i++)
                {
                    EE_Einstellungen[idx++] = (byte)code[i];
                }

                // The two release bytes go to offsets 52 and 53.
                schreibe_SW_Freigabe();
                EE_Einstellungen[idx++] = SW_Freigabe1;
                EE_Einstellungen[idx++] = SW_Freigabe2;
            }
            // Bytes 59 to 61 hold the three I/O function selections.
            idx = 59;
            EE_Einstellungen[idx++] = (byte)BasisEinstellungen.Funktion_OUT5_6;
            EE_Einstellungen[idx++] = (byte)BasisEinstellungen.Funktion_IN5_8;
            EE_Einstellungen[idx++] = (byte)BasisEinstellungen.Funktion_OUT1_4;
            // Packs byte 62 from bit 0 upward as Freigabe, Abtippen, MAG_Dauersignal,
            // USGn_plus_1_OK, USGn_plus_1_MAG_OK, MAG_doppelt, DEMAG_doppelt, Kalib. Every flag
            // being set gives 0xFF.
            EE_Einstellungen[idx] = (byte)((byte)BasisEinstellungen.Freigabe | ((byte)BasisEinstellungen.Abtippen<<1) | ((byte)BasisEinstellungen.MAG_Dauersignal<<2) | ((byte)BasisEinstellungen.USGn_plus_1_OK << 3) | ((byte)BasisEinstellungen.USGn_plus_1_MAG_OK << 4) | ((byte)BasisEinstellungen.MAG_doppelt << 5) | ((byte)BasisEinstellungen.DEMAG_doppelt << 6) | ((byte)BasisEinstellungen.Kalib << 7));
            idx = 64;
            // 16-bit values are stored high byte first. For example, a nominal voltage of 400
            // (0x0190) becomes 0x01, 0x90 at bytes 64 and 65.
            EE_Einstellungen[idx++] = (byte)((BasisEinstellungen.Nennspannung >> 8) & 0xff);
            EE_Einstellungen[idx++] = (byte)(BasisEinstellungen.Nennspannung & 0xff);
            // Bytes 66 to 68 take only the low byte of the voltage tolerance, frequency and
            // frequency tolerance.
            EE_Einstellungen[idx++] = (byte)BasisEinstellungen.Toleranz;
            EE_Einstellungen[idx++] = (byte)BasisEinstellungen.Netzfrequenz;
            EE_Einstellungen[idx++] = (byte)BasisEinstellungen.ToleranzHz;
            idx = 73;
            // HK_Min in hundredths goes to bytes 73 and 74, high byte first. The three temperature
            // warnings follow at 75 to 77.
            EE_Einstellungen[idx++] = (byte)((BasisEinstellungen.HK_Min >> 8) & 0xff);
            EE_Einstellungen[idx++] = (byte)(BasisEinstellungen.HK_Min & 0xff);
            EE_Einstellungen[idx++] = (byte)BasisEinstellungen.MagTempWarn;
            EE_Einstellungen[idx++] = (byte)BasisEinstellungen.KKTempWarn;
            EE_Einstellungen[idx++] = (byte)BasisEinstellungen.OBTempWarn;
            idx = 80;
            // Byte 80 holds bit 0 Zurueckregeln, bit 1 AutoMAG and bit 2 AutoDEMAG.
            EE_Einstellungen[idx++] = (byte)((byte)BasisEinstellungen.Zurueckregeln | ((byte)BasisEinstellungen.AutoMAG <<1) | ((byte)BasisEinstellungen.AutoDEMAG <<2));

            idx = 84;
            // SafetyHK in hundredths goes to bytes 84 and 85, high byte first.
            EE_Einstellungen[idx++] = (byte)((BasisEinstellungen.SafetyHK >> 8) & 0xff);
            EE_Einstellungen[idx++] = (byte)(BasisEinstellungen.SafetyHK & 0xff);
            idx = 90;
            // Bytes 90 to 92 take the low byte of the tap offset, the slope and the sensor type.
            EE_Einstellungen[idx++] = (byte)BasisEinstellungen.Abtippen_Offset;
            EE_Einstellungen[idx++] = (byte)BasisEinstellungen.Abtippen_Steilheit;
            EE_Einstellungen[idx++] = (byte)BasisEinstellungen.KKT_Sensor;
            // The checksum is the low byte of the sum. A sum of 0x1234 stores 0x34.
            checksumme = 0;
            for (int i = 0; i < 256; i++)
                checksumme = checksumme + EE_Einstellungen[i];
            EE_Einstellungen[256] = (byte)(checksumme & 0xff);
        }

        /// <summary>
        /// Copies the visible magnet groups into magnet, then serializes magnets 1 to 4 as 64-byte
        /// records filling EE_Magnet bytes 0 to 255. It reselects the combo box's magnet and adds
        /// the checksum at 256.
        /// </summary>
        private void update_Magnetedaten()
        {
            int idx, akt_Meßteil, checksumme;
            uint verstaerkung;
            try
            {
                this.Update();
                // As in update_Einstellungen, a parse error stops reading at that field, but the
                // serialization below still runs.
                if (this.gB_Basisdaten.Visible)
                {
                    magnet.Magnetttyp = (MAGNETTYP)cB_Magnettyp.SelectedIndex;
                    magnet.Pulszeit = Convert.ToUInt16(tB_Pulszeit.Text);
                    magnet.Regelungsmodus = (REGELUNGSMODUS)cB_Regelungsmodus.SelectedIndex;
                    magnet.Nennspannung = Convert.ToUInt16(tB_Magnetspannung.Text);
                    magnet.Nennstrom = Convert.ToDouble(tB_Magnetstrom.Text);
                    magnet.Richtung = (STEUERUNG_AKTIVE_BRUECKE)cb_Vorzeichen.SelectedIndex;
                    magnet.Umpolprogramm = (byte)cB_Magnetumpolprogramm.SelectedIndex;
                    magnet.Spulenmaterial = (SPULENMATERIAL)cB_Spulenmaterial.SelectedIndex;
                    magnet.Startstrom = Convert.ToUInt16(tB_Startstrom.Text);
                    magnet.Uebererregung.Zeit =Convert.ToDouble(tB_Uebererregungszeit.Text);
                    magnet.Uebererregung.Prozent = Convert.ToUInt16(tB_Uebererregung.Text);
                    if (chB_nichtKalibrieren.Checked)
                        magnet.Kalibrieren = GENEMIGUNG.NICHT_ERLAUBT;
                    else magnet.Kalibrieren = GENEMIGUNG.ERLAUBT;
                }
                if (this.gB_Regler.Visible)
                {
                    magnet.U_Regler.Kp = Convert.ToDouble(tB_URegler_Kp.Text);
                    magnet.U_Regler.Ki = Convert.ToDouble(tB_URegler_Ki.Text);
                    magnet.U_Regler.Kd = Convert.ToDouble(tB_URegler_Kd.Text);
                    magnet.U_Regler.Kc = Convert.ToDouble(tB_URegler_Kc.Text);
                    magnet.U_Regler.Min = Convert.ToDouble(tB_URegler_Min.Text);
                    magnet.U_Regler.Max = Convert.ToDouble(tB_URegler_Max.Text);

                    magnet.I_Regler.Kp = Convert.ToDouble(tB_IRegler_Kp.Text);
                    magnet.I_Regler.Ki = Convert.ToDouble(tB_IRegler_Ki.Text);
                    magnet.I_Regler.Kd = Convert.ToDouble(tB_IRegler_Kd.Text);
                    magnet.I_Regler.Kc = Convert.ToDouble(tB_IRegler_Kc.Text);
                    magnet.I_Regler.Min = Convert.ToDouble(tB_IRegler_Min.Text);
                    magnet.I_Regler.Max = Convert.ToDouble(tB_IRegler_Max.Text);
                }
            }
            catch (Exception ex)
            {
                MessageBox.Show("Undefinierte Variable(n)/Undefined Value(s)\r\n (" + ex.Message + ")", "Fehler/Error");
            }          
            
            idx = 0;
            // Remembers the selected magnet, 1-based, so it can be reselected after the loop walks
            // through all four.
            akt_Meßteil = cB_Magnet.SelectedIndex + 1;
            magnet = Magnet1;
            for (int i = 0; i < 256; i++)
                EE_Magnet[i] = 0;

            // Record layout, offsets relative to 64 times (j minus 1): 0 type, 1 state, 2-3 pulse
            // time, 4 control mode, 5-6 voltage, 7-8 current, 9 direction, 10 switching program,
            // 12 start current, 13 coil material and calibration, 14-15 overexcitation. Then 20-39
            // voltage controller, 42-61 current controller. Bytes 11, 16-19, 40-41 and 62-63 are
            // left at zero.
            for (int j = 1; j < 5; j++)
            {
                zuweisenMagnet(j);
                EE_Magnet[idx++] = (byte)magnet.Magnetttyp;
                EE_Magnet[idx++] = (byte)magnet.Zustand;
                EE_Magnet[idx++] = (byte)((magnet.Pulszeit >> 8) & 0xff);
                EE_Magnet[idx++] = (byte)(magnet.Pulszeit & 0xff);
                EE_Magnet[idx++] = (byte)magnet.Regelungsmodus;
                EE_Magnet[idx++] = (byte)((magnet.Nennspannung >> 8 )& 0xff);
                EE_Magnet[idx++] = (byte)(magnet.Nennspannung & 0xff);
                // Current is stored in tenths as 16 bits, high byte first. For example, 2.5
                // becomes 25, stored as 0x00, 0x19.
                EE_Magnet[idx++] = (byte)(((ushort)(magnet.Nennstrom * 10.0) >> 8) & 0xff);
                EE_Magnet[idx++] = (byte)(((ushort)(magnet.Nennstrom * 10.0) & 0xff));
                EE_Magnet[idx++] = (byte)magnet.Richtung;
                EE_Magnet[idx++] = magnet.Umpolprogramm;
                idx++;
                // Only the low byte of the start current is stored.
                EE_Magnet[idx++] = (byte)(magnet.Startstrom);
                // Bit 0 is the coil material and bit 1 the calibration permission. The OR lands on
                // a byte zeroed above.
                EE_Magnet[idx++] |= (byte)((byte)magnet.Spulenmaterial | ((byte)magnet.Kalibrieren << 1));
                // Overexcitation time is stored in tenths, low byte only, so 0.5 becomes 5.
                EE_Magnet[idx++] = (byte)(((ushort)(magnet.Uebererregung.Zeit * 10.0))& 0xff);
                EE_Magnet[idx++] = (byte)(magnet.Uebererregung.Prozent);
                idx+=4;
                // Each gain is scaled by 1000 and stored as 32 bits, high byte first. For example,
                // Kp 1.5 becomes 1500, stored as 00 00 05 DC.
                verstaerkung = (uint)(magnet.U_Regler.Kp * 1000.0);
                EE_Magnet[idx++] = (byte)((verstaerkung >> 24) & 0xff);
                EE_Magnet[idx++] = (byte)((verstaerkung >> 16) & 0xff);
                EE_Magnet[idx++] = (byte)((verstaerkung >> 8) & 0xff);
                EE_Magnet[idx++] = (byte)((verstaerkung >> 0) & 0xff);
                verstaerkung = (uint)(magnet.U_Regler.Ki * 1000.0);
                EE_Magnet[idx++] = (byte)((verstaerkung >> 24) & 0xff);
                EE_Magnet[idx++] = (byte)((verstaerkung >> 16) & 0xff);
                EE_Magnet[idx++] = (byte)((verstaerkung >> 8) & 0xff);
                EE_Magnet[idx++] = (byte)((verstaerkung >> 0) & 0xff);
                verstaerkung = (uint)(magnet.U_Regler.Kd * 1000.0);
                EE_Magnet[idx++] = (byte)((verstaerkung >> 24) & 0xff);
                EE_Magnet[idx++] = (byte)((verstaerkung >> 16) & 0xff);
                EE_Magnet[idx++] = (byte)((verstaerkung >> 8) & 0xff);
                EE_Magnet[idx++] = (byte)((verstaerkung >> 0) & 0xff);
                verstaerkung = (uint)(magnet.U_Regler.Kc * 1000.0);
                EE_Magnet[idx++] = (byte)((verstaerkung >> 24) & 0xff);
                EE_Magnet[idx++] = (byte)((verstaerkung >> 16) & 0xff);
                EE_Magnet[idx++] = (byte)((verstaerkung >> 8) & 0xff);
                EE_Magnet[idx++] = (byte)((verstaerkung >> 0) & 0xff);
                // The controller limits are stored in tenths as 16 bits, high byte first.
                EE_Magnet[idx++] = (byte)(((ushort)(magnet.U_Regler.Min * 10)>>8)& 0xff);
                EE_Magnet[idx++] = (byte)((ushort)(magnet.U_Regler.Min * 10)& 0xff);
                EE_Magnet[idx++] = (byte)(((ushort)(magnet.U_Regler.Max * 10)>>8)& 0xff);
                EE_Magnet[idx++] = (byte)((ushort)(magnet.U_Regler.Max * 10)& 0xff);
                idx += 2;
                // The current controller repeats the voltage controller's layout, starting at
                // record offset 42.
                verstaerkung = (uint)(magnet.I_Regler.Kp * 1000.0);
                EE_Magnet[idx++] = (byte)((verstaerkung >> 24) & 0xff);
                EE_Magnet[idx++] = (byte)((verstaerkung >> 16) & 0xff);
                EE_Magnet[idx++] = (byte)((verstaerkung >> 8) & 0xff);
                EE_Magnet[idx++] = (byte)((verstaerkung >> 0) & 0xff);
                verstaerkung = (uint)(magnet.I_Regler.Ki * 1000.0);
                EE_Magnet[idx++] = (byte)((verstaerkung >> 24) & 0xff);
                EE_Magnet[idx++] = (byte)((verstaerkung >> 16) & 0xff);
                EE_Magnet[idx++] = (byte)((verstaerkung >> 8) & 0xff);
                EE_Magnet[idx++] = (byte)((verstaerkung >> 0) & 0xff);
                verstaerkung = (uint)(magnet.I_Regler.Kd * 1000.0);
                EE_Magnet[idx++] = (byte)((verstaerkung >> 24) & 0xff);
                EE_Magnet[idx++] = (byte)((verstaerkung >> 16) & 0xff);
                EE_Magnet[idx++] = (byte)((verstaerkung >> 8) & 0xff);
                EE_Magnet[idx++] = (byte)((verstaerkung >> 0) & 0xff);
                verstaerkung = (uint)(magnet.I_Regler.Kc * 1000.0);
                EE_Magnet[idx++] = (byte)((verstaerkung >> 24) & 0xff);
                EE_Magnet[idx++] = (byte)((verstaerkung >> 16) & 0xff);
                EE_Magnet[idx++] = (byte)((verstaerkung >> 8) & 0xff);
                EE_Magnet[idx++] = (byte)((verstaerkung >> 0) & 0xff);
                EE_Magnet[idx++] = (byte)((ushort)(magnet.I_Regler.Min * 10)>>8& 0xff);
                EE_Magnet[idx++] = (byte)(((ushort)(magnet.I_Regler.Min * 10)& 0xff));
                EE_Magnet[idx++] = (byte)(((ushort)(magnet.I_Regler.Max * 10)>>8)& 0xff);
                EE_Magnet[idx++] = (byte)(((ushort)(magnet.I_Regler.Max * 10)& 0xff));
                idx += 2;
            }

            // Makes the magnet chosen in the combo box current again after the loop.
            zuweisenMagnet(akt_Meßteil);
            checksumme = 0;
            idx = 0;
            for (; idx < 256; idx++)
                checksumme = checksumme + EE_Magnet[idx];
            // After the loop idx is 256, so the checksum lands just past the 256 data bytes.
            EE_Magnet[idx] = (byte)(checksumme & 0xff);
        }

        /// <summary>
        /// Copies the visible switching-program fields into umpolprogramm and serializes programs 1
        /// to 16 as 15-byte records into EE_Umpolprogramm. It reselects the combo box's program and
        /// adds the checksum at 256. The array is not cleared first.
        /// </summary>
        private void update_Umpoldaten()
        {
            this.Update();
            int idx,akt_Programm,checksumme;
            try
            {
                if (this.gB_UMP.Visible)
                {
                    umpolprogramm.Abklingform = (ABKLINGFORM)cB_Abklingform.SelectedIndex;
                    umpolprogramm.AnzahlImpulse = Convert.ToInt16(tB_AnzahlImpulse_Soll.Text);
                    umpolprogramm.AnzahlImpulseBerechn = Convert.ToUInt16(tB_AnzahlImpulse_Berechn.Text);
                    umpolprogramm.ImpulslaengeMax = Convert.ToUInt16(tB_Impulslaenge_Max.Text);
                    umpolprogramm.ImpulslaengeMin = Convert.ToUInt16(tB_Impulslaenge_Min.Text);
                    umpolprogramm.Pausenzeit = Convert.ToUInt16(tB_Pausenzeit.Text);
                    umpolprogramm.Regelungsmodus = (REGELUNGSMODUS)cB_UMP_Regelungsmodus.SelectedIndex;
                    if (chB_Bez_auf_HK.Checked)
                        umpolprogramm.Bez_auf_HK = true;
                    else umpolprogramm.Bez_auf_HK = false;
                    if (chB_mitVZ_Wechsel.Checked)
                        umpolprogramm.VZ_Wechsel = true;
                    else umpolprogramm.VZ_Wechsel = false;
                    if (chB_ImpL_gl_MagPulsT.Checked)
                        umpolprogramm.ImpL_gl_MagPulsD = true;
                    else umpolprogramm.ImpL_gl_MagPulsD = false;
                }
            }
            catch (Exception ex)
            {
                MessageBox.Show("Undefinierte Variable(n)/Undefined Value(s)\r\n (" + ex.Message + ")", "Fehler/Error");
            }
            idx = 0;
            // With no selection, program 1 is selected so akt_Programm is at least 1.
            if (cB_Umpolprogramm.SelectedIndex < 0)
                cB_Umpolprogramm.SelectedIndex = 0;
            akt_Programm = cB_Umpolprogramm.SelectedIndex + 1;
            // Each record uses 15 bytes, so 16 records reach byte 239. Bytes 240 to 255 are not
            // written here but are still included in the checksum.
            for (int i = 1; i < 17; i++)
            {
                zuweisenUmpolprogramm(i);
                EE_Umpolprogramm[idx] = 0;
                // Byte 0 copies the low four bits of Abklingform. For example, 5 sets bits 0 and
                // 2.
                if (((byte)umpolprogramm.Abklingform & 0x01) == 0)
                    EE_Umpolprogramm[idx] &= 0xfe;
                else EE_Umpolprogramm[idx] |= 0x01;
                if (((byte)umpolprogramm.Abklingform & 0x02) == 0)
                    EE_Umpolprogramm[idx] &= 0xfd;
                else EE_Umpolprogramm[idx] |= 0x02;
                if (((byte)umpolprogramm.Abklingform & 0x04) == 0)
                    EE_Umpolprogramm[idx] &= 0xfb;
                else EE_Umpolprogramm[idx] |= 0x04;
                if (((byte)umpolprogramm.Abklingform & 0x08) == 0)
                    EE_Umpolprogramm[idx] &= 0xf7;
                else EE_Umpolprogramm[idx] |= 0x08;
                idx++;
                EE_Umpolprogramm[idx] = 0;
                // Byte 1 bit 0 is set when VZ_Wechsel is false and bit 1 when Bez_auf_HK is false.
                // Bits 2-3 take the low two bits of Regelungsmodus and bit 7 is ImpL_gl_MagPulsD.
                // For example, VZ_Wechsel false, Bez_auf_HK true, mode 2 and ImpL true gives 0x89.
                if (umpolprogramm.VZ_Wechsel)
                    EE_Umpolprogramm[idx] &= 0xfe;
                else EE_Umpolprogramm[idx] |= 0x01;
                if (umpolprogramm.Bez_auf_HK)
                    EE_Umpolprogramm[idx] &= 0xfd;
                else EE_Umpolprogramm[idx] |= 0x02;
                if(((byte)umpolprogramm.Regelungsmodus & 0x01) == 0)
                        EE_Umpolprogramm[idx] &=0xfb;
                else EE_Umpolprogramm[idx] |= 0x04;
                if(((byte)umpolprogramm.Regelungsmodus & 0x02) == 0)
                        EE_Umpolprogramm[idx] &=0xf7;
                else EE_Umpolprogramm[idx] |= 0x08;
                if (umpolprogramm.ImpL_gl_MagPulsD)
                    EE_Umpolprogramm[idx] |= 0x80;
                else EE_Umpolprogramm[idx] &= 0x7f;
                idx++;
                // Bytes 2 and 3 take only the low byte of the calculated and the set pulse counts.
                EE_Umpolprogramm[idx++] = (byte)umpolprogramm.AnzahlImpulseBerechn;
                EE_Umpolprogramm[idx++] = (byte)umpolprogramm.AnzahlImpulse;
                // Max and min pulse length and pause time follow at bytes 4 to 9, each 16 bits,
                // high byte first.
                EE_Umpolprogramm[idx++] = (byte)((umpolprogramm.ImpulslaengeMax >> 8) & 0xff);
                EE_Umpolprogramm[idx++] = (byte)(umpolprogramm.ImpulslaengeMax & 0xff);
                EE_Umpolprogramm[idx++] = (byte)((umpolprogramm.ImpulslaengeMin >> 8) & 0xff);
                EE_Umpolprogramm[idx++] = (byte)(umpolprogramm.ImpulslaengeMin & 0xff);
                EE_Umpolprogramm[idx++] = (byte)((umpolprogramm.Pausenzeit >> 8) & 0xff);
                EE_Umpolprogramm[idx++] = (byte)(umpolprogramm.Pausenzeit & 0xff);
                // Skips record bytes 10 to 14, which are not written here, so the next record
                // starts 15 bytes later.
                idx += 5;
            }

            // Makes the program chosen in the combo box current again after the loop.
            zuweisenUmpolprogramm(akt_Programm);
            checksumme = 0;
            idx = 0;
            for (; idx < 256; idx++)
                checksumme = checksumme + EE_Umpolprogramm[idx];
            // idx is 256 here, so the checksum byte follows the 256 summed bytes.
            EE_Umpolprogramm[idx] = (byte)(checksumme & 0xff);
        }
    }
}
