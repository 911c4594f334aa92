#pragma warning disable 0219

#region Using directives

using System;
using System.Drawing;
using System.Drawing.Printing;
using System.Windows.Forms;
using System.Net.Sockets;
using System.Text;
using System.Security.Cryptography.X509Certificates;
using System.Security.Cryptography;
using System.Threading;
using System.Media;

using InsideVALVITRA.Properties;
using System.Windows.Forms.DataVisualization.Charting;
#endregion


namespace InsideVALVITRA
{
    public partial class Form1 : Form
    {
        /// <summary>
        /// Druckt das Konfigurationsblatt für das Valvitra 756 und alle Unterversionen
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void PrintKofigblatt756Englisch_PrintPage(System.Object sender, System.Drawing.Printing.PrintPageEventArgs e)
        {
            // x1 is the left margin for the labels. The other four values are the x positions
            // of the value columns, one for each magnet when magnet selection is active. The logo
            // and the right-hand tables also use x4.
            int x1 = 55, x2 = 305, x3 = 405, x4 = 505, x5 = 605;          
            // Every vertical step is derived from the current font's size in points, rounded to an
            // int, so changing a font size also changes the spacing. With the 9 point font used
            // for most rows, a row advances 9 / 2 + 9 = 4 + 9 = 13 units and a section break
            // advances 9 * 3 = 27 units. HasMorePages is never set and keeps its default of false,
            // so printing ends after this single page.
            Graphics g;
            g = e.Graphics;
            // Brushes.Black is a shared stock brush, so it is used directly and never disposed.
            // The pen built from it below is created here and disposed at the end of the method.
            Brush b = Brushes.Black;
            Font f = new Font("Arial", 10, FontStyle.Regular);
            // Drawing starts at y 45 for the attachment label, which sits above the horizontal
            // rule drawn at y 63.
            int y_offset = 45;
            // The attachment label uses a fixed x of 645 near the right edge and does not follow
            // the column positions. The rule below it runs from x 50 to x 718, slightly wider than
            // the text columns.
            g.DrawString("Attachment", f, b, 645, y_offset);
            //#### LINIE
            Point p1 = new System.Drawing.Point(50, 63);
            Point p2 = new System.Drawing.Point(718, 63);
            System.Drawing.Pen pen = new System.Drawing.Pen(b);
            g.DrawLine(pen, p1, p2);
            //##########
            f = new Font("Arial", 14, FontStyle.Bold);
            // The title offset is derived from the 14 point font: 14 * 2 + 5 = 33, which moves
            // y_offset from 45 to 78. The logo is drawn at the same y, so the title and the logo
            // start level.
            y_offset += Convert.ToInt32(f.Size) * 2 + 5;
            g.DrawString("Configuration sheet VALVITRA 756", f, b, x1, y_offset);
            // The using block disposes the image returned by the resource property right after
            // drawing. No target size is passed, so GDI+ takes the drawn size from the image
            // itself.
            using (Image logo = Resources.zenlalio2)
                g.DrawImage(logo, x4, y_offset);
            // 14 * 2 = 28 moves y to 106, the row for the optional "Original" marker.
            y_offset += Convert.ToInt32(f.Size) * 2;
            f = new Font("Arial", 11, FontStyle.Regular);
            // The marker and the software version printed further down both depend on LI.Freigabe.
            // A value of zero prints no marker and takes the version from tB_SW_Version. Any
            // non-zero value prints the marker and takes the version from
            // tB_ausgelieferte_SW_Version.
            if (LI.Freigabe != 0)
            {
                g.DrawString("Original", f, b, x1, y_offset);
            }
            // With the 11 point font this adds 11 * 8 = 88. That leaves a gap below the marker
            // line and puts the device block at y 194.
            y_offset += Convert.ToInt32(f.Size) * 8;
            f = new Font("Arial", 9, FontStyle.Regular);
            // The "s" format gives the sortable yyyy-MM-ddTHH:mm:ss pattern of the local time at
            // printing. It sits in the x4 column on the same row as the device number.
            g.DrawString(DateTime.Now.ToString("s"), f, b, x4, y_offset);
            f = new Font("Arial", 9, FontStyle.Bold);
            // The device number is decoded as UTF-8 from the 16 bytes at offsets 20 to 35 of
            // EE_Einstellungen. The buffer must therefore hold at least 36 bytes, or GetString
            // throws ArgumentOutOfRangeException. Nothing is trimmed, so any zero bytes in that
            // range become characters in the printed string.
            String geraete_nr = System.Text.Encoding.UTF8.GetString(EE_Einstellungen, 20, 16);
            g.DrawString("Device number", f, b, x1, y_offset);
            f = new Font("Arial", 9, FontStyle.Regular);
            g.DrawString(geraete_nr, f, b, x2, y_offset);
            // The software version row follows one section break lower: 9 * 3 = 27 units.
            y_offset += Convert.ToInt32(f.Size) * 3;
            f = new Font("Arial", 9, FontStyle.Bold);
            g.DrawString("Software version", f, b, x1, y_offset);
            f = new Font("Arial", 9, FontStyle.Regular);
            if (LI.Freigabe == 0) { g.DrawString(tB_SW_Version.Text, f, b, x2, y_offset); }
            else { g.DrawString(tB_ausgelieferte_SW_Version.Text, f, b, x2, y_offset); }
            y_offset += Convert.ToInt32(f.Size) * 3;
            f = new Font("Arial", 9, FontStyle.Bold);
            g.DrawString("Magnet data ", f, b, x1, y_offset);
            f = new Font("Arial", 9, FontStyle.Regular);
            // The column headers appear only in magnet-select mode. In any other IN5-8 mode only
            // Magnet1 is printed, in the x2 column, with no header.
            if (BasisEinstellungen.Funktion_IN5_8 == FKT_IN5_8.MAGNETWAHL)
            {
                g.DrawString("Magnet1", f, b, x2, y_offset);
                g.DrawString("Magnet2", f, b, x3, y_offset);
                g.DrawString("Magnet3", f, b, x4, y_offset);
                g.DrawString("Magnet4", f, b, x5, y_offset);
            }
            // From here on, each magnet row has the same layout. The label is indented by 5 from
            // x1 and Magnet1's value is always in x2. Magnet2 to Magnet4 fill x3, x4 and x5 only
            // in magnet-select mode.
            y_offset += Convert.ToInt32(f.Size) / 2 + Convert.ToInt32(f.Size);
            //####
            g.DrawString("- Magnet type", f, b, x1 + 5, y_offset);
            // ELEKTROMAGNET prints EL and ELEKTROPERMANENTMAGNET prints EP. Every other MAGNETTYP
            // value falls through to Nd, so a newly added enum member would also print as Nd
            // unless it gets its own branch.
            if (Magnet1.Magnetttyp == MAGNETTYP.ELEKTROMAGNET)
            {
                g.DrawString("EL", f, b, x2, y_offset);
            }
            else if (Magnet1.Magnetttyp == MAGNETTYP.ELEKTROPERMANENTMAGNET)
            {
                g.DrawString("EP", f, b, x2, y_offset);
            }
            else
            {
                g.DrawString("Nd", f, b, x2, y_offset);
            }
            // Magnet2 to Magnet4 use the same three-way mapping, each in its own column. Outside
            // magnet-select mode these magnets are not printed at all, so the sheet shows a single
            // value column.
            if (BasisEinstellungen.Funktion_IN5_8 == FKT_IN5_8.MAGNETWAHL)
            {
                if (Magnet2.Magnetttyp == MAGNETTYP.ELEKTROMAGNET)
                {
                    g.DrawString("EL", f, b, x3, y_offset);
                }
                else if (Magnet2.Magnetttyp == MAGNETTYP.ELEKTROPERMANENTMAGNET)
                {
                    g.DrawString("EP", f, b, x3, y_offset);
                }
                else
                {
                    g.DrawString("Nd", f, b, x3, y_offset);
                }
                if (Magnet3.Magnetttyp == MAGNETTYP.ELEKTROMAGNET)
                {
                    g.DrawString("EL", f, b, x4, y_offset);
                }
                else if (Magnet3.Magnetttyp == MAGNETTYP.ELEKTROPERMANENTMAGNET)
                {
                    g.DrawString("EP", f, b, x4, y_offset);
                }
                else
                {
                    g.DrawString("Nd", f, b, x4, y_offset);
                }
                if (Magnet4.Magnetttyp == MAGNETTYP.ELEKTROMAGNET)
                {
                    g.DrawString("EL", f, b, x5, y_offset);
                }
                else if (Magnet4.Magnetttyp == MAGNETTYP.ELEKTROPERMANENTMAGNET)
                {
                    g.DrawString("EP", f, b, x5, y_offset);
                }
                else
                {
                    g.DrawString("Nd", f, b, x5, y_offset);
                }
            }
            y_offset += Convert.ToInt32(f.Size) / 2 + Convert.ToInt32(f.Size);
            //##
            g.DrawString("- Magnet voltage", f, b, x1 + 5, y_offset);
            // Values are printed with their default ToString and a fixed unit suffix. No format
            // string or rounding is applied, so the digits shown depend on each field's type and,
            // for fractional types, on the current culture's decimal separator.
            g.DrawString((Magnet1.Nennspannung).ToString() + "V", f, b, x2, y_offset);
            if (BasisEinstellungen.Funktion_IN5_8 == FKT_IN5_8.MAGNETWAHL)
            {
                g.DrawString((Magnet2.Nennspannung).ToString() + "V", f, b, x3, y_offset);
                g.DrawString((Magnet3.Nennspannung).ToString() + "V", f, b, x4, y_offset);
                g.DrawString((Magnet4.Nennspannung).ToString() + "V", f, b, x5, y_offset);
            }
            y_offset += Convert.ToInt32(f.Size) / 2 + Convert.ToInt32(f.Size);
            //## 
            g.DrawString("- Magnet current", f, b, x1 + 5, y_offset);
            g.DrawString(Magnet1.Nennstrom.ToString() + "A", f, b, x2, y_offset);
            if (BasisEinstellungen.Funktion_IN5_8 == FKT_IN5_8.MAGNETWAHL)
            {
                g.DrawString(Magnet2.Nennstrom.ToString() + "A", f, b, x3, y_offset);
                g.DrawString(Magnet3.Nennstrom.ToString() + "A", f, b, x4, y_offset);
                g.DrawString(Magnet4.Nennstrom.ToString() + "A", f, b, x5, y_offset);
            }
            y_offset += Convert.ToInt32(f.Size) / 2 + Convert.ToInt32(f.Size);
            //##
            g.DrawString("- Puls width", f, b, x1 + 5, y_offset);
            // The pulse width gets an ms suffix; a Pulszeit of 250, for example, prints as 250ms.
            g.DrawString(Magnet1.Pulszeit.ToString() + "ms", f, b, x2, y_offset);
            if (BasisEinstellungen.Funktion_IN5_8 == FKT_IN5_8.MAGNETWAHL)
            {
                g.DrawString(Magnet2.Pulszeit.ToString() + "ms", f, b, x3, y_offset);
                g.DrawString(Magnet3.Pulszeit.ToString() + "ms", f, b, x4, y_offset);
                g.DrawString(Magnet4.Pulszeit.ToString() + "ms", f, b, x5, y_offset);
            }
            y_offset += Convert.ToInt32(f.Size) / 2 + Convert.ToInt32(f.Size);
            //##
            g.DrawString("- Loop control setting", f, b, x1 + 5, y_offset);
            // Only STROMREGELUNG prints I. Every other REGELUNGSMODUS value prints U, in this
            // column and in the three below.
            if (Magnet1.Regelungsmodus == REGELUNGSMODUS.STROMREGELUNG)
            {
                g.DrawString("I", f, b, x2, y_offset);
            }
            else
            {
                g.DrawString("U", f, b, x2, y_offset);
            }
            if (BasisEinstellungen.Funktion_IN5_8 == FKT_IN5_8.MAGNETWAHL)
            {
                if (Magnet2.Regelungsmodus == REGELUNGSMODUS.STROMREGELUNG)
                {
                    g.DrawString("I", f, b, x3, y_offset);
                }
                else
                {
                    g.DrawString("U", f, b, x3, y_offset);
                }
                if (Magnet3.Regelungsmodus == REGELUNGSMODUS.STROMREGELUNG)
                {
                    g.DrawString("I", f, b, x4, y_offset);
                }
                else
                {
                    g.DrawString("U", f, b, x4, y_offset);
                }
                if (Magnet4.Regelungsmodus == REGELUNGSMODUS.STROMREGELUNG)
                {
                    g.DrawString("I", f, b, x5, y_offset);
                }
                else
                {
                    g.DrawString("U", f, b, x5, y_offset);
                }
            }
            // The row step for the demagnetizing program sits inside this check. In every other
            // mode the row, its label and its spacing are all skipped, and the start current row
            // follows the loop control row with no blank line.
            if (BasisEinstellungen.Funktion_IN5_8 == FKT_IN5_8.MAGNETWAHL)
            {
                y_offset += Convert.ToInt32(f.Size) / 2 + Convert.ToInt32(f.Size);
                //##
                g.DrawString("- Demagnetizing program (if S1 = 0)", f, b, x1 + 5, y_offset);
                // Convert.ToString with base 16 prints the program number in lowercase
                // hexadecimal, with no prefix and no padding. For example, 26 prints as 1a and 5
                // prints as 5.
                g.DrawString(Convert.ToString(Magnet1.Umpolprogramm, 16), f, b, x2, y_offset);
                if (BasisEinstellungen.Funktion_IN5_8 == FKT_IN5_8.MAGNETWAHL)
                {
                    g.DrawString(Convert.ToString(Magnet2.Umpolprogramm, 16), f, b, x3, y_offset);
                    g.DrawString(Convert.ToString(Magnet3.Umpolprogramm, 16), f, b, x4, y_offset);
                    g.DrawString(Convert.ToString(Magnet4.Umpolprogramm, 16), f, b, x5, y_offset);
                }
            }
            // This row step is outside the mode check, so the start current row follows either the
            // loop control row or the demagnetizing program row.
            y_offset += Convert.ToInt32(f.Size) / 2 + Convert.ToInt32(f.Size);
            //##
            g.DrawString("- Start current", f, b, x1 + 5, y_offset);
            g.DrawString((Magnet1.Startstrom).ToString() + "A", f, b, x2, y_offset);
            if (BasisEinstellungen.Funktion_IN5_8 == FKT_IN5_8.MAGNETWAHL)
            {
                g.DrawString((Magnet2.Startstrom).ToString() + "A", f, b, x3, y_offset);
                g.DrawString((Magnet3.Startstrom).ToString() + "A", f, b, x4, y_offset);
                g.DrawString((Magnet4.Startstrom).ToString() + "A", f, b, x5, y_offset);
            }
            // y_offset_uebererregung holds the start current row. Each magnet's overdrive block
            // below restarts from it instead of adding to y_offset, so all columns share the same
            // two rows rather than stacking downwards. ueberschriftGedruckt lets only the first
            // magnet that prints draw the two row labels.
            int y_offset_uebererregung = y_offset;
            bool ueberschriftGedruckt = false;
            // A magnet's overdrive appears only when both Zeit and Prozent are non-zero. If no
            // printed magnet qualifies, there are no overdrive rows and y_offset stays on the
            // start current row. Example: Magnet1 with Zeit 0 and Magnet3 with 30% and 2s prints
            // the labels together with Magnet3, showing 30% and 2s in the x4 column only.
            if (Magnet1.Uebererregung.Zeit != 0 && Magnet1.Uebererregung.Prozent != 0)
            {
                y_offset = y_offset_uebererregung + Convert.ToInt32(f.Size) / 2 + Convert.ToInt32(f.Size);
                //####
                g.DrawString("- Overdrive", f, b, x1 + 5, y_offset);
                // Magnet1's overdrive is checked in every mode and goes in the x2 column. Magnet2
                // to Magnet4 are checked only in magnet-select mode.
                g.DrawString((Magnet1.Uebererregung.Prozent).ToString() + "%", f, b, x2, y_offset);
                y_offset += Convert.ToInt32(f.Size) / 2 + Convert.ToInt32(f.Size);
                //###
                g.DrawString("- Overdrive time", f, b, x1 + 5, y_offset);
                g.DrawString((Magnet1.Uebererregung.Zeit).ToString() + "s", f, b, x2, y_offset);
                ueberschriftGedruckt = true;
            }
            if (BasisEinstellungen.Funktion_IN5_8 == FKT_IN5_8.MAGNETWAHL)
            {
                if (Magnet2.Uebererregung.Zeit != 0 && Magnet2.Uebererregung.Prozent != 0)
                {
                    // Because y_offset is reset from the saved row, Magnet2's values line up with
                    // Magnet1's. After the block, y_offset rests on the overdrive time row
                    // whichever magnets printed, so the next section starts at the same place.
                    y_offset = y_offset_uebererregung + Convert.ToInt32(f.Size) / 2 + Convert.ToInt32(f.Size);
                    //####
                    if (!ueberschriftGedruckt) { g.DrawString("- Overdrive", f, b, x1 + 5, y_offset); }
                    g.DrawString((Magnet2.Uebererregung.Prozent).ToString() + "%", f, b, x3, y_offset);
                    y_offset += Convert.ToInt32(f.Size) / 2 + Convert.ToInt32(f.Size);
                    //###
                    if (!ueberschriftGedruckt) { g.DrawString("- Overdrive time", f, b, x1 + 5, y_offset); }
                    g.DrawString((Magnet2.Uebererregung.Zeit).ToString() + "s", f, b, x3, y_offset);
                    ueberschriftGedruckt = true;
                }
                if (Magnet3.Uebererregung.Zeit != 0 && Magnet3.Uebererregung.Prozent != 0)
                {
                    y_offset = y_offset_uebererregung + Convert.ToInt32(f.Size) / 2 + Convert.ToInt32(f.Size);
                    //####
                    if (!ueberschriftGedruckt) { g.DrawString("- Overdrive", f, b, x1 + 5, y_offset); }
                    g.DrawString((Magnet3.Uebererregung.Prozent).ToString() + "%", f, b, x4, y_offset);
                    y_offset += Convert.ToInt32(f.Size) / 2 + Convert.ToInt32(f.Size);
                    //###
                    if (!ueberschriftGedruckt) { g.DrawString("- Overdrive time", f, b, x1 + 5, y_offset); }
                    g.DrawString((Magnet3.Uebererregung.Zeit).ToString() + "s", f, b, x4, y_offset);
                    ueberschriftGedruckt = true;
                }
                // Magnet4 is the last column, so ueberschriftGedruckt is not needed after it.
                if (Magnet4.Uebererregung.Zeit != 0 && Magnet4.Uebererregung.Prozent != 0)
                {
                    y_offset = y_offset_uebererregung + Convert.ToInt32(f.Size) / 2 + Convert.ToInt32(f.Size);
                    //####
                    if (!ueberschriftGedruckt) { g.DrawString("- Overdrive", f, b, x1 + 5, y_offset); }
                    g.DrawString((Magnet4.Uebererregung.Prozent).ToString() + "%", f, b, x5, y_offset);
                    y_offset += Convert.ToInt32(f.Size) / 2 + Convert.ToInt32(f.Size);
                    //###
                    if (!ueberschriftGedruckt) { g.DrawString("- Overdrive time", f, b, x1 + 5, y_offset); }
                    g.DrawString((Magnet4.Uebererregung.Zeit).ToString() + "s", f, b, x5, y_offset);
                }
            }
            //###################
            f = new Font("Arial", 9, FontStyle.Bold);
            // The section break is measured from the last magnet row, which is either start
            // current or overdrive time depending on the checks above.
            y_offset += Convert.ToInt32(f.Size) * 3;
            g.DrawString("Supply ", f, b, x1, y_offset);
            f = new Font("Arial", 9, FontStyle.Regular);
            //####
            y_offset += Convert.ToInt32(f.Size) / 2 + Convert.ToInt32(f.Size);
            g.DrawString("- Voltage", f, b, x1 + 5, y_offset);
            // The supply voltage comes from BasisEinstellungen, not from any magnet. The frequency
            // row below is fixed text and reflects no setting.
            g.DrawString((BasisEinstellungen.Nennspannung).ToString() + "V", f, b, x2, y_offset);
            //####
            y_offset += Convert.ToInt32(f.Size) / 2 + Convert.ToInt32(f.Size);
            g.DrawString("- Frequency", f, b, x1 + 5, y_offset);
            g.DrawString("50/60Hz", f, b, x2, y_offset);
            //###
            f = new Font("Arial", 9, FontStyle.Bold);
            // All three temperature warning rows are always printed, each as its stored value with
            // a °C suffix.
            y_offset += Convert.ToInt32(f.Size) * 3;
            g.DrawString("Temperature warning level ", f, b, x1, y_offset);
            f = new Font("Arial", 9, FontStyle.Regular);
            y_offset += Convert.ToInt32(f.Size) / 2 + Convert.ToInt32(f.Size);
            //##
            g.DrawString("- Magnet temperature", f, b, x1 + 5, y_offset);
            g.DrawString(BasisEinstellungen.MagTempWarn.ToString() + "°C", f, b, x2, y_offset);
            //##
            y_offset += Convert.ToInt32(f.Size) / 2 + Convert.ToInt32(f.Size);
            g.DrawString("- Device temperature 1", f, b, x1 + 5, y_offset);
            g.DrawString(BasisEinstellungen.KKTempWarn.ToString() + "°C", f, b, x2, y_offset);
            //##
            y_offset += Convert.ToInt32(f.Size) / 2 + Convert.ToInt32(f.Size);
            g.DrawString("- Device temperature 2", f, b, x1 + 5, y_offset);
            g.DrawString(BasisEinstellungen.OBTempWarn.ToString() + "°C", f, b, x2, y_offset);
            //###################
            f = new Font("Arial", 9, FontStyle.Bold);
            y_offset += Convert.ToInt32(f.Size) * 3;
            g.DrawString("Miscellaneous ", f, b, x1, y_offset);
            f = new Font("Arial", 9, FontStyle.Regular);
            //##
            y_offset += Convert.ToInt32(f.Size) / 2 + Convert.ToInt32(f.Size);
            g.DrawString("- HK Min ", f, b, x1 + 5, y_offset);
            // HK_Min is shown in hundredths of a percent. Dividing by 100.0f and formatting with
            // 0.00 turns 8550 into 85.50%, using the current culture's decimal separator.
            g.DrawString((BasisEinstellungen.HK_Min / 100.0f).ToString("0.00") + "%", f, b, x2, y_offset);
            // The two optional rows below each add a row step only when active. Everything further
            // down moves with them, including the saved start of the input tables.
            if (BasisEinstellungen.Zurueckregeln == ZUSTAND.AKTIV)
            {
                y_offset += Convert.ToInt32(f.Size) / 2 + Convert.ToInt32(f.Size);
                g.DrawString("- Reduce EP activ", f, b, x1 + 5, y_offset);
            }
            if (BasisEinstellungen.AutoMAG == ZUSTAND.AKTIV)
            {
                y_offset += Convert.ToInt32(f.Size) / 2 + Convert.ToInt32(f.Size);
                g.DrawString("- AutoMag, Automatic remagnetize after HK change", f, b, x1 + 5, y_offset);
            }
            //####################################################
            f = new Font("Arial", 9, FontStyle.Bold);
            y_offset += Convert.ToInt32(f.Size) * 3;
            // y_offset_line_2 records the height of the Inputs X1 heading. The holding force table
            // is later drawn in the x4 column from this same height, beside the input and output
            // tables.
            int y_offset_line_2 = y_offset;
            g.DrawString("Inputs X1", f, b, x1, y_offset);
            f = new Font("Arial", 9, FontStyle.Regular);
            y_offset += Convert.ToInt32(f.Size) / 2 + Convert.ToInt32(f.Size);
            //###
            g.DrawString("- 1", f, b, x1 + 5, y_offset);
            g.DrawString("	24V", f, b, x1, y_offset);
            // Pin functions are printed at x2 - 100, left of the magnet value columns, so
            // that the pin table fits in the left half.
            g.DrawString("Supply", f, b, x2 - 100, y_offset);
            y_offset += Convert.ToInt32(f.Size) / 2 + Convert.ToInt32(f.Size);
            //###
            g.DrawString("- 2", f, b, x1 + 5, y_offset);
            g.DrawString("	IN1", f, b, x1, y_offset);
            // A function that is not active prints a dash instead of being left out. Every pin row
            // is therefore always present, and the X1 table always has ten rows.
            if (BasisEinstellungen.Freigabe == ZUSTAND.AKTIV)
            {
                g.DrawString("Enable", f, b, x2 - 100, y_offset);
            }
            else
            {
                g.DrawString("-", f, b, x2 - 100, y_offset);
            }
            y_offset += Convert.ToInt32(f.Size) / 2 + Convert.ToInt32(f.Size);
            //###
            g.DrawString("- 3", f, b, x1 + 5, y_offset);
            g.DrawString("	IN2", f, b, x1, y_offset);
            // When reduce is active, its two parameters are printed at x2 - 40, to the right of
            // the Reduce label. They appear as raw values with % and %/s suffixes.
            if (BasisEinstellungen.Abtippen == ZUSTAND.AKTIV)
            {
                g.DrawString("Reduce", f, b, x2 - 100, y_offset);
                g.DrawString("[Offset = " + BasisEinstellungen.Abtippen_Offset.ToString() + "%, Change rate = " + BasisEinstellungen.Abtippen_Steilheit.ToString() + "%/s]", f, b, x2 - 40, y_offset);
            }
            else
            {
                g.DrawString("-", f, b, x2 - 100, y_offset);
            }
            y_offset += Convert.ToInt32(f.Size) / 2 + Convert.ToInt32(f.Size);
            //###
            g.DrawString("- 4", f, b, x1 + 5, y_offset);
            g.DrawString("	IN3", f, b, x1, y_offset);
            // Calibrate takes precedence. The VALVITRA n+1 MAG O.K. function is shown only when
            // calibration is not active.
            if (BasisEinstellungen.Kalib == ZUSTAND.AKTIV)
            {
                g.DrawString("Calibrate", f, b, x2 - 100, y_offset);
            }
            else if (BasisEinstellungen.USGn_plus_1_MAG_OK == ZUSTAND.AKTIV)
            {
                g.DrawString("VALVITRA n+1 MAG O.K.", f, b, x2 - 100, y_offset);
            }
            else
            {
                g.DrawString("-", f, b, x2 - 100, y_offset);
            }
            y_offset += Convert.ToInt32(f.Size) / 2 + Convert.ToInt32(f.Size);
            //###
            g.DrawString("- 5", f, b, x1 + 5, y_offset);
            g.DrawString("	IN4", f, b, x1, y_offset);
            // IN4 has a single optional function; without it the pin shows a dash.
            if (BasisEinstellungen.USGn_plus_1_OK == ZUSTAND.AKTIV)
            {
                g.DrawString("VALVITRA n+1 O.K.", f, b, x2 - 100, y_offset);
            }
            else
            {
                g.DrawString("-", f, b, x2 - 100, y_offset);
            }
            y_offset += Convert.ToInt32(f.Size) / 2 + Convert.ToInt32(f.Size);
            //###
            g.DrawString("- 6", f, b, x1 + 5, y_offset);
            g.DrawString("	IN5", f, b, x1, y_offset);
            // IN5 to IN8 share one mode setting. HK_FINE shows HK5 to HK8, MAGNETWAHL shows the
            // magnet selection, UMPOLPROGRAMMWAHL shows demagnetizing program bits 1 to 4, and any
            // other value shows a dash. The four chains test the modes in the same order, so a new
            // mode has to be added to all four.
            if (BasisEinstellungen.Funktion_IN5_8 == FKT_IN5_8.HK_FINE)
            {
                g.DrawString("HK5", f, b, x2 - 100, y_offset);
            }
            else if (BasisEinstellungen.Funktion_IN5_8 == FKT_IN5_8.MAGNETWAHL)
            {
                g.DrawString("Select Magnet 1 ", f, b, x2 - 100, y_offset);
            }
            else if (BasisEinstellungen.Funktion_IN5_8 == FKT_IN5_8.UMPOLPROGRAMMWAHL)
            {
                g.DrawString("Demagnetizing program Bit 1", f, b, x2 - 100, y_offset);
            }
            else
            {
                g.DrawString("-", f, b, x2 - 100, y_offset);
            }
            y_offset += Convert.ToInt32(f.Size) / 2 + Convert.ToInt32(f.Size);
            //###
            g.DrawString("- 7", f, b, x1 + 5, y_offset);
            g.DrawString("	IN6", f, b, x1, y_offset);
            if (BasisEinstellungen.Funktion_IN5_8 == FKT_IN5_8.HK_FINE)
            {
                g.DrawString("HK6", f, b, x2 - 100, y_offset);
            }
            else if (BasisEinstellungen.Funktion_IN5_8 == FKT_IN5_8.MAGNETWAHL)
            {
                g.DrawString("Select Magnet 2", f, b, x2 - 100, y_offset);
            }
            else if (BasisEinstellungen.Funktion_IN5_8 == FKT_IN5_8.UMPOLPROGRAMMWAHL)
            {
                g.DrawString("Demagnetizing program Bit 2", f, b, x2 - 100, y_offset);
            }
            else
            {
                g.DrawString("-", f, b, x2 - 100, y_offset);
            }
            y_offset += Convert.ToInt32(f.Size) / 2 + Convert.ToInt32(f.Size);
            //###
            g.DrawString("- 8", f, b, x1 + 5, y_offset);
            g.DrawString("	IN7", f, b, x1, y_offset);
            if (BasisEinstellungen.Funktion_IN5_8 == FKT_IN5_8.HK_FINE)
            {
                g.DrawString("HK7", f, b, x2 - 100, y_offset);
            }
            else if (BasisEinstellungen.Funktion_IN5_8 == FKT_IN5_8.MAGNETWAHL)
            {
                g.DrawString("Select Magnet 3", f, b, x2 - 100, y_offset);
            }
            else if (BasisEinstellungen.Funktion_IN5_8 == FKT_IN5_8.UMPOLPROGRAMMWAHL)
            {
                g.DrawString("Demagnetizing program Bit 3", f, b, x2 - 100, y_offset);
            }
            else
            {
                g.DrawString("-", f, b, x2 - 100, y_offset);
            }
            y_offset += Convert.ToInt32(f.Size) / 2 + Convert.ToInt32(f.Size);
            //###
            g.DrawString("- 9", f, b, x1 + 5, y_offset);
            g.DrawString("	IN8", f, b, x1, y_offset);
            if (BasisEinstellungen.Funktion_IN5_8 == FKT_IN5_8.HK_FINE)
            {
                g.DrawString("HK8", f, b, x2 - 100, y_offset);
            }
            else if (BasisEinstellungen.Funktion_IN5_8 == FKT_IN5_8.MAGNETWAHL)
            {
                g.DrawString("Select Magnet 4", f, b, x2 - 100, y_offset);
            }
            else if (BasisEinstellungen.Funktion_IN5_8 == FKT_IN5_8.UMPOLPROGRAMMWAHL)
            {
                g.DrawString("Demagnetizing program Bit 4", f, b, x2 - 100, y_offset);
            }
            else
            {
                g.DrawString("-", f, b, x2 - 100, y_offset);
            }
            y_offset += Convert.ToInt32(f.Size) / 2 + Convert.ToInt32(f.Size);
            //####
            g.DrawString("- 10", f, b, x1 + 5, y_offset);
            // GND closes the X1 table as pin 10, matching the 24V supply on pin 1.
            g.DrawString("	GND", f, b, x1, y_offset);
            g.DrawString("Supply", f, b, x2 - 100, y_offset);
            //#################
            f = new Font("Arial", 9, FontStyle.Bold);
            y_offset += Convert.ToInt32(f.Size) * 3;
            // The X2 table also has ten pins. Only pins 2 and 4 depend on settings; the rest are
            // fixed text.
            g.DrawString("Inputs X2", f, b, x1, y_offset);
            f = new Font("Arial", 9, FontStyle.Regular);
            y_offset += Convert.ToInt32(f.Size) / 2 + Convert.ToInt32(f.Size);
            //###
            g.DrawString("- 1", f, b, x1 + 5, y_offset);
            g.DrawString("	24V", f, b, x1, y_offset);
            g.DrawString("Supply", f, b, x2 - 100, y_offset);
            y_offset += Convert.ToInt32(f.Size) / 2 + Convert.ToInt32(f.Size);
            //###
            g.DrawString("- 2", f, b, x1 + 5, y_offset);
            // MAG_doppelt selects the two-press variant of pin 2. The continuous-signal tag
            // follows the function text, so it sits at x3 - 50 after the longer double-press text
            // and at x2 - 10 after the short Magnetize text. Both positions have to move if either
            // text changes length.
            if (BasisEinstellungen.MAG_doppelt == ZUSTAND.AKTIV)
            {
                g.DrawString("	MAG double", f, b, x1, y_offset);
                g.DrawString("2x in 3s -> Magnetize", f, b, x2 - 100, y_offset);
                if (BasisEinstellungen.MAG_Dauersignal == ZUSTAND.AKTIV) { g.DrawString("[Continuous]", f, b, x3-50, y_offset);}
            }
            else
            {
                g.DrawString("	MAG", f, b, x1, y_offset);
                g.DrawString("Magnetize", f, b, x2 - 100, y_offset);
                if (BasisEinstellungen.MAG_Dauersignal == ZUSTAND.AKTIV) { g.DrawString("[Continious signal]", f, b, x2-10, y_offset);}
            }
            y_offset += Convert.ToInt32(f.Size) / 2 + Convert.ToInt32(f.Size);
            //###
            g.DrawString("- 3", f, b, x1 + 5, y_offset);
            g.DrawString("	OFF", f, b, x1, y_offset);
            g.DrawString("Off", f, b, x2 - 100, y_offset);
            y_offset += Convert.ToInt32(f.Size) / 2 + Convert.ToInt32(f.Size);
            //###
            g.DrawString("- 4", f, b, x1 + 5, y_offset);
            // DEMAG_doppelt switches pin 4 between single and two-press wording in the same way.
            // Pin 4 has no continuous-signal tag.
            if (BasisEinstellungen.DEMAG_doppelt == ZUSTAND.AKTIV)
            {
                g.DrawString("	DEMAG double", f, b, x1, y_offset);
                g.DrawString("2x in 3s -> Demagnetize", f, b, x2 - 100, y_offset);
            }
            else
            {
                g.DrawString("	DEMAG", f, b, x1, y_offset);
                g.DrawString("Demagnetize", f, b, x2 - 100, y_offset);
            }
            y_offset += Convert.ToInt32(f.Size) / 2 + Convert.ToInt32(f.Size);
            //###
            g.DrawString("- 5", f, b, x1 + 5, y_offset);
            g.DrawString("	QUIT", f, b, x1, y_offset);
            g.DrawString("Quit errors", f, b, x2 - 100, y_offset);
            y_offset += Convert.ToInt32(f.Size) / 2 + Convert.ToInt32(f.Size);
            //###
            g.DrawString("- 6", f, b, x1 + 5, y_offset);
            // HK1 to HK4 only refer the reader to the holding force table, whose rows list every
            // combination of these four inputs.
            g.DrawString("	HK1", f, b, x1, y_offset);
            g.DrawString("See table \"Holding force\"", f, b, x2 - 100, y_offset);
            y_offset += Convert.ToInt32(f.Size) / 2 + Convert.ToInt32(f.Size);
            //###
            g.DrawString("- 7", f, b, x1 + 5, y_offset);
            g.DrawString("	HK2", f, b, x1, y_offset);
            g.DrawString("See table \"Holding force\"", f, b, x2 - 100, y_offset);
            y_offset += Convert.ToInt32(f.Size) / 2 + Convert.ToInt32(f.Size);
            //###
            g.DrawString("- 8", f, b, x1 + 5, y_offset);
            g.DrawString("	HK3", f, b, x1, y_offset);
            g.DrawString("See table \"Holding force\"", f, b, x2 - 100, y_offset);
            y_offset += Convert.ToInt32(f.Size) / 2 + Convert.ToInt32(f.Size);
            //###
            g.DrawString("- 9", f, b, x1 + 5, y_offset);
            g.DrawString("	HK4", f, b, x1, y_offset);
            g.DrawString("See table \"Holding force\"", f, b, x2 - 100, y_offset);
            y_offset += Convert.ToInt32(f.Size) / 2 + Convert.ToInt32(f.Size);
            //####
            g.DrawString("- 10", f, b, x1 + 5, y_offset);
            g.DrawString("	GND", f, b, x1, y_offset);
            g.DrawString("Supply", f, b, x2 - 100, y_offset);
            //###
            f = new Font("Arial", 9, FontStyle.Bold);
            y_offset += Convert.ToInt32(f.Size) * 3;
            // Pins 1 to 7 of X3 are fixed text. Pins 8 to 11 follow Funktion_OUT1_4 and pins 12
            // and 13 follow Funktion_OUT5_6. Every branch prints all of its pins, so the table
            // always has 13 rows whatever the modes are.
            g.DrawString("Outputs X3", f, b, x1, y_offset);
            f = new Font("Arial", 9, FontStyle.Regular);
            y_offset += Convert.ToInt32(f.Size) / 2 + Convert.ToInt32(f.Size);
            //###
            g.DrawString("- 1", f, b, x1 + 5, y_offset);
            g.DrawString("	24V", f, b, x1, y_offset);
            g.DrawString("Supply", f, b, x2 - 100, y_offset);
            y_offset += Convert.ToInt32(f.Size) / 2 + Convert.ToInt32(f.Size);
            //###
            g.DrawString("- 2", f, b, x1 + 5, y_offset);
            g.DrawString("	COM", f, b, x1, y_offset);
            g.DrawString("IO-Supply", f, b, x2 - 100, y_offset);
            y_offset += Convert.ToInt32(f.Size) / 2 + Convert.ToInt32(f.Size);
            //###
            g.DrawString("- 3", f, b, x1 + 5, y_offset);
            g.DrawString("	GND", f, b, x1, y_offset);
            g.DrawString("Supply", f, b, x2 - 100, y_offset);
            y_offset += Convert.ToInt32(f.Size) / 2 + Convert.ToInt32(f.Size);
            //###
            g.DrawString("- 4", f, b, x1 + 5, y_offset);
            g.DrawString("	MAG O.K.", f, b, x1, y_offset);
            g.DrawString("Magnet is activated", f, b, x2 - 100, y_offset);
            y_offset += Convert.ToInt32(f.Size) / 2 + Convert.ToInt32(f.Size);
            //###
            g.DrawString("- 5", f, b, x1 + 5, y_offset);
            g.DrawString("	DEMAG", f, b, x1, y_offset);
            g.DrawString("Demagnetizing program is running", f, b, x2 - 100, y_offset);
            y_offset += Convert.ToInt32(f.Size) / 2 + Convert.ToInt32(f.Size);
            //###
            g.DrawString("- 6", f, b, x1 + 5, y_offset);
            g.DrawString("	POT", f, b, x1, y_offset);
            g.DrawString("Power on magnet connection", f, b, x2 - 100, y_offset);
            y_offset += Convert.ToInt32(f.Size) / 2 + Convert.ToInt32(f.Size);
            //###
            g.DrawString("- 7", f, b, x1 + 5, y_offset);
            g.DrawString("	O.K.", f, b, x1, y_offset);
            // Pin 7 is the last fixed output. The row step for pin 8 is taken inside each branch
            // below, so every branch has to begin with it.
            g.DrawString("Device has no errors no warnings", f, b, x2 - 100, y_offset);
            //###
            if (BasisEinstellungen.Funktion_OUT1_4 == FKT_OUT1_4.RM_HK)
            {
                // RM_HK reports back HK1 to HK4. STANDARD maps error, warning and two holding
                // force comparisons. MAG_OK_MAG1_4 gives one MAG O.K. per magnet, and any other
                // value prints dashes for all four outputs.
                y_offset += Convert.ToInt32(f.Size) / 2 + Convert.ToInt32(f.Size);
                g.DrawString("- 8", f, b, x1 + 5, y_offset);
                g.DrawString("	OUT1", f, b, x1, y_offset);
                g.DrawString("Checkback signal HK1", f, b, x2 - 100, y_offset);
                y_offset += Convert.ToInt32(f.Size) / 2 + Convert.ToInt32(f.Size);
                g.DrawString("- 9", f, b, x1 + 5, y_offset);
                g.DrawString("	OUT2", f, b, x1, y_offset);
                g.DrawString("Checkback signal HK2", f, b, x2 - 100, y_offset);
                y_offset += Convert.ToInt32(f.Size) / 2 + Convert.ToInt32(f.Size);
                g.DrawString("- 10", f, b, x1 + 5, y_offset);
                g.DrawString("	OUT3", f, b, x1, y_offset);
                g.DrawString("Checkback signal HK3", f, b, x2 - 100, y_offset);
                y_offset += Convert.ToInt32(f.Size) / 2 + Convert.ToInt32(f.Size);
                g.DrawString("- 11", f, b, x1 + 5, y_offset);
                g.DrawString("	OUT4", f, b, x1, y_offset);
                g.DrawString("Checkback signal HK4", f, b, x2 - 100, y_offset);
            }
            else if (BasisEinstellungen.Funktion_OUT1_4 == FKT_OUT1_4.STANDARD)
            {
                y_offset += Convert.ToInt32(f.Size) / 2 + Convert.ToInt32(f.Size);
                g.DrawString("- 8", f, b, x1 + 5, y_offset);
                g.DrawString("	OUT1", f, b, x1, y_offset);
                g.DrawString("Error", f, b, x2 - 100, y_offset);
                y_offset += Convert.ToInt32(f.Size) / 2 + Convert.ToInt32(f.Size);
                g.DrawString("- 9", f, b, x1 + 5, y_offset);
                g.DrawString("	OUT2", f, b, x1, y_offset);
                g.DrawString("Warning", f, b, x2 - 100, y_offset);
                y_offset += Convert.ToInt32(f.Size) / 2 + Convert.ToInt32(f.Size);
                g.DrawString("- 10", f, b, x1 + 5, y_offset);
                g.DrawString("	OUT3", f, b, x1, y_offset);
                g.DrawString("HK < 100%", f, b, x2 - 100, y_offset);
                y_offset += Convert.ToInt32(f.Size) / 2 + Convert.ToInt32(f.Size);
                g.DrawString("- 11", f, b, x1 + 5, y_offset);
                g.DrawString("	OUT4", f, b, x1, y_offset);
                g.DrawString("HK >= HKMin", f, b, x2 - 100, y_offset);
            }
            else if (BasisEinstellungen.Funktion_OUT1_4 == FKT_OUT1_4.MAG_OK_MAG1_4)
            {
                y_offset += Convert.ToInt32(f.Size) / 2 + Convert.ToInt32(f.Size);
                g.DrawString("- 8", f, b, x1 + 5, y_offset);
                g.DrawString("	OUT1", f, b, x1, y_offset);
                g.DrawString("Mag1 MAG O.K.", f, b, x2 - 100, y_offset);
                y_offset += Convert.ToInt32(f.Size) / 2 + Convert.ToInt32(f.Size);
                g.DrawString("- 9", f, b, x1 + 5, y_offset);
                g.DrawString("	OUT2", f, b, x1, y_offset);
                g.DrawString("Mag2 MAG O.K.", f, b, x2 - 100, y_offset);
                y_offset += Convert.ToInt32(f.Size) / 2 + Convert.ToInt32(f.Size);
                g.DrawString("- 10", f, b, x1 + 5, y_offset);
                g.DrawString("	OUT3", f, b, x1, y_offset);
                g.DrawString("Mag3 MAG O.K.", f, b, x2 - 100, y_offset);
                y_offset += Convert.ToInt32(f.Size) / 2 + Convert.ToInt32(f.Size);
                g.DrawString("- 11", f, b, x1 + 5, y_offset);
                g.DrawString("	OUT4", f, b, x1, y_offset);
                g.DrawString("Mag4 MAG O.K.", f, b, x2 - 100, y_offset);
            }
            else
            {
                y_offset += Convert.ToInt32(f.Size) / 2 + Convert.ToInt32(f.Size);
                g.DrawString("- 8", f, b, x1 + 5, y_offset);
                g.DrawString("	OUT1", f, b, x1, y_offset);
                g.DrawString("-", f, b, x2 - 100, y_offset);
                y_offset += Convert.ToInt32(f.Size) / 2 + Convert.ToInt32(f.Size);
                g.DrawString("- 9", f, b, x1 + 5, y_offset);
                g.DrawString("	OUT2", f, b, x1, y_offset);
                g.DrawString("-", f, b, x2 - 100, y_offset);
                y_offset += Convert.ToInt32(f.Size) / 2 + Convert.ToInt32(f.Size);
                g.DrawString("- 10", f, b, x1 + 5, y_offset);
                g.DrawString("	OUT3", f, b, x1, y_offset);
                g.DrawString("-", f, b, x2 - 100, y_offset);
                y_offset += Convert.ToInt32(f.Size) / 2 + Convert.ToInt32(f.Size);
                g.DrawString("- 11", f, b, x1 + 5, y_offset);
                g.DrawString("	OUT4", f, b, x1, y_offset);
                g.DrawString("-", f, b, x2 - 100, y_offset);
            }
            // STANDARD and PULS_SIGNALE both describe magnet and demagnetizing state, the second
            // as single 500 ms pulses. Any other value labels both pins as fan supply.
            if (BasisEinstellungen.Funktion_OUT5_6 == FKT_OUT5_6.STANDARD)
            {
                y_offset += Convert.ToInt32(f.Size) / 2 + Convert.ToInt32(f.Size);
                g.DrawString("- 12", f, b, x1 + 5, y_offset);
                g.DrawString("	OUT5", f, b, x1, y_offset);
                g.DrawString("Magnet is activated", f, b, x2 - 100, y_offset);
                y_offset += Convert.ToInt32(f.Size) / 2 + Convert.ToInt32(f.Size);
                g.DrawString("- 13", f, b, x1 + 5, y_offset);
                g.DrawString("	OUT6", f, b, x1, y_offset);
                g.DrawString("Demagnetizing program is running", f, b, x2 - 100, y_offset);
            }
            else if (BasisEinstellungen.Funktion_OUT5_6 == FKT_OUT5_6.PULS_SIGNALE)
            {
                y_offset += Convert.ToInt32(f.Size) / 2 + Convert.ToInt32(f.Size);
                g.DrawString("- 12", f, b, x1 + 5, y_offset);
                g.DrawString("	OUT5", f, b, x1, y_offset);
                g.DrawString("Magnet is activated (single puls 500ms)", f, b, x2 - 100, y_offset);
                y_offset += Convert.ToInt32(f.Size) / 2 + Convert.ToInt32(f.Size);
                g.DrawString("- 13", f, b, x1 + 5, y_offset);
                g.DrawString("	OUT6", f, b, x1, y_offset);
                g.DrawString("Demagnetizing program ended(single puls 500ms)", f, b, x2 - 100, y_offset);
            }
            else
            {
                y_offset += Convert.ToInt32(f.Size) / 2 + Convert.ToInt32(f.Size);
                g.DrawString("- 12", f, b, x1 + 5, y_offset);
                g.DrawString("	OUT5", f, b, x1, y_offset);
                g.DrawString("Fan supply", f, b, x2 - 100, y_offset);
                y_offset += Convert.ToInt32(f.Size) / 2 + Convert.ToInt32(f.Size);
                g.DrawString("- 13", f, b, x1 + 5, y_offset);
                g.DrawString("	OUT6", f, b, x1, y_offset);
                g.DrawString("Fan supply", f, b, x2 - 100, y_offset);
            }
            //################
            y_offset = y_offset_line_2;
            // Jumping back to y_offset_line_2 draws the holding force table beside the input
            // tables. From here on, y_offset tracks only this right-hand column, so the licence
            // block is placed below it and not below the output table.
            f = new Font("Arial", 9, FontStyle.Bold);
            g.DrawString("Holding force", f, b, x4, y_offset);
            //###
            y_offset += Convert.ToInt32(f.Size) / 2 + Convert.ToInt32(f.Size);
            g.DrawString("- HK", f, b, x4 + 5, y_offset);
            // The heading and the bit columns share x4 + 5. The tab in the second string shifts
            // the 4 3 2 1 header over the bit pattern columns below, which list the states of HK4
            // to HK1 from left to right.
            g.DrawString("	4   3   2   1", f, b, x4 + 5, y_offset);
            //################
            int hk_index = 0;
            // hk_index picks which block of 16 Haftkraftstufe entries is printed: 0 to 15
            // normally, and 16 to 31 when Magnet1's type is ELEKTROPERMANENTMAGNET or any later
            // value in the enum order. Only Magnet1 decides, even in magnet-select mode. In the
            // second case Haftkraftstufe needs at least 32 entries, or the later reads fail with
            // an index exception.
            if (Magnet1.Magnetttyp >= MAGNETTYP.ELEKTROPERMANENTMAGNET) { hk_index = 16; }
            f = new Font("Arial", 9, FontStyle.Regular);
            y_offset += Convert.ToInt32(f.Size) / 2 + Convert.ToInt32(f.Size);
            // Each row reads the next entry and post-increments hk_index, so the entries are read
            // in table order. The row label always equals 16 minus the binary pattern. Example:
            // pattern 0101 is 5, so its row is labelled 11 and shows entry base + 5; an entry of
            // 7500 prints as 75.00%.
            g.DrawString("- 16", f, b, x4 + 5, y_offset);
            g.DrawString("	0   0   0   0", f, b, x4 + 5, y_offset);
            g.DrawString((Haftkraftstufe[hk_index++] / 100.0f).ToString("0.00") + "%", f, b, x4 + 140, y_offset);
            y_offset += Convert.ToInt32(f.Size) / 2 + Convert.ToInt32(f.Size);
            g.DrawString("- 15", f, b, x4 + 5, y_offset);
            g.DrawString("	0   0   0   1", f, b, x4 + 5, y_offset);
            g.DrawString((Haftkraftstufe[hk_index++] / 100.0f).ToString("0.00") + "%", f, b, x4 + 140, y_offset);
            y_offset += Convert.ToInt32(f.Size) / 2 + Convert.ToInt32(f.Size);
            g.DrawString("- 14", f, b, x4 + 5, y_offset);
            g.DrawString("	0   0   1   0", f, b, x4 + 5, y_offset);
            g.DrawString((Haftkraftstufe[hk_index++] / 100.0f).ToString("0.00") + "%", f, b, x4 + 140, y_offset);
            y_offset += Convert.ToInt32(f.Size) / 2 + Convert.ToInt32(f.Size);
            g.DrawString("- 13", f, b, x4 + 5, y_offset);
            g.DrawString("	0   0   1   1", f, b, x4 + 5, y_offset);
            g.DrawString((Haftkraftstufe[hk_index++] / 100.0f).ToString("0.00") + "%", f, b, x4 + 140, y_offset);
            y_offset += Convert.ToInt32(f.Size) / 2 + Convert.ToInt32(f.Size);
            g.DrawString("- 12", f, b, x4 + 5, y_offset);
            g.DrawString("	0   1   0   0", f, b, x4 + 5, y_offset);
            g.DrawString((Haftkraftstufe[hk_index++] / 100.0f).ToString("0.00") + "%", f, b, x4 + 140, y_offset);
            y_offset += Convert.ToInt32(f.Size) / 2 + Convert.ToInt32(f.Size);
            g.DrawString("- 11", f, b, x4 + 5, y_offset);
            g.DrawString("	0   1   0   1", f, b, x4 + 5, y_offset);
            g.DrawString((Haftkraftstufe[hk_index++] / 100.0f).ToString("0.00") + "%", f, b, x4 + 140, y_offset);
            y_offset += Convert.ToInt32(f.Size) / 2 + Convert.ToInt32(f.Size);
            g.DrawString("- 10", f, b, x4 + 5, y_offset);
            g.DrawString("	0   1   1   0", f, b, x4 + 5, y_offset);
            g.DrawString((Haftkraftstufe[hk_index++] / 100.0f).ToString("0.00") + "%", f, b, x4 + 140, y_offset);
            y_offset += Convert.ToInt32(f.Size) / 2 + Convert.ToInt32(f.Size);
            g.DrawString("- 9", f, b, x4 + 5, y_offset);
            g.DrawString("	0   1   1   1", f, b, x4 + 5, y_offset);
            g.DrawString((Haftkraftstufe[hk_index++] / 100.0f).ToString("0.00") + "%", f, b, x4 + 140, y_offset);
            y_offset += Convert.ToInt32(f.Size) / 2 + Convert.ToInt32(f.Size);
            g.DrawString("- 8", f, b, x4 + 5, y_offset);
            g.DrawString("	1   0   0   0", f, b, x4 + 5, y_offset);
            g.DrawString((Haftkraftstufe[hk_index++] / 100.0f).ToString("0.00") + "%", f, b, x4 + 140, y_offset);
            y_offset += Convert.ToInt32(f.Size) / 2 + Convert.ToInt32(f.Size);
            g.DrawString("- 7", f, b, x4 + 5, y_offset);
            g.DrawString("	1   0   0   1", f, b, x4 + 5, y_offset);
            g.DrawString((Haftkraftstufe[hk_index++] / 100.0f).ToString("0.00") + "%", f, b, x4 + 140, y_offset);
            y_offset += Convert.ToInt32(f.Size) / 2 + Convert.ToInt32(f.Size);
            g.DrawString("- 6", f, b, x4 + 5, y_offset);
            g.DrawString("	1   0   1   0", f, b, x4 + 5, y_offset);
            g.DrawString((Haftkraftstufe[hk_index++] / 100.0f).ToString("0.00") + "%", f, b, x4 + 140, y_offset);
            y_offset += Convert.ToInt32(f.Size) / 2 + Convert.ToInt32(f.Size);
            g.DrawString("- 5", f, b, x4 + 5, y_offset);
            g.DrawString("	1   0   1   1", f, b, x4 + 5, y_offset);
            g.DrawString((Haftkraftstufe[hk_index++] / 100.0f).ToString("0.00") + "%", f, b, x4 + 140, y_offset);
            y_offset += Convert.ToInt32(f.Size) / 2 + Convert.ToInt32(f.Size);
            g.DrawString("- 4", f, b, x4 + 5, y_offset);
            g.DrawString("	1   1   0   0", f, b, x4 + 5, y_offset);
            g.DrawString((Haftkraftstufe[hk_index++] / 100.0f).ToString("0.00") + "%", f, b, x4 + 140, y_offset);
            y_offset += Convert.ToInt32(f.Size) / 2 + Convert.ToInt32(f.Size);
            g.DrawString("- 3", f, b, x4 + 5, y_offset);
            g.DrawString("	1   1   0   1", f, b, x4 + 5, y_offset);
            g.DrawString((Haftkraftstufe[hk_index++] / 100.0f).ToString("0.00") + "%", f, b, x4 + 140, y_offset);
            y_offset += Convert.ToInt32(f.Size) / 2 + Convert.ToInt32(f.Size);
            g.DrawString("- 2", f, b, x4 + 5, y_offset);
            g.DrawString("	1   1   1   0", f, b, x4 + 5, y_offset);
            g.DrawString((Haftkraftstufe[hk_index++] / 100.0f).ToString("0.00") + "%", f, b, x4 + 140, y_offset);
            y_offset += Convert.ToInt32(f.Size) / 2 + Convert.ToInt32(f.Size);
            g.DrawString("- 1", f, b, x4 + 5, y_offset);
            g.DrawString("	1   1   1   1", f, b, x4 + 5, y_offset);
            // After this read, hk_index is base + 16 and is not used again. The sixteen rows must
            // stay in this order, because inserting or reordering a row shifts the entry shown on
            // every later row.
            g.DrawString((Haftkraftstufe[hk_index++] / 100.0f).ToString("0.00") + "%", f, b, x4 + 140, y_offset);
            //###################
            f = new Font("Arial", 9, FontStyle.Bold);
            // The licence block starts one section break below the last holding force row, still
            // in the x4 column.
            y_offset += Convert.ToInt32(f.Size) * 3;
            g.DrawString("Software licence", f, b, x4, y_offset);
            y_offset += Convert.ToInt32(f.Size) / 2 + Convert.ToInt32(f.Size);
            f = new Font("Arial", 9, FontStyle.Regular);
            // The licence bytes are read as bit flags, highest bit first. SW_Freigabe1 bits 128
            // down to 1 give eight entries, and SW_Freigabe2 bits 128, 64 and 32 give three more;
            // its lower five bits print nothing. A lone dash means both bytes are zero. Example:
            // SW_Freigabe1 = 160 (128 + 32) with SW_Freigabe2 = 0 prints Magnet data and Holding
            // force.
            if (SW_Freigabe1 == 0 && SW_Freigabe2 == 0)
            {
                g.DrawString("- ", f, b, x4 + 5, y_offset);
            }
            else
            {
                if ((SW_Freigabe1 & 128) > 0)
                {                   
                    // Magnet data is drawn on the current row without a step. Every later entry
                    // advances one row before it draws.
                    g.DrawString("- Magnet data", f, b, x4 + 5, y_offset);                  
                }                   
                if ((SW_Freigabe1 & 64) > 0)
                {
                    y_offset += Convert.ToInt32(f.Size) / 2 + Convert.ToInt32(f.Size);
                    g.DrawString("- Demagnetzing program", f, b, x4 + 5, y_offset);
                }
                if ((SW_Freigabe1 & 32) > 0)
                {
                    y_offset += Convert.ToInt32(f.Size) / 2 + Convert.ToInt32(f.Size);
                    g.DrawString("- Holding force", f, b, x4 + 5, y_offset);
                }
                if ((SW_Freigabe1 & 16) > 0)
                {
                    y_offset += Convert.ToInt32(f.Size) / 2 + Convert.ToInt32(f.Size);
                    g.DrawString("- IO setting", f, b, x4 + 5, y_offset);
                }
                if ((SW_Freigabe1 & 8) > 0)
                {
                    y_offset += Convert.ToInt32(f.Size) / 2 + Convert.ToInt32(f.Size);
                    g.DrawString("- Remote control", f, b, x4 + 5, y_offset);
                }
                if ((SW_Freigabe1 & 4) > 0)
                {
                    y_offset += Convert.ToInt32(f.Size) / 2 + Convert.ToInt32(f.Size);
                    g.DrawString("- Supply", f, b, x4 + 5, y_offset);
                }
                if ((SW_Freigabe1 & 2) > 0)
                {
                    y_offset += Convert.ToInt32(f.Size) / 2 + Convert.ToInt32(f.Size);
                    g.DrawString("- Calibration data", f, b, x4 + 5, y_offset);
                }
                if ((SW_Freigabe1 & 1) > 0)
                {
                    y_offset += Convert.ToInt32(f.Size) / 2 + Convert.ToInt32(f.Size);
                    g.DrawString("- Temperature warn level", f, b, x4 + 5, y_offset);
                }
                // The SW_Freigabe2 flags continue the same list in the same column, directly after
                // the SW_Freigabe1 entries.
                if ((SW_Freigabe2 & 128) > 0)
                {
                    y_offset += Convert.ToInt32(f.Size) / 2 + Convert.ToInt32(f.Size);
                    g.DrawString("- Loop control setting", f, b, x4 + 5, y_offset);
                }
                if ((SW_Freigabe2 & 64) > 0)
                {
                    y_offset += Convert.ToInt32(f.Size) / 2 + Convert.ToInt32(f.Size);
                    g.DrawString("- Monitor", f, b, x4 + 5, y_offset);
                }
                if ((SW_Freigabe2 & 32) > 0)
                {
                    y_offset += Convert.ToInt32(f.Size) / 2 + Convert.ToInt32(f.Size);
                    g.DrawString("- Error and event log", f, b, x4 + 5, y_offset);
                }
            }
            // The pen and the font held in f at this point are disposed here. The Graphics comes
            // from the event arguments, and this method does not dispose it.
            f.Dispose();
            pen.Dispose();
        }
    }
}
