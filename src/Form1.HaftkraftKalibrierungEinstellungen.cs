/*
 * Turns form input into byte images for device memory, and decodes a settings image back into the
 * form. update_HK parses 48 adhesion-force text boxes, scaled by 100, into Haftkraftstufe, packs
 * 128 entries big-endian into EE_Haftkraft with an 8-bit additive checksum at index 256, then
 * calls update_tB_HK. update_Kalibrierdaten parses six calibration channels into kalib_* objects
 * and packs each as a 16-bit zero point plus a 32-bit factor in thousandths into EE_ADC, with the
 * same kind of checksum. update_tB_cB_Einstellungen checks the checksum of EE_Einstellungen, then
 * reads fixed byte offsets into BasisEinstellungen and the status flags, and fills only the
 * visible control groups. In both builders the packing runs even when parsing fails, using
 * whatever values the fields hold at that moment.
 */
using System;
using System.Windows.Forms;
using System.IO.Ports;
using System.Drawing;

namespace InsideVALVITRA
{
    public partial class Form1 : Form
    {
        /// <summary>
        /// Reads the fine-grid text boxes only when gB_HK_Grob is visible. The byte image and
        /// checksum are rebuilt in every case from the current contents of Haftkraftstufe.
        /// </summary>
        private void update_HK()
        {
            int c;
            int i;

            try
            {
                // c walks through three blocks of 16: indices 0–15 come from tB_EL_HK*, 16–31 from
                // tB_EP_HK*, and 32–47 from tB_Zurueck*.
                c = 0;
                if (gB_HK_Grob.Visible)
                {
                    // Values are stored in hundredths, and the cast to UInt16 drops any fraction
                    // instead of rounding. For example, 2.5 gives 250, and 2.505 also gives 250.
                    Haftkraftstufe[c++] = (UInt16)(System.Convert.ToDouble(tB_EL_HK1.Text) * 100);
                    Haftkraftstufe[c++] = (UInt16)(System.Convert.ToDouble(tB_EL_HK2.Text) * 100);
                    Haftkraftstufe[c++] = (UInt16)(System.Convert.ToDouble(tB_EL_HK3.Text) * 100);
                    Haftkraftstufe[c++] = (UInt16)(System.Convert.ToDouble(tB_EL_HK4.Text) * 100);
                    Haftkraftstufe[c++] = (UInt16)(System.Convert.ToDouble(tB_EL_HK5.Text) * 100);
                    Haftkraftstufe[c++] = (UInt16)(System.Convert.ToDouble(tB_EL_HK6.Text) * 100);
                    Haftkraftstufe[c++] = (UInt16)(System.Convert.ToDouble(tB_EL_HK7.Text) * 100);
                    Haftkraftstufe[c++] = (UInt16)(System.Convert.ToDouble(tB_EL_HK8.Text) * 100);
                    Haftkraftstufe[c++] = (UInt16)(System.Convert.ToDouble(tB_EL_HK9.Text) * 100);
                    Haftkraftstufe[c++] = (UInt16)(System.Convert.ToDouble(tB_EL_HK10.Text) * 100);
                    Haftkraftstufe[c++] = (UInt16)(System.Convert.ToDouble(tB_EL_HK11.Text) * 100);
                    Haftkraftstufe[c++] = (UInt16)(System.Convert.ToDouble(tB_EL_HK12.Text) * 100);
                    Haftkraftstufe[c++] = (UInt16)(System.Convert.ToDouble(tB_EL_HK13.Text) * 100);
                    Haftkraftstufe[c++] = (UInt16)(System.Convert.ToDouble(tB_EL_HK14.Text) * 100);
                    Haftkraftstufe[c++] = (UInt16)(System.Convert.ToDouble(tB_EL_HK15.Text) * 100);
                    Haftkraftstufe[c++] = (UInt16)(System.Convert.ToDouble(tB_EL_HK16.Text) * 100);

                    Haftkraftstufe[c++] = (UInt16)(System.Convert.ToDouble(tB_EP_HK1.Text) * 100);
                    Haftkraftstufe[c++] = (UInt16)(System.Convert.ToDouble(tB_EP_HK2.Text) * 100);
                    Haftkraftstufe[c++] = (UInt16)(System.Convert.ToDouble(tB_EP_HK3.Text) * 100);
                    Haftkraftstufe[c++] = (UInt16)(System.Convert.ToDouble(tB_EP_HK4.Text) * 100);
                    Haftkraftstufe[c++] = (UInt16)(System.Convert.ToDouble(tB_EP_HK5.Text) * 100);
                    Haftkraftstufe[c++] = (UInt16)(System.Convert.ToDouble(tB_EP_HK6.Text) * 100);
                    Haftkraftstufe[c++] = (UInt16)(System.Convert.ToDouble(tB_EP_HK7.Text) * 100);
                    Haftkraftstufe[c++] = (UInt16)(System.Convert.ToDouble(tB_EP_HK8.Text) * 100);
                    Haftkraftstufe[c++] = (UInt16)(System.Convert.ToDouble(tB_EP_HK9.Text) * 100);
                    Haftkraftstufe[c++] = (UInt16)(System.Convert.ToDouble(tB_EP_HK10.Text) * 100);
                    Haftkraftstufe[c++] = (UInt16)(System.Convert.ToDouble(tB_EP_HK11.Text) * 100);
                    Haftkraftstufe[c++] = (UInt16)(System.Convert.ToDouble(tB_EP_HK12.Text) * 100);
                    Haftkraftstufe[c++] = (UInt16)(System.Convert.ToDouble(tB_EP_HK13.Text) * 100);
                    Haftkraftstufe[c++] = (UInt16)(System.Convert.ToDouble(tB_EP_HK14.Text) * 100);
                    Haftkraftstufe[c++] = (UInt16)(System.Convert.ToDouble(tB_EP_HK15.Text) * 100);
                    Haftkraftstufe[c++] = (UInt16)(System.Convert.ToDouble(tB_EP_HK16.Text) * 100);

                    Haftkraftstufe[c++] = (UInt16)(System.Convert.ToDouble(tB_Zurueck1.Text) * 100);
                    Haftkraftstufe[c++] = (UInt16)(System.Convert.ToDouble(tB_Zurueck2.Text) * 100);
                    Haftkraftstufe[c++] = (UInt16)(System.Convert.ToDouble(tB_Zurueck3.Text) * 100);
                    Haftkraftstufe[c++] = (UInt16)(System.Convert.ToDouble(tB_Zurueck4.Text) * 100);
                    Haftkraftstufe[c++] = (UInt16)(System.Convert.ToDouble(tB_Zurueck5.Text) * 100);
                    Haftkraftstufe[c++] = (UInt16)(System.Convert.ToDouble(tB_Zurueck6.Text) * 100);
                    Haftkraftstufe[c++] = (UInt16)(System.Convert.ToDouble(tB_Zurueck7.Text) * 100);
                    Haftkraftstufe[c++] = (UInt16)(System.Convert.ToDouble(tB_Zurueck8.Text) * 100);
                    Haftkraftstufe[c++] = (UInt16)(System.Convert.ToDouble(tB_Zurueck9.Text) * 100);
                    Haftkraftstufe[c++] = (UInt16)(System.Convert.ToDouble(tB_Zurueck10.Text) * 100);
                    Haftkraftstufe[c++] = (UInt16)(System.Convert.ToDouble(tB_Zurueck11.Text) * 100);
                    Haftkraftstufe[c++] = (UInt16)(System.Convert.ToDouble(tB_Zurueck12.Text) * 100);
                    Haftkraftstufe[c++] = (UInt16)(System.Convert.ToDouble(tB_Zurueck13.Text) * 100);
                    Haftkraftstufe[c++] = (UInt16)(System.Convert.ToDouble(tB_Zurueck14.Text) * 100);
                    Haftkraftstufe[c++] = (UInt16)(System.Convert.ToDouble(tB_Zurueck15.Text) * 100);
                    Haftkraftstufe[c++] = (UInt16)(System.Convert.ToDouble(tB_Zurueck16.Text) * 100);
                }
            }
            catch (Exception ex)
            {
                // The message shows the exception text from the failed parse or cast. The method
                // then continues into the packing loop instead of returning.
                MessageBox.Show("Undefinierte Variable(n)/Undefined Value(s)\r\n (" + ex.Message + ")",
                                "Fehler/Error");
            }

            // Packs 128 UInt16 entries, Haftkraftstufe[0..127], high byte first. For example, 1234
            // = 0x04D2 becomes 0x04 at i and 0xD2 at i+1. Entries 48–127 are written with whatever
            // the array already holds.
            for (i = 0; i < 256; i += 2)
            {
                EE_Haftkraft[i] = (byte)((Haftkraftstufe[i / 2] >> 8) & 0xFF);
                EE_Haftkraft[i + 1] = (byte)(Haftkraftstufe[i / 2] & 0xFF);
            }
            // The checksum is the plain sum of bytes 0–255 with only its low 8 bits kept. For
            // example, a sum of 0x1A3 stores 0xA3. The loop leaves i at 256, so the checksum goes
            // into index 256, and EE_Haftkraft needs at least 257 bytes.
            c = 0;
            i = 0;
            for (; i < 256; i++)
            {
                c += EE_Haftkraft[i];
            }
            EE_Haftkraft[i] = (byte)(c & 0xFF);

            // Called only after EE_Haftkraft is complete, including its checksum byte.
            update_tB_HK();
        }

        /// <summary>
        /// Parses the six calibration channels only when gB_Kalib is visible, then always rebuilds
        /// EE_ADC from the kalib_* objects. On a parse error, the channels parsed before the
        /// failing box keep their new values.
        /// </summary>
        private void update_Kalibrierdaten()
        {
            UInt32 u32EE;
            int checksumme;
            int c;

            try
            {
                if (gB_Kalib.Visible)
                {
                    kalib_I1.MBE = System.Convert.ToDouble(tB_MagI1_MBE.Text);
                    // Math.Round uses round-half-to-even by default, so a zero point of 2.5
                    // becomes 2 and 3.5 becomes 4.
                    kalib_I1.Null = (int)Math.Round(System.Convert.ToDouble(tB_MagI1_Null.Text));

                    kalib_I2.MBE = System.Convert.ToDouble(tB_MagI2_MBE.Text);
                    kalib_I2.Null = (int)Math.Round(System.Convert.ToDouble(tB_MagI2_Null.Text));

                    kalib_U.MBE = System.Convert.ToDouble(tB_MagU_MBE.Text);
                    kalib_U.Null = (int)Math.Round(System.Convert.ToDouble(tB_MagU_Null.Text));

                    kalib_L1.MBE = System.Convert.ToDouble(tB_L1_MBE.Text);
                    kalib_L1.Null = (int)Math.Round(System.Convert.ToDouble(tB_L1_Null.Text));

                    kalib_L2.MBE = System.Convert.ToDouble(tB_L2_MBE.Text);
                    kalib_L2.Null = (int)Math.Round(System.Convert.ToDouble(tB_L2_Null.Text));

                    kalib_L3.MBE = System.Convert.ToDouble(tB_L3_MBE.Text);
                    kalib_L3.Null = (int)Math.Round(System.Convert.ToDouble(tB_L3_Null.Text));
                }
            }
            catch (Exception ex)
            {
                MessageBox.Show("Undefinierte Variable(n)/Undefined Value(s)\r\n (" + ex.Message + ")",
                                "Fehler/Error");
            }

            // EE_ADC holds six 6-byte records in the order L1, L2, L3, U, I1, I2, at offsets 0, 6,
            // 12, 18, 24 and 30. This differs from the parse order above, so bytes 0–35 are
            // written and 36–255 keep their previous content.
            c = 0;
            // The zero point is written big-endian as two bytes, and only its low 16 bits survive.
            // For example, 300 gives 0x01, 0x2C, and -1 gives 0xFF, 0xFF.
            EE_ADC[c] = (byte)((kalib_L1.Null >> 8) & 0xFF);
            c++;
            EE_ADC[c] = (byte)(kalib_L1.Null & 0xFF);
            c++;
            // Rounded to whole thousandths, e.g. 1.001 becomes 1001.
            u32EE = (UInt32)Math.Round(kalib_L1.MBE * 1000);
            // The factor follows big-endian in four bytes. For example, 1001 = 0x000003E9 becomes
            // 00 00 03 E9.
            EE_ADC[c] = (byte)((u32EE >> 24) & 0xFF);
            c++;
            EE_ADC[c] = (byte)((u32EE >> 16) & 0xFF);
            c++;
            EE_ADC[c] = (byte)((u32EE >> 8) & 0xFF);
            c++;
            EE_ADC[c] = (byte)(u32EE & 0xFF);
            c++;

            EE_ADC[c] = (byte)((kalib_L2.Null >> 8) & 0xFF);
            c++;
            EE_ADC[c] = (byte)(kalib_L2.Null & 0xFF);
            c++;
            u32EE = (UInt32)Math.Round(kalib_L2.MBE * 1000);
            EE_ADC[c] = (byte)((u32EE >> 24) & 0xFF);
            c++;
            EE_ADC[c] = (byte)((u32EE >> 16) & 0xFF);
            c++;
            EE_ADC[c] = (byte)((u32EE >> 8) & 0xFF);
            c++;
            EE_ADC[c] = (byte)(u32EE & 0xFF);
            c++;

            EE_ADC[c] = (byte)((kalib_L3.Null >> 8) & 0xFF);
            c++;
            EE_ADC[c] = (byte)(kalib_L3.Null & 0xFF);
            c++;
            u32EE = (UInt32)Math.Round(kalib_L3.MBE * 1000);
            EE_ADC[c] = (byte)((u32EE >> 24) & 0xFF);
            c++;
            EE_ADC[c] = (byte)((u32EE >> 16) & 0xFF);
            c++;
            EE_ADC[c] = (byte)((u32EE >> 8) & 0xFF);
            c++;
            EE_ADC[c] = (byte)(u32EE & 0xFF);
            c++;

            EE_ADC[c] = (byte)((kalib_U.Null >> 8) & 0xFF);
            c++;
            EE_ADC[c] = (byte)(kalib_U.Null & 0xFF);
            c++;
            u32EE = (UInt32)Math.Round(kalib_U.MBE * 1000);
            EE_ADC[c] = (byte)((u32EE >> 24) & 0xFF);
            c++;
            EE_ADC[c] = (byte)((u32EE >> 16) & 0xFF);
            c++;
            EE_ADC[c] = (byte)((u32EE >> 8) & 0xFF);
            c++;
            EE_ADC[c] = (byte)(u32EE & 0xFF);
            c++;

            EE_ADC[c] = (byte)((kalib_I1.Null >> 8) & 0xFF);
            c++;
            EE_ADC[c] = (byte)(kalib_I1.Null & 0xFF);
            c++;
            u32EE = (UInt32)Math.Round(kalib_I1.MBE * 1000);
            EE_ADC[c] = (byte)((u32EE >> 24) & 0xFF);
            c++;
            EE_ADC[c] = (byte)((u32EE >> 16) & 0xFF);
            c++;
            EE_ADC[c] = (byte)((u32EE >> 8) & 0xFF);
            c++;
            EE_ADC[c] = (byte)(u32EE & 0xFF);
            c++;

            EE_ADC[c] = (byte)((kalib_I2.Null >> 8) & 0xFF);
            c++;
            EE_ADC[c] = (byte)(kalib_I2.Null & 0xFF);
            c++;
            u32EE = (UInt32)Math.Round(kalib_I2.MBE * 1000);
            EE_ADC[c] = (byte)((u32EE >> 24) & 0xFF);
            c++;
            EE_ADC[c] = (byte)((u32EE >> 16) & 0xFF);
            c++;
            EE_ADC[c] = (byte)((u32EE >> 8) & 0xFF);
            c++;
            EE_ADC[c] = (byte)(u32EE & 0xFF);
            c++;

            // Same scheme as the adhesion-force image: the low byte of the sum of bytes 0–255 is
            // stored at index 256, which c reaches when the loop ends.
            checksumme = 0;
            c = 0;
            for (; c < 256; c++)
            {
                checksumme += EE_ADC[c];
            }
            EE_ADC[c] = (byte)(checksumme & 0xFF);
        }

        /// <summary>
        /// Decodes a settings image that has already been read into EE_Einstellungen. The flags,
        /// button states and any decoded values change only when the checksum matches.
        /// </summary>
        private void update_tB_cB_Einstellungen()
        {
            UInt16 u16EE;
            int u16EEk;

            // Only bytes 16–255 enter the sum, so bytes 0–15 are not covered. The largest possible
            // sum, 240 × 255 = 61200, still fits in a UInt16 before the mask.
            u16EE = 0;
            for (u16EEk = 16; u16EEk < 256; u16EEk++)
            {
                u16EE += EE_Einstellungen[u16EEk];
            }
            u16EE &= 0xFF;

            // The expected checksum is the array's last element. The message shows the computed
            // value next to the stored one.
            if (u16EE != EE_Einstellungen[(EE_Einstellungen.Length - 1)])
            {
                MessageBox.Show("Fehler/Error in Checksum\r\n " + u16EE + " != " + EE_Einstellungen[(EE_Einstellungen.Length - 1)], 
                                "Daten inkonsistent/inconsistent data");
            }
            else
            {
                // Marks the settings as read and unchanged, then enables their own transfer
                // button.
                geaenderteEinstellungsdaten = false;
                EE_Einstellungen_gelesen = true;
                btn_uebertrageEinstellungen.Enabled = true;
                // The bulk transfer and file-save buttons are enabled only once all five memory
                // areas have been read successfully.
                if ((EE_Einstellungen_gelesen == true)
                    && (EE_ADC_gelesen == true)
                    && (EE_Umpolprogramm_gelesen == true)
                    && (EE_Haftkraft_gelesen == true)
                    && (EE_Magnet_gelesen == true))
                {
                    btn_allesUebertragen.Enabled = true;
                    btn_speicherDatei.Enabled = true;
                }
                // btn_allesUebertragen returns to its normal colour only when none of the five
                // areas has unsaved changes.
                if ((geaenderteMagnetdaten == false)
                    && (geaenderteUmpoldaten == false)
                    && (geaenderteKalibrierdaten == false)
                    && (geaenderteHaftkraftdaten == false)
                    && (geaenderteEinstellungsdaten == false))
                {
                    btn_allesUebertragen.BackColor = SystemColors.Control;
                }
                // Trim removes '*' from both ends of the tab title, clearing the unsaved-changes
                // marker.
                tabPageEinstellungsdaten.Text = tabPageEinstellungsdaten.Text.Trim(new char[] { '*' });
                u16EE = 16;
                tB_SW_Version.Text = "";
                tB_Geraetenummer.Text = "";
                tB_Auftragsnummer.Text = "";

                for (int i = 0; i < 4; i++)
                {
                    if (i != 0) tB_SW_Version.Text += ".";
                    tB_SW_Version.Text += EE_Einstellungen[u16EE++];
                }
                u16EE = 20;
                // Bytes 20–35 form the device number and bytes 36–51 the order number. Each byte
                // is appended as one character, so every one of the 16 bytes is appended, whatever
                // its value.
                for (int i = 0; i < 16; i++) tB_Geraetenummer.Text += (char)(EE_Einstellungen[u16EE++]);
                for (int i = 0; i < 16; i++) tB_Auftragsnummer.Text += (char)(EE_Einstellungen[u16EE++]);
                // Bytes 52 and 53. verwalteFreigabe runs after both are stored so that it sees the
                // new values.
                SW_Freigabe1 = EE_Einstellungen[u16EE++];
                SW_Freigabe2 = EE_Einstellungen[u16EE++];
                verwalteFreigabe();

                // Einstellungen bytes auslesen
                u16EE = 59;
                // Bytes 59–61 are cast directly to the three function enums. Byte 62 holds eight
                // single-bit flags, with bit 0 for Freigabe up to bit 7 for Kalib.
                BasisEinstellungen.Funktion_OUT5_6 = (FKT_OUT5_6)(EE_Einstellungen[u16EE++]);
                BasisEinstellungen.Funktion_IN5_8 = (FKT_IN5_8)(EE_Einstellungen[u16EE++]);
                BasisEinstellungen.Funktion_OUT1_4 = (FKT_OUT1_4)(EE_Einstellungen[u16EE++]);
                BasisEinstellungen.Freigabe = (ZUSTAND)(EE_Einstellungen[u16EE] & 0x01);
                BasisEinstellungen.Abtippen = (ZUSTAND)((EE_Einstellungen[u16EE] >> 1) & 0x01);
                BasisEinstellungen.MAG_Dauersignal = (ZUSTAND)((EE_Einstellungen[u16EE] >> 2) & 0x01);
                BasisEinstellungen.USGn_plus_1_OK = (ZUSTAND)((EE_Einstellungen[u16EE] >> 3) & 0x01);
                BasisEinstellungen.USGn_plus_1_MAG_OK = (ZUSTAND)((EE_Einstellungen[u16EE] >> 4) & 0x01);
                BasisEinstellungen.MAG_doppelt = (ZUSTAND)((EE_Einstellungen[u16EE] >> 5) & 0x01);
                BasisEinstellungen.DEMAG_doppelt = (ZUSTAND)((EE_Einstellungen[u16EE] >> 6) & 0x01);
                BasisEinstellungen.Kalib = (ZUSTAND)((EE_Einstellungen[u16EE] >> 7) & 0x01);
                u16EE = 64;
                // Bytes 64–65 hold the rated voltage big-endian, byte 66 the voltage tolerance,
                // byte 67 the mains frequency, and byte 68 the frequency tolerance.
                BasisEinstellungen.Nennspannung = (UInt16)((EE_Einstellungen[u16EE++] << 8) & 0xFF00);
                BasisEinstellungen.Nennspannung |= (UInt16)(EE_Einstellungen[u16EE++] & 0x00FF);
                BasisEinstellungen.Toleranz = (UInt16)(EE_Einstellungen[u16EE++] & 0xFF);
                BasisEinstellungen.Netzfrequenz = (UInt16)(EE_Einstellungen[u16EE++] & 0xFF);
                // VALVITRA 757 Daten einstellen
                if (angeschlossenesGeraet == GERAETETYP.VALVITRA757)
                {
                    // On the VALVITRA757 the frequency tolerance byte is scaled by 4, e.g. 5 is read as
                    // 20.
                    BasisEinstellungen.ToleranzHz = (UInt16)(((EE_Einstellungen[u16EE++] & 0xFF) << 2));
                }
                else
                {
                    // On other device types the frequency tolerance byte is used unscaled.
                    BasisEinstellungen.ToleranzHz = (UInt16)(EE_Einstellungen[u16EE++] & 0xFF);
                }
                // Bytes 73–74 hold HK_Min big-endian, and bytes 75–77 hold the three temperature
                // warning thresholds.
                u16EE = 73;
                BasisEinstellungen.HK_Min = (UInt16)((EE_Einstellungen[u16EE++] << 8) & 0xFF00);
                BasisEinstellungen.HK_Min |= (UInt16)(EE_Einstellungen[u16EE++] & 0x00FF);
                BasisEinstellungen.MagTempWarn = (UInt16)(EE_Einstellungen[u16EE++] & 0xFF);
                BasisEinstellungen.KKTempWarn = (UInt16)(EE_Einstellungen[u16EE++] & 0xFF);
                BasisEinstellungen.OBTempWarn = (UInt16)(EE_Einstellungen[u16EE++] & 0xFF);
                u16EE = 80;
                // Byte 80 uses only bits 0–2.
                BasisEinstellungen.Zurueckregeln = (ZUSTAND)(EE_Einstellungen[u16EE] & 0x01);
                BasisEinstellungen.AutoMAG = (ZUSTAND)((EE_Einstellungen[u16EE] >> 1) & 0x01);
                BasisEinstellungen.AutoDEMAG = (ZUSTAND)((EE_Einstellungen[u16EE] >> 2) & 0x01);
                u16EE = 84;
                // Bytes 84–85 hold SafetyHK big-endian. Bytes 90–92 hold the tapping offset, the
                // slope and the sensor type.
                BasisEinstellungen.SafetyHK = (UInt16)((EE_Einstellungen[u16EE++] << 8) & 0xFF00);
                BasisEinstellungen.SafetyHK |= (UInt16)(EE_Einstellungen[u16EE++] & 0x00FF);
                u16EE = 90;
                BasisEinstellungen.Abtippen_Offset = (UInt16)(EE_Einstellungen[u16EE++] & 0xFF);
                BasisEinstellungen.Abtippen_Steilheit = (UInt16)(EE_Einstellungen[u16EE++] & 0xFF);
                BasisEinstellungen.KKT_Sensor = (KKT_SENSOR)(EE_Einstellungen[u16EE++] & 0xFF);

                // Controls are filled only for group boxes that are visible. An exception, for
                // example a SelectedIndex beyond the combo box's item count, is caught here, so
                // the remaining controls keep their old contents, while BasisEinstellungen and the
                // flags above stay updated.
                try
                {
                    if (gB_Geraetedaten.Visible)
                    {
                        tB_GeraetenummerSet.Text = tB_Geraetenummer.Text;
                        tB_AuftragsnummerSet.Text = tB_Auftragsnummer.Text;
                        // Called only after the Set text boxes have been copied from the freshly
                        // decoded numbers.
                        lese_SW_Freigabe();
                    }
                    if (gB_IO.Visible == true)
                    {
                        cB_Fkt_Out5_6.SelectedIndex = (int)BasisEinstellungen.Funktion_OUT5_6;
                        cB_Fkt_IN5_8.SelectedIndex = (int)BasisEinstellungen.Funktion_IN5_8;
                        cB_Fkt_Out1_4.SelectedIndex = (int)BasisEinstellungen.Funktion_OUT1_4;
                        if (BasisEinstellungen.Freigabe == ZUSTAND.AKTIV) chB_Freigabe.Checked = true; else chB_Freigabe.Checked = false;
                        if (BasisEinstellungen.Abtippen == ZUSTAND.AKTIV) chB_Abtippen.Checked = true; else chB_Abtippen.Checked = false;
                        if (BasisEinstellungen.MAG_Dauersignal == ZUSTAND.AKTIV) chB_MAG_Dauersignal.Checked = true; else chB_MAG_Dauersignal.Checked = false;
                        if (BasisEinstellungen.Zurueckregeln == ZUSTAND.AKTIV) chB_Zurueckregeln.Checked = true; else chB_Zurueckregeln.Checked = false;
                        if (BasisEinstellungen.USGn_plus_1_OK == ZUSTAND.AKTIV) chB_PrevOK.Checked = true; else chB_PrevOK.Checked = false;
                        if (BasisEinstellungen.USGn_plus_1_MAG_OK == ZUSTAND.AKTIV) chB_PREV_MAG_OK.Checked = true; else chB_PREV_MAG_OK.Checked = false;
                        // This check must follow the previous line: when Kalib is active, it
                        // clears chB_PREV_MAG_OK regardless of that bit.
                        if (BasisEinstellungen.Kalib == ZUSTAND.AKTIV)
                        {
                            chB_Kalib.Checked = true;
                            chB_PREV_MAG_OK.Checked = false;
                        }
                        else chB_Kalib.Checked = false;
                        if (BasisEinstellungen.MAG_doppelt == ZUSTAND.AKTIV) chB_MAG_doppelt.Checked = true; else chB_MAG_doppelt.Checked = false;
                        if (BasisEinstellungen.DEMAG_doppelt == ZUSTAND.AKTIV) chB_DEMAG_doppelt.Checked = true; else chB_DEMAG_doppelt.Checked = false;
                        // Both values are stored in hundredths and shown as decimals. For example,
                        // 1234 displays as "12.34", formatted with the current culture.
                        tB_HK_Min.Text = ((float)BasisEinstellungen.HK_Min / 100).ToString();
                        tB_SafetyHK_Min.Text = ((float)BasisEinstellungen.SafetyHK / 100).ToString();
                        tB_AbtippenOffset.Text = BasisEinstellungen.Abtippen_Offset.ToString();
                        tB_AbtippenSteilheit.Text = BasisEinstellungen.Abtippen_Steilheit.ToString();
                        if (BasisEinstellungen.Zurueckregeln == ZUSTAND.AKTIV) chB_Zurueckregeln.Checked = true; else chB_Zurueckregeln.Checked = false;
                        if (BasisEinstellungen.AutoMAG == ZUSTAND.AKTIV) chB_AutoMag.Checked = true; else chB_AutoMag.Checked = false;
                        if (BasisEinstellungen.AutoDEMAG == ZUSTAND.AKTIV) chB_AutoDEMAG.Checked = true; else chB_AutoDEMAG.Checked = false;
                    }
                    if (gB_Versorgung.Visible == true)
                    {
                        tB_Netzspannung.Text = BasisEinstellungen.Nennspannung.ToString();
                        tB_Netzfrequenz.Text = BasisEinstellungen.Netzfrequenz.ToString();
                        tB_Netztoleranz.Text = BasisEinstellungen.Toleranz.ToString();
                        // Shows ToleranzHz after the device-specific scaling, so a stored 5
                        // displays as 20 on a VALVITRA757.
                        tB_NetzfrequenzToleranz.Text = BasisEinstellungen.ToleranzHz.ToString();
                    }
                    if (gB_TempWarn.Visible == true)
                    {
                        tB_MagTWarn.Text = BasisEinstellungen.MagTempWarn.ToString();
                        tB_KKTWarn.Text = BasisEinstellungen.KKTempWarn.ToString();
                        tB_OBWarn.Text = BasisEinstellungen.OBTempWarn.ToString();
                        // The sensor enum value is used directly as the combo box index.
                        cB_KKT_Sensor.SelectedIndex = (int)BasisEinstellungen.KKT_Sensor;
                    }
                }
                catch (Exception ex)
                {
                    MessageBox.Show("Undefinierte Variable(n)/Undefined Value(s)\r\n (" + ex.Message + ")",
                                    "Fehler/Error");
                }
            }

        }
    }
}
