/*
 * Draws a one-page printed configuration sheet from the form's current state. It reads the shared
 * settings objects (BasisEinstellungen, Magnet1 to Magnet4, Haftkraftstufe, SW_Freigabe1/2,
 * EE_Einstellungen, LI) and several UI controls, and it changes none of them. The page holds a
 * header, a magnet table and the general settings, then the pin assignments of connectors X3 to X6
 * on the left. The level table and the licensed features fill the right-hand column. Every row is
 * placed by one running y coordinate that grows as rows are drawn. yGemerkt saves chosen heights
 * so that later blocks can go back and draw beside earlier ones.
 */
using System;
using System.Data;
using System.Drawing;
using System.Text;
using System.Windows.Forms;
using System.IO.Ports;
using System.Threading;

namespace InsideVALVITRA
{
    public partial class Form1 : Form
    {
        #region print configuration sheet

        /// <summary>
        /// draws the configuration sheet
        /// </summary>
        private void PrintKofigblatt757Deutsch_PrintPage(object sender, System.Drawing.Printing.PrintPageEventArgs e)
        {
            // The five x positions are fixed page columns. x1 holds the row labels, and x2 to x5
            // hold one value column per magnet, spaced 100 units apart. x4 also anchors the logo,
            // the print time and the whole right-hand column with the level table and licences.
            // Pin rows place their function text at x2 - 100, which is 205.
            int x1 = 55;
            int x2 = 305;
            int x3 = 405;
            int x4 = 505;
            int x5 = 605;
            // Declare a print point for this page.
            System.Drawing.Graphics g = e.Graphics;
            // Declare a brush for drawing.
            System.Drawing.Brush b = System.Drawing.Brushes.Black;
            // Set the printing font.
            System.Drawing.Font f =
                new System.Drawing.Font("Arial", 10, System.Drawing.FontStyle.Regular);
            // y is the one running vertical position, and each row below adds a step to it, so
            // inserting or removing a row shifts everything drawn after it. With the 9 point font
            // the usual row step f.Size / 2 + f.Size is 13.5, which truncates to 13. The section
            // gap f.Size * 3 is 27.
            int y = 45; // because of header

            // Draw this page by using the DrawString method of Graphics.
            g.DrawString("Anhang", f, b, 663, y);

            // The rule at y 63 sits just below the "Anhang" text drawn at y 45 and spans x 50 to
            // 718, a little wider than the text columns.
            Point p1 = new Point(50, 63), p2 = new Point(718, 63);
            Pen pen1 = new Pen(Brushes.Black);
            g.DrawLine(pen1, p1, p2);

            //draw picture
            f = new Font("Arial", 14, FontStyle.Bold);
            // Each step is computed from the font just assigned, so the 14 point title gives 14 *
            // 2 + 5 = 33 and the title lands at y 78.
            y += (int)(f.Size * 2) + 5;
            g.DrawString("Konfigurationsblatt VALVITRA 757", f, b, x1, y);

            // The logo's top edge sits on the title row at column x4, and the using block disposes
            // the image once it has been drawn.
            using (Image logo = InsideVALVITRA.Properties.Resources.zenlalio2)
                g.DrawImage(logo, x4, y);

            // This 28 unit step, plus the 88 unit step after the "Original" row (11 * 8), puts the
            // print time and device number at y 194. That holds whatever LI.Freigabe is, because
            // the row's space is taken even when "Original" is not drawn.
            y += (int)(f.Size * 2);

            //Draw if original
            f = new Font("Arial", 11, FontStyle.Regular);
            // The mark appears only for a non-zero LI.Freigabe. The same value chooses which
            // version text box is printed further down.
            if (LI.Freigabe != 0)
                g.DrawString("Original", f, b, x1, y);

            y += (int)(f.Size * 8);

            // Draw date
            f = new Font("Arial", 9, FontStyle.Regular);
            // The "s" format gives a sortable, culture-independent date and time with a T between
            // the two parts. It is taken when the page is rendered, not when the settings were
            // read.
            g.DrawString(DateTime.Now.ToString("s"), f, b, x4, y);

            //Draw ID
            f = new Font("Arial", 9, FontStyle.Bold);
            // The device number is the 16 bytes at offsets 20 to 35 of EE_Einstellungen, decoded
            // as UTF-8. The array must hold at least 36 bytes or GetString throws. Any padding
            // bytes in that range are decoded and printed as characters too.
            string Id = Encoding.UTF8.GetString(EE_Einstellungen, 20, 16);
            g.DrawString("Gerätenummer", f, b, x1, y);
            f = new Font("Arial", 9, FontStyle.Regular);
            g.DrawString(Id, f, b, x2, y);

            // The next row starts at 194 + 27 = 221, because f is back to 9 points when the step
            // is computed.
            y += (int)(f.Size * 3);

            //Version
            f = new Font("Arial", 9, FontStyle.Bold);
            g.DrawString("Softwareversion", f, b, x1, y);
            f = new Font("Arial", 9, FontStyle.Regular);
            // A zero LI.Freigabe prints the version in tB_SW_Version, and any other value prints
            // the one in tB_ausgelieferte_SW_Version. Both are read straight from the form's text
            // boxes as they stand at print time.
            if (LI.Freigabe == 0)
                g.DrawString(tB_SW_Version.Text, f, b, x2, y);
            else
                g.DrawString(tB_ausgelieferte_SW_Version.Text, f, b, x2, y);

            y += (int)(f.Size * 3);

            //Magnetvariablen
            f = new Font("Arial", 9, FontStyle.Bold);
            g.DrawString("Magnetdaten ", f, b, x1, y);
            f = new Font("Arial", 9, FontStyle.Regular);
            // Column headers for four magnets are drawn only in Magnetwahl mode. In every other
            // mode the table has a single unlabelled value column at x2 that holds magnet 1.
            if (BasisEinstellungen.Funktion_IN5_8 == FKT_IN5_8.MAGNETWAHL)
            {
                g.DrawString("Magnet1", f, b, x2, y);
                g.DrawString("Magnet2", f, b, x3, y);
                g.DrawString("Magnet3", f, b, x4, y);
                g.DrawString("Magnet4", f, b, x5, y);
            }

            y += (int)(f.Size / 2 + f.Size);
            g.DrawString("- Magnettyp", f, b, x1 + 5, y);
            // Any type that is neither ELEKTROMAGNET nor ELEKTROPERMANENTMAGNET falls through to
            // "Nd", so any further enum value also prints as "Nd".
            if (Magnet1.Magnetttyp == MAGNETTYP.ELEKTROMAGNET)
                g.DrawString("EL", f, b, x2, y);
            else if (Magnet1.Magnetttyp == MAGNETTYP.ELEKTROPERMANENTMAGNET)
                g.DrawString("EP", f, b, x2, y);
            else
                g.DrawString("Nd", f, b, x2, y);

            // Magnets 2 to 4 repeat magnet 1's three-way type mapping in columns x3, x4 and x5.
            // Every later magnet row follows the same pattern: magnet 1 at x2, and the other three
            // only in Magnetwahl mode.
            if (BasisEinstellungen.Funktion_IN5_8 == FKT_IN5_8.MAGNETWAHL)
            {

                if (Magnet2.Magnetttyp == MAGNETTYP.ELEKTROMAGNET)
                    g.DrawString("EL", f, b, x3, y);
                else if (Magnet2.Magnetttyp == MAGNETTYP.ELEKTROPERMANENTMAGNET)
                    g.DrawString("EP", f, b, x3, y);
                else
                    g.DrawString("Nd", f, b, x3, y);
                if (Magnet3.Magnetttyp == MAGNETTYP.ELEKTROMAGNET)
                    g.DrawString("EL", f, b, x4, y);
                else if (Magnet3.Magnetttyp == MAGNETTYP.ELEKTROPERMANENTMAGNET)
                    g.DrawString("EP", f, b, x4, y);
                else
                    g.DrawString("Nd", f, b, x4, y);
                if (Magnet4.Magnetttyp == MAGNETTYP.ELEKTROMAGNET)
                    g.DrawString("EL", f, b, x5, y);
                else if (Magnet4.Magnetttyp == MAGNETTYP.ELEKTROPERMANENTMAGNET)
                    g.DrawString("EP", f, b, x5, y);
                else
                    g.DrawString("Nd", f, b, x5, y);
            }

            y += (int)(f.Size / 2 + f.Size);
            g.DrawString("- Magnetspannung", f, b, x1 + 5, y);
            // Values are printed with their default ToString plus a unit suffix, so the number
            // format and decimal separator follow the current culture.
            g.DrawString(Magnet1.Nennspannung.ToString() + "V", f, b, x2, y);

            if (BasisEinstellungen.Funktion_IN5_8 == FKT_IN5_8.MAGNETWAHL)
            {

                g.DrawString(Magnet2.Nennspannung.ToString() + "V", f, b, x3, y);
                g.DrawString(Magnet3.Nennspannung.ToString() + "V", f, b, x4, y);
                g.DrawString(Magnet4.Nennspannung.ToString() + "V", f, b, x5, y);
            }

            y += (int)(f.Size / 2 + f.Size);
            g.DrawString("- Magnetstrom", f, b, x1 + 5, y);
            g.DrawString(Magnet1.Nennstrom.ToString() + "A", f, b, x2, y);
            if (BasisEinstellungen.Funktion_IN5_8 == FKT_IN5_8.MAGNETWAHL)
            {

                g.DrawString(Magnet2.Nennstrom.ToString() + "A", f, b, x3, y);
                g.DrawString(Magnet3.Nennstrom.ToString() + "A", f, b, x4, y);
                g.DrawString(Magnet4.Nennstrom.ToString() + "A", f, b, x5, y);
            }

            y += (int)(f.Size / 2 + f.Size);
            g.DrawString("- Pulszeit", f, b, x1 + 5, y);
            g.DrawString(Magnet1.Pulszeit.ToString() + "ms", f, b, x2, y);
            if (BasisEinstellungen.Funktion_IN5_8 == FKT_IN5_8.MAGNETWAHL)
            {

                g.DrawString(Magnet2.Pulszeit.ToString() + "ms", f, b, x3, y);
                g.DrawString(Magnet3.Pulszeit.ToString() + "ms", f, b, x4, y);
                g.DrawString(Magnet4.Pulszeit.ToString() + "ms", f, b, x5, y);
            }

            y += (int)(f.Size / 2 + f.Size);
            g.DrawString("- Regelungsmodus", f, b, x1 + 5, y);
            // Only STROMREGELUNG prints "I", and every other mode prints "U".
            if (Magnet1.Regelungsmodus == REGELUNGSMODUS.STROMREGELUNG)
                g.DrawString("I", f, b, x2, y);
            else
                g.DrawString("U", f, b, x2, y);
            if (BasisEinstellungen.Funktion_IN5_8 == FKT_IN5_8.MAGNETWAHL)
            {
                if (Magnet2.Regelungsmodus == REGELUNGSMODUS.STROMREGELUNG)
                    g.DrawString("I", f, b, x3, y);
                else
                    g.DrawString("U", f, b, x3, y);
                if (Magnet3.Regelungsmodus == REGELUNGSMODUS.STROMREGELUNG)
                    g.DrawString("I", f, b, x4, y);
                else
                    g.DrawString("U", f, b, x4, y);
                if (Magnet4.Regelungsmodus == REGELUNGSMODUS.STROMREGELUNG)
                    g.DrawString("I", f, b, x5, y);
                else
                    g.DrawString("U", f, b, x5, y);
            }

            // The reversal program row exists only in Magnetwahl mode, so in other modes even
            // magnet 1's value is left out. Each value is printed in lowercase hexadecimal without
            // leading zeros, so 10 prints as "a" and 255 as "ff".
            if (BasisEinstellungen.Funktion_IN5_8 == FKT_IN5_8.MAGNETWAHL)
            {

                y += (int)(f.Size / 2 + f.Size);
                g.DrawString("- Umpolprogramm (wenn S1 = 0)", f, b, x1 + 5, y);
                g.DrawString(Convert.ToString(Magnet1.Umpolprogramm, 16), f, b, x2, y);
                if (BasisEinstellungen.Funktion_IN5_8 == FKT_IN5_8.MAGNETWAHL)
                {
                    g.DrawString(Convert.ToString(Magnet2.Umpolprogramm, 16), f, b, x3, y);
                    g.DrawString(Convert.ToString(Magnet3.Umpolprogramm, 16), f, b, x4, y);
                    g.DrawString(Convert.ToString(Magnet4.Umpolprogramm, 16), f, b, x5, y);
                }
            }

            // Each overexcitation block adds one more step on top of yGemerkt, so this step leaves
            // a blank row above those rows. When no magnet qualifies, the blank row still remains
            // before the next heading.
            y += (int)(f.Size / 2 + f.Size);
            // yGemerkt holds the top of the overexcitation rows. Each magnet's block resets y to
            // this point, so all four magnets share the same two rows in their own columns.
            int yGemerkt = y;


            // header records that the two row labels have already been drawn, so later magnets add
            // only their values. Whichever magnet qualifies first writes the labels: if only
            // magnet 3 qualifies, it draws both labels and its values at x4.
            bool header = false;
            // A magnet's overexcitation is printed only when both the time and the percentage are
            // non-zero. If no magnet qualifies, y stays at yGemerkt and no rows are added.
            if ((Magnet1.Uebererregung.Zeit != 0.0) && (Magnet1.Uebererregung.Prozent != 0))
            {
                // Setting y from yGemerkt, rather than adding to it, puts every qualifying magnet
                // on the same two rows. After any qualifying block y ends on the second row, at
                // yGemerkt + 26 with the 9 point font.
                y = yGemerkt + (int)(f.Size / 2 + f.Size);
                g.DrawString("- Übererregung", f, b, x1 + 5, y);
                g.DrawString(Magnet1.Uebererregung.Prozent.ToString() + "%", f, b, x2, y);
                y += (int)(f.Size / 2 + f.Size);

                g.DrawString("- Übererregungszeit", f, b, x1 + 5, y);
                g.DrawString(Magnet1.Uebererregung.Zeit.ToString() + "s", f, b, x2, y);
                header = true;
            }

            if (BasisEinstellungen.Funktion_IN5_8 == FKT_IN5_8.MAGNETWAHL)
            {

                if ((Magnet2.Uebererregung.Zeit != 0.0) && (Magnet2.Uebererregung.Prozent != 0))
                {
                    y = yGemerkt + (int)(f.Size / 2 + f.Size);
                    if (!header)
                        g.DrawString("- Übererregung", f, b, x1 + 5, y);

                    g.DrawString(Magnet2.Uebererregung.Prozent.ToString() + "%", f, b, x3, y);
                    y += (int)(f.Size / 2 + f.Size);
                    if (!header)
                        g.DrawString("- Übererregungszeit", f, b, x1 + 5, y);
                    g.DrawString(Magnet2.Uebererregung.Zeit.ToString() + "s", f, b, x3, y);
                    header = true;
                }
                if ((Magnet3.Uebererregung.Zeit != 0.0) && (Magnet3.Uebererregung.Prozent != 0))
                {
                    y = yGemerkt + (int)(f.Size / 2 + f.Size);
                    if (!header)
                        g.DrawString("- Übererregung", f, b, x1 + 5, y);
                    g.DrawString(Magnet3.Uebererregung.Prozent.ToString() + "%", f, b, x4, y);
                    y += (int)(f.Size / 2 + f.Size);

                    if (!header)
                        g.DrawString("- Übererregungszeit", f, b, x1 + 5, y);
                    g.DrawString(Magnet3.Uebererregung.Zeit.ToString() + "s", f, b, x4, y);
                    header = true;
                }
                if ((Magnet4.Uebererregung.Zeit != 0.0) && (Magnet4.Uebererregung.Prozent != 0))
                {
                    y = yGemerkt + (int)(f.Size / 2 + f.Size);
                    if (!header)
                        g.DrawString("- Übererregung", f, b, x1 + 5, y);

                    g.DrawString(Magnet4.Uebererregung.Prozent.ToString() + "%", f, b, x5, y);
                    y += (int)(f.Size / 2 + f.Size);

                    if (!header)
                        g.DrawString("- Übererregungszeit", f, b, x1 + 5, y);
                    // Magnet 4 is the last column checked, so header is not set after it.
                    g.DrawString(Magnet4.Uebererregung.Zeit.ToString() + "s", f, b, x5, y);
                }
            }

            //Allgemeine Variablen
            f = new Font("Arial", 9, FontStyle.Bold);
            // Each section heading is preceded by a 27 unit gap. It is computed from the bold 9
            // point font, which gives the same value as the regular one.
            y += (int)(f.Size * 3);
            g.DrawString("Allgemein ", f, b, x1, y);
            f = new Font("Arial", 9, FontStyle.Regular);

            y += (int)(f.Size / 2 + f.Size);
            g.DrawString("- Netzspannung", f, b, x1 + 5, y);
            // This is the device-wide Nennspannung from BasisEinstellungen, separate from the
            // per-magnet voltages printed in the magnet table.
            g.DrawString(BasisEinstellungen.Nennspannung.ToString() + "V", f, b, x2, y);

            y += (int)(f.Size / 2 + f.Size);
            g.DrawString("- PWM-Frequenz", f, b, x1 + 5, y);
            g.DrawString(BasisEinstellungen.Netzfrequenz.ToString() + "kHz", f, b, x2, y);

            //Temperaturwarnschwellen
            f = new Font("Arial", 9, FontStyle.Bold);
            y += (int)(f.Size * 3);
            g.DrawString("Temperaturwarnungen ", f, b, x1, y);
            f = new Font("Arial", 9, FontStyle.Regular);
            y += (int)(f.Size / 2 + f.Size);

            g.DrawString("- Magnettemperatur", f, b, x1 + 5, y);
            g.DrawString(BasisEinstellungen.MagTempWarn.ToString() + "°C", f, b, x2, y);

            y += (int)(f.Size / 2 + f.Size);
            g.DrawString("- Gerätetemperatur", f, b, x1 + 5, y);
            g.DrawString(BasisEinstellungen.KKTempWarn.ToString() + "°C", f, b, x2, y);

            // Sonstige
            y += (int)(f.Size * 3);

            f = new Font("Arial", 9, FontStyle.Bold);
            g.DrawString("Sonstiges ", f, b, x1, y);
            f = new Font("Arial", 9, FontStyle.Regular);
            y += (int)(f.Size / 2 + f.Size);

            g.DrawString("- HK Min ", f, b, x1 + 5, y);
            // HK_Min is stored in hundredths of a percent and divided by 100 as a float, so 2550
            // prints as 25.50 followed by "%". The decimal separator comes from the current
            // culture.
            g.DrawString((BasisEinstellungen.HK_Min / 100f).ToString("0.00") + "%", f, b, x2, y);

            // Each optional line takes a row only when its flag is ZUSTAND.AKTIV, so this section
            // has one to three rows.
            if (BasisEinstellungen.Zurueckregeln == ZUSTAND.AKTIV)
            {
                y += (int)(f.Size / 2 + f.Size);
                g.DrawString("- Zurückregeln aktiv", f, b, x1 + 5, y);
            }
            if (BasisEinstellungen.AutoMAG == ZUSTAND.AKTIV)
            {
                y += (int)(f.Size / 2 + f.Size);
                g.DrawString("- AutoMag, Automatisches nachspannen bei HK-Änderungen", f, b, x1 + 5, y);
            }

            //Eingänge
            y += (int)(f.Size * 3);
            // yGemerkt can be overwritten here because the overexcitation rows no longer need it.
            // The level table later returns to this height.
            yGemerkt = y;

            f = new Font("Arial", 9, FontStyle.Bold);
            g.DrawString("Eingänge X3", f, b, x1, y);
            f = new Font("Arial", 9, FontStyle.Regular);
            y += (int)(f.Size / 2 + f.Size);
            g.DrawString("- 1", f, b, x1 + 5, y);
            // The supply pin and its "Versorgung" text do not depend on any setting; only pins 2
            // to 5 of X3 vary.
            g.DrawString("\t24V", f, b, x1, y);
            g.DrawString("Versorgung", f, b, x2 - 100, y);


            // In IN5_8_OHNE_FKT mode, pins 2 to 5 show each pin's own function enable flag. Any
            // other Funktion_IN5_8 value prints the role that function gives those pins instead. A
            // value that matches none of the branches prints "-".
            if (BasisEinstellungen.Funktion_IN5_8 == FKT_IN5_8.IN5_8_OHNE_FKT)
            {
                y += (int)(f.Size / 2 + f.Size);
                g.DrawString("- 2", f, b, x1 + 5, y);
                g.DrawString("\tIN1", f, b, x1, y);

                // IN1 shows only the Freigabe flag of BasisEinstellungen, which is a separate
                // setting from LI.Freigabe used in the header.
                if (BasisEinstellungen.Freigabe == ZUSTAND.AKTIV)
                {
                    g.DrawString("Freigabe", f, b, x2 - 100, y);
                }
                else
                    g.DrawString("-", f, b, x2 - 100, y);

                y += (int)(f.Size / 2 + f.Size);
                g.DrawString("- 3", f, b, x1 + 5, y);
                g.DrawString("\tIN2", f, b, x1, y);
                if (BasisEinstellungen.Abtippen == ZUSTAND.AKTIV)
                {
                    g.DrawString("Abtippen", f, b, x2 - 100, y);
                    // The offset and rate of change are drawn at x2 - 40, 60 units right of the
                    // "Abtippen" text on the same row. They are printed with their default
                    // ToString.
                    g.DrawString("[Offset = " + BasisEinstellungen.Abtippen_Offset.ToString() + "%, Änderungsrate = " + BasisEinstellungen.Abtippen_Steilheit.ToString() + "%/s]", f, b, x2 - 40, y);
                }
                else
                    g.DrawString("-", f, b, x2 - 100, y);

                y += (int)(f.Size / 2 + f.Size);
                g.DrawString("- 4", f, b, x1 + 5, y);
                g.DrawString("\tIN3", f, b, x1, y);
                // Calibration takes precedence: when Kalib is active, the "VALVITRA n+1 MAG O.K."
                // setting is not shown for IN3.
                if (BasisEinstellungen.Kalib == ZUSTAND.AKTIV)
                    g.DrawString("Kalibrieren", f, b, x2 - 100, y);
                else if (BasisEinstellungen.USGn_plus_1_MAG_OK == ZUSTAND.AKTIV)
                    g.DrawString("VALVITRA n+1 MAG O.K.", f, b, x2 - 100, y);
                else
                    g.DrawString("-", f, b, x2 - 100, y);

                y += (int)(f.Size / 2 + f.Size);
                g.DrawString("- 5", f, b, x1 + 5, y);
                g.DrawString("\tIN4", f, b, x1, y);
                // IN4 shows only the n+1 O.K. flag; no other setting is checked for this pin.
                if (BasisEinstellungen.USGn_plus_1_OK == ZUSTAND.AKTIV)
                    g.DrawString("VALVITRA n+1 O.K.", f, b, x2 - 100, y);
                else
                    g.DrawString("-", f, b, x2 - 100, y);
            }
            else
            {
                y += (int)(f.Size / 2 + f.Size);
                g.DrawString("- 2", f, b, x1 + 5, y);
                g.DrawString("\tIN1", f, b, x1, y);
                // The three functions map IN1 to IN4 in order: HK_FINE to HK5 to HK8, MAGNETWAHL
                // to Magnetwahl 1 to 4, and UMPOLPROGRAMMWAHL to Umpolprogramm Bit 1 to 4. The
                // same chain is repeated for each pin below.
                if (BasisEinstellungen.Funktion_IN5_8 == FKT_IN5_8.HK_FINE)
                {
                    g.DrawString("HK5", f, b, x2 - 100, y);
                }
                else if (BasisEinstellungen.Funktion_IN5_8 == FKT_IN5_8.MAGNETWAHL)
                {
                    g.DrawString("Magnetwahl 1", f, b, x2 - 100, y);
                }
                else if (BasisEinstellungen.Funktion_IN5_8 == FKT_IN5_8.UMPOLPROGRAMMWAHL)
                {
                    g.DrawString("Umpolprogramm Bit 1", f, b, x2 - 100, y);
                }
                else
                    g.DrawString("-", f, b, x2 - 100, y);
                y += (int)(f.Size / 2 + f.Size);

                g.DrawString("- 3", f, b, x1 + 5, y);
                g.DrawString("\tIN2", f, b, x1, y);

                if (BasisEinstellungen.Funktion_IN5_8 == FKT_IN5_8.HK_FINE)
                {
                    g.DrawString("HK6", f, b, x2 - 100, y);
                }
                else if (BasisEinstellungen.Funktion_IN5_8 == FKT_IN5_8.MAGNETWAHL)
                {
                    g.DrawString("Magnetwahl 2", f, b, x2 - 100, y);
                }
                else if (BasisEinstellungen.Funktion_IN5_8 == FKT_IN5_8.UMPOLPROGRAMMWAHL)
                {
                    g.DrawString("Umpolprogramm Bit 2", f, b, x2 - 100, y);
                }
                else
                    g.DrawString("-", f, b, x2 - 100, y);
                y += (int)(f.Size / 2 + f.Size);

                g.DrawString("- 4", f, b, x1 + 5, y);
                g.DrawString("\tIN3", f, b, x1, y);
                if (BasisEinstellungen.Funktion_IN5_8 == FKT_IN5_8.HK_FINE)
                {
                    g.DrawString("HK7", f, b, x2 - 100, y);
                }
                else if (BasisEinstellungen.Funktion_IN5_8 == FKT_IN5_8.MAGNETWAHL)
                {
                    g.DrawString("Magnetwahl 3", f, b, x2 - 100, y);
                }
                else if (BasisEinstellungen.Funktion_IN5_8 == FKT_IN5_8.UMPOLPROGRAMMWAHL)
                {
                    g.DrawString("Umpolprogramm Bit 3", f, b, x2 - 100, y);
                }
                else
                    g.DrawString("-", f, b, x2 - 100, y);
                y += (int)(f.Size / 2 + f.Size);

                g.DrawString("- 5", f, b, x1 + 5, y);
                g.DrawString("\tIN4", f, b, x1, y);
                if (BasisEinstellungen.Funktion_IN5_8 == FKT_IN5_8.HK_FINE)
                {
                    g.DrawString("HK8", f, b, x2 - 100, y);
                }
                else if (BasisEinstellungen.Funktion_IN5_8 == FKT_IN5_8.MAGNETWAHL)
                {
                    g.DrawString("Magnetwahl 4", f, b, x2 - 100, y);
                }
                else if (BasisEinstellungen.Funktion_IN5_8 == FKT_IN5_8.UMPOLPROGRAMMWAHL)
                {
                    g.DrawString("Umpolprogramm Bit 4", f, b, x2 - 100, y);
                }
                else
                    g.DrawString("-", f, b, x2 - 100, y);
            }

            // The X4 rows are fixed text that no setting changes. Pins 2 to 5 refer the reader to
            // the level table drawn in the right-hand column.
            y += (int)(f.Size * 3);

            f = new Font("Arial", 9, FontStyle.Bold);
            g.DrawString("Eingänge X4", f, b, x1, y);
            f = new Font("Arial", 9, FontStyle.Regular);
            y += (int)(f.Size / 2 + f.Size);

            g.DrawString("- 1", f, b, x1 + 5, y);
            g.DrawString("\tGND", f, b, x1, y);
            g.DrawString("Versorgung", f, b, x2 - 100, y);

            y += (int)(f.Size / 2 + f.Size);
            g.DrawString("- 2", f, b, x1 + 5, y);
            g.DrawString("\tHK1", f, b, x1, y);
            g.DrawString("Siehe Tabelle \"Haftkraftstufen\"", f, b, x2 - 100, y);

            y += (int)(f.Size / 2 + f.Size);
            g.DrawString("- 3", f, b, x1 + 5, y);
            g.DrawString("\tHK2", f, b, x1, y);
            g.DrawString("Siehe Tabelle \"Haftkraftstufen\"", f, b, x2 - 100, y);

            y += (int)(f.Size / 2 + f.Size);
            g.DrawString("- 4", f, b, x1 + 5, y);
            g.DrawString("\tHK3", f, b, x1, y);
            g.DrawString("Siehe Tabelle \"Haftkraftstufen\"", f, b, x2 - 100, y);

            y += (int)(f.Size / 2 + f.Size);
            g.DrawString("- 5", f, b, x1 + 5, y);
            g.DrawString("\tHK4", f, b, x1, y);
            g.DrawString("Siehe Tabelle \"Haftkraftstufen\"", f, b, x2 - 100, y);

            //Eingänge an X5
            y += (int)(f.Size * 3);

            f = new Font("Arial", 9, FontStyle.Bold);
            g.DrawString("Eingänge X5", f, b, x1, y);
            f = new Font("Arial", 9, FontStyle.Regular);
            y += (int)(f.Size / 2 + f.Size);
            g.DrawString("- 1", f, b, x1 + 5, y);
            g.DrawString("\t24V", f, b, x1, y);
            g.DrawString("Versorgung", f, b, x2 - 100, y);

            y += (int)(f.Size / 2 + f.Size);

            g.DrawString("- 2", f, b, x1 + 5, y);

            // The doubled variant labels pin 2 "MAG doppelt" and adds the two-presses-in-3-s text.
            // The "[Dauersignal]" tag is drawn at x3 - 50 in that case and at x2 - 10 in the plain
            // variant, so it clears the longer text either way.
            if (BasisEinstellungen.MAG_doppelt == ZUSTAND.AKTIV)
            {
                g.DrawString("\tMAG doppelt", f, b, x1, y);
                g.DrawString("2x in 3s -> Magnetisieren", f, b, x2 - 100, y);
                if (BasisEinstellungen.MAG_Dauersignal == ZUSTAND.AKTIV)
                    g.DrawString("[Dauersignal]", f, b, x3 - 50, y);
            }
            else
            {
                g.DrawString("\tMAG", f, b, x1, y);
                g.DrawString("Magnetisieren", f, b, x2 - 100, y);
                if (BasisEinstellungen.MAG_Dauersignal == ZUSTAND.AKTIV)
                    g.DrawString("[Dauersignal]", f, b, x2 - 10, y);
            }

            y += (int)(f.Size / 2 + f.Size);
            g.DrawString("- 3", f, b, x1 + 5, y);
            // DEMAG offers the doubled variant too, but unlike MAG it has no Dauersignal tag.
            if (BasisEinstellungen.DEMAG_doppelt == ZUSTAND.AKTIV)
            {
                g.DrawString("\tDEMAG doppelt", f, b, x1, y);
                g.DrawString("2x in 3s -> Entmagnetisieren", f, b, x2 - 100, y);
            }
            else
            {
                g.DrawString("\tDEMAG", f, b, x1, y);
                g.DrawString("Entmagnetisieren", f, b, x2 - 100, y);
            }

            y += (int)(f.Size / 2 + f.Size);
            g.DrawString("- 4", f, b, x1 + 5, y);

            g.DrawString("\tOFF", f, b, x1, y);
            g.DrawString("Aus", f, b, x2 - 100, y);

            y += (int)(f.Size / 2 + f.Size);
            g.DrawString("- 5", f, b, x1 + 5, y);

            g.DrawString("\tQUIT", f, b, x1, y);
            g.DrawString("Fehler quittieren", f, b, x2 - 100, y);

            //Ausgänge an X6
            y += (int)(f.Size * 3);

            f = new Font("Arial", 9, FontStyle.Bold);
            g.DrawString("Ausgänge X6", f, b, x1, y);
            f = new Font("Arial", 9, FontStyle.Regular);
            y += (int)(f.Size / 2 + f.Size);

            // Pins 1 to 3 of X6 are fixed text; only OUT1 and OUT2 depend on the form.
            g.DrawString("- 1", f, b, x1 + 5, y);
            g.DrawString("\tMAG O.K.", f, b, x1, y);
            g.DrawString("Magnet gespannt", f, b, x2 - 100, y);

            y += (int)(f.Size / 2 + f.Size);
            g.DrawString("- 2", f, b, x1 + 5, y);
            g.DrawString("\tDEMAG", f, b, x1, y);
            g.DrawString("Entmagnetisiervorgang läuft", f, b, x2 - 100, y);

            y += (int)(f.Size / 2 + f.Size);
            g.DrawString("- 3", f, b, x1 + 5, y);
            g.DrawString("\tO.K.", f, b, x1, y);
            g.DrawString("Gerät hat keine Fehler keine Warnungen", f, b, x2 - 100, y);

            y += (int)(f.Size / 2 + f.Size);
            g.DrawString("- 4", f, b, x1 + 5, y);
            g.DrawString("\tOUT1", f, b, x1, y);
            // OUT1 and OUT2 are printed from the current text of the two combo boxes, not from
            // BasisEinstellungen, so the sheet shows whatever the form shows at print time.
            g.DrawString(cB_Fkt_Out1_4.Text, f, b, x2 - 100, y);

            y += (int)(f.Size / 2 + f.Size);
            g.DrawString("- 5", f, b, x1 + 5, y);
            g.DrawString("\tOUT2", f, b, x1, y);
            g.DrawString(cB_Fkt_Out5_6.Text, f, b, x2 - 100, y);

            #region Haftkraftstufen
            // Going back to yGemerkt, the y saved at the start of the X3 inputs, draws the level
            // table in the right-hand column (x4) beside the input and output lists instead of
            // below them.
            y = yGemerkt;
            // The table rows at x4 share their heights with the X3 and X4 rows at x1. The
            // left-hand rows keep their own y values, because y is recomputed from yGemerkt here.
            f = new Font("Arial", 9, FontStyle.Bold);
            g.DrawString("Haftkraftstufen", f, b, x4, y);

            y += (int)(f.Size / 2 + f.Size);
            g.DrawString("- HK", f, b, x4 + 5, y);
            // The header row names the four level inputs HK4 to HK1 from left to right, matching
            // the bit columns of the rows below.
            g.DrawString("\t4   3   2   1", f, b, x4 + 5, y);

            int j = 0;
            // The offset depends on magnet 1's type alone. Types whose enum value is at least
            // ELEKTROPERMANENTMAGNET read entries 16 to 31 of Haftkraftstufe, and all others read
            // entries 0 to 15. So in the first case the array needs 32 entries.
            if (Magnet1.Magnetttyp >= MAGNETTYP.ELEKTROPERMANENTMAGNET)
                j = 16;

            f = new Font("Arial", 9, FontStyle.Regular);
            y += (int)(f.Size / 2 + f.Size);
            // Each row pairs a level with the input pattern HK4 HK3 HK2 HK1. Read as a binary
            // number b, the pattern gives level 16 - b and array index offset + b, because j
            // advances by one per row. For example, "0 1 0 1" is b = 5, level 11, index 5 or 21.
            g.DrawString("- 16", f, b, x4 + 5, y);
            g.DrawString("\t0   0   0   0", f, b, x4 + 5, y);
            // Entries are in hundredths of a percent, as with HK_Min, so 10000 prints as 100.00%.
            g.DrawString((Haftkraftstufe[j++] / 100f).ToString("0.00") + "%", f, b, x4 + 140, y);

            y += (int)(f.Size / 2 + f.Size);
            g.DrawString("- 15", f, b, x4 + 5, y);
            g.DrawString("\t0   0   0   1", f, b, x4 + 5, y);
            g.DrawString((Haftkraftstufe[j++] / 100f).ToString("0.00") + "%", f, b, x4 + 140, y);

            y += (int)(f.Size / 2 + f.Size);
            g.DrawString("- 14", f, b, x4 + 5, y);
            g.DrawString("\t0   0   1   0", f, b, x4 + 5, y);
            g.DrawString((Haftkraftstufe[j++] / 100f).ToString("0.00") + "%", f, b, x4 + 140, y);

            y += (int)(f.Size / 2 + f.Size);
            g.DrawString("- 13", f, b, x4 + 5, y);
            g.DrawString("\t0   0   1   1", f, b, x4 + 5, y);
            g.DrawString((Haftkraftstufe[j++] / 100f).ToString("0.00") + "%", f, b, x4 + 140, y);

            y += (int)(f.Size / 2 + f.Size);
            g.DrawString("- 12", f, b, x4 + 5, y);
            g.DrawString("\t0   1   0   0", f, b, x4 + 5, y);
            g.DrawString((Haftkraftstufe[j++] / 100f).ToString("0.00") + "%", f, b, x4 + 140, y);

            y += (int)(f.Size / 2 + f.Size);
            g.DrawString("- 11", f, b, x4 + 5, y);
            g.DrawString("\t0   1   0   1", f, b, x4 + 5, y);
            g.DrawString((Haftkraftstufe[j++] / 100f).ToString("0.00") + "%", f, b, x4 + 140, y);

            y += (int)(f.Size / 2 + f.Size);
            g.DrawString("- 10", f, b, x4 + 5, y);
            g.DrawString("\t0   1   1   0", f, b, x4 + 5, y);
            g.DrawString((Haftkraftstufe[j++] / 100f).ToString("0.00") + "%", f, b, x4 + 140, y);

            y += (int)(f.Size / 2 + f.Size);
            g.DrawString("- 9", f, b, x4 + 5, y);
            g.DrawString("\t0   1   1   1", f, b, x4 + 5, y);
            g.DrawString((Haftkraftstufe[j++] / 100f).ToString("0.00") + "%", f, b, x4 + 140, y);

            y += (int)(f.Size / 2 + f.Size);
            g.DrawString("- 8", f, b, x4 + 5, y);
            g.DrawString("\t1   0   0   0", f, b, x4 + 5, y);
            g.DrawString((Haftkraftstufe[j++] / 100f).ToString("0.00") + "%", f, b, x4 + 140, y);

            y += (int)(f.Size / 2 + f.Size);
            g.DrawString("- 7", f, b, x4 + 5, y);
            g.DrawString("\t1   0   0   1", f, b, x4 + 5, y);
            g.DrawString((Haftkraftstufe[j++] / 100f).ToString("0.00") + "%", f, b, x4 + 140, y);

            y += (int)(f.Size / 2 + f.Size);
            g.DrawString("- 6", f, b, x4 + 5, y);
            g.DrawString("\t1   0   1   0", f, b, x4 + 5, y);
            g.DrawString((Haftkraftstufe[j++] / 100f).ToString("0.00") + "%", f, b, x4 + 140, y);

            y += (int)(f.Size / 2 + f.Size);
            g.DrawString("- 5", f, b, x4 + 5, y);
            g.DrawString("\t1   0   1   1", f, b, x4 + 5, y);
            g.DrawString((Haftkraftstufe[j++] / 100f).ToString("0.00") + "%", f, b, x4 + 140, y);

            y += (int)(f.Size / 2 + f.Size);
            g.DrawString("- 4", f, b, x4 + 5, y);
            g.DrawString("\t1   1   0   0", f, b, x4 + 5, y);
            g.DrawString((Haftkraftstufe[j++] / 100f).ToString("0.00") + "%", f, b, x4 + 140, y);

            y += (int)(f.Size / 2 + f.Size);
            g.DrawString("- 3", f, b, x4 + 5, y);
            g.DrawString("\t1   1   0   1", f, b, x4 + 5, y);
            g.DrawString((Haftkraftstufe[j++] / 100f).ToString("0.00") + "%", f, b, x4 + 140, y);

            y += (int)(f.Size / 2 + f.Size);
            g.DrawString("- 2", f, b, x4 + 5, y);
            g.DrawString("\t1   1   1   0", f, b, x4 + 5, y);
            g.DrawString((Haftkraftstufe[j++] / 100f).ToString("0.00") + "%", f, b, x4 + 140, y);

            y += (int)(f.Size / 2 + f.Size);
            g.DrawString("- 1", f, b, x4 + 5, y);
            g.DrawString("\t1   1   1   1", f, b, x4 + 5, y);
            g.DrawString((Haftkraftstufe[j++] / 100f).ToString("0.00") + "%", f, b, x4 + 140, y);
            #endregion

            // Software Lizenzen
            y += (int)(f.Size * 3);

            // The licence list continues in the right-hand column, 27 units below the last level
            // row, independent of how long the left-hand lists are.
            f = new Font("Arial", 9, FontStyle.Bold);
            g.DrawString("Softwarelizenz", f, b, x4, y);

            y += (int)(f.Size / 2 + f.Size);
            f = new Font("Arial", 9, FontStyle.Regular);
            // When both licence bytes are zero, a single "- " row is drawn. Otherwise each set bit
            // adds one entry, checked from bit 7 down to bit 0 of SW_Freigabe1 and then bits 7 to
            // 5 of SW_Freigabe2. Bits 4 to 0 of SW_Freigabe2 print nothing, so a value using only
            // those bits leaves the list empty.
            if ((SW_Freigabe1 == 0) && (SW_Freigabe2 == 0))
            {
                g.DrawString("- ", f, b, x4 + 5, y);
            }
            else
            {
                if ((SW_Freigabe1 & (1 << 7)) > 0)
                {
                    // The first entry is drawn on the row already reached above, while each later
                    // entry steps down before drawing. So when bit 7 is clear, the list starts one
                    // row lower.
                    g.DrawString("- Magnetdaten", f, b, x4 + 5, y);
                }

                if ((SW_Freigabe1 & (1 << 6)) > 0)
                {
                    y += (int)(f.Size / 2 + f.Size);
                    g.DrawString("- Umpolprogramme", f, b, x4 + 5, y);
                }

                if ((SW_Freigabe1 & (1 << 5)) > 0)
                {
                    y += (int)(f.Size / 2 + f.Size);
                    g.DrawString("- Haftkraftstufen", f, b, x4 + 5, y);
                }

                if ((SW_Freigabe1 & (1 << 4)) > 0)
                {
                    y += (int)(f.Size / 2 + f.Size);
                    g.DrawString("- Einstellungen für Ein- und Ausgänge", f, b, x4 + 5, y);
                }

                if ((SW_Freigabe1 & (1 << 3)) > 0)
                {
                    y += (int)(f.Size / 2 + f.Size);
                    g.DrawString("- Fernbedienung", f, b, x4 + 5, y);
                }

                if ((SW_Freigabe1 & (1 << 2)) > 0)
                {
                    y += (int)(f.Size / 2 + f.Size);
                    g.DrawString("- Versorgung", f, b, x4 + 5, y);
                }

                if ((SW_Freigabe1 & (1 << 1)) > 0)
                {
                    y += (int)(f.Size / 2 + f.Size);
                    g.DrawString("- Kalibrierdaten", f, b, x4 + 5, y);
                }

                if ((SW_Freigabe1 & (1 << 0)) > 0)
                {
                    y += (int)(f.Size / 2 + f.Size);
                    g.DrawString("- Temperaturwarnschwellen", f, b, x4 + 5, y);
                }
                // The SW_Freigabe2 entries go on the same list below the SW_Freigabe1 entries,
                // with no separate heading.
                if ((SW_Freigabe2 & (1 << 7)) > 0)
                {
                    y += (int)(f.Size / 2 + f.Size);
                    g.DrawString("- Regler", f, b, x4 + 5, y);
                }

                if ((SW_Freigabe2 & (1 << 6)) > 0)
                {
                    y += (int)(f.Size / 2 + f.Size);
                    g.DrawString("- Monitor", f, b, x4 + 5, y);
                }

                if ((SW_Freigabe2 & (1 << 5)) > 0)
                {
                    y += (int)(f.Size / 2 + f.Size);
                    g.DrawString("- Fehler- und Ereignisspeicher", f, b, x4 + 5, y);
                }
            }

            // The pen and the font currently in f are disposed here. Brushes.Black is a shared
            // system brush and must not be disposed.
            f.Dispose();
            pen1.Dispose();
        }
        #endregion
    }
}
