/*
 * Renders a one-page configuration sheet for a VALVITRA 756 device as a PrintPage handler on the
 * partial Form1. It reads state already held in Form1 members: the EE_Einstellungen byte array,
 * BasisEinstellungen, Magnet1 to Magnet4, the Haftkraftstufe table, the SW_Freigabe flag words and
 * two version text boxes. Drawing runs top to bottom down a left column of sections (header,
 * magnet data, supply, temperature warnings, miscellaneous, then the X1, X2 and X3 pinouts), using
 * a running y cursor advanced by multiples of the current font size. The y of the X1 heading is
 * saved and later restored, so the force-level table and the licence list form a second column at
 * x4 beside the pinouts. Many rows switch their text on enum settings, chiefly Funktion_IN5_8,
 * which also decides whether columns for magnets 2 to 4 appear. Those members must hold the device
 * data before printing starts, because nothing here reads from the device.
 */
using System;
using System.Text;
using System.Windows.Forms;


using System.Xml.Serialization;
using System.Xml.Schema;

using System.Drawing;
using System.Drawing.Printing;

using System.Security.Cryptography;

namespace InsideVALVITRA
{
    public partial class Form1 : Form
    {
        /// <summary>
        /// Draws the whole sheet in one call; e.HasMorePages is never set here, so it keeps its
        /// default of false and the job ends after this page, meaning every section must fit on a
        /// single sheet. Coordinates are in the printer Graphics' default unit (hundredths of an
        /// inch), so x5 = 605 lies 6.05 inches from the left edge.
        /// </summary>
        private void PrintKofigblatt756Deutsch_PrintPage(object sender, PrintPageEventArgs e)
        {
            // x1 is the label column. x2 to x5 are the value columns for magnets 1 to 4, so in
            // single-magnet layouts only x2 carries values. The pinout sections derive their
            // function column from x2 - 100 = 205, and the right-hand table is anchored at x4.
            int x1 = 55;
            int x2 = 305;
            int x3 = 405;
            int x4 = 505;
            int x5 = 605;
            // Brush for writing
            Graphics g = e.Graphics;
            // Brushes.Black is a shared stock brush, so it is not disposed at the end, unlike the
            // pen and the last font.
            Brush brush = Brushes.Black;

            // Define Font
            Font myFont = new Font("Arial", 10, FontStyle.Regular);
            
            // Print on Page            
            int y = 45;          
            // Right-aligned page tag in the header, drawn in the 10 pt font above the horizontal
            // rule at y = 63.
            g.DrawString("Anhang", myFont, brush, 663, y);
            // The rule spans x 50 to 718, slightly wider than the text columns, so the header
            // reads as a band above the content.
            Point p1 = new Point(50, 63);
            Point p2 = new Point(718, 63);
            Pen p = new Pen(brush);
            g.DrawLine(p, p1, p2);

            // The step after each font change uses the size of the font just assigned. Reordering
            // a font assignment and its y update therefore changes the spacing.
            myFont = new Font("Arial", 14, FontStyle.Bold);
            // With the 14 pt title font: y = 45 + 14*2 + 5 = 78 for the title row.
            y+=Convert.ToInt32(myFont.Size)*2 + 5;
            g.DrawString("Konfigurationsblatt VALVITRA 756", myFont, brush, x1, y);
            // The logo is drawn at its native size with its top-left corner at (x4, 78), level
            // with the title. The using block disposes the Image right after drawing.
            using (Image logo = global::InsideVALVITRA.Properties.Resources.zenlalio2)
                g.DrawImage(logo, x4, y);

            // This step still uses the 14 pt size (y = 78 + 28 = 106), because the 11 pt font is
            // only assigned on the next line.
            y += Convert.ToInt32(myFont.Size) * 2;
            myFont = new Font("Arial", 11, FontStyle.Regular);
            // The "Original" marker is printed only when LI.Freigabe is nonzero. The same
            // condition later picks which version text box is printed.
            if (LI.Freigabe != 0)
            {
                g.DrawString("Original", myFont, brush, x1, y);
            }
            // Leaves a gap of 11*8 = 88 units, so the device number row starts at y = 194 with the
            // unchanged layout.
            y += Convert.ToInt32(myFont.Size) * 8;

            myFont = new Font("Arial", 9, FontStyle.Regular);
            // The print timestamp uses the sortable "s" format (yyyy-MM-ddTHH:mm:ss) and is placed
            // on the device number row, in the x4 column.
            g.DrawString(DateTime.Now.ToString("s"), myFont, brush, x4, y);

            myFont = new Font("Arial", 9, FontStyle.Bold);
            // Takes 16 bytes starting at offset 20 of EE_Einstellungen and decodes them as UTF-8.
            // The array must hold at least 36 bytes, or GetString throws
            // ArgumentOutOfRangeException. Zero bytes in that range decode to U+0000 characters
            // rather than ending the string.
            string SN_String = Encoding.UTF8.GetString(EE_Einstellungen, 20, 16);
            g.DrawString("Gerätenummer", myFont, brush, x1, y);
            myFont = new Font("Arial", 9, FontStyle.Regular);
            g.DrawString(SN_String, myFont, brush, x2, y);

            // Section gaps use three times the font size (27 units at 9 pt). Rows inside a section
            // use size/2 + size instead.
            y += Convert.ToInt32(myFont.Size) * 3;
            myFont = new Font("Arial", 9, FontStyle.Bold);
            g.DrawString("Softwareversion", myFont, brush, x1, y);
            myFont = new Font("Arial", 9, FontStyle.Regular);
            // When LI.Freigabe is zero, the version from tB_SW_Version is printed; otherwise the
            // version from tB_ausgelieferte_SW_Version. This mirrors the "Original" condition
            // above.
            if (LI.Freigabe == 0)
                g.DrawString(tB_SW_Version.Text, myFont, brush, x2, y);
            else
                g.DrawString(tB_ausgelieferte_SW_Version.Text, myFont, brush, x2, y);

            y += Convert.ToInt32(myFont.Size) * 3;
            myFont = new Font("Arial", 9, FontStyle.Bold);
            g.DrawString("Magnetdaten ", myFont, brush, x1, y);
            myFont = new Font("Arial", 9, FontStyle.Regular);
            // Column headings appear only in MAGNETWAHL mode. In every other mode the rows below
            // show just Magnet1's values in the x2 column, with no heading.
            if (BasisEinstellungen.Funktion_IN5_8 == FKT_IN5_8.MAGNETWAHL)
            {
                g.DrawString("Magnet1", myFont, brush, x2, y);
                g.DrawString("Magnet2", myFont, brush, x3, y);
                g.DrawString("Magnet3", myFont, brush, x4, y);
                g.DrawString("Magnet4", myFont, brush, x5, y);
            }

            // Row step at 9 pt: 9/2 uses integer division and gives 4, so each data row moves y
            // down 4 + 9 = 13 units.
            y += Convert.ToInt32(myFont.Size) / 2 + Convert.ToInt32(myFont.Size);
            g.DrawString("- Magnettyp", myFont, brush, x1 + 5, y);
            // Maps the magnet type to a short label. ELEKTROMAGNET gives "EL",
            // ELEKTROPERMANENTMAGNET gives "EP", and any other value falls through to "Nd".
            if (Magnet1.Magnetttyp == MAGNETTYP.ELEKTROMAGNET)
                g.DrawString("EL", myFont, brush, x2, y);
            else if (Magnet1.Magnetttyp == MAGNETTYP.ELEKTROPERMANENTMAGNET)
                g.DrawString("EP", myFont, brush, x2, y);
            else
                g.DrawString("Nd", myFont, brush, x2, y);
            // Magnets 2 to 4 are printed only in MAGNETWAHL mode. The same guard is repeated for
            // every per-magnet row that follows.
            if (BasisEinstellungen.Funktion_IN5_8 == FKT_IN5_8.MAGNETWAHL)
            {
                if (Magnet2.Magnetttyp == MAGNETTYP.ELEKTROMAGNET)
                    g.DrawString("EL", myFont, brush, x3, y);
                else if (Magnet2.Magnetttyp == MAGNETTYP.ELEKTROPERMANENTMAGNET)
                    g.DrawString("EP", myFont, brush, x3, y);
                else
                    g.DrawString("Nd", myFont, brush, x3, y);
                if (Magnet3.Magnetttyp == MAGNETTYP.ELEKTROMAGNET)
                    g.DrawString("EL", myFont, brush, x4, y);
                else if (Magnet3.Magnetttyp == MAGNETTYP.ELEKTROPERMANENTMAGNET)
                    g.DrawString("EP", myFont, brush, x4, y);
                else
                    g.DrawString("Nd", myFont, brush, x4, y);
                if (Magnet4.Magnetttyp == MAGNETTYP.ELEKTROMAGNET)
                    g.DrawString("EL", myFont, brush, x5, y);
                else if (Magnet4.Magnetttyp == MAGNETTYP.ELEKTROPERMANENTMAGNET)
                    g.DrawString("EP", myFont, brush, x5, y);
                else
                    g.DrawString("Nd", myFont, brush, x5, y);
            }

            y += Convert.ToInt32(myFont.Size) / 2 + Convert.ToInt32(myFont.Size);
            g.DrawString("- Magnetspannung", myFont, brush, x1 + 5, y);
            // Values are printed with their default ToString plus a fixed unit suffix, so decimal
            // separators and digits follow the current culture of the printing thread.
            g.DrawString(Magnet1.Nennspannung.ToString() + "V", myFont, brush, x2, y);
            if (BasisEinstellungen.Funktion_IN5_8 == FKT_IN5_8.MAGNETWAHL)
            {
                g.DrawString(Magnet2.Nennspannung.ToString() + "V", myFont, brush, x3, y);
                g.DrawString(Magnet3.Nennspannung.ToString() + "V", myFont, brush, x4, y);
                g.DrawString(Magnet4.Nennspannung.ToString() + "V", myFont, brush, x5, y);
            }

            y += Convert.ToInt32(myFont.Size) / 2 + Convert.ToInt32(myFont.Size);
            g.DrawString("- Magnetstrom", myFont, brush, x1 + 5, y);
            g.DrawString(Magnet1.Nennstrom.ToString() + "A", myFont, brush, x2, y);
            if (BasisEinstellungen.Funktion_IN5_8 == FKT_IN5_8.MAGNETWAHL)
            {
                g.DrawString(Magnet2.Nennstrom.ToString() + "A", myFont, brush, x3, y);
                g.DrawString(Magnet3.Nennstrom.ToString() + "A", myFont, brush, x4, y);
                g.DrawString(Magnet4.Nennstrom.ToString() + "A", myFont, brush, x5, y);
            }

            y += Convert.ToInt32(myFont.Size) / 2 + Convert.ToInt32(myFont.Size);
            g.DrawString("- Pulszeit", myFont, brush, x1 + 5, y);
            // Pulse time is printed with an "ms" suffix; the overexcitation time further down uses
            // "s".
            g.DrawString(Magnet1.Pulszeit.ToString() + "ms", myFont, brush, x2, y);
            if (BasisEinstellungen.Funktion_IN5_8 == FKT_IN5_8.MAGNETWAHL)
            {
                g.DrawString(Magnet2.Pulszeit.ToString() + "ms", myFont, brush, x3, y);
                g.DrawString(Magnet3.Pulszeit.ToString() + "ms", myFont, brush, x4, y);
                g.DrawString(Magnet4.Pulszeit.ToString() + "ms", myFont, brush, x5, y);
            }

            y += Convert.ToInt32(myFont.Size) / 2 + Convert.ToInt32(myFont.Size);
            g.DrawString("- Regelungsmodus", myFont, brush, x1 + 5, y);
            // STROMREGELUNG prints "I", and every other mode prints "U", so an unexpected enum
            // value still shows as "U".
            if (Magnet1.Regelungsmodus == REGELUNGSMODUS.STROMREGELUNG)
                g.DrawString("I", myFont, brush, x2, y);
            else
                g.DrawString("U", myFont, brush, x2, y);
            if (BasisEinstellungen.Funktion_IN5_8 == FKT_IN5_8.MAGNETWAHL)
            {
                if (Magnet2.Regelungsmodus == REGELUNGSMODUS.STROMREGELUNG)
                    g.DrawString("I", myFont, brush, x3, y);
                else
                    g.DrawString("U", myFont, brush, x3, y);
                if (Magnet3.Regelungsmodus == REGELUNGSMODUS.STROMREGELUNG)
                    g.DrawString("I", myFont, brush, x4, y);
                else
                    g.DrawString("U", myFont, brush, x4, y);
                if (Magnet4.Regelungsmodus == REGELUNGSMODUS.STROMREGELUNG)
                    g.DrawString("I", myFont, brush, x5, y);
                else
                    g.DrawString("U", myFont, brush, x5, y);
            }

            // Unlike the other magnet rows, the reversal-program row is skipped entirely outside
            // MAGNETWAHL mode, so Magnet1's program is not printed in that case.
            if (BasisEinstellungen.Funktion_IN5_8 == FKT_IN5_8.MAGNETWAHL)
            {
                y += Convert.ToInt32(myFont.Size) / 2 + Convert.ToInt32(myFont.Size);
                g.DrawString("- Umpolprogramm (wenn S1 = 0)", myFont, brush, x1 + 5, y);
                // Convert.ToString(value, 16) prints lowercase hexadecimal with no prefix; a value
                // of 26 would appear as "1a". This overload requires Umpolprogramm to be an
                // integral type.
                g.DrawString(Convert.ToString(Magnet1.Umpolprogramm, 16), myFont, brush, x2, y);
                if (BasisEinstellungen.Funktion_IN5_8 == FKT_IN5_8.MAGNETWAHL)
                {
                    g.DrawString(Convert.ToString(Magnet2.Umpolprogramm, 16), myFont, brush, x3, y);
                    g.DrawString(Convert.ToString(Magnet3.Umpolprogramm, 16), myFont, brush, x4, y);
                    g.DrawString(Convert.ToString(Magnet4.Umpolprogramm, 16), myFont, brush, x5, y);
                }
            }
            y += Convert.ToInt32(myFont.Size) / 2 + Convert.ToInt32(myFont.Size);
            g.DrawString("- Startstrom", myFont, brush, x1 + 5, y);
            g.DrawString(Magnet1.Startstrom.ToString() + "A", myFont, brush, x2, y);
            if (BasisEinstellungen.Funktion_IN5_8 == FKT_IN5_8.MAGNETWAHL)
            {
                g.DrawString(Magnet2.Startstrom.ToString() + "A", myFont, brush, x3, y);
                g.DrawString(Magnet3.Startstrom.ToString() + "A", myFont, brush, x4, y);
                g.DrawString(Magnet4.Startstrom.ToString() + "A", myFont, brush, x5, y);
            }
            // h remembers the start-current row. Each magnet block below recomputes y from h, so
            // every magnet's two overexcitation rows line up at the same height in its own column
            // instead of stacking.
            int h = y;
            // Ersterkannt records that the row labels have already been drawn, so a later magnet
            // only adds its values and does not overprint the labels.
            bool Ersterkannt = false;
            // A magnet's overexcitation is shown only when both time and percentage are nonzero.
            // If no magnet qualifies, y stays at h and both rows are omitted; if any qualifies, y
            // ends at h + 2*13 = h + 26.
            if( Magnet1.Uebererregung.Zeit!=0 && Magnet1.Uebererregung.Prozent!=0)
            {
                y = h + Convert.ToInt32(myFont.Size) / 2 + Convert.ToInt32(myFont.Size);
                g.DrawString("- Übererregung", myFont, brush, x1 + 5, y);
                g.DrawString(Magnet1.Uebererregung.Prozent.ToString() + "%", myFont, brush, x2, y);
                y += Convert.ToInt32(myFont.Size) / 2 + Convert.ToInt32(myFont.Size);
                g.DrawString("- Übererregungszeit", myFont, brush, x1 + 5, y);
                g.DrawString(Magnet1.Uebererregung.Zeit.ToString() + "s", myFont, brush, x2, y);
                Ersterkannt = true;
            }
            if (BasisEinstellungen.Funktion_IN5_8 == FKT_IN5_8.MAGNETWAHL)
            {
                if (Magnet2.Uebererregung.Zeit != 0 && Magnet2.Uebererregung.Prozent != 0)
                {
                    // Resetting y from h, rather than continuing from the previous magnet's last
                    // row, places magnet 2 on the same two rows as magnet 1.
                    y = h + Convert.ToInt32(myFont.Size) / 2 + Convert.ToInt32(myFont.Size);
                    // The labels are drawn here only if magnet 1 did not qualify. This covers the
                    // case where magnet 1 has no overexcitation but magnet 2 does.
                    if (!Ersterkannt)
                        g.DrawString("- Übererregung", myFont, brush, x1 + 5, y);
                    g.DrawString(Magnet2.Uebererregung.Prozent.ToString() + "%", myFont, brush, x3, y);
                    y += Convert.ToInt32(myFont.Size) / 2 + Convert.ToInt32(myFont.Size);
                    if (!Ersterkannt)
                        g.DrawString("- Übererregungszeit", myFont, brush, x1 + 5, y);
                    g.DrawString(Magnet2.Uebererregung.Zeit.ToString() + "s", myFont, brush, x3, y);
                    Ersterkannt = true;
                }
                if (Magnet3.Uebererregung.Zeit != 0 && Magnet3.Uebererregung.Prozent != 0)
                {
                    y = h + Convert.ToInt32(myFont.Size) / 2 + Convert.ToInt32(myFont.Size);
                    if (!Ersterkannt)
                        g.DrawString("- Übererregung", myFont, brush, x1 + 5, y);
                    g.DrawString(Magnet3.Uebererregung.Prozent.ToString() + "%", myFont, brush, x4, y);
                    y += Convert.ToInt32(myFont.Size) / 2 + Convert.ToInt32(myFont.Size);
                    if (!Ersterkannt)
                        g.DrawString("- Übererregungszeit", myFont, brush, x1 + 5, y);
                    g.DrawString(Magnet3.Uebererregung.Zeit.ToString() + "s", myFont, brush, x4, y);
                    Ersterkannt = true;
                }
                if (Magnet4.Uebererregung.Zeit != 0 && Magnet4.Uebererregung.Prozent != 0)
                {
                    y = h + Convert.ToInt32(myFont.Size) / 2 + Convert.ToInt32(myFont.Size);
                    if (!Ersterkannt)
                        g.DrawString("- Übererregung", myFont, brush, x1 + 5, y);
                    g.DrawString(Magnet4.Uebererregung.Prozent.ToString() + "%", myFont, brush, x5, y);
                    y += Convert.ToInt32(myFont.Size) / 2 + Convert.ToInt32(myFont.Size);
                    if (!Ersterkannt)
                        g.DrawString("- Übererregungszeit", myFont, brush, x1 + 5, y);
                    g.DrawString(Magnet4.Uebererregung.Zeit.ToString() + "s", myFont, brush, x5, y);
                }
            }
            // The bold font is assigned before the step, so the section gap is 9*3 = 27 again.
            myFont = new Font("Arial", 9, FontStyle.Bold);
            y+=Convert.ToInt32(myFont.Size) * 3;
            g.DrawString("Versorgung ", myFont, brush, x1, y);
            myFont = new Font("Arial", 9, FontStyle.Regular);
            y += Convert.ToInt32(myFont.Size) / 2 + Convert.ToInt32(myFont.Size);
            g.DrawString("- Netzspannung", myFont, brush, x1 + 5, y);
            g.DrawString(BasisEinstellungen.Nennspannung.ToString() + "V", myFont, brush, x2, y);
            y += Convert.ToInt32(myFont.Size) / 2 + Convert.ToInt32(myFont.Size);
            g.DrawString("- Netzfrequenz", myFont, brush, x1 + 5, y);
            // The mains frequency is a fixed string and does not come from any setting.
            g.DrawString("50/60Hz", myFont, brush, x2, y);

            y += Convert.ToInt32(myFont.Size) * 3;
            myFont = new Font("Arial", 9, FontStyle.Bold);
            g.DrawString("Temperaturwarnungen ", myFont, brush, x1, y);
            myFont = new Font("Arial", 9, FontStyle.Regular);
            y += Convert.ToInt32(myFont.Size) / 2 + Convert.ToInt32(myFont.Size);
            g.DrawString("- Magnettemperatur", myFont, brush, x1 + 5, y);
            // The three temperature thresholds are read from BasisEinstellungen and printed with a
            // °C suffix. The labels number the two device temperatures 1 and 2 in the order
            // KKTempWarn, OBTempWarn.
            g.DrawString(BasisEinstellungen.MagTempWarn.ToString() + "°C", myFont, brush, x2, y);
            y += Convert.ToInt32(myFont.Size) / 2 + Convert.ToInt32(myFont.Size);
            g.DrawString("- Gerätetemperatur 1", myFont, brush, x1 + 5, y);
            g.DrawString(BasisEinstellungen.KKTempWarn.ToString() + "°C", myFont, brush, x2, y);
            y += Convert.ToInt32(myFont.Size) / 2 + Convert.ToInt32(myFont.Size);
            g.DrawString("- Gerätetemperatur 2", myFont, brush, x1 + 5, y);
            g.DrawString(BasisEinstellungen.OBTempWarn.ToString() + "°C", myFont, brush, x2, y);

            y += Convert.ToInt32(myFont.Size) * 3;
            myFont = new Font("Arial", 9, FontStyle.Bold);
            g.DrawString("Sonstiges ", myFont, brush, x1, y);
            myFont = new Font("Arial", 9, FontStyle.Regular);
            y += Convert.ToInt32(myFont.Size) / 2 + Convert.ToInt32(myFont.Size);
            g.DrawString("- HK Min ", myFont, brush, x1 + 5, y);
            // HK_Min is stored in hundredths of a percent. For example, 7550 / 100 = 75.5, which
            // is formatted as "75.50%". The decimal separator follows the current culture, so it
            // can print as "75,50%".
            g.DrawString((((double)BasisEinstellungen.HK_Min) / 100).ToString("0.00") +"%", myFont, brush, x2, y);
            // Optional rows add their own step only when active. The sections below therefore
            // shift up when these features are off.
            if (BasisEinstellungen.Zurueckregeln == ZUSTAND.AKTIV)
            {
                y += Convert.ToInt32(myFont.Size) / 2 + Convert.ToInt32(myFont.Size);
                g.DrawString("- Zurückregeln aktiv", myFont, brush, x1 + 5, y);
            }
            if (BasisEinstellungen.AutoMAG == ZUSTAND.AKTIV)
            {
                y += Convert.ToInt32(myFont.Size) / 2 + Convert.ToInt32(myFont.Size);
                g.DrawString("- AutoMag, Automatisches nachspannen bei HK-Änderungen", myFont, brush, x1 + 5, y);
            }

            y += Convert.ToInt32(myFont.Size) * 3;
            // w stores the y of the "Eingänge X1" heading. The force-level table is drawn later
            // from this same height in the x4 column, beside the pinouts.
            int w = y;
            myFont = new Font("Arial", 9, FontStyle.Bold);
            g.DrawString("Eingänge X1", myFont, brush, x1, y);
            myFont = new Font("Arial", 9, FontStyle.Regular);
            y += Convert.ToInt32(myFont.Size) / 2 + Convert.ToInt32(myFont.Size);
            g.DrawString("- 1", myFont, brush, x1 + 5, y);
            // The pin label "- n" sits at x1 + 5 and the pin name is drawn at x1 with a leading
            // tab, which moves the name right of the label on the same row. The function text
            // follows at x2 - 100 = 205.
            g.DrawString("\t24V", myFont, brush, x1, y);
            g.DrawString("Versorgung", myFont, brush, x2 - 100, y);
            y += Convert.ToInt32(myFont.Size) / 2 + Convert.ToInt32(myFont.Size);
            g.DrawString("- 2", myFont, brush, x1 + 5, y);
            g.DrawString("\tIN1", myFont, brush, x1, y);
            // Each configurable input shows its function only when the matching setting is AKTIV,
            // and a "-" otherwise, so every pin row is always printed.
            if (BasisEinstellungen.Freigabe == ZUSTAND.AKTIV)
                g.DrawString("Freigabe", myFont, brush, x2 - 100, y);
            else
                g.DrawString("-", myFont, brush, x2 - 100, y);
            y += Convert.ToInt32(myFont.Size) / 2 + Convert.ToInt32(myFont.Size);
            g.DrawString("- 3", myFont, brush, x1 + 5, y);
            g.DrawString("\tIN2", myFont, brush, x1, y);
            if (BasisEinstellungen.Abtippen == ZUSTAND.AKTIV)
            {
                g.DrawString("Abtippen", myFont, brush, x2 - 100, y);
                // The Abtippen parameters are appended at x2 - 40 = 265, to the right of the
                // function name on the same row.
                g.DrawString("[Offset = " + BasisEinstellungen.Abtippen_Offset.ToString() + "%, Änderungsrate = " + BasisEinstellungen.Abtippen_Steilheit.ToString() + "%/s]", myFont, brush, x2 - 40, y);
            }
            else
                g.DrawString("-", myFont, brush, x2 - 100, y);
            y += Convert.ToInt32(myFont.Size) / 2 + Convert.ToInt32(myFont.Size);
            g.DrawString("- 4", myFont, brush, x1 + 5, y);
            g.DrawString("\tIN3", myFont, brush, x1, y);
            // Kalib takes precedence: when Kalib is active, IN3 is shown as calibration even if
            // VALVITRA n+1 MAG O.K. is also active.
            if (BasisEinstellungen.Kalib == ZUSTAND.AKTIV)
                g.DrawString("Kalibrieren", myFont, brush, x2 - 100, y);
            else if (BasisEinstellungen.USGn_plus_1_MAG_OK == ZUSTAND.AKTIV)
                g.DrawString("VALVITRA n+1 MAG O.K.", myFont, brush, x2 - 100, y);
            else
                g.DrawString("-", myFont, brush, x2 - 100, y);
            y += Convert.ToInt32(myFont.Size) / 2 + Convert.ToInt32(myFont.Size);
            g.DrawString("- 5", myFont, brush, x1 + 5, y);
            g.DrawString("\tIN4", myFont, brush, x1, y);
            // X1 pin 5 (IN4) has one possible function, shown only when USGn_plus_1_OK is AKTIV.
            if (BasisEinstellungen.USGn_plus_1_OK == ZUSTAND.AKTIV)
                g.DrawString("VALVITRA n+1 O.K.", myFont, brush, x2 - 100, y);
            else
                g.DrawString("-", myFont, brush, x2 - 100, y);
            y += Convert.ToInt32(myFont.Size) / 2 + Convert.ToInt32(myFont.Size);
            g.DrawString("- 6", myFont, brush, x1 + 5, y);
            g.DrawString("\tIN5", myFont, brush, x1, y);
            // The labels for IN5 to IN8 all come from Funktion_IN5_8. HK_FINE gives HK5 to HK8,
            // MAGNETWAHL gives magnet selection 1 to 4, UMPOLPROGRAMMWAHL gives program bits 1 to
            // 4, and any other value gives "-". Pin numbers on X1 run one ahead of the input
            // numbers, so pin 6 is IN5.
            if (BasisEinstellungen.Funktion_IN5_8 == FKT_IN5_8.HK_FINE)
                g.DrawString("HK5", myFont, brush, x2 - 100, y);
            else if (BasisEinstellungen.Funktion_IN5_8 == FKT_IN5_8.MAGNETWAHL)
                g.DrawString("Magnetwahl 1", myFont, brush, x2 - 100, y);
            else if (BasisEinstellungen.Funktion_IN5_8 == FKT_IN5_8.UMPOLPROGRAMMWAHL)
                g.DrawString("Umpolprogramm Bit 1", myFont, brush, x2 - 100, y);
            else
                g.DrawString("-", myFont, brush, x2 - 100, y);
            y += Convert.ToInt32(myFont.Size) / 2 + Convert.ToInt32(myFont.Size);
            g.DrawString("- 7", myFont, brush, x1 + 5, y);
            g.DrawString("\tIN6", myFont, brush, x1, y);
            if (BasisEinstellungen.Funktion_IN5_8 == FKT_IN5_8.HK_FINE)
                g.DrawString("HK6", myFont, brush, x2 - 100, y);
            else if (BasisEinstellungen.Funktion_IN5_8 == FKT_IN5_8.MAGNETWAHL)
                g.DrawString("Magnetwahl 2", myFont, brush, x2 - 100, y);
            else if (BasisEinstellungen.Funktion_IN5_8 == FKT_IN5_8.UMPOLPROGRAMMWAHL)
                g.DrawString("Umpolprogramm Bit 2", myFont, brush, x2 - 100, y);
            else
                g.DrawString("-", myFont, brush, x2 - 100, y);
            y += Convert.ToInt32(myFont.Size) / 2 + Convert.ToInt32(myFont.Size);
            g.DrawString("- 8", myFont, brush, x1 + 5, y);
            g.DrawString("\tIN7", myFont, brush, x1, y);
            if (BasisEinstellungen.Funktion_IN5_8 == FKT_IN5_8.HK_FINE)
                g.DrawString("HK7", myFont, brush, x2 - 100, y);
            else if (BasisEinstellungen.Funktion_IN5_8 == FKT_IN5_8.MAGNETWAHL)
                g.DrawString("Magnetwahl 3", myFont, brush, x2 - 100, y);
            else if (BasisEinstellungen.Funktion_IN5_8 == FKT_IN5_8.UMPOLPROGRAMMWAHL)
                g.DrawString("Umpolprogramm Bit 3", myFont, brush, x2 - 100, y);
            else
                g.DrawString("-", myFont, brush, x2 - 100, y);
            y += Convert.ToInt32(myFont.Size) / 2 + Convert.ToInt32(myFont.Size);
            g.DrawString("- 9", myFont, brush, x1 + 5, y);
            g.DrawString("\tIN8", myFont, brush, x1, y);
            if (BasisEinstellungen.Funktion_IN5_8 == FKT_IN5_8.HK_FINE)
                g.DrawString("HK8", myFont, brush, x2 - 100, y);
            else if (BasisEinstellungen.Funktion_IN5_8 == FKT_IN5_8.MAGNETWAHL)
                g.DrawString("Magnetwahl 4", myFont, brush, x2 - 100, y);
            else if (BasisEinstellungen.Funktion_IN5_8 == FKT_IN5_8.UMPOLPROGRAMMWAHL)
                g.DrawString("Umpolprogramm Bit 4", myFont, brush, x2 - 100, y);
            else
                g.DrawString("-", myFont, brush, x2 - 100, y);
            y += Convert.ToInt32(myFont.Size) / 2 + Convert.ToInt32(myFont.Size);
            g.DrawString("- 10", myFont, brush, x1 + 5, y);
            g.DrawString("\tGND", myFont, brush, x1, y);
            g.DrawString("Versorgung", myFont, brush, x2 - 100, y);

            y += Convert.ToInt32(myFont.Size) * 3;
            myFont = new Font("Arial", 9, FontStyle.Bold);
            g.DrawString("Eingänge X2", myFont, brush, x1, y);
            myFont = new Font("Arial", 9, FontStyle.Regular);
            y += Convert.ToInt32(myFont.Size) / 2 + Convert.ToInt32(myFont.Size);
            g.DrawString("- 1", myFont, brush, x1 + 5, y);
            g.DrawString("\t24V", myFont, brush, x1, y);
            g.DrawString("Versorgung", myFont, brush, x2 - 100, y);
            y += Convert.ToInt32(myFont.Size) / 2 + Convert.ToInt32(myFont.Size);
            g.DrawString("- 2", myFont, brush, x1 + 5, y);
            // With MAG_doppelt active, the pin name and description change to the double-press
            // wording.
            if (BasisEinstellungen.MAG_doppelt == ZUSTAND.AKTIV)
            {
                g.DrawString("\tMAG doppelt", myFont, brush, x1, y);
                g.DrawString("2x in 3s -> Magnetisieren", myFont, brush, x2 - 100, y);
                // The longer double-press description pushes the "[Dauersignal]" tag to x3 - 50 =
                // 355. In the single-press branch the tag sits at x2 - 10 = 295.
                if (BasisEinstellungen.MAG_Dauersignal == ZUSTAND.AKTIV)
                    g.DrawString("[Dauersignal]", myFont, brush, x3 - 50, y);
            }
            else
            {
                g.DrawString("\tMAG", myFont, brush, x1, y);
                g.DrawString("Magnetisieren", myFont, brush, x2 - 100, y);
                if (BasisEinstellungen.MAG_Dauersignal == ZUSTAND.AKTIV)
                    g.DrawString("[Dauersignal]", myFont, brush, x2 - 10, y);
            }
            y += Convert.ToInt32(myFont.Size) / 2 + Convert.ToInt32(myFont.Size);
            g.DrawString("- 3", myFont, brush, x1 + 5, y);
            g.DrawString("\tOFF", myFont, brush, x1, y);
            g.DrawString("Aus", myFont, brush, x2 - 100, y);
            y += Convert.ToInt32(myFont.Size) / 2 + Convert.ToInt32(myFont.Size);
            g.DrawString("- 4", myFont, brush, x1 + 5, y);
            // DEMAG has the same double-press switch as MAG, but no continuous-signal tag.
            if (BasisEinstellungen.DEMAG_doppelt == ZUSTAND.AKTIV)
            {
                g.DrawString("\tDEMAG doppelt", myFont, brush, x1, y);
                g.DrawString("2x in 3s -> Entmagnetisieren", myFont, brush, x2 - 100, y);
            }
            else
            {
                g.DrawString("\tDEMAG", myFont, brush, x1, y);
                g.DrawString("Entmagnetisieren", myFont, brush, x2 - 100, y);
            }
            y += Convert.ToInt32(myFont.Size) / 2 + Convert.ToInt32(myFont.Size);
            g.DrawString("- 5", myFont, brush, x1 + 5, y);
            g.DrawString("\tQUIT", myFont, brush, x1, y);
            g.DrawString("Fehler quittieren", myFont, brush, x2 - 100, y);
            y += Convert.ToInt32(myFont.Size) / 2 + Convert.ToInt32(myFont.Size);
            g.DrawString("- 6", myFont, brush, x1 + 5, y);
            // Pins 6 to 9 of X2 are the four force-level inputs. Their combinations are listed in
            // the "Haftkraftstufen" table in the right column, which this row refers to by name.
            g.DrawString("\tHK1", myFont, brush, x1, y);
            g.DrawString("Siehe Tabelle \"Haftkraftstufen\"", myFont, brush, x2 - 100, y);
            y += Convert.ToInt32(myFont.Size) / 2 + Convert.ToInt32(myFont.Size);
            g.DrawString("- 7", myFont, brush, x1 + 5, y);
            g.DrawString("\tHK2", myFont, brush, x1, y);
            g.DrawString("Siehe Tabelle \"Haftkraftstufen\"", myFont, brush, x2 - 100, y);
            y += Convert.ToInt32(myFont.Size) / 2 + Convert.ToInt32(myFont.Size);
            g.DrawString("- 8", myFont, brush, x1 + 5, y);
            g.DrawString("\tHK3", myFont, brush, x1, y);
            g.DrawString("Siehe Tabelle \"Haftkraftstufen\"", myFont, brush, x2 - 100, y);
            y += Convert.ToInt32(myFont.Size) / 2 + Convert.ToInt32(myFont.Size);
            g.DrawString("- 9", myFont, brush, x1 + 5, y);
            g.DrawString("\tHK4", myFont, brush, x1, y);
            g.DrawString("Siehe Tabelle \"Haftkraftstufen\"", myFont, brush, x2 - 100, y);
            y += Convert.ToInt32(myFont.Size) / 2 + Convert.ToInt32(myFont.Size);
            g.DrawString("- 10", myFont, brush, x1 + 5, y);
            g.DrawString("\tGND", myFont, brush, x1, y);
            g.DrawString("Versorgung", myFont, brush, x2 - 100, y);

            y += Convert.ToInt32(myFont.Size) * 3;
            myFont = new Font("Arial", 9, FontStyle.Bold);
            // X3 pins 1 to 7 are fixed outputs and are printed unconditionally. Pins 8 to 13
            // depend on Funktion_OUT1_4 and Funktion_OUT5_6.
            g.DrawString("Ausgänge X3", myFont, brush, x1, y);
            myFont = new Font("Arial", 9, FontStyle.Regular);
            y += Convert.ToInt32(myFont.Size) / 2 + Convert.ToInt32(myFont.Size);
            g.DrawString("- 1", myFont, brush, x1 + 5, y);
            g.DrawString("\t24V", myFont, brush, x1, y);
            g.DrawString("Versorgung", myFont, brush, x2 - 100, y);
            y += Convert.ToInt32(myFont.Size) / 2 + Convert.ToInt32(myFont.Size);
            g.DrawString("- 2", myFont, brush, x1 + 5, y);
            g.DrawString("\tCOM", myFont, brush, x1, y);
            g.DrawString("IO-Versorgung", myFont, brush, x2 - 100, y);
            y += Convert.ToInt32(myFont.Size) / 2 + Convert.ToInt32(myFont.Size);
            g.DrawString("- 3", myFont, brush, x1 + 5, y);
            g.DrawString("\tGND", myFont, brush, x1, y);
            g.DrawString("Versorgung", myFont, brush, x2 - 100, y);
            y += Convert.ToInt32(myFont.Size) / 2 + Convert.ToInt32(myFont.Size);
            g.DrawString("- 4", myFont, brush, x1 + 5, y);
            g.DrawString("\tMAG O.K.", myFont, brush, x1, y);
            g.DrawString("Magnet gespannt", myFont, brush, x2 - 100, y);
            y += Convert.ToInt32(myFont.Size) / 2 + Convert.ToInt32(myFont.Size);
            g.DrawString("- 5", myFont, brush, x1 + 5, y);
            g.DrawString("\tDEMAG", myFont, brush, x1, y);
            g.DrawString("Entmagnetisiervorgang läuft", myFont, brush, x2 - 100, y);
            y += Convert.ToInt32(myFont.Size) / 2 + Convert.ToInt32(myFont.Size);
            g.DrawString("- 6", myFont, brush, x1 + 5, y);
            g.DrawString("\tPOT", myFont, brush, x1, y);
            g.DrawString("Potential auf Magnetleitungen", myFont, brush, x2 - 100, y);
            y += Convert.ToInt32(myFont.Size) / 2 + Convert.ToInt32(myFont.Size);
            g.DrawString("- 7", myFont, brush, x1 + 5, y);
            g.DrawString("\tO.K.", myFont, brush, x1, y);
            g.DrawString("Gerät hat keine Fehler keine Warnungen", myFont, brush, x2 - 100, y);
            // Every branch of this chain, including the final fallback, draws the same four rows
            // (pins 8 to 11). The section height therefore does not depend on the selected mode.
            if (BasisEinstellungen.Funktion_OUT1_4 == FKT_OUT1_4.RM_HK)
            {
                y += Convert.ToInt32(myFont.Size) / 2 + Convert.ToInt32(myFont.Size);
                g.DrawString("- 8", myFont, brush, x1 + 5, y);
                g.DrawString("\tOUT1", myFont, brush, x1, y);
                g.DrawString("Rückmeldung der Haftkrafteingaenge HK1", myFont, brush, x2 - 100, y);
                y += Convert.ToInt32(myFont.Size) / 2 + Convert.ToInt32(myFont.Size);
                g.DrawString("- 9", myFont, brush, x1 + 5, y);
                g.DrawString("\tOUT2", myFont, brush, x1, y);
                g.DrawString("Rückmeldung der Haftkrafteingaenge HK2", myFont, brush, x2 - 100, y);
                y += Convert.ToInt32(myFont.Size) / 2 + Convert.ToInt32(myFont.Size);
                g.DrawString("- 10", myFont, brush, x1 + 5, y);
                g.DrawString("\tOUT3", myFont, brush, x1, y);
                g.DrawString("Rückmeldung der Haftkrafteingaenge HK3", myFont, brush, x2 - 100, y);
                y += Convert.ToInt32(myFont.Size) / 2 + Convert.ToInt32(myFont.Size);
                g.DrawString("- 11", myFont, brush, x1 + 5, y);
                g.DrawString("\tOUT4", myFont, brush, x1, y);
                g.DrawString("Rückmeldung der Haftkrafteingaenge HK4", myFont, brush, x2 - 100, y);
            }
            else if (BasisEinstellungen.Funktion_OUT1_4 == FKT_OUT1_4.STANDARD)
            {
                y += Convert.ToInt32(myFont.Size) / 2 + Convert.ToInt32(myFont.Size);
                g.DrawString("- 8", myFont, brush, x1 + 5, y);
                g.DrawString("\tOUT1", myFont, brush, x1, y);
                g.DrawString("Fehler", myFont, brush, x2 - 100, y);
                y += Convert.ToInt32(myFont.Size) / 2 + Convert.ToInt32(myFont.Size);
                g.DrawString("- 9", myFont, brush, x1 + 5, y);
                g.DrawString("\tOUT2", myFont, brush, x1, y);
                g.DrawString("Warnung", myFont, brush, x2 - 100, y);
                y += Convert.ToInt32(myFont.Size) / 2 + Convert.ToInt32(myFont.Size);
                g.DrawString("- 10", myFont, brush, x1 + 5, y);
                g.DrawString("\tOUT3", myFont, brush, x1, y);
                g.DrawString("HK < 100%", myFont, brush, x2 - 100, y);
                y += Convert.ToInt32(myFont.Size) / 2 + Convert.ToInt32(myFont.Size);
                g.DrawString("- 11", myFont, brush, x1 + 5, y);
                g.DrawString("\tOUT4", myFont, brush, x1, y);
                g.DrawString("HK >= HKMin", myFont, brush, x2 - 100, y);
            }
            else if (BasisEinstellungen.Funktion_OUT1_4 == FKT_OUT1_4.MAG_OK_MAG1_4)
            {
                y += Convert.ToInt32(myFont.Size) / 2 + Convert.ToInt32(myFont.Size);
                g.DrawString("- 8", myFont, brush, x1 + 5, y);
                g.DrawString("\tOUT1", myFont, brush, x1, y);
                g.DrawString("Mag1 MAG O.K.", myFont, brush, x2 - 100, y);
                y += Convert.ToInt32(myFont.Size) / 2 + Convert.ToInt32(myFont.Size);
                g.DrawString("- 9", myFont, brush, x1 + 5, y);
                g.DrawString("\tOUT2", myFont, brush, x1, y);
                g.DrawString("Mag2 MAG O.K.", myFont, brush, x2 - 100, y);
                y += Convert.ToInt32(myFont.Size) / 2 + Convert.ToInt32(myFont.Size);
                g.DrawString("- 10", myFont, brush, x1 + 5, y);
                g.DrawString("\tOUT3", myFont, brush, x1, y);
                g.DrawString("Mag3 MAG O.K.", myFont, brush, x2 - 100, y);
                y += Convert.ToInt32(myFont.Size) / 2 + Convert.ToInt32(myFont.Size);
                g.DrawString("- 11", myFont, brush, x1 + 5, y);
                g.DrawString("\tOUT4", myFont, brush, x1, y);
                g.DrawString("Mag4 MAG O.K.", myFont, brush, x2 - 100, y);
            }
            else
            {
                y += Convert.ToInt32(myFont.Size) / 2 + Convert.ToInt32(myFont.Size);
                g.DrawString("- 8", myFont, brush, x1 + 5, y);
                g.DrawString("\tOUT1", myFont, brush, x1, y);
                g.DrawString("-", myFont, brush, x2 - 100, y);
                y += Convert.ToInt32(myFont.Size) / 2 + Convert.ToInt32(myFont.Size);
                g.DrawString("- 9", myFont, brush, x1 + 5, y);
                g.DrawString("\tOUT2", myFont, brush, x1, y);
                g.DrawString("-", myFont, brush, x2 - 100, y);
                y += Convert.ToInt32(myFont.Size) / 2 + Convert.ToInt32(myFont.Size);
                g.DrawString("- 10", myFont, brush, x1 + 5, y);
                g.DrawString("\tOUT3", myFont, brush, x1, y);
                g.DrawString("-", myFont, brush, x2 - 100, y);
                y += Convert.ToInt32(myFont.Size) / 2 + Convert.ToInt32(myFont.Size);
                g.DrawString("- 11", myFont, brush, x1 + 5, y);
                g.DrawString("\tOUT4", myFont, brush, x1, y);
                g.DrawString("-", myFont, brush, x2 - 100, y);
            }
            // As above, all three branches draw exactly two rows (pins 12 and 13). Any value other
            // than STANDARD or PULS_SIGNALE falls to the fan-output labels.
            if (BasisEinstellungen.Funktion_OUT5_6 == FKT_OUT5_6.STANDARD)
            {
                y += Convert.ToInt32(myFont.Size) / 2 + Convert.ToInt32(myFont.Size);
                g.DrawString("- 12", myFont, brush, x1 + 5, y);
                g.DrawString("\tOUT5", myFont, brush, x1, y);
                g.DrawString("Magnet gespannt", myFont, brush, x2 - 100, y);
                y += Convert.ToInt32(myFont.Size) / 2 + Convert.ToInt32(myFont.Size);
                g.DrawString("- 13", myFont, brush, x1 + 5, y);
                g.DrawString("\tOUT6", myFont, brush, x1, y);
                g.DrawString("Entmagnetisiervorgang läuft", myFont, brush, x2 - 100, y);
            }
            else if (BasisEinstellungen.Funktion_OUT5_6 == FKT_OUT5_6.PULS_SIGNALE)
            {
                y += Convert.ToInt32(myFont.Size) / 2 + Convert.ToInt32(myFont.Size);
                g.DrawString("- 12", myFont, brush, x1 + 5, y);
                g.DrawString("\tOUT5", myFont, brush, x1, y);
                g.DrawString("Magnet gespannt (Puls 500ms)", myFont, brush, x2 - 100, y);
                y += Convert.ToInt32(myFont.Size) / 2 + Convert.ToInt32(myFont.Size);
                g.DrawString("- 13", myFont, brush, x1 + 5, y);
                g.DrawString("\tOUT6", myFont, brush, x1, y);
                g.DrawString("Magnet umgepolt (Puls 500ms)", myFont, brush, x2 - 100, y);
            }
            else
            {
                y += Convert.ToInt32(myFont.Size) / 2 + Convert.ToInt32(myFont.Size);
                g.DrawString("- 12", myFont, brush, x1 + 5, y);
                g.DrawString("\tOUT5", myFont, brush, x1, y);
                g.DrawString("Lüfterausgang", myFont, brush, x2 - 100, y);
                y += Convert.ToInt32(myFont.Size) / 2 + Convert.ToInt32(myFont.Size);
                g.DrawString("- 13", myFont, brush, x1 + 5, y);
                g.DrawString("\tOUT6", myFont, brush, x1, y);
                g.DrawString("Lüfterausgang", myFont, brush, x2 - 100, y);
            }

            // Moves the cursor back to the X1 heading row, so the force-level table and licence
            // list start beside the pinouts instead of below them.
            y = w;
            myFont = new Font("Arial", 9, FontStyle.Bold);
            g.DrawString("Haftkraftstufen", myFont, brush, x4, y);
            y += Convert.ToInt32(myFont.Size) / 2 + Convert.ToInt32(myFont.Size);
            g.DrawString("- HK", myFont, brush, x4 + 5, y);
            // The header names the four force inputs in the order HK4 HK3 HK2 HK1, matching the
            // bit columns of the rows below. HK4 is the most significant bit.
            g.DrawString("\t4   3   2   1", myFont, brush, x4 + 5, y);
            // idx selects a block of 16 entries in Haftkraftstufe. Block 0 (indices 0 to 15) is
            // used for electromagnets. Block 1 (indices 16 to 31) is used when Magnet1's type is
            // ELEKTROPERMANENTMAGNET or anything ordered after it in MAGNETTYP. The array
            // therefore needs at least 32 entries in that case.
            int idx = 0;
            // The >= comparison depends on the numeric order of the MAGNETTYP members. Only
            // Magnet1's type is consulted, even in MAGNETWAHL mode.
            if (Magnet1.Magnetttyp >= MAGNETTYP.ELEKTROPERMANENTMAGNET)
                idx += 4 * 4;
            myFont = new Font("Arial", 9, FontStyle.Regular);
            y += Convert.ToInt32(myFont.Size) / 2 + Convert.ToInt32(myFont.Size);
            // Row labels count down from 16 while the bit pattern counts up from 0000. Row "- k"
            // shows pattern 16 - k and reads Haftkraftstufe[block + 16 - k].
            g.DrawString("- 16", myFont, brush, x4 + 5, y);
            g.DrawString("\t0   0   0   0", myFont, brush, x4 + 5, y);
            // Entries are stored in hundredths of a percent and printed with two decimals at x4 +
            // 140. For example, 10000 prints as "100.00%".
            g.DrawString((((double)Haftkraftstufe[idx]) / 100).ToString("0.00") + "%", myFont, brush, x4 + 140, y);
            // idx advances once per row, so the 16 rows read 16 consecutive entries of the
            // selected block in pattern order.
            idx++;
            y += Convert.ToInt32(myFont.Size) / 2 + Convert.ToInt32(myFont.Size);
            g.DrawString("- 15", myFont, brush, x4 + 5, y);
            g.DrawString("\t0   0   0   1", myFont, brush, x4 + 5, y);
            g.DrawString((((double)Haftkraftstufe[idx]) / 100).ToString("0.00") + "%", myFont, brush, x4 + 140, y);
            idx++;
            y += Convert.ToInt32(myFont.Size) / 2 + Convert.ToInt32(myFont.Size);
            g.DrawString("- 14", myFont, brush, x4 + 5, y);
            g.DrawString("\t0   0   1   0", myFont, brush, x4 + 5, y);
            g.DrawString((((double)Haftkraftstufe[idx]) / 100).ToString("0.00") + "%", myFont, brush, x4 + 140, y);
            idx++;
            y += Convert.ToInt32(myFont.Size) / 2 + Convert.ToInt32(myFont.Size);
            g.DrawString("- 13", myFont, brush, x4 + 5, y);
            g.DrawString("\t0   0   1   1", myFont, brush, x4 + 5, y);
            g.DrawString((((double)Haftkraftstufe[idx]) / 100).ToString("0.00") + "%", myFont, brush, x4 + 140, y);
            idx++;
            y += Convert.ToInt32(myFont.Size) / 2 + Convert.ToInt32(myFont.Size);
            g.DrawString("- 12", myFont, brush, x4 + 5, y);
            g.DrawString("\t0   1   0   0", myFont, brush, x4 + 5, y);
            g.DrawString((((double)Haftkraftstufe[idx]) / 100).ToString("0.00") + "%", myFont, brush, x4 + 140, y);
            idx++;
            y += Convert.ToInt32(myFont.Size) / 2 + Convert.ToInt32(myFont.Size);
            g.DrawString("- 11", myFont, brush, x4 + 5, y);
            // Worked case: pattern 0101 (HK3 and HK1 set) is binary 5. It reads entry 5, or 21 for
            // the second block, and is labelled "- 11" because 16 - 5 = 11.
            g.DrawString("\t0   1   0   1", myFont, brush, x4 + 5, y);
            g.DrawString((((double)Haftkraftstufe[idx]) / 100).ToString("0.00") + "%", myFont, brush, x4 + 140, y);
            idx++;
            y += Convert.ToInt32(myFont.Size) / 2 + Convert.ToInt32(myFont.Size);
            g.DrawString("- 10", myFont, brush, x4 + 5, y);
            g.DrawString("\t0   1   1   0", myFont, brush, x4 + 5, y);
            g.DrawString((((double)Haftkraftstufe[idx]) / 100).ToString("0.00") + "%", myFont, brush, x4 + 140, y);
            idx++;
            y += Convert.ToInt32(myFont.Size) / 2 + Convert.ToInt32(myFont.Size);
            g.DrawString("- 9", myFont, brush, x4 + 5, y);
            g.DrawString("\t0   1   1   1", myFont, brush, x4 + 5, y);
            g.DrawString((((double)Haftkraftstufe[idx]) / 100).ToString("0.00") + "%", myFont, brush, x4 + 140, y);
            idx++;
            y += Convert.ToInt32(myFont.Size) / 2 + Convert.ToInt32(myFont.Size);
            g.DrawString("- 8", myFont, brush, x4 + 5, y);
            g.DrawString("\t1   0   0   0", myFont, brush, x4 + 5, y);
            g.DrawString((((double)Haftkraftstufe[idx]) / 100).ToString("0.00") + "%", myFont, brush, x4 + 140, y);
            idx++;
            y += Convert.ToInt32(myFont.Size) / 2 + Convert.ToInt32(myFont.Size);
            g.DrawString("- 7", myFont, brush, x4 + 5, y);
            g.DrawString("\t1   0   0   1", myFont, brush, x4 + 5, y);
            g.DrawString((((double)Haftkraftstufe[idx]) / 100).ToString("0.00") + "%", myFont, brush, x4 + 140, y);
            idx++;
            y += Convert.ToInt32(myFont.Size) / 2 + Convert.ToInt32(myFont.Size);
            g.DrawString("- 6", myFont, brush, x4 + 5, y);
            g.DrawString("\t1   0   1   0", myFont, brush, x4 + 5, y);
            g.DrawString((((double)Haftkraftstufe[idx]) / 100).ToString("0.00") + "%", myFont, brush, x4 + 140, y);
            idx++;
            y += Convert.ToInt32(myFont.Size) / 2 + Convert.ToInt32(myFont.Size);
            g.DrawString("- 5", myFont, brush, x4 + 5, y);
            g.DrawString("\t1   0   1   1", myFont, brush, x4 + 5, y);
            g.DrawString((((double)Haftkraftstufe[idx]) / 100).ToString("0.00") + "%", myFont, brush, x4 + 140, y);
            idx++;
            y += Convert.ToInt32(myFont.Size) / 2 + Convert.ToInt32(myFont.Size);
            g.DrawString("- 4", myFont, brush, x4 + 5, y);
            g.DrawString("\t1   1   0   0", myFont, brush, x4 + 5, y);
            g.DrawString((((double)Haftkraftstufe[idx]) / 100).ToString("0.00") + "%", myFont, brush, x4 + 140, y);
            idx++;
            y += Convert.ToInt32(myFont.Size) / 2 + Convert.ToInt32(myFont.Size);
            g.DrawString("- 3", myFont, brush, x4 + 5, y);
            g.DrawString("\t1   1   0   1", myFont, brush, x4 + 5, y);
            g.DrawString((((double)Haftkraftstufe[idx]) / 100).ToString("0.00") + "%", myFont, brush, x4 + 140, y);
            idx++;
            y += Convert.ToInt32(myFont.Size) / 2 + Convert.ToInt32(myFont.Size);
            g.DrawString("- 2", myFont, brush, x4 + 5, y);
            g.DrawString("\t1   1   1   0", myFont, brush, x4 + 5, y);
            g.DrawString((((double)Haftkraftstufe[idx]) / 100).ToString("0.00") + "%", myFont, brush, x4 + 140, y);
            idx++;
            y += Convert.ToInt32(myFont.Size) / 2 + Convert.ToInt32(myFont.Size);
            g.DrawString("- 1", myFont, brush, x4 + 5, y);
            g.DrawString("\t1   1   1   1", myFont, brush, x4 + 5, y);
            // The last row, pattern 1111, reads entry 15 or 31. idx is not advanced after it.
            g.DrawString((((double)Haftkraftstufe[idx]) / 100).ToString("0.00") + "%", myFont, brush, x4 + 140, y);
            // The licence block starts one section gap below the table, still in the x4 column.
            y += Convert.ToInt32(myFont.Size) * 3;
            myFont = new Font("Arial", 9, FontStyle.Bold);
            g.DrawString("Softwarelizenz", myFont, brush, x4, y);
            y += Convert.ToInt32(myFont.Size) / 2 + Convert.ToInt32(myFont.Size);
            myFont = new Font("Arial", 9, FontStyle.Regular);
            // With both flag words zero, the list is a single "-".
            if (SW_Freigabe1 == 0 && SW_Freigabe2 == 0)
                g.DrawString("- ", myFont, brush, x4 + 5, y);
            else
            {                
                // The first flag word holds eight options, tested from bit 0x80 down to 0x01.
                // Every entry after this first one steps y down before drawing, and this first one
                // prints on the current row.
                if ((SW_Freigabe1 & 0x0080) > 0)
                {
                    g.DrawString("- Magnetdaten", myFont, brush, x4 + 5, y);
                }
                if ((SW_Freigabe1 & 0x0040) > 0)
                {
                    y += Convert.ToInt32(myFont.Size) / 2 + Convert.ToInt32(myFont.Size);
                    g.DrawString("- Umpolprogramme", myFont, brush, x4 + 5, y);
                }
                if ((SW_Freigabe1 & 0x0020) > 0)
                {
                    y += Convert.ToInt32(myFont.Size) / 2 + Convert.ToInt32(myFont.Size);
                    g.DrawString("- Haftkraftstufen", myFont, brush, x4 + 5, y);
                }
                if ((SW_Freigabe1 & 0x0010) > 0)
                {
                    y += Convert.ToInt32(myFont.Size) / 2 + Convert.ToInt32(myFont.Size);
                    g.DrawString("- Einstellungen für Ein- und Ausgänge", myFont, brush, x4 + 5, y);
                }
                if ((SW_Freigabe1 & 0x0008) > 0)
                {
                    y += Convert.ToInt32(myFont.Size) / 2 + Convert.ToInt32(myFont.Size);
                    g.DrawString("- Fernbedienung", myFont, brush, x4 + 5, y);
                }
                if ((SW_Freigabe1 & 0x0004) > 0)
                {
                    y += Convert.ToInt32(myFont.Size) / 2 + Convert.ToInt32(myFont.Size);
                    g.DrawString("- Versorgung", myFont, brush, x4 + 5, y);
                }
                if ((SW_Freigabe1 & 0x0002) > 0)
                {
                    y += Convert.ToInt32(myFont.Size) / 2 + Convert.ToInt32(myFont.Size);
                    g.DrawString("- Kalibrierdaten", myFont, brush, x4 + 5, y);
                }
                if ((SW_Freigabe1 & 0x0001) > 0)
                {
                    y += Convert.ToInt32(myFont.Size) / 2 + Convert.ToInt32(myFont.Size);
                    g.DrawString("- Temperaturwarnschwellen", myFont, brush, x4 + 5, y);
                }           
                
                // The second flag word is checked only at bits 0x80, 0x40 and 0x20. Any other bits
                // in it print nothing.
                if ((SW_Freigabe2 & 0x0080) > 0)
                {
                    y += Convert.ToInt32(myFont.Size) / 2 + Convert.ToInt32(myFont.Size);
                    g.DrawString("- Regler", myFont, brush, x4 + 5, y);
                }
                if ((SW_Freigabe2 & 0x0040) > 0)
                {
                    y += Convert.ToInt32(myFont.Size) / 2 + Convert.ToInt32(myFont.Size);
                    g.DrawString("- Monitor", myFont, brush, x4 + 5, y);
                }
                if ((SW_Freigabe2 & 0x0020) > 0)
                {
                    y += Convert.ToInt32(myFont.Size) / 2 + Convert.ToInt32(myFont.Size);
                    g.DrawString("- Fehler- und Ereignisspeicher", myFont, brush, x4 + 5, y);
                }
            }             
            // Only the last font instance assigned to myFont is disposed here, together with the
            // pen created for the header rule.
            myFont.Dispose();
            p.Dispose();
        }
    }
}
