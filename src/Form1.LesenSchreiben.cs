/*
 * Exchanges data blocks with a device over the serial port: settings, magnet data, polarity
 * programmes, holding force, calibration and events. A read opens ComPort if it is closed, sends a
 * text command, pauses, copies the reply into a byte buffer, closes the port and hands the bytes
 * to an update method. A write calls an update method, sends a set command, waits for
 * EMPFANGSBEREIT, sends the buffer and checks the one-line answer. Per-block gelesen and
 * geaenderte flags decide when bulk transfer and file saving are enabled and when button
 * highlights are reset.
 */
using System;
using System.Drawing;
using System.Linq;
using System.Windows.Forms;
using System.IO.Ports;
using System.Threading;

namespace InsideVALVITRA
{
    public partial class Form1 : Form
    {
        /// <summary>
        /// Checks the calibration block in EE_ADC and, if it is consistent, marks it as read,
        /// decodes it into the six kalib_ records and shows them. On a checksum mismatch only a
        /// message box appears. The read flag, the buttons and the previous kalib_ values are then
        /// left as they were.
        /// </summary>
        private void update_tB_cB_Kalibrierdaten()
        {
            ushort Checksumme = 0;
            // The checksum is the sum of the first 256 bytes, cut to its low 8 bits, and must
            // equal the last byte of EE_ADC. Example: bytes that add up to 0x1234 leave 0x34, so
            // the last byte must be 52. Since 256 bytes of at most 255 sum to at most 65280, the
            // ushort sum cannot overflow.
            for (int i = 0; i < 256; i++)
                Checksumme += EE_ADC[i];
            Checksumme &= 0xFF;
            if (Checksumme != EE_ADC[EE_ADC.Length - 1])
                MessageBox.Show("Checksum-Fehler\r\n " + Checksumme.ToString() + " != " + EE_ADC[EE_ADC.Length - 1].ToString(), "Daten inkonsistent");
            else
            {
                // Only a block that passes the checksum reaches this point. Its unsent-changes
                // flag is cleared so the values just read count as matching the device, and its
                // transfer button is re-enabled in the normal colour.
                geaenderteKalibrierdaten = false;
                btn_uebertrageKalibrierdaten.Enabled = true;
                EE_ADC_gelesen = true;
                btn_uebertrageKalibrierdaten.BackColor = SystemColors.Control;
                // Bulk transfer and file saving become usable only once all five blocks have been
                // read successfully. The event block is not part of this condition.
                if (EE_Einstellungen_gelesen && EE_ADC_gelesen && EE_Umpolprogramm_gelesen && EE_Haftkraft_gelesen && EE_Magnet_gelesen)
                {
                    btn_allesUebertragen.Enabled = true;
                    btn_speicherDatei.Enabled = true;
                }
                // btn_allesUebertragen loses its highlight only when none of the five blocks still
                // has pending changes.
                if (!geaenderteMagnetdaten && !geaenderteUmpoldaten && !geaenderteKalibrierdaten && !geaenderteHaftkraftdaten && !geaenderteEinstellungsdaten)
                    btn_allesUebertragen.BackColor = SystemColors.Control;
                // Trim removes every '*' at the start or end of the tab title, and leaves any '*'
                // inside the title.
                tabPageKalibrierdaten.Text = tabPageKalibrierdaten.Text.Trim(new char[] { '*' });

                UInt32 temp;
                // ptr1 walks the block as six 6-byte records in the order L1, L2, L3, U, I1, I2,
                // covering bytes 0 to 35. Each record holds two big-endian bytes for Null, then
                // four big-endian unsigned bytes for the value that becomes MBE.
                UInt16 ptr1 = 0;
                // Lesen der Kalibrierwerte
                kalib_L1.Null = (EE_ADC[ptr1++] << 8) & 0xFF00;
                // Null is the high byte shifted left by 8, OR-ed with the low byte. The bytes 0x01
                // 0x02 give 258.
                kalib_L1.Null |= (EE_ADC[ptr1++] & 0x00FF);
                // The four MBE bytes are assembled most significant first into temp. Each mask
                // keeps only the byte in its own position.
                temp = (UInt32)(EE_ADC[ptr1++] << 24) & 0xFF000000;
                temp |= (UInt32)(EE_ADC[ptr1++] << 16) & 0x00FF0000;
                temp |= (UInt32)(EE_ADC[ptr1++] << 8) & 0x0000FF00;
                temp |= (UInt32)(EE_ADC[ptr1++]) & 0x000000FF;
                // The stored integer is in thousandths. The bytes 0x00 0x00 0x30 0x39 give temp
                // 12345, and MBE becomes 12.345.
                kalib_L1.MBE = temp / 1000.00;

                kalib_L2.Null = (EE_ADC[ptr1++] << 8) & 0xFF00;
                kalib_L2.Null |= (EE_ADC[ptr1++] & 0x00FF);
                temp = (UInt32)(EE_ADC[ptr1++] << 24) & 0xFF000000;
                temp |= (UInt32)(EE_ADC[ptr1++] << 16) & 0x00FF0000;
                temp |= (UInt32)(EE_ADC[ptr1++] << 8) & 0x0000FF00;
                temp |= (UInt32)(EE_ADC[ptr1++]) & 0x000000FF;
                kalib_L2.MBE = temp / 1000.00;

                kalib_L3.Null = (EE_ADC[ptr1++] << 8) & 0xFF00;
                kalib_L3.Null |= (EE_ADC[ptr1++] & 0x00FF);
                temp = (UInt32)(EE_ADC[ptr1++] << 24) & 0xFF000000;
                temp |= (UInt32)(EE_ADC[ptr1++] << 16) & 0x00FF0000;
                temp |= (UInt32)(EE_ADC[ptr1++] << 8) & 0x0000FF00;
                temp |= (UInt32)(EE_ADC[ptr1++]) & 0x000000FF;
                kalib_L3.MBE = temp / 1000.00;

                kalib_U.Null = (EE_ADC[ptr1++] << 8) & 0xFF00;
                kalib_U.Null |= (EE_ADC[ptr1++] & 0x00FF);
                temp = (UInt32)(EE_ADC[ptr1++] << 24) & 0xFF000000;
                temp |= (UInt32)(EE_ADC[ptr1++] << 16) & 0x00FF0000;
                temp |= (UInt32)(EE_ADC[ptr1++] << 8) & 0x0000FF00;
                temp |= (UInt32)(EE_ADC[ptr1++]) & 0x000000FF;
                kalib_U.MBE = temp / 1000.00;

                kalib_I1.Null = (EE_ADC[ptr1++] << 8) & 0xFF00;
                kalib_I1.Null |= (EE_ADC[ptr1++] & 0x00FF);
                temp = (UInt32)(EE_ADC[ptr1++] << 24) & 0xFF000000;
                temp |= (UInt32)(EE_ADC[ptr1++] << 16) & 0x00FF0000;
                temp |= (UInt32)(EE_ADC[ptr1++] << 8) & 0x0000FF00;
                temp |= (UInt32)(EE_ADC[ptr1++]) & 0x000000FF;
                kalib_I1.MBE = temp / 1000.00;

                kalib_I2.Null = (EE_ADC[ptr1++] << 8) & 0xFF00;
                kalib_I2.Null |= (EE_ADC[ptr1++] & 0x00FF);
                temp = (UInt32)(EE_ADC[ptr1++] << 24) & 0xFF000000;
                temp |= (UInt32)(EE_ADC[ptr1++] << 16) & 0x00FF0000;
                temp |= (UInt32)(EE_ADC[ptr1++] << 8) & 0x0000FF00;
                temp |= (UInt32)(EE_ADC[ptr1++]) & 0x000000FF;
                kalib_I2.MBE = temp / 1000.00;

                try
                {
                    // The text boxes are refreshed only while gB_Kalib is visible. The kalib_
                    // values above are decoded either way.
                    if (gB_Kalib.Visible)
                    {
                        tB_L1_MBE.Text = kalib_L1.MBE.ToString();
                        tB_L1_Null.Text = kalib_L1.Null.ToString();
                        tB_L2_MBE.Text = kalib_L2.MBE.ToString();
                        tB_L2_Null.Text = kalib_L2.Null.ToString();
                        tB_L3_MBE.Text = kalib_L3.MBE.ToString();
                        tB_L3_Null.Text = kalib_L3.Null.ToString();
                        tB_MagU_MBE.Text = kalib_U.MBE.ToString();
                        tB_MagU_Null.Text = kalib_U.Null.ToString();
                        tB_MagI1_MBE.Text = kalib_I1.MBE.ToString();
                        tB_MagI1_Null.Text = kalib_I1.Null.ToString();
                        tB_MagI2_MBE.Text = kalib_I2.MBE.ToString();
                        tB_MagI2_Null.Text = kalib_I2.Null.ToString();
                    }
                }
                catch (Exception er)
                {
                    // Any exception while filling the boxes is reported here, and the method does
                    // not stop with an error.
                    MessageBox.Show("Undefinierte Variable(n)/Undefined Value(s)\r\n (" + er.Message + ")", "Fehler/Error");
                }
            }
        }



        /// <summary>
        /// Rebuilds rTB_EventLog from the event ring in EE_EVENTS, newest entry first, after the
        /// same 8-bit checksum test as for calibration data. Byte 0 holds a write position and
        /// bytes 1 to 255 hold the entries. On a mismatch only a message box appears and the log
        /// keeps its old text.
        /// </summary>
        private void update_rtB_Events()
        {
            ushort checksumme = 0;
            for (int i = 0; i < 256; i++)
                checksumme += EE_EVENTS[i];
            checksumme &= 0xFF;
            if (checksumme != EE_EVENTS[EE_EVENTS.Length - 1])
                MessageBox.Show("Checksum-Fehler\r\n " + checksumme.ToString() + " != " + EE_EVENTS[EE_EVENTS.Length - 1].ToString(), "Daten inkonsistent");
            else
            {
                // The walk starts one slot before the stored position and wraps from 0 to 255. A
                // stored 5 starts at 4, and a stored 0 starts at 255.
                byte ptr = EE_EVENTS[0];
                if (ptr == 0)
                    ptr = 255;
                else
                    ptr--;  // letzten geschriebenen Event bestimmen
                byte evTemp = 0;
                rTB_EventLog.Text = "";
                // The loop visits 255 slots, walking backwards. Whenever ptr reaches 0 it jumps to
                // 255, so index 0 is never read as an entry. With start 3 the order is 3, 2, 1,
                // then 255 down to 4.
                for (ushort i = 0; i < 255; i++)
                {
                    if (ptr == 0)
                        ptr = 255;
                    evTemp = EE_EVENTS[ptr--];
                    // 0xFF and 0x00 are skipped without any output line.
                    if ((evTemp != 0xFF) && (evTemp != 0x00))
                    {
                        // The top two bits choose the kind. 00 is an error whose code is the whole
                        // byte, 01 is a warning and 1x is an event, and for both of these the code
                        // sits in the low six bits. Code n shows text n-1 of its table, and a code
                        // beyond the table's length is printed as unknown. Example: 0x45 has bit 6
                        // set and bit 7 clear, so it is warning 5 and shows EE_Warntext[4] in
                        // orange.
                        if ((evTemp & 0xC0) == 0x00) // Fehler
                        {
                            if (evTemp <= EE_Fehlertext.Length)
                                AddText(rTB_EventLog, EE_Fehlertext[evTemp - 1] + "\r", Color.Red);
                            else
                                AddText(rTB_EventLog, "Fehler " + evTemp + " unknown\r", Color.Red);
                        }
                        else if ((evTemp & 0x80) == 0x00)  // Warnung
                        {
                            evTemp = (byte)(evTemp & 0x3F);
                            if (evTemp <= EE_Warntext.Length)
                                AddText(rTB_EventLog, EE_Warntext[evTemp - 1] + "\r", Color.Orange);
                            else
                                AddText(rTB_EventLog, "Warning " + evTemp + " unknown\r", Color.Orange);
                        }
                        else // event
                        {
                            evTemp = (byte)(evTemp & 0x3F);
                            if (evTemp <= EE_Ereignistext.Length)
                                AddText(rTB_EventLog, EE_Ereignistext[evTemp - 1] + "\r", Color.Black);
                            else
                                AddText(rTB_EventLog, "Event " + evTemp + " unknown\r", Color.Black);
                        }
                    }
                }
                // Puts the caret near the start of the log, where the newest entry was written.
                rTB_EventLog.SelectionStart = 1;
                rTB_EventLog.SelectionLength = 0;
            }
        }


        private void btn_Verbindung_Click(object sender, EventArgs e)
        {
            testeVerbindung();
        }

        private void btn_leseEinstellungen_Click(object sender, EventArgs e)
        {
            leseEinstellungen();
        }

        /// <summary>
        /// Einstellungen aus dem EEPROM lesen
        /// </summary>
        private void leseEinstellungen()
        {
            // The bar is stepped at fixed points of the exchange and forced to 100 at the end. It
            // is then hidden and set back to 0 for the next run.
            pB_Einst.Visible = true;
            pB_Einst.Value = 0;
            pB_Einst.PerformStep();
            try
            {
                // The port is opened only when it is closed, with a pause before the first
                // command. Both the success path and the catch close it again, so each read is a
                // self-contained open, request, close cycle.
                if (!ComPort.IsOpen)
                {
                    ComPort.Open();
                    Thread.Sleep(500);
                }
                pB_Einst.PerformStep();
                // Input is discarded before the request so the read starts with this block's
                // reply. It is discarded again after reading to drop any leftover bytes.
                ComPort.DiscardInBuffer();
                ComPort.Write("get_EEBasisdaten\r");
                Thread.Sleep(250);
                pB_Einst.PerformStep();
                // After the 250 ms pause, a single Read copies the bytes that have arrived into
                // EE_Einstellungen, up to the buffer's length.
                ComPort.Read(EE_Einstellungen, 0, EE_Einstellungen.Length);
                ComPort.DiscardInBuffer();
                ComPort.Close();
            }
            catch (Exception er)
            {
                // Any exception in the exchange ends the method here. The connection icon switches
                // to not connected, the port is closed and the transfer, bulk-transfer and save
                // buttons are disabled. No update method runs for this read.
                MessageBox.Show(er.Message, "Verbindungsfehler");
                pB_Verbindung.Image = InsideVALVITRA.Properties.Resources.COM_nichtVerbunden;
                ComPort.Close();
                pB_Einst.Value = 0;
                pB_Einst.Visible = false;
                btn_uebertrageEinstellungen.Enabled = false;
                btn_allesUebertragen.Enabled = false;
                btn_speicherDatei.Enabled = false;
                return;
            }
            pB_Einst.PerformStep();
            pB_Einst.PerformStep();
            // This call is reached only after the exchange completed without an exception.
            update_tB_cB_Einstellungen();
            pB_Einst.PerformStep();
            pB_Einst.PerformStep();
            pB_Einst.Value = 100;
            pB_Einst.Visible = false;
            pB_Einst.Value = 0;
        }

        private void btn_leseMagnetdaten_Click(object sender, EventArgs e)
        {
            leseMagnetdaten();
        }

        /// <summary>
        /// Magnetdaten aus dem EEPROM lesen
        /// </summary>
        private void leseMagnetdaten()
        {
            // Uses the same open, request, read, close sequence as the settings read, with
            // get_EEMagnetdaten and the EE_Magnet buffer.
            pB_Magnet.Visible = true;
            pB_Magnet.Value = 0;
            pB_Magnet.PerformStep();
            try
            {
                if (!ComPort.IsOpen)
                {
                    ComPort.Open();
                    Thread.Sleep(500);
                }
                pB_Magnet.PerformStep();
                ComPort.DiscardInBuffer();
                ComPort.Write("get_EEMagnetdaten\r");
                Thread.Sleep(250);
                pB_Magnet.PerformStep();
                ComPort.Read(EE_Magnet, 0, EE_Magnet.Length);
                ComPort.DiscardInBuffer();
                ComPort.Close();
            }
            catch (Exception er)
            {
                MessageBox.Show(er.Message, "Verbindungsfehler");
                pB_Verbindung.Image = InsideVALVITRA.Properties.Resources.COM_nichtVerbunden;
                ComPort.Close();
                pB_Magnet.Value = 0;
                pB_Magnet.Visible = false;
                // A failure here also clears EE_Magnet_gelesen, so the five-block condition for
                // bulk transfer and saving fails until a later read succeeds.
                EE_Magnet_gelesen = false;
                btn_uebertrageMagnetdaten.Enabled = false;
                btn_allesUebertragen.Enabled = false;
                btn_speicherDatei.Enabled = false;
                return;
            }
            pB_Magnet.PerformStep();
            update_tB_cB_Magnetdaten();
            pB_Magnet.PerformStep();
            pB_Magnet.PerformStep();
            pB_Magnet.Value = 100;
            pB_Magnet.Visible = false;
            pB_Magnet.Value = 0;
        }

        private void btn_leseUmpolprogramme_Click(object sender, EventArgs e)
        {
            leseUmpolprogramme();
        }

        /// <summary>
        /// Umpolungseinstellungen aus dem EEPROM lesen
        /// </summary>
        private void leseUmpolprogramme()
        {
            pB_UMP.Visible = true;
            pB_UMP.Value = 0;
            pB_UMP.PerformStep();
            try
            {
                if (!ComPort.IsOpen)
                {
                    ComPort.Open();
                    // This block uses shorter waits than the settings and magnet reads: 250 ms
                    // after opening and 100 ms after the request.
                    Thread.Sleep(250);
                }
                pB_UMP.PerformStep();
                ComPort.DiscardInBuffer();
                ComPort.Write("get_EEUmpoldaten\r");
                Thread.Sleep(100);
                pB_UMP.PerformStep();
                ComPort.Read(EE_Umpolprogramm, 0, EE_Umpolprogramm.Length);
                ComPort.DiscardInBuffer();
                ComPort.Close();
            }
            catch (Exception er)
            {
                MessageBox.Show(er.Message, "Verbindungsfehler");
                pB_Verbindung.Image = InsideVALVITRA.Properties.Resources.COM_nichtVerbunden;
                ComPort.Close();
                pB_UMP.Value = 0;
                pB_UMP.Visible = false;
                EE_Umpolprogramm_gelesen = false;
                btn_uebertrageUmpolprogramme.Enabled = false;
                btn_allesUebertragen.Enabled = false;
                btn_speicherDatei.Enabled = false;
                return;
            }
            pB_UMP.PerformStep();
            // noUpdate is true only while update_tB_cB_Umpoldaten refills the controls.
            noUpdate = true;
            update_tB_cB_Umpoldaten();
            noUpdate = false;
            pB_UMP.PerformStep();
            pB_UMP.PerformStep();
            pB_UMP.Value = 100;
            pB_UMP.Visible = false;
            pB_UMP.Value = 0;
        }

        private void btn_leseHK_Click(object sender, EventArgs e)
        {
            leseHK();
        }

        /// <summary>
        /// Haftkraftdaten aus dem EEPROM lesen
        /// </summary>
        private void leseHK()
        {
            pB_HK.Visible = true;
            pB_HK.Value = 0;
            // This read has no progress step before the port opens. The bar first advances after
            // the 300 ms pause.
            try
            {
                if (!ComPort.IsOpen)
                {
                    ComPort.Open();
                    Thread.Sleep(500);
                }
                ComPort.DiscardInBuffer();
                ComPort.Write("get_EEHaftkraftdaten\r");
                Thread.Sleep(300);
                pB_HK.PerformStep();
                ComPort.Read(EE_Haftkraft, 0, EE_Haftkraft.Length);
                ComPort.DiscardInBuffer();
                ComPort.Close();
            }
            catch (Exception er)
            {
                MessageBox.Show(er.Message, "Verbindungsfehler");
                pB_Verbindung.Image = InsideVALVITRA.Properties.Resources.COM_nichtVerbunden;
                ComPort.Close();
                pB_HK.Value = 0;
                pB_HK.Visible = false;
                // A failed read clears EE_Haftkraft_gelesen, which keeps bulk transfer and saving
                // disabled.
                EE_Haftkraft_gelesen = false;
                btn_uebertrageHK.Enabled = false;
                btn_speicherDatei.Enabled = false;
                btn_allesUebertragen.Enabled = false;
                return;
            }
            pB_HK.PerformStep();
            update_tB_HK();
            pB_HK.PerformStep();
            pB_HK.Value = 100;
            pB_HK.Visible = false;
            pB_HK.Value = 0;
        }

        private void btn_leseKalibrierdaten_Click(object sender, EventArgs e)
        {
            leseKalibrierdaten();
        }

        /// <summary>
        /// Kalibrierdaten aus dem EEPROM lesen
        /// </summary>
        private void leseKalibrierdaten()
        {
            pB_Kalib.Visible = true;
            pB_Kalib.Value = 0;
            pB_Kalib.PerformStep();
            try
            {
                if (!ComPort.IsOpen)
                {
                    ComPort.Open();
                    Thread.Sleep(250);
                }
                pB_Kalib.PerformStep();
                ComPort.DiscardInBuffer();
                ComPort.Write("get_EEKalibrierdaten\r");
                Thread.Sleep(100);
                pB_Kalib.PerformStep();
                // update_tB_cB_Kalibrierdaten then decodes the bytes in EE_ADC. If the last byte
                // does not match the checksum, it rejects them with only a message.
                ComPort.Read(EE_ADC, 0, EE_ADC.Length);
                ComPort.DiscardInBuffer();
                ComPort.Close();
            }
            catch (Exception er)
            {
                MessageBox.Show(er.Message, "Verbindungsfehler");
                pB_Verbindung.Image = InsideVALVITRA.Properties.Resources.COM_nichtVerbunden;
                ComPort.Close();
                pB_Kalib.Value = 0;
                pB_Kalib.Visible = false;
                // Clearing EE_ADC_gelesen blocks the five-block condition in
                // update_tB_cB_Kalibrierdaten until a later read passes.
                EE_ADC_gelesen = false;
                btn_uebertrageKalibrierdaten.Enabled = false;
                btn_allesUebertragen.Enabled = false;
                btn_speicherDatei.Enabled = false;
                return;
            }
            pB_Kalib.PerformStep();
            update_tB_cB_Kalibrierdaten();
            pB_Kalib.PerformStep();
            pB_Kalib.PerformStep();
            pB_Kalib.Value = 100;
            pB_Kalib.Visible = false;
            pB_Kalib.Value = 0;
        }

        private void btn_leseEvents_Click(object sender, EventArgs e)
        {
            leseEventdaten();
        }

        /// <summary>
        /// Eventdaten aus dem EEPROM lesen
        /// </summary>
        private void leseEventdaten()
        {
            // Events are requested only when the version text reaches 2.0.0 or 1.1.0, checked part
            // by part. Version 1.2.3 passes the second test and 3.0.0 the first. Version 1.0.5
            // passes neither, so EE_EVENTS_gelesen is set false and the port is not touched.
            if (testeMindestSW_Version(2, 0, 0) || testeMindestSW_Version(1, 1, 0))
            {
                try
                {
                    if (!ComPort.IsOpen)
                    {
                        ComPort.Open();
                        Thread.Sleep(250);
                    }
                    ComPort.DiscardInBuffer();
                    ComPort.Write("get_EEEreignisdaten\r");
                    Thread.Sleep(100);
                    ComPort.Read(EE_EVENTS, 0, EE_EVENTS.Length);
                    ComPort.DiscardInBuffer();
                    ComPort.Close();
                    // EE_EVENTS_gelesen is set as soon as the bytes arrive, before
                    // update_rtB_Events checks their checksum.
                    EE_EVENTS_gelesen = true;
                }
                catch (Exception er)
                {
                    MessageBox.Show(er.Message, "Verbindungsfehler");
                    pB_Verbindung.Image = InsideVALVITRA.Properties.Resources.COM_nichtVerbunden;
                    ComPort.Close();
                    // This block has no transfer button of its own, so a failure disables only
                    // bulk transfer and saving.
                    EE_EVENTS_gelesen = false;
                    btn_allesUebertragen.Enabled = false;
                    btn_speicherDatei.Enabled = false;
                    return;
                }
                update_rtB_Events();
            }
            else
                EE_EVENTS_gelesen = false;
        }


        /// <summary>
        /// Returns true when the version text "a.b.c" in tB_ausgelieferte_SW_Version reaches VALVITRA,
        /// HV and NV part by part. Each part must reach its minimum separately, so 2.0.0 against
        /// 1.1.0 gives false. Empty text, a non-number or fewer than three parts give false. Parts
        /// after the third are ignored.
        /// </summary>
        private bool testeMindestSW_Version(ushort VALVITRA, ushort HV, ushort NV)
        {
            try
            {
                // Split('.') followed by int.Parse turns the text 1.2.0 into the array {1, 2, 0}.
                int[] ausgelieferteVersion = tB_ausgelieferte_SW_Version.Text.Split('.').Select(int.Parse).ToArray();
                // Example: the text 1.2.0 against 1.1.0 reaches every part and gives true. Against
                // 2.0.0, the first part 1 < 2 gives false.
                if ((ausgelieferteVersion[0] < VALVITRA) || (ausgelieferteVersion[1] < HV) || (ausgelieferteVersion[2] < NV))
                    return false;
                else
                    return true;
            }
            catch
            {
                // Every exception ends here as false. This covers a part that is not a number, a
                // part out of int range and fewer than three parts.
                return false;
            }
        }


        void AddText(RichTextBox rtb, string txt, Color col)
        {
            // A lone "\r" ends a line on Windows only; Mono's box needs the platform's new line.
            txt = txt.Replace("\r", Environment.NewLine);
            // The start is recorded before appending, so the selection below begins at the newly
            // added text.
            int start = rtb.TextLength;
            rtb.AppendText(txt);
            rtb.Select(start, txt.Length);
            rtb.SelectionColor = col;
            // Select() without arguments is the control's own activation, not a text selection.
            rtb.Select();
        }

        /// <summary>
        /// Each transfer first checks the connection, then refuses with a message while
        /// NichtUebertragen is set. The schreibe methods run only after both checks pass.
        /// </summary>
        private void btn_uebertrageEinstellungen_Click(object sender, EventArgs e)
        {
            if(!testeVerbindung())
                return;
            if (NichtUebertragen)
            {
                MessageBox.Show("Konfiguration passt nicht zum angeschlossenen Gerät/\r\n Configuration inappropriate for the connected device", "Fehler/Error");
            }
            else
                schreibeEinstellungen();
        }

        /// <summary>
        /// Einstellungen in das EEPROM schreiben.
        /// </summary>
        private void schreibeEinstellungen()
        {
            pB_Einst.Visible = true;
            pB_Einst.Value = 0;
            pB_Einst.PerformStep();
            // update_Einstellungen runs before the port is touched and outside the try block
            // below.
            update_Einstellungen();
            pB_Einst.PerformStep();
            try
            {
                if (!ComPort.IsOpen)
                {
                    ComPort.Open();
                    Thread.Sleep(500);
                }
                pB_Einst.PerformStep();
                // The write handshake sends the set command, then blocks in ReadTo until
                // EMPFANGSBEREIT arrives or the port's read timeout elapses. It then sends the
                // whole buffer and reads one reply line up to a carriage return. ReadTo returns
                // the text without that terminator.
                ComPort.Write("set_EEBasidaten\r");
                Thread.Sleep(100);
                ComPort.ReadTo("EMPFANGSBEREIT\r");
                ComPort.Write(EE_Einstellungen, 0, EE_Einstellungen.Length);
                string antwort = ComPort.ReadTo("\r");
                // A reply containing Fehler is only shown. Only an exception ends the method
                // early, so the change marker below is still cleared.
                if (antwort.Contains("Fehler"))
                    MessageBox.Show(antwort, "Fehler beim Schreiben");
                ComPort.Close();
            }
            catch (Exception er)
            {
                MessageBox.Show(er.Message, "Verbindungsfehler");
                pB_Verbindung.Image = InsideVALVITRA.Properties.Resources.COM_nichtVerbunden;
                ComPort.Close();
                pB_Einst.Value = 0;
                pB_Einst.Visible = false;
                return;
            }

            // After a transfer the block no longer counts as changed. Its button colour is reset,
            // and the bulk button loses its highlight if no block is pending. The '*' leaves the
            // tab title, and btn_speichern is enabled and turned red.
            geaenderteEinstellungsdaten = false;
            btn_uebertrageEinstellungen.BackColor = SystemColors.Control;
            if (!geaenderteMagnetdaten && !geaenderteUmpoldaten && !geaenderteKalibrierdaten && !geaenderteHaftkraftdaten && !geaenderteEinstellungsdaten)
                btn_allesUebertragen.BackColor = SystemColors.Control;
            tabPageEinstellungsdaten.Text = tabPageEinstellungsdaten.Text.Trim(new char[] { '*' });
            btn_speichern.Enabled = true;
            btn_speichern.BackColor = Color.Red;
            pB_Einst.PerformStep();
            pB_Einst.Value = 100;
            // The full bar stays on screen for 100 ms before it is hidden.
            Thread.Sleep(100);
            pB_Einst.Visible = false;
            pB_Einst.Value = 0;
        }


        private void btn_uebertrageMagnetdaten_Click(object sender, EventArgs e)
        {
            if (!testeVerbindung())
                return;
            if (NichtUebertragen)
            {
                MessageBox.Show("Konfiguration passt nicht zum angeschlossenen Gerät/\r\n Configuration inappropriate for the connected device", "Fehler/Error");
            }
            else
                schreibeMagnetdaten();
        }

        /// <summary>
        /// Magnetdaten in das EEPROM schreiben.
        /// </summary>
        private void schreibeMagnetdaten()
        {
            pB_Magnet.Visible = true;
            pB_Magnet.Value = 0;
            pB_Magnet.PerformStep();
            update_Magnetedaten();
            pB_Magnet.PerformStep();
            try
            {
                if (!ComPort.IsOpen)
                {
                    ComPort.Open();
                    Thread.Sleep(500);
                }
                pB_Magnet.PerformStep();
                // Unlike the settings write, there is no pause between the command and the wait
                // for EMPFANGSBEREIT. ReadTo alone waits for the device.
                ComPort.Write("set_EEMagnetdaten\r");
                ComPort.ReadTo("EMPFANGSBEREIT\r");
                ComPort.Write(EE_Magnet, 0, EE_Magnet.Length);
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
                pB_Magnet.Value = 0;
                pB_Magnet.Visible = false;
                return;
            }

            // Uses the same completion steps as the settings write: it clears the flag, resets the
            // highlights and strips the tab marker.
            geaenderteMagnetdaten = false;
            btn_uebertrageMagnetdaten.BackColor = SystemColors.Control;
            if (!geaenderteMagnetdaten && !geaenderteUmpoldaten && !geaenderteKalibrierdaten && !geaenderteHaftkraftdaten && !geaenderteEinstellungsdaten)
                btn_allesUebertragen.BackColor = SystemColors.Control;
            tabPageMagnetdaten.Text = tabPageMagnetdaten.Text.Trim(new char[] { '*' });
            btn_speichern.BackColor = Color.Red;
            btn_speichern.Enabled = true;
            pB_Magnet.PerformStep();
            pB_Magnet.Value = 100;
            Thread.Sleep(100);
            pB_Magnet.Visible = false;
            pB_Magnet.Value = 0;
        }

        private void btn_uebertrageUmpolprogramme_Click(object sender, EventArgs e)
        {
            if (!testeVerbindung())
                return;
            if (NichtUebertragen)
            {
                MessageBox.Show("Konfiguration passt nicht zum angeschlossenen Gerät/\r\n Configuration inappropriate for the connected device", "Fehler/Error");
            }
            else
                schreibeUmpolprogramme();
        }

        /// <summary>
        /// Umpoldaten in das EEPROM schreiben.
        /// </summary>
        private void schreibeUmpolprogramme()
        {
            pB_UMP.Visible = true;
            pB_UMP.Value = 0;
            pB_UMP.PerformStep();
            // update_Umpoldaten runs before the port is opened, and EE_Umpolprogramm is sent as a
            // whole after the handshake.
            update_Umpoldaten();
            pB_UMP.PerformStep();
            try
            {
                if (!ComPort.IsOpen)
                {
                    ComPort.Open();
                    Thread.Sleep(500);
                }
                pB_UMP.PerformStep();
                // The 100 ms pause after the command matches the settings write; the magnet and
                // holding-force writes wait only in ReadTo.
                ComPort.Write("set_EEUmpoldaten\r");
                Thread.Sleep(100);
                ComPort.ReadTo("EMPFANGSBEREIT\r");
                ComPort.Write(EE_Umpolprogramm, 0, EE_Umpolprogramm.Length);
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
                pB_UMP.Value = 0;
                pB_UMP.Visible = false;
                return;
            }

            geaenderteUmpoldaten = false;
            btn_uebertrageUmpolprogramme.BackColor = SystemColors.Control;
            if (!geaenderteMagnetdaten && !geaenderteUmpoldaten && !geaenderteKalibrierdaten && !geaenderteHaftkraftdaten && !geaenderteEinstellungsdaten)
                btn_allesUebertragen.BackColor = SystemColors.Control;
            tabPageUmpoldaten.Text = tabPageUmpoldaten.Text.Trim(new char[] { '*' });
            btn_speichern.BackColor = Color.Red;
            btn_speichern.Enabled = true;
            pB_UMP.PerformStep();
            pB_UMP.Value = 100;
            // Unlike the settings and magnet writes, the bar is hidden at once, without the 100 ms
            // hold at 100.
            pB_UMP.Visible = false;
            pB_UMP.Value = 0;

        }

        private void btn_uebertrageHK_Click(object sender, EventArgs e)
        {
            if (!testeVerbindung())
                return;
            if (NichtUebertragen)
            {
                MessageBox.Show("Konfiguration passt nicht zum angeschlossenen Gerät/\r\n Configuration inappropriate for the connected device", "Fehler/Error");
            }
            else
                schreibeHK();
        }

        private void schreibeHK()
        {
            pB_HK.Visible = true;
            pB_HK.Value = 0;
            pB_HK.PerformStep();
            // update_HK runs after the first progress step. There is no separate step before the
            // port is opened.
            update_HK();
            try
            {
                if (!ComPort.IsOpen)
                {
                    ComPort.Open();
                    Thread.Sleep(500);
                }
                pB_HK.PerformStep();
                // The holding-force block uses the set_EEHKDaten command with the same handshake
                // and Fehler check as the other writes.
                ComPort.Write("set_EEHKDaten\r");
                ComPort.ReadTo("EMPFANGSBEREIT\r");
                ComPort.Write(EE_Haftkraft, 0, EE_Haftkraft.Length);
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
                pB_HK.Value = 0;
                pB_HK.Visible = false;
                return;
            }

            // Completion mirrors the other writes: the flag is cleared, the highlights are reset,
            // the '*' is stripped and btn_speichern is turned red.
            geaenderteHaftkraftdaten = false;
            btn_uebertrageHK.BackColor = SystemColors.Control;
            if (!geaenderteMagnetdaten && !geaenderteUmpoldaten && !geaenderteKalibrierdaten && !geaenderteHaftkraftdaten && !geaenderteEinstellungsdaten)
                btn_allesUebertragen.BackColor = SystemColors.Control;
            tabPageHK.Text = tabPageHK.Text.Trim(new char[] { '*' });
            btn_speichern.BackColor = Color.Red;
            btn_speichern.Enabled = true;
            pB_HK.PerformStep();
            pB_HK.Value = 100;
            pB_HK.Visible = false;
            pB_HK.Value = 0;


        }

        /// <summary>
        /// The calibration write has the same connection and NichtUebertragen guard as the other
        /// blocks before schreibeKalibrierdaten is called.
        /// </summary>
        private void btn_uebertrageKalibrierdaten_Click(object sender, EventArgs e)
        {
            if (!testeVerbindung())
                return;
            if (NichtUebertragen)
            {
                MessageBox.Show("Konfiguration passt nicht zum angeschlossenen Gerät/\r\n Configuration inappropriate for the connected device", "Fehler/Error");
            }
            else
                schreibeKalibrierdaten();
        }

    }
}
