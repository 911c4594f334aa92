/*
 * Checks and unpacks three raw data blocks already held in the form (magnet settings,
 * polarity-reversal programs and holding-force steps) and shows them in the form's controls. Each
 * method first compares an 8-bit sum of the block's first 256 entries with its last entry, and
 * stops with a message box on a mismatch. On a match it clears that block's changed flag and marks
 * the block as read. It then enables the global transfer and save buttons once all five read flags
 * are set, and decodes the big-endian fields into the shared objects. Only the controls of visible
 * group boxes are filled.
 */
using System;
using System.Windows.Forms;

namespace InsideVALVITRA
{
    partial class Form1 : Form
    {
		#region tB /cB update

		/************************/
		/* Daten von Uref 		*/
		/* in Text schreiben	*/
		/************************/
		void update_tB_cB_Magnetdaten()
		{
			// Sums entries 0 to 255 and keeps the low 8 bits, for example a total of 0x1234
			// becomes 0x34, which must equal the block's last entry; on a mismatch nothing is
			// decoded and no flag or button changes.
			UInt16 checksumme = 0;
			for (int i = 0; i < 256; i++) checksumme += EE_Magnet[i];
			checksumme &= 0xFF;
			if (checksumme != EE_Magnet[EE_Magnet.Length - 1])
				MessageBox.Show("Checksum-Fehler\r\n " + checksumme + " != " + EE_Magnet[EE_Magnet.Length - 1],
								"Daten inkonsistent");
			else
			{
				// The block now matches the device again, so its changed flag is cleared and its
				// own transfer button is enabled and gets its normal colour back.
				geaenderteMagnetdaten = false;
				btn_uebertrageMagnetdaten.Enabled = true;				// Daten übertragen wieder freischalten
				EE_Magnet_gelesen = true;
				btn_uebertrageMagnetdaten.BackColor = System.Drawing.SystemColors.Control;
				// All five read flags are required, so the transfer-all and save-file buttons stay
				// disabled until every block has passed its checksum, whatever the order in which
				// they arrive.
				if (EE_Einstellungen_gelesen && EE_ADC_gelesen && EE_Umpolprogramm_gelesen 
					&& EE_Haftkraft_gelesen && EE_Magnet_gelesen)
				{
					btn_allesUebertragen.Enabled = true;		// wenn dann alle Daten da, kann man Alles mit Datei abgleichen
					btn_speicherDatei.Enabled = true;
				}
				// The transfer-all button loses its highlight only when none of the five changed
				// flags is set; a pending edit in any other block keeps it highlighted.
				if (geaenderteMagnetdaten == false && geaenderteUmpoldaten == false 
					&& geaenderteKalibrierdaten == false && geaenderteHaftkraftdaten == false
					&& geaenderteEinstellungsdaten == false)
					btn_allesUebertragen.BackColor = System.Drawing.SystemColors.Control;
				// Trim removes every leading and trailing '*' from the tab caption, so the caption
				// loses its marker for unsaved changes.
				tabPageMagnetdaten.Text = tabPageMagnetdaten.Text.Trim('*');

				// ptr walks one 64-byte record per magnet through the block and is never reset
				// between magnets, so every offset below depends on the exact number of bytes
				// consumed before it.
				UInt16 ptr = 0;
				UInt32 temp = 0;
				magnet = Magnet1;
				for (int m = 1; m <= 4; m++)
				{
					// zuweisenMagnet(m) is called before each record is read into magnet, so the
					// order 1 to 4 here matches the record order in the block.
					zuweisenMagnet(m);
					magnet.Magnetttyp = (MAGNETTYP)EE_Magnet[ptr++];
					magnet.Zustand = (MAGNETZUSTAND)EE_Magnet[ptr++];
					// Multi-byte values are stored high byte first: bytes 0x01 and 0xF4 give
					// 0x01F4 = 500.
					magnet.Pulszeit = (UInt16)((EE_Magnet[ptr++] << 8) & 0xFF00);
					magnet.Pulszeit |= (UInt16)(EE_Magnet[ptr++] & 0xFF);
					magnet.Regelungsmodus = (REGELUNGSMODUS)EE_Magnet[ptr++];
					temp = (UInt32)EE_Magnet[ptr++] << 8;
					temp |= (UInt32)EE_Magnet[ptr++] & 0xFF;
					magnet.Nennspannung = (UInt16)temp;
					temp = (UInt32)EE_Magnet[ptr++] << 8;
					temp = temp | (UInt32)EE_Magnet[ptr++] & 0xFF;
					// The current is stored in tenths: bytes 0x01 and 0x2C give 300, shown as
					// 30.0.
					magnet.Nennstrom = temp / 10.0;
					magnet.Richtung = (STEUERUNG_AKTIVE_BRUECKE)EE_Magnet[ptr++];
					magnet.Umpolprogramm = EE_Magnet[ptr++];
					ptr++;							// Reserve
					magnet.Startstrom = EE_Magnet[ptr++];
					// Byte 13 holds two flags, so ptr only advances on the second read: bit 0
					// selects the coil material and bit 1 the calibration permission; for example
					// 0x02 gives material 0 and permission 1.
					magnet.Spulenmaterial = (SPULENMATERIAL)((EE_Magnet[ptr]) & 0x01);
					magnet.Kalibrieren = (GENEMIGUNG)((EE_Magnet[ptr++] >> 1) & 0x01);

					// Overexcitation time is stored in tenths (25 gives 2.5), while the percentage
					// byte is used unscaled.
					magnet.Uebererregung.Zeit = EE_Magnet[ptr++] / 10.0;
					magnet.Uebererregung.Prozent = EE_Magnet[ptr++];
					ptr += 4;		// offset 4 byte frei lassen für zukünftige Erweiterungen
					// Controller gains are 32-bit big-endian values in thousandths: bytes 00 00 04
					// D2 give 1234, stored as 1.234; the voltage controller gains start at offset
					// 20 of the record.
					temp = (UInt32)EE_Magnet[ptr++] << 24 & 0xFF000000;
					temp = temp | (UInt32)EE_Magnet[ptr++] << 16 & 0x00FF0000;
					temp = temp | (UInt32)EE_Magnet[ptr++] << 8 & 0x0000FF00;
					temp = temp | (UInt32)EE_Magnet[ptr++] & 0x000000FF;
					magnet.U_Regler.Kp = temp / 1000.0;
					temp = (UInt32)EE_Magnet[ptr++] << 24 & 0xFF000000;
					temp = temp | (UInt32)EE_Magnet[ptr++] << 16 & 0x00FF0000;
					temp = temp | (UInt32)EE_Magnet[ptr++] << 8 & 0x0000FF00;
					temp = temp | (UInt32)EE_Magnet[ptr++] & 0x000000FF;
					magnet.U_Regler.Ki = temp / 1000.0;
					temp = (UInt32)EE_Magnet[ptr++] << 24 & 0xFF000000;
					temp = temp | (UInt32)EE_Magnet[ptr++] << 16 & 0x00FF0000;
					temp = temp | (UInt32)EE_Magnet[ptr++] << 8 & 0x0000FF00;
					temp = temp | (UInt32)EE_Magnet[ptr++] & 0x000000FF;
					magnet.U_Regler.Kd = temp / 1000.0;
					temp = (UInt32)EE_Magnet[ptr++] << 24 & 0xFF000000;
					temp = temp | (UInt32)EE_Magnet[ptr++] << 16 & 0x00FF0000;
					temp = temp | (UInt32)EE_Magnet[ptr++] << 8 & 0x0000FF00;
					temp = temp | (UInt32)EE_Magnet[ptr++] & 0x000000FF;
					magnet.U_Regler.Kc = temp / 1000.0;
					temp = (UInt32)EE_Magnet[ptr++] << 8;
					temp = temp | (UInt32)EE_Magnet[ptr++] & 0xFF;
					// Limits are 16-bit values in tenths, so bytes 0x03 and 0xE8 give 1000 and a
					// limit of 100.0.
					magnet.U_Regler.Min = temp / 10.0;
					temp = (UInt32)EE_Magnet[ptr++] << 8;
					temp = temp | (UInt32)EE_Magnet[ptr++] & 0xFF;
					magnet.U_Regler.Max = temp / 10.0;
					// Skips bytes 40 and 41, so the current controller starts at offset 42 with
					// the same layout as the voltage controller.
					ptr += 2;
					temp = (UInt32)EE_Magnet[ptr++] << 24 & 0xFF000000;
					temp = temp | (UInt32)EE_Magnet[ptr++] << 16 & 0x00FF0000;
					temp = temp | (UInt32)EE_Magnet[ptr++] << 8 & 0x0000FF00;
					temp = temp | (UInt32)EE_Magnet[ptr++] & 0x000000FF;
					magnet.I_Regler.Kp = temp / 1000.0;
					temp = (UInt32)EE_Magnet[ptr++] << 24 & 0xFF000000;
					temp = temp | (UInt32)EE_Magnet[ptr++] << 16 & 0x00FF0000;
					temp = temp | (UInt32)EE_Magnet[ptr++] << 8 & 0x0000FF00;
					temp = temp | (UInt32)EE_Magnet[ptr++] & 0x000000FF;
					magnet.I_Regler.Ki = temp / 1000.0;
					temp = (UInt32)EE_Magnet[ptr++] << 24 & 0xFF000000;
					temp = temp | (UInt32)EE_Magnet[ptr++] << 16 & 0x00FF0000;
					temp = temp | (UInt32)EE_Magnet[ptr++] << 8 & 0x0000FF00;
					temp = temp | (UInt32)EE_Magnet[ptr++] & 0x000000FF;
					magnet.I_Regler.Kd = temp / 1000.0;
					temp = (UInt32)EE_Magnet[ptr++] << 24 & 0xFF000000;
					temp = temp | (UInt32)EE_Magnet[ptr++] << 16 & 0x00FF0000;
					temp = temp | (UInt32)EE_Magnet[ptr++] << 8 & 0x0000FF00;
					temp = temp | (UInt32)EE_Magnet[ptr++] & 0x000000FF;
					magnet.I_Regler.Kc = temp / 1000.0;
					temp = (UInt32)EE_Magnet[ptr++] << 8;
					temp = temp | (UInt32)EE_Magnet[ptr++] & 0xFF;
					magnet.I_Regler.Min = temp / 10.0;
					temp = (UInt32)EE_Magnet[ptr++] << 8;
					temp = temp | (UInt32)EE_Magnet[ptr++] & 0xFF;
					magnet.I_Regler.Max = temp / 10.0;
					// After the final two spare bytes ptr has advanced by 64 per magnet, so the
					// four records fill exactly the 256 bytes covered by the checksum.
					ptr += 2;		// offset 2 byte
				}

				#region Magnetdaten Textboxen mit Daten füllen
				// With no selection in the magnet combo box, magnet 1 is shown; otherwise the
				// 0-based index is turned into the 1-based number that zuweisenMagnet expects.
				int akt_Magnet;
				if (cB_Magnet.SelectedIndex < 0) akt_Magnet = 1;
				else akt_Magnet = cB_Magnet.SelectedIndex + 1;
				zuweisenMagnet(akt_Magnet);
				// Setting SelectedIndex to a decoded value that the combo box does not offer
				// throws ArgumentOutOfRangeException; the catch shows one message and skips the
				// remaining fields of this block.
				try
				{
					if (gB_Basisdaten.Visible == true)
					{
						cB_Magnettyp.SelectedIndex = (int)magnet.Magnetttyp;
						tB_Pulszeit.Text = magnet.Pulszeit.ToString();
						cB_Regelungsmodus.SelectedIndex = (int)magnet.Regelungsmodus;
						tB_Magnetspannung.Text = magnet.Nennspannung.ToString();
						tB_Magnetstrom.Text = magnet.Nennstrom.ToString();
						tB_Uebererregungszeit.Text = magnet.Uebererregung.Zeit.ToString();
						tB_Uebererregung.Text = magnet.Uebererregung.Prozent.ToString();
						cB_Magnetumpolprogramm.SelectedIndex = magnet.Umpolprogramm;
						cb_Vorzeichen.SelectedIndex = (int)magnet.Richtung;
						cB_Spulenmaterial.SelectedIndex = (int)magnet.Spulenmaterial;
						// The checkbox reads as a prohibition, so it is checked exactly when the
						// stored permission is NICHT_ERLAUBT.
						if (magnet.Kalibrieren == GENEMIGUNG.NICHT_ERLAUBT)
							chB_nichtKalibrieren.Checked = true;
						else
							chB_nichtKalibrieren.Checked = false;
						tB_Startstrom.Text = magnet.Startstrom.ToString();

					}
					if(gB_Regler.Visible == true)
					{
						tB_URegler_Kp.Text = magnet.U_Regler.Kp.ToString();
						tB_URegler_Ki.Text = magnet.U_Regler.Ki.ToString();
						tB_URegler_Kd.Text = magnet.U_Regler.Kd.ToString();
						tB_URegler_Kc.Text = magnet.U_Regler.Kc.ToString();
						tB_URegler_Min.Text = magnet.U_Regler.Min.ToString();
						tB_URegler_Max.Text = magnet.U_Regler.Max.ToString();

						tB_IRegler_Kp.Text = magnet.I_Regler.Kp.ToString();
						tB_IRegler_Ki.Text = magnet.I_Regler.Ki.ToString();
						tB_IRegler_Kd.Text = magnet.I_Regler.Kd.ToString();
						tB_IRegler_Kc.Text = magnet.I_Regler.Kc.ToString();
						tB_IRegler_Min.Text = magnet.I_Regler.Min.ToString();
						tB_IRegler_Max.Text = magnet.I_Regler.Max.ToString();
					}
				}
				catch (System.Exception ex)
				{
					MessageBox.Show("Undefinierte Variable(n)/Undefined Value(s)\r\n (" + ex.Message + ")", "Fehler/Error");
				}
				#endregion
				// The selection is set only after the fields are filled. Here akt_Magnet is 1-based
				// and the combo index is 0-based.
				cB_Magnet.SelectedIndex = akt_Magnet - 1;
			}
		}

		/************************/
		/* Daten von Uref 		*/
		/* in Text schreiben	*/
		/************************/
		void update_tB_cB_Umpoldaten()
		{
			// Uses the same 8-bit sum over entries 0 to 255, checked against the last entry, as
			// the magnet block.
			UInt16 checksumme = 0;
			for (int i = 0; i < 256; i++) checksumme += EE_Umpolprogramm[i];
			checksumme &= 0xFF;
			if (checksumme != EE_Umpolprogramm[EE_Umpolprogramm.Length - 1])
				MessageBox.Show("Checksum-Fehler\r\n " + checksumme + " != " + EE_Umpolprogramm[EE_Umpolprogramm.Length - 1],
								"Daten inkonsistent");
			else
			{
				geaenderteUmpoldaten = false;
				EE_Umpolprogramm_gelesen = true;
				btn_uebertrageUmpolprogramme.Enabled = true;				// Daten übertragen wieder freischalten
				btn_uebertrageUmpolprogramme.BackColor = System.Drawing.SystemColors.Control;
				if (EE_Einstellungen_gelesen && EE_ADC_gelesen && EE_Umpolprogramm_gelesen
					&& EE_Haftkraft_gelesen && EE_Magnet_gelesen)
				{
					btn_allesUebertragen.Enabled = true;		// wenn dann alle Daten da, kann man Alles mit Datei abgleichen
					btn_speicherDatei.Enabled = true;
				}
				if (geaenderteMagnetdaten == false && geaenderteUmpoldaten == false
					&& geaenderteKalibrierdaten == false && geaenderteHaftkraftdaten == false
					&& geaenderteEinstellungsdaten == false)
					btn_allesUebertragen.BackColor = System.Drawing.SystemColors.Control;
				tabPageUmpoldaten.Text = tabPageUmpoldaten.Text.Trim('*');

				UInt16 ptr = 0;
				// Forces a valid selection before the number is read, so akt_Programm is always
				// between 1 and the number of entries in the combo box.
				if (cB_Umpolprogramm.SelectedIndex < 0) cB_Umpolprogramm.SelectedIndex = 0;
				int akt_Programm = cB_Umpolprogramm.SelectedIndex + 1;
				umpolprogramm = Umpolprogramm1;
				// Each of the 16 programs takes a 15-byte record: decay form, flag byte, two
				// counts, then three 16-bit big-endian times and five spare bytes, so the decoded
				// part ends at byte 240.
				for (int p = 1; p <= 16; p++)
				{
					zuweisenUmpolprogramm(p);
					umpolprogramm.Abklingform = (ABKLINGFORM)(EE_Umpolprogramm[ptr++] & 0x0F);
					// Bits 0 and 1 are inverted on reading, so a set bit turns the option off; a
					// flag byte of 0x09 gives VZ_Wechsel false, Bez_auf_HK true and
					// ImpL_gl_MagPulsD false.
					if ((EE_Umpolprogramm[ptr] & 0x01) != 0)
						umpolprogramm.VZ_Wechsel = false;
					else
						umpolprogramm.VZ_Wechsel = true;
					if ((EE_Umpolprogramm[ptr] & 0x02) != 0)
						umpolprogramm.Bez_auf_HK = false;
					else
						umpolprogramm.Bez_auf_HK = true;
					if ((EE_Umpolprogramm[ptr] & 0x80) != 0)
						umpolprogramm.ImpL_gl_MagPulsD = true;
					else
						umpolprogramm.ImpL_gl_MagPulsD = false;
					// Bits 2 and 3 of the same flag byte hold the control mode: 0x09 & 0x0C =
					// 0x08, shifted right by 2 gives mode 2; only after this read does ptr move
					// past the flag byte.
					umpolprogramm.Regelungsmodus = (REGELUNGSMODUS)((EE_Umpolprogramm[ptr++] & 0x0C) >> 2);
					umpolprogramm.AnzahlImpulseBerechn = EE_Umpolprogramm[ptr++];
					umpolprogramm.AnzahlImpulse = EE_Umpolprogramm[ptr++];
					umpolprogramm.ImpulslaengeMax = (EE_Umpolprogramm[ptr++] << 8) & 0xFF00;
					umpolprogramm.ImpulslaengeMax |= (EE_Umpolprogramm[ptr++]) & 0xFF;
					umpolprogramm.ImpulslaengeMin = (EE_Umpolprogramm[ptr++] << 8) & 0xFF00;
					umpolprogramm.ImpulslaengeMin |= (EE_Umpolprogramm[ptr++]) & 0xFF;
					umpolprogramm.Pausenzeit = (EE_Umpolprogramm[ptr++] << 8) & 0xFF00;
					umpolprogramm.Pausenzeit |= (EE_Umpolprogramm[ptr++]) & 0xFF;
					// Skips the five spare bytes so the next program starts 15 bytes after the
					// previous one.
					ptr += 5;		// offset 5 byte
				}

				#region Umpolprogrammdaten Textboxen mit Daten füllen
				// akt_Programm is 1-based because it was taken from the combo index plus one.
				zuweisenUmpolprogramm(akt_Programm);
				try
				{
					if (gB_UMP.Visible == true)
					{
						cB_Abklingform.SelectedIndex = (int)umpolprogramm.Abklingform;
						tB_AnzahlImpulse_Soll.Text = umpolprogramm.AnzahlImpulse.ToString();
						tB_AnzahlImpulse_Berechn.Text = umpolprogramm.AnzahlImpulseBerechn.ToString();
						tB_Impulslaenge_Max.Text = umpolprogramm.ImpulslaengeMax.ToString();
						tB_Impulslaenge_Min.Text = umpolprogramm.ImpulslaengeMin.ToString();
						tB_Pausenzeit.Text = umpolprogramm.Pausenzeit.ToString();
						cB_UMP_Regelungsmodus.SelectedIndex = (int)umpolprogramm.Regelungsmodus;
						chB_mitVZ_Wechsel.Checked = umpolprogramm.VZ_Wechsel;
						chB_Bez_auf_HK.Checked = umpolprogramm.Bez_auf_HK;
						chB_ImpL_gl_MagPulsT.Checked = umpolprogramm.ImpL_gl_MagPulsD;
					}
				}
				catch (System.Exception ex)
				{
					MessageBox.Show("Undefinierte Variable(n)/Undefined Value(s)\r\n (" + ex.Message + ")", "Fehler/Error");
				}
				#endregion
				// The diagram is redrawn last, after the program objects have been decoded,
				// including when the checkbox and text box section is skipped.
				UMP_Diagramm_zeichnen();
			}
		}

		/************************/
		/* Daten von Uref 		*/
		/* in Text schreiben	*/
		/************************/
		void update_tB_HK()
		{
			UInt16 checksumme = 0;
			for (int i = 0; i < 256; i++) checksumme += EE_Haftkraft[i];
			checksumme &= 0xFF;
			// Same checksum rule as the other blocks, with the operands of the comparison swapped.
			if (EE_Haftkraft[EE_Haftkraft.Length - 1] != checksumme)
				MessageBox.Show("Checksum-Fehler\r\n " + checksumme + " != " + EE_Haftkraft[EE_Haftkraft.Length - 1],
					"Daten inkonsistent");
			else
			{
				EE_Haftkraft_gelesen = true;
				geaenderteHaftkraftdaten = false;
				btn_uebertrageHK.Enabled = true;				// Daten übertragen wieder freischalten
				btn_uebertrageHK.BackColor = System.Drawing.SystemColors.Control;
				if (EE_Einstellungen_gelesen && EE_ADC_gelesen && EE_Umpolprogramm_gelesen
					&& EE_Haftkraft_gelesen && EE_Magnet_gelesen)
				{
					btn_speicherDatei.Enabled = true;
					btn_allesUebertragen.Enabled = true;		// wenn dann alle Daten da, kann man Alles mit Datei abgleichen
				}
				if (geaenderteMagnetdaten == false && geaenderteUmpoldaten == false
					&& geaenderteKalibrierdaten == false && geaenderteHaftkraftdaten == false
					&& geaenderteEinstellungsdaten == false)
					btn_allesUebertragen.BackColor = System.Drawing.SystemColors.Control;
				tabPageHK.Text = tabPageHK.Text.Trim('*');


				// The block's bytes 0 to 255 form 128 unsigned 16-bit steps, high byte first; step
				// i comes from bytes 2i and 2i+1.
				for (int i = 0; i < 128; i++)
				{
					Haftkraftstufe[i] = (ushort)((EE_Haftkraft[i * 2] << 8) & 0xFF00);
					Haftkraftstufe[i] |= (ushort)(EE_Haftkraft[i * 2 + 1] & 0xFF);
				}
				#region Haftkraftdaten
				try
				{
					int ptr = 0;
					if (gB_HK_Grob.Visible == true)
					{
						// Steps are stored in hundredths and shown with one decimal in the current
						// culture: 1234 becomes 12.34 and is shown as "12.3". The first 16 steps
						// fill the EL boxes.
						tB_EL_HK1.Text = string.Format("{0:0.0}", Haftkraftstufe[ptr++] / 100.0);
						tB_EL_HK2.Text = string.Format("{0:0.0}", Haftkraftstufe[ptr++] / 100.0);
						tB_EL_HK3.Text = string.Format("{0:0.0}", Haftkraftstufe[ptr++] / 100.0);
						tB_EL_HK4.Text = string.Format("{0:0.0}", Haftkraftstufe[ptr++] / 100.0);
						tB_EL_HK5.Text = string.Format("{0:0.0}", Haftkraftstufe[ptr++] / 100.0);
						tB_EL_HK6.Text = string.Format("{0:0.0}", Haftkraftstufe[ptr++] / 100.0);
						tB_EL_HK7.Text = string.Format("{0:0.0}", Haftkraftstufe[ptr++] / 100.0);
						tB_EL_HK8.Text = string.Format("{0:0.0}", Haftkraftstufe[ptr++] / 100.0);
						tB_EL_HK9.Text = string.Format("{0:0.0}", Haftkraftstufe[ptr++] / 100.0);
						tB_EL_HK10.Text = string.Format("{0:0.0}", Haftkraftstufe[ptr++] / 100.0);
						tB_EL_HK11.Text = string.Format("{0:0.0}", Haftkraftstufe[ptr++] / 100.0);
						tB_EL_HK12.Text = string.Format("{0:0.0}", Haftkraftstufe[ptr++] / 100.0);
						tB_EL_HK13.Text = string.Format("{0:0.0}", Haftkraftstufe[ptr++] / 100.0);
						tB_EL_HK14.Text = string.Format("{0:0.0}", Haftkraftstufe[ptr++] / 100.0);
						tB_EL_HK15.Text = string.Format("{0:0.0}", Haftkraftstufe[ptr++] / 100.0);
						tB_EL_HK16.Text = string.Format("{0:0.0}", Haftkraftstufe[ptr++] / 100.0);

						// Steps 16 to 31 fill the EP boxes; ptr continues from the previous group,
						// so the box order must match the step order.
						tB_EP_HK1.Text = string.Format("{0:0.0}", Haftkraftstufe[ptr++] / 100.0);
						tB_EP_HK2.Text = string.Format("{0:0.0}", Haftkraftstufe[ptr++] / 100.0);
						tB_EP_HK3.Text = string.Format("{0:0.0}", Haftkraftstufe[ptr++] / 100.0);
						tB_EP_HK4.Text = string.Format("{0:0.0}", Haftkraftstufe[ptr++] / 100.0);
						tB_EP_HK5.Text = string.Format("{0:0.0}", Haftkraftstufe[ptr++] / 100.0);
						tB_EP_HK6.Text = string.Format("{0:0.0}", Haftkraftstufe[ptr++] / 100.0);
						tB_EP_HK7.Text = string.Format("{0:0.0}", Haftkraftstufe[ptr++] / 100.0);
						tB_EP_HK8.Text = string.Format("{0:0.0}", Haftkraftstufe[ptr++] / 100.0);
						tB_EP_HK9.Text = string.Format("{0:0.0}", Haftkraftstufe[ptr++] / 100.0);
						tB_EP_HK10.Text = string.Format("{0:0.0}", Haftkraftstufe[ptr++] / 100.0);
						tB_EP_HK11.Text = string.Format("{0:0.0}", Haftkraftstufe[ptr++] / 100.0);
						tB_EP_HK12.Text = string.Format("{0:0.0}", Haftkraftstufe[ptr++] / 100.0);
						tB_EP_HK13.Text = string.Format("{0:0.0}", Haftkraftstufe[ptr++] / 100.0);
						tB_EP_HK14.Text = string.Format("{0:0.0}", Haftkraftstufe[ptr++] / 100.0);
						tB_EP_HK15.Text = string.Format("{0:0.0}", Haftkraftstufe[ptr++] / 100.0);
						tB_EP_HK16.Text = string.Format("{0:0.0}", Haftkraftstufe[ptr++] / 100.0);


						// Steps 32 to 47 fill the Zurueck boxes; steps 48 to 127 are decoded into
						// Haftkraftstufe but not shown here.
						tB_Zurueck1.Text = string.Format("{0:0.0}", Haftkraftstufe[ptr++] / 100.0);
						tB_Zurueck2.Text = string.Format("{0:0.0}", Haftkraftstufe[ptr++] / 100.0);
						tB_Zurueck3.Text = string.Format("{0:0.0}", Haftkraftstufe[ptr++] / 100.0);
						tB_Zurueck4.Text = string.Format("{0:0.0}", Haftkraftstufe[ptr++] / 100.0);
						tB_Zurueck5.Text = string.Format("{0:0.0}", Haftkraftstufe[ptr++] / 100.0);
						tB_Zurueck6.Text = string.Format("{0:0.0}", Haftkraftstufe[ptr++] / 100.0);
						tB_Zurueck7.Text = string.Format("{0:0.0}", Haftkraftstufe[ptr++] / 100.0);
						tB_Zurueck8.Text = string.Format("{0:0.0}", Haftkraftstufe[ptr++] / 100.0);
						tB_Zurueck9.Text = string.Format("{0:0.0}", Haftkraftstufe[ptr++] / 100.0);
						tB_Zurueck10.Text = string.Format("{0:0.0}", Haftkraftstufe[ptr++] / 100.0);
						tB_Zurueck11.Text = string.Format("{0:0.0}", Haftkraftstufe[ptr++] / 100.0);
						tB_Zurueck12.Text = string.Format("{0:0.0}", Haftkraftstufe[ptr++] / 100.0);
						tB_Zurueck13.Text = string.Format("{0:0.0}", Haftkraftstufe[ptr++] / 100.0);
						tB_Zurueck14.Text = string.Format("{0:0.0}", Haftkraftstufe[ptr++] / 100.0);
						tB_Zurueck15.Text = string.Format("{0:0.0}", Haftkraftstufe[ptr++] / 100.0);
						tB_Zurueck16.Text = string.Format("{0:0.0}", Haftkraftstufe[ptr++] / 100.0);
					}
				}
				catch (System.Exception ex)
				{
					// Reports any exception raised while filling the boxes; steps already decoded
					// into Haftkraftstufe and the flags set above remain unchanged.
					MessageBox.Show("Undefinierte Variable(n)/Undefined Value(s)\r\n (" + ex.Message + ")", "Fehler/Error");
				}
				#endregion
			}
		}
		#endregion
    }
}
