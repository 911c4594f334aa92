/*
 * Renders the English configuration sheet of a VALVITRA 757 device onto one printed page, using
 * the form's device settings, the four magnet objects, the holding-force array, the licence bytes
 * and a few text controls. Every string is placed by hand. A running y coordinate, drucky, is
 * advanced by a step derived from the current font size before each row, and fixed x columns hold
 * labels and values. The left side runs from top to bottom through device, magnet, general,
 * temperature, input and output data. The holding-force table and licence list go into a
 * right-hand column that restarts at the y where the input section begins. In magnet selection
 * mode (MAGNETWAHL) four magnet columns and extra rows appear; otherwise only magnet 1 is shown.
 */
using System;
using System.Data;
using System.Drawing;
using System.Text;
using System.Windows.Forms;
using System.IO.Ports;
using System.Threading;
using System.Drawing.Printing;

namespace InsideVALVITRA
{
	public partial class Form1 : Form
	{
		/// <summary>
		/// Draws the whole sheet in a single call and has the signature of a PrintPage handler.
		/// HasMorePages is never set, so the document ends with this page and all content has to
		/// fit on it. Most rows use 9-point fonts, so a regular row advances 9/2 + 9 = 13 units
		/// (integer division) and a section heading advances 9*3 = 27 units.
		/// </summary>
		private void PrintKofigblatt757English_PrintPage(object sender, PrintPageEventArgs e)
		{
			// X columns in page units. rl = 55 holds row labels and rr = 305 is the first value
			// column (magnet 1). rl2 = 405, rr2 = 505 and rr3 = 605 hold magnets 2 to 4, so each
			// magnet column is 100 units wide. rr2 also anchors the right-hand holding-force and
			// licence block.
			int rl = 50+5;
			int rr = 300+5;
			int rl2 = 400+5;
			int rr2 = 500+5;
			int rr3 = 600+5;

			Graphics g1 = e.Graphics;
			Brush p = Brushes.Black;
			Font f = new Font("Arial", 10, FontStyle.Regular);
			
			int drucky = 45;
			g1.DrawString("Attachment", f, Brushes.Black, 700-55,drucky);
			
			// The rule line sits at a fixed y of 63 from x = 50 to 718, independent of drucky,
			// just under the "Attachment" label drawn at y = 45.
			Point point1 = new Point(50,63);
			Point point2 = new Point(718,63);
			Pen blackPen = new Pen(Brushes.Black);
			g1.DrawLine(blackPen, point1, point2);

			f = new Font("Arial", 14, FontStyle.Bold);
			// The 14-point title step is 14*2 + 5 = 33, moving drucky from 45 to 78. The step
			// after the title adds 28 (106) for the "Original" line. The 11-point step below adds
			// 11*8 = 88, so the date and device number row lands at 194.
			drucky += Convert.ToInt32(f.Size)*2+5;
			g1.DrawString("Configuration sheet VALVITRA 757", f, Brushes.Black, rl,drucky);
			// Places the logo's top-left corner on the title row at column rr2; the using block
			// disposes the image right after it is drawn.
			using(Image logo = InsideVALVITRA.Properties.Resources.zenlalio2)
				g1.DrawImage(logo,rr2,drucky);
			drucky += Convert.ToInt32(f.Size)*2;
			
			f = new Font("Arial", 11, FontStyle.Regular);
			// A nonzero LI.Freigabe prints "Original" here and, at the software version row,
			// switches the source from tB_SW_Version to tB_ausgelieferte_SW_Version. Both checks
			// read the same value, so the marker and the version source stay consistent.
			if(LI.Freigabe != 0)
				g1.DrawString("Original", f, Brushes.Black, rl,drucky);

			drucky += Convert.ToInt32(f.Size)*8;
			
			f = new Font("Arial", 9, FontStyle.Regular);
			// Drawn on the same row as the device number because drucky is not advanced in
			// between. The "s" format gives the sortable year-month-dayThour:minute:second
			// pattern.
			g1.DrawString(DateTime.Now.ToString("s"), f, Brushes.Black, rr2, drucky);

			f = new Font("Arial", 9, FontStyle.Bold);
			// Decodes the 16 bytes of EE_Einstellungen starting at index 20 as UTF-8, with no
			// trimming of the result. The array must hold at least 36 bytes, or GetString throws
			// ArgumentOutOfRangeException.
			string sGeraetenummer = Encoding.UTF8.GetString(EE_Einstellungen, 20, 16);
			g1.DrawString("Device number", f, Brushes.Black, rl,drucky);
			f = new Font("Arial", 9, FontStyle.Regular);
			g1.DrawString(sGeraetenummer, f, Brushes.Black, rr,drucky);

			f = new Font("Arial", 9, FontStyle.Bold);
			drucky += Convert.ToInt32(f.Size)*3;
			g1.DrawString("Software version", f, Brushes.Black, rl,drucky);
			f = new Font("Arial", 9, FontStyle.Regular);
			// Chooses the version text source from the same LI.Freigabe flag that printed the
			// "Original" marker.
			if(LI.Freigabe == 0)
				g1.DrawString(tB_SW_Version.Text, f, Brushes.Black, rr,drucky);
			else
				g1.DrawString(tB_ausgelieferte_SW_Version.Text, f, Brushes.Black, rr,drucky);

			f = new Font("Arial", 9, FontStyle.Bold);
			drucky += Convert.ToInt32(f.Size)*3;
			g1.DrawString("Magnet data ", f, Brushes.Black, rl,drucky);
			f = new Font("Arial", 9, FontStyle.Regular);
			// In MAGNETWAHL mode a heading is printed for each of the four magnets, and every
			// magnet row below also fills the rl2, rr2 and rr3 columns. In any other mode the
			// headings are omitted and only the Magnet1 value in column rr is printed.
			if( BasisEinstellungen.Funktion_IN5_8 == FKT_IN5_8.MAGNETWAHL )
			{
				g1.DrawString("Magnet1", f, Brushes.Black, rr,drucky);
				g1.DrawString("Magnet2", f, Brushes.Black, rl2,drucky);
				g1.DrawString("Magnet3", f, Brushes.Black, rr2,drucky);
				g1.DrawString("Magnet4", f, Brushes.Black, rr3,drucky);
			}
			
			// Row step for 9-point text: 9/2 is 4 by integer division, plus 9, gives 13 units per
			// row.
			drucky += Convert.ToInt32(f.Size)/2 + Convert.ToInt32(f.Size);
			g1.DrawString("- Magnet type", f, Brushes.Black, rl+5,drucky);
			// Maps the magnet type to a short code: ELEKTROMAGNET prints EL,
			// ELEKTROPERMANENTMAGNET prints EP, and every other value falls through to Nd. The
			// same three-way mapping is repeated for magnets 2 to 4 below.
			if(Magnet1.Magnetttyp == MAGNETTYP.ELEKTROMAGNET)
				g1.DrawString("EL", f, Brushes.Black, rr,drucky);
			else if(Magnet1.Magnetttyp == MAGNETTYP.ELEKTROPERMANENTMAGNET)
				g1.DrawString("EP", f, Brushes.Black, rr,drucky);
			else
				g1.DrawString("Nd", f, Brushes.Black, rr,drucky);
			if( BasisEinstellungen.Funktion_IN5_8 == FKT_IN5_8.MAGNETWAHL )
			{
				if(Magnet2.Magnetttyp == MAGNETTYP.ELEKTROMAGNET)
					g1.DrawString("EL", f, Brushes.Black, rl2,drucky);
				else if(Magnet2.Magnetttyp == MAGNETTYP.ELEKTROPERMANENTMAGNET)
					g1.DrawString("EP", f, Brushes.Black, rl2,drucky);
				else
					g1.DrawString("Nd", f, Brushes.Black, rl2,drucky);

				if(Magnet3.Magnetttyp == MAGNETTYP.ELEKTROMAGNET)
					g1.DrawString("EL", f, Brushes.Black, rr2,drucky);
				else if(Magnet3.Magnetttyp == MAGNETTYP.ELEKTROPERMANENTMAGNET)
					g1.DrawString("EP", f, Brushes.Black, rr2,drucky);
				else
					g1.DrawString("Nd", f, Brushes.Black, rr2,drucky);

				if(Magnet4.Magnetttyp == MAGNETTYP.ELEKTROMAGNET)
					g1.DrawString("EL", f, Brushes.Black, rr3,drucky);
				else if(Magnet4.Magnetttyp == MAGNETTYP.ELEKTROPERMANENTMAGNET)
					g1.DrawString("EP", f, Brushes.Black, rr3,drucky);
				else
					g1.DrawString("Nd", f, Brushes.Black, rr3,drucky);
			}
			
			drucky += Convert.ToInt32(f.Size)/2 + Convert.ToInt32(f.Size);
			g1.DrawString("- Magnet voltage", f, Brushes.Black, rl+5,drucky);
			// Values are printed with their default ToString and the unit suffix appended
			// directly, e.g. 24 becomes "24V".
			g1.DrawString(Magnet1.Nennspannung.ToString() + "V", f, Brushes.Black, rr,drucky);
			if( BasisEinstellungen.Funktion_IN5_8 == FKT_IN5_8.MAGNETWAHL )
			{
				g1.DrawString(Magnet2.Nennspannung.ToString() + "V", f, Brushes.Black, rl2,drucky);
				g1.DrawString(Magnet3.Nennspannung.ToString() + "V", f, Brushes.Black, rr2,drucky);
				g1.DrawString(Magnet4.Nennspannung.ToString() + "V", f, Brushes.Black, rr3,drucky);
			}

			drucky += Convert.ToInt32(f.Size)/2 + Convert.ToInt32(f.Size);
			g1.DrawString("- Magnet current", f, Brushes.Black, rl+5,drucky);
			g1.DrawString(Magnet1.Nennstrom.ToString() + "A", f, Brushes.Black, rr,drucky);
			if( BasisEinstellungen.Funktion_IN5_8 == FKT_IN5_8.MAGNETWAHL )
			{
				g1.DrawString(Magnet2.Nennstrom.ToString() + "A", f, Brushes.Black, rl2,drucky);
				g1.DrawString(Magnet3.Nennstrom.ToString() + "A", f, Brushes.Black, rr2,drucky);
				g1.DrawString(Magnet4.Nennstrom.ToString() + "A", f, Brushes.Black, rr3,drucky);
			}

			drucky += Convert.ToInt32(f.Size)/2 + Convert.ToInt32(f.Size);
			g1.DrawString("- Pulse width", f, Brushes.Black, rl+5,drucky);
			g1.DrawString(Magnet1.Pulszeit.ToString() + "ms", f, Brushes.Black, rr,drucky);
			if( BasisEinstellungen.Funktion_IN5_8 == FKT_IN5_8.MAGNETWAHL )
			{
				g1.DrawString(Magnet2.Pulszeit.ToString() + "ms", f, Brushes.Black, rl2,drucky);
				g1.DrawString(Magnet3.Pulszeit.ToString() + "ms", f, Brushes.Black, rr2,drucky);
				g1.DrawString(Magnet4.Pulszeit.ToString() + "ms", f, Brushes.Black, rr3,drucky);
			}

			drucky += Convert.ToInt32(f.Size)/2 + Convert.ToInt32(f.Size);
			g1.DrawString("- Loop control setting", f, Brushes.Black, rl+5,drucky);
			// STROMREGELUNG prints I; any other mode prints U. The same mapping applies to each
			// further magnet column.
			if(Magnet1.Regelungsmodus == REGELUNGSMODUS.STROMREGELUNG)
				g1.DrawString("I", f, Brushes.Black, rr,drucky);
			else
				g1.DrawString("U", f, Brushes.Black, rr,drucky);
			if( BasisEinstellungen.Funktion_IN5_8 == FKT_IN5_8.MAGNETWAHL )
			{
				if(Magnet2.Regelungsmodus == REGELUNGSMODUS.STROMREGELUNG)
					g1.DrawString("I", f, Brushes.Black, rl2,drucky);
				else
					g1.DrawString("U", f, Brushes.Black, rl2,drucky);

				if(Magnet3.Regelungsmodus == REGELUNGSMODUS.STROMREGELUNG)
					g1.DrawString("I", f, Brushes.Black, rr2,drucky);
				else
					g1.DrawString("U", f, Brushes.Black, rr2,drucky);

				if(Magnet4.Regelungsmodus == REGELUNGSMODUS.STROMREGELUNG)
					g1.DrawString("I", f, Brushes.Black, rr3,drucky);
				else
					g1.DrawString("U", f, Brushes.Black, rr3,drucky);
			}
			// The demagnetizing program row exists only in MAGNETWAHL mode; in other modes no row
			// is added here.
			if( BasisEinstellungen.Funktion_IN5_8 == FKT_IN5_8.MAGNETWAHL )
			{
				drucky += Convert.ToInt32(f.Size)/2 + Convert.ToInt32(f.Size);
				g1.DrawString("- Demagnetizing program (if S1 = 0)", f, Brushes.Black, rl+5,drucky);
				// Convert.ToString with base 16 prints lowercase hexadecimal without a prefix,
				// e.g. 26 becomes "1a".
				g1.DrawString(Convert.ToString(Magnet1.Umpolprogramm,16), f, Brushes.Black, rr,drucky);
				if( BasisEinstellungen.Funktion_IN5_8 == FKT_IN5_8.MAGNETWAHL )
				{
					g1.DrawString(Convert.ToString(Magnet2.Umpolprogramm,16), f, Brushes.Black, rl2,drucky);
					g1.DrawString(Convert.ToString(Magnet3.Umpolprogramm,16), f, Brushes.Black, rr2,drucky);
					g1.DrawString(Convert.ToString(Magnet4.Umpolprogramm,16), f, Brushes.Black, rr3,drucky);
				}
			}
			// Always adds one row step, which leaves a gap between the last magnet row and the
			// overdrive rows.
			drucky += Convert.ToInt32(f.Size)/2 + Convert.ToInt32(f.Size);

			// Uebererregung:
			int druckyKorrektur = drucky;
			// druckyKorrektur holds the base y of the overdrive rows. Each magnet's block restarts
			// from it, so all magnets share the same two rows. isHeaderOverdrivePrinted makes the
			// two row labels appear only once, drawn by whichever magnet prints first.
			bool isHeaderOverdrivePrinted = false;
			// A magnet shows overdrive values only when both Zeit and Prozent are nonzero; if
			// either is 0 its column stays empty. If no magnet qualifies, drucky stays at
			// druckyKorrektur and the section adds no rows.
			if( (Magnet1.Uebererregung.Zeit == 0)||(Magnet1.Uebererregung.Prozent == 0) )
				;
			else
			{
				// Example: with druckyKorrektur = 500, the percent row is at 513 and the time row
				// at 526. Later magnets reset to the same 513 and 526, so drucky ends at 526
				// whenever any magnet printed.
				drucky = druckyKorrektur + Convert.ToInt32(f.Size)/2 + Convert.ToInt32(f.Size);
				g1.DrawString("- Overdrive", f, Brushes.Black, rl+5,drucky);
				g1.DrawString(Magnet1.Uebererregung.Prozent.ToString() + "%", f, Brushes.Black, rr,drucky);
				drucky += Convert.ToInt32(f.Size)/2 + Convert.ToInt32(f.Size);
				g1.DrawString("- Overdrive time", f, Brushes.Black, rl+5,drucky);
				g1.DrawString(Magnet1.Uebererregung.Zeit.ToString() + "s", f, Brushes.Black, rr,drucky);
				isHeaderOverdrivePrinted = true;
			}
			if( BasisEinstellungen.Funktion_IN5_8 == FKT_IN5_8.MAGNETWAHL )
			{
				if( (Magnet2.Uebererregung.Zeit == 0)||(Magnet2.Uebererregung.Prozent == 0) )
					;
				else
				{
					// The labels are drawn here only if magnet 1 had no overdrive values; the
					// percent and time values go into column rl2.
					drucky = druckyKorrektur + Convert.ToInt32(f.Size)/2 + Convert.ToInt32(f.Size);
					if(!isHeaderOverdrivePrinted)
						g1.DrawString("- Overdrive", f, Brushes.Black, rl+5,drucky);
					g1.DrawString(Magnet2.Uebererregung.Prozent.ToString() + "%", f, Brushes.Black, rl2,drucky);
					drucky += Convert.ToInt32(f.Size)/2 + Convert.ToInt32(f.Size);
					if(!isHeaderOverdrivePrinted)
						g1.DrawString("- Overdrive time", f, Brushes.Black, rl+5,drucky);
					g1.DrawString(Magnet2.Uebererregung.Zeit.ToString() + "s", f, Brushes.Black, rl2,drucky);
					isHeaderOverdrivePrinted = true;
				}
				if( (Magnet3.Uebererregung.Zeit == 0)||(Magnet3.Uebererregung.Prozent == 0) )
					;
				else
				{
					drucky = druckyKorrektur + Convert.ToInt32(f.Size)/2 + Convert.ToInt32(f.Size);
					if(!isHeaderOverdrivePrinted)
						g1.DrawString("- Overdrive", f, Brushes.Black, rl+5,drucky);
					g1.DrawString(Magnet3.Uebererregung.Prozent.ToString() + "%", f, Brushes.Black, rr2,drucky);
					drucky += Convert.ToInt32(f.Size)/2 + Convert.ToInt32(f.Size);
					if(!isHeaderOverdrivePrinted)
						g1.DrawString("- Overdrive time", f, Brushes.Black, rl+5,drucky);
					g1.DrawString(Magnet3.Uebererregung.Zeit.ToString() + "s", f, Brushes.Black, rr2,drucky);
					isHeaderOverdrivePrinted = true;
				}
				if( (Magnet4.Uebererregung.Zeit == 0)||(Magnet4.Uebererregung.Prozent == 0) )
					;
				else
				{
					drucky = druckyKorrektur + Convert.ToInt32(f.Size)/2 + Convert.ToInt32(f.Size);
					if(!isHeaderOverdrivePrinted)
						g1.DrawString("- Overdrive", f, Brushes.Black, rl+5,drucky);
					g1.DrawString(Magnet4.Uebererregung.Prozent.ToString() + "%", f, Brushes.Black, rr3,drucky);
					drucky += Convert.ToInt32(f.Size)/2 + Convert.ToInt32(f.Size);
					if(!isHeaderOverdrivePrinted)
						g1.DrawString("- Overdrive time", f, Brushes.Black, rl+5,drucky);
					g1.DrawString(Magnet4.Uebererregung.Zeit.ToString() + "s", f, Brushes.Black, rr3,drucky);
				}
			}
			// The bold and regular 9-point fonts have the same Size, so heading and row steps stay
			// 27 and 13 units.
			f = new Font("Arial", 9, FontStyle.Bold);
			drucky += Convert.ToInt32(f.Size)*3;
			g1.DrawString("General ", f, Brushes.Black, rl,drucky);
			f = new Font("Arial", 9, FontStyle.Regular);
			drucky += Convert.ToInt32(f.Size)/2 + Convert.ToInt32(f.Size);
			g1.DrawString("- Supply voltage", f, Brushes.Black, rl+5,drucky);
			g1.DrawString(BasisEinstellungen.Nennspannung.ToString() + "V", f, Brushes.Black, rr,drucky);
			drucky += Convert.ToInt32(f.Size)/2 + Convert.ToInt32(f.Size);
			g1.DrawString("- PWM frequency", f, Brushes.Black, rl+5,drucky);
			g1.DrawString(BasisEinstellungen.Netzfrequenz.ToString() + "kHz", f, Brushes.Black, rr,drucky);

			f = new Font("Arial", 9, FontStyle.Bold);
			drucky += Convert.ToInt32(f.Size)*3;
			g1.DrawString("Temperature warning level ", f, Brushes.Black, rl,drucky);
			f = new Font("Arial", 9, FontStyle.Regular);
			drucky += Convert.ToInt32(f.Size)/2 + Convert.ToInt32(f.Size);
			g1.DrawString("- Magnet temperature", f, Brushes.Black, rl+5,drucky);
			g1.DrawString(BasisEinstellungen.MagTempWarn.ToString() + "°C", f, Brushes.Black, rr,drucky);
			drucky += Convert.ToInt32(f.Size)/2 + Convert.ToInt32(f.Size);
			g1.DrawString("- Device temperature", f, Brushes.Black, rl+5,drucky);
			g1.DrawString(BasisEinstellungen.KKTempWarn.ToString() + "°C", f, Brushes.Black, rr,drucky);

			f = new Font("Arial", 9, FontStyle.Bold);
			drucky += Convert.ToInt32(f.Size)*3;
			g1.DrawString("Micellaneous ", f, Brushes.Black, rl,drucky);
			f = new Font("Arial", 9, FontStyle.Regular);
			drucky += Convert.ToInt32(f.Size)/2 + Convert.ToInt32(f.Size);
			g1.DrawString("- HK Min ", f, Brushes.Black, rl+5,drucky);
			// The stored value is divided by 100 and printed with two decimals and a percent sign,
			// e.g. 1250 becomes "12.50%". The decimal separator follows the current culture.
			g1.DrawString(((float)BasisEinstellungen.HK_Min/100).ToString("0.00") + "%", f, Brushes.Black, rr,drucky);
			// Each optional row is added only when its flag is AKTIV. With neither flag set, the
			// section ends after the HK Min row.
			if( BasisEinstellungen.Zurueckregeln == ZUSTAND.AKTIV )
			{
				drucky += Convert.ToInt32(f.Size)/2 + Convert.ToInt32(f.Size);
				g1.DrawString("- Reduce EP activ", f, Brushes.Black, rl+5,drucky);
			}
			if( BasisEinstellungen.AutoMAG == ZUSTAND.AKTIV )
			{
				drucky += Convert.ToInt32(f.Size)/2 + Convert.ToInt32(f.Size);
				g1.DrawString("- AutoMag, Automatic remagnetize after HK change", f, Brushes.Black, rl+5,drucky);
			}


			f = new Font("Arial", 9, FontStyle.Bold);
			drucky += Convert.ToInt32(f.Size)*3;
			// druckyOben saves the y of the "Inputs X3" heading. The holding-force table later
			// restarts from this y at column rr2, so the right-hand block lines up with the input
			// and output lists on the left.
			int druckyOben = drucky;
			g1.DrawString("Inputs X3", f, Brushes.Black, rl,drucky);
			f = new Font("Arial", 9, FontStyle.Regular);
			drucky += Convert.ToInt32(f.Size)/2 + Convert.ToInt32(f.Size);
			g1.DrawString("- 1", f, Brushes.Black, rl+5,drucky);
			// Each pin row draws three strings at the same y: the pin label at rl+5, the
			// tab-prefixed signal name at rl, and the function text at rr-100 = 205.
			g1.DrawString("	24V", f, Brushes.Black, rl,drucky);
			g1.DrawString("Supply", f, Brushes.Black, rr-100,drucky);
			// With IN5_8_OHNE_FKT, pins 2 to 5 show functions switched on by individual flags, and
			// an inactive flag prints "-". In any other mode, IN1 to IN4 are labelled from the
			// mode as HK5 to HK8, magnet selection or demagnetizing-program bits, and an unmatched
			// mode prints "-".
			if( BasisEinstellungen.Funktion_IN5_8 == FKT_IN5_8.IN5_8_OHNE_FKT )
			{
				drucky += Convert.ToInt32(f.Size)/2 + Convert.ToInt32(f.Size);
				g1.DrawString("- 2", f, Brushes.Black, rl+5,drucky);
				g1.DrawString("	IN1", f, Brushes.Black, rl,drucky);
				if( BasisEinstellungen.Freigabe == ZUSTAND.AKTIV )
					g1.DrawString("Enable", f, Brushes.Black, rr-100,drucky);
				else
					g1.DrawString("-", f, Brushes.Black, rr-100,drucky);
				drucky += Convert.ToInt32(f.Size)/2 + Convert.ToInt32(f.Size);
				g1.DrawString("- 3", f, Brushes.Black, rl+5,drucky);
				g1.DrawString("	IN2", f, Brushes.Black, rl,drucky);
				if( BasisEinstellungen.Abtippen == ZUSTAND.AKTIV )
				{
					g1.DrawString("Reduce", f, Brushes.Black, rr-100,drucky);
					// The reduce parameters follow at rr-40 = 265, after the "Reduce" text. Offset
					// and change rate are concatenated with their default ToString.
					g1.DrawString("[Offset = " + BasisEinstellungen.Abtippen_Offset + "%, Change rate = " + BasisEinstellungen.Abtippen_Steilheit + "%/s]", f, Brushes.Black, rr-40,drucky);
				}
				else
					g1.DrawString("-", f, Brushes.Black, rr-100,drucky);
				drucky += Convert.ToInt32(f.Size)/2 + Convert.ToInt32(f.Size);
				g1.DrawString("- 4", f, Brushes.Black, rl+5,drucky);
				g1.DrawString("	IN3", f, Brushes.Black, rl,drucky);
				// Calibrate takes precedence over "VALVITRA n+1 MAG O.K." when both are active. Only
				// one function is printed.
				if( BasisEinstellungen.Kalib == ZUSTAND.AKTIV )
					g1.DrawString("Calibrate", f, Brushes.Black, rr-100,drucky);
				else if( BasisEinstellungen.USGn_plus_1_MAG_OK == ZUSTAND.AKTIV )
					g1.DrawString("VALVITRA n+1 MAG O.K.", f, Brushes.Black, rr-100,drucky);
				else
					g1.DrawString("-", f, Brushes.Black, rr-100,drucky);
				drucky += Convert.ToInt32(f.Size)/2 + Convert.ToInt32(f.Size);
				g1.DrawString("- 5", f, Brushes.Black, rl+5,drucky);
				g1.DrawString("	IN4", f, Brushes.Black, rl,drucky);
				// IN4 is checked separately from the IN3 choice above, so the n+1 O.K. function
				// can appear here even when IN3 shows another function.
				if( BasisEinstellungen.USGn_plus_1_OK == ZUSTAND.AKTIV )
					g1.DrawString("VALVITRA n+1 O.K.", f, Brushes.Black, rr-100,drucky);
				else
					g1.DrawString("-", f, Brushes.Black, rr-100,drucky);
			}
			else
			{
				drucky += Convert.ToInt32(f.Size)/2 + Convert.ToInt32(f.Size);
				g1.DrawString("- 2", f, Brushes.Black, rl+5,drucky);
				g1.DrawString("	IN1", f, Brushes.Black, rl,drucky);
				// The same mode chain is repeated for each of IN1 to IN4; only the HK number,
				// magnet number or bit number changes with the pin.
				if( BasisEinstellungen.Funktion_IN5_8 == FKT_IN5_8.HK_FINE )
					g1.DrawString("HK5", f, Brushes.Black, rr-100,drucky);
				else if( BasisEinstellungen.Funktion_IN5_8 == FKT_IN5_8.MAGNETWAHL )
					g1.DrawString("Select Magnet 1", f, Brushes.Black, rr-100,drucky);
				else if( BasisEinstellungen.Funktion_IN5_8 == FKT_IN5_8.UMPOLPROGRAMMWAHL )
					g1.DrawString("Demagnetizing program Bit 1", f, Brushes.Black, rr-100,drucky);
				else
					g1.DrawString("-", f, Brushes.Black, rr-100,drucky);
				drucky += Convert.ToInt32(f.Size)/2 + Convert.ToInt32(f.Size);
				g1.DrawString("- 3", f, Brushes.Black, rl+5,drucky);
				g1.DrawString("	IN2", f, Brushes.Black, rl,drucky);
				if( BasisEinstellungen.Funktion_IN5_8 == FKT_IN5_8.HK_FINE )
					g1.DrawString("HK6", f, Brushes.Black, rr-100,drucky);
				else if( BasisEinstellungen.Funktion_IN5_8 == FKT_IN5_8.MAGNETWAHL )
					g1.DrawString("Select Magnet 2", f, Brushes.Black, rr-100,drucky);
				else if( BasisEinstellungen.Funktion_IN5_8 == FKT_IN5_8.UMPOLPROGRAMMWAHL )
					g1.DrawString("Demagnetizing program Bit 2", f, Brushes.Black, rr-100,drucky);
				else
					g1.DrawString("-", f, Brushes.Black, rr-100,drucky);
				drucky += Convert.ToInt32(f.Size)/2 + Convert.ToInt32(f.Size);
				g1.DrawString("- 4", f, Brushes.Black, rl+5,drucky);
				g1.DrawString("	IN3", f, Brushes.Black, rl,drucky);
				if( BasisEinstellungen.Funktion_IN5_8 == FKT_IN5_8.HK_FINE )
					g1.DrawString("HK7", f, Brushes.Black, rr-100,drucky);
				else if( BasisEinstellungen.Funktion_IN5_8 == FKT_IN5_8.MAGNETWAHL )
					g1.DrawString("Select Magnet 3", f, Brushes.Black, rr-100,drucky);
				else if( BasisEinstellungen.Funktion_IN5_8 == FKT_IN5_8.UMPOLPROGRAMMWAHL )
					g1.DrawString("Demagnetizing program Bit 3", f, Brushes.Black, rr-100,drucky);
				else
					g1.DrawString("-", f, Brushes.Black, rr-100,drucky);
				drucky += Convert.ToInt32(f.Size)/2 + Convert.ToInt32(f.Size);
				g1.DrawString("- 5", f, Brushes.Black, rl+5,drucky);
				g1.DrawString("	IN4", f, Brushes.Black, rl,drucky);
				if( BasisEinstellungen.Funktion_IN5_8 == FKT_IN5_8.HK_FINE )
					g1.DrawString("HK8", f, Brushes.Black, rr-100,drucky);
				else if( BasisEinstellungen.Funktion_IN5_8 == FKT_IN5_8.MAGNETWAHL )
					g1.DrawString("Select Magnet 4", f, Brushes.Black, rr-100,drucky);
				else if( BasisEinstellungen.Funktion_IN5_8 == FKT_IN5_8.UMPOLPROGRAMMWAHL )
					g1.DrawString("Demagnetizing program Bit 4", f, Brushes.Black, rr-100,drucky);
				else
					g1.DrawString("-", f, Brushes.Black, rr-100,drucky);
			}

			f = new Font("Arial", 9, FontStyle.Bold);
			drucky += Convert.ToInt32(f.Size)*3;
			g1.DrawString("Inputs X4", f, Brushes.Black, rl,drucky);
			f = new Font("Arial", 9, FontStyle.Regular);
			drucky += Convert.ToInt32(f.Size)/2 + Convert.ToInt32(f.Size);
			g1.DrawString("- 1", f, Brushes.Black, rl+5,drucky);
			g1.DrawString("	GND", f, Brushes.Black, rl,drucky);
			g1.DrawString("Supply", f, Brushes.Black, rr-100,drucky);
			drucky += Convert.ToInt32(f.Size)/2 + Convert.ToInt32(f.Size);
			g1.DrawString("- 2", f, Brushes.Black, rl+5,drucky);
			g1.DrawString("	HK1", f, Brushes.Black, rl,drucky);
			g1.DrawString("See table \"Holding force\"", f, Brushes.Black, rr-100,drucky);
			drucky += Convert.ToInt32(f.Size)/2 + Convert.ToInt32(f.Size);
			g1.DrawString("- 3", f, Brushes.Black, rl+5,drucky);
			g1.DrawString("	HK2", f, Brushes.Black, rl,drucky);
			g1.DrawString("See table \"Holding force\"", f, Brushes.Black, rr-100,drucky);
			drucky += Convert.ToInt32(f.Size)/2 + Convert.ToInt32(f.Size);
			g1.DrawString("- 4", f, Brushes.Black, rl+5,drucky);
			g1.DrawString("	HK3", f, Brushes.Black, rl,drucky);
			g1.DrawString("See table \"Holding force\"", f, Brushes.Black, rr-100,drucky);
			drucky += Convert.ToInt32(f.Size)/2 + Convert.ToInt32(f.Size);
			g1.DrawString("- 5", f, Brushes.Black, rl+5,drucky);
			g1.DrawString("	HK4", f, Brushes.Black, rl,drucky);
			g1.DrawString("See table \"Holding force\"", f, Brushes.Black, rr-100,drucky);
			
			f = new Font("Arial", 9, FontStyle.Bold);
			drucky += Convert.ToInt32(f.Size)*3;
			g1.DrawString("Inputs X5", f, Brushes.Black, rl,drucky);
			f = new Font("Arial", 9, FontStyle.Regular);
			drucky += Convert.ToInt32(f.Size)/2 + Convert.ToInt32(f.Size);
			g1.DrawString("- 1", f, Brushes.Black, rl+5,drucky);
			g1.DrawString("	24V", f, Brushes.Black, rl,drucky);
			g1.DrawString("Supply", f, Brushes.Black, rr-100,drucky);
			drucky += Convert.ToInt32(f.Size)/2 + Convert.ToInt32(f.Size);
			g1.DrawString("- 2", f, Brushes.Black, rl+5,drucky);
			// The double variant changes the signal name and description. The continuous-signal
			// note then sits at rl2-50 = 355 instead of rr-10 = 295, after the longer description
			// text.
			if( BasisEinstellungen.MAG_doppelt == ZUSTAND.AKTIV )
			{
				g1.DrawString("	MAG double", f, Brushes.Black, rl,drucky);
				g1.DrawString("2x in 3s -> Magnetize", f, Brushes.Black, rr-100,drucky);
				if( BasisEinstellungen.MAG_Dauersignal == ZUSTAND.AKTIV )
					g1.DrawString("[Continious signal]", f, Brushes.Black, rl2-50,drucky);
			}
			else
			{
				g1.DrawString("	MAG", f, Brushes.Black, rl,drucky);
				g1.DrawString("Magnetize", f, Brushes.Black, rr-100,drucky);
				if( BasisEinstellungen.MAG_Dauersignal == ZUSTAND.AKTIV )
					g1.DrawString("[Continious signal]", f, Brushes.Black, rr-10,drucky);
			}

			drucky += Convert.ToInt32(f.Size)/2 + Convert.ToInt32(f.Size);
			g1.DrawString("- 3", f, Brushes.Black, rl+5,drucky);
			// DEMAG_doppelt only swaps the texts; this pin has no continuous-signal note.
			if( BasisEinstellungen.DEMAG_doppelt == ZUSTAND.AKTIV )
			{
				g1.DrawString("	DEMAG double", f, Brushes.Black, rl,drucky);
				g1.DrawString("2x in 3s -> Demagnetize", f, Brushes.Black, rr-100,drucky);
			}
			else
			{
				g1.DrawString("	DEMAG", f, Brushes.Black, rl,drucky);
				g1.DrawString("Demagnetize", f, Brushes.Black, rr-100,drucky);
			}

			drucky += Convert.ToInt32(f.Size)/2 + Convert.ToInt32(f.Size);
			g1.DrawString("- 4", f, Brushes.Black, rl+5,drucky);
			g1.DrawString("	OFF", f, Brushes.Black, rl,drucky);
			g1.DrawString("Off", f, Brushes.Black, rr-100,drucky);

			drucky += Convert.ToInt32(f.Size)/2 + Convert.ToInt32(f.Size);
			g1.DrawString("- 5", f, Brushes.Black, rl+5,drucky);
			g1.DrawString("	QUIT", f, Brushes.Black, rl,drucky);
			g1.DrawString("Quit errors", f, Brushes.Black, rr-100,drucky);

			f = new Font("Arial", 9, FontStyle.Bold);
			drucky += Convert.ToInt32(f.Size)*3;
			g1.DrawString("Outputs X6", f, Brushes.Black, rl,drucky);
			f = new Font("Arial", 9, FontStyle.Regular);
			drucky += Convert.ToInt32(f.Size)/2 + Convert.ToInt32(f.Size);
			g1.DrawString("- 1", f, Brushes.Black, rl+5,drucky);
			g1.DrawString("	MAG O.K.", f, Brushes.Black, rl,drucky);
			g1.DrawString("Magnet is activated", f, Brushes.Black, rr-100,drucky);
			drucky += Convert.ToInt32(f.Size)/2 + Convert.ToInt32(f.Size);
			g1.DrawString("- 2", f, Brushes.Black, rl+5,drucky);
			g1.DrawString("	DEMAG", f, Brushes.Black, rl,drucky);
			g1.DrawString("Demagnetizing program is running", f, Brushes.Black, rr-100,drucky);
			drucky += Convert.ToInt32(f.Size)/2 + Convert.ToInt32(f.Size);
			g1.DrawString("- 3", f, Brushes.Black, rl+5,drucky);
			g1.DrawString("	O.K.", f, Brushes.Black, rl,drucky);
			g1.DrawString("Device has no errors no warnings", f, Brushes.Black, rr-100,drucky);
			drucky += Convert.ToInt32(f.Size)/2 + Convert.ToInt32(f.Size);
			g1.DrawString("- 4", f, Brushes.Black, rl+5,drucky);
			g1.DrawString("	OUT1", f, Brushes.Black, rl,drucky);
			// OUT1 and OUT2 print whatever text the combo boxes cB_Fkt_Out1_4 and cB_Fkt_Out5_6
			// show at print time, not a value read from the settings structures.
			g1.DrawString(cB_Fkt_Out1_4.Text, f, Brushes.Black, rr-100,drucky);
			drucky += Convert.ToInt32(f.Size)/2 + Convert.ToInt32(f.Size);
			g1.DrawString("- 5", f, Brushes.Black, rl+5,drucky);
			g1.DrawString("	OUT2", f, Brushes.Black, rl,drucky);
			g1.DrawString(cB_Fkt_Out5_6.Text, f, Brushes.Black, rr-100,drucky);

			#region Haftkraftstufen
			// Restarts the y coordinate for the right-hand column at rr2 = 505. From here on
			// drucky tracks only this column, and the left column's final y is no longer used.
			drucky = druckyOben;
			f = new Font("Arial", 9, FontStyle.Bold);
			g1.DrawString("Holding force", f, Brushes.Black, rr2,drucky);
			drucky += Convert.ToInt32(f.Size)/2 + Convert.ToInt32(f.Size);
			g1.DrawString("- HK", f, Brushes.Black, rr2+5,drucky);
			// The header draws input bits 4 to 1 as a tab-prefixed string at the same point as the
			// "- HK" label. Each row below prints the level number, its bit pattern and the force
			// value at rr2+140 = 645.
			g1.DrawString("	4   3   2   1", f, Brushes.Black, rr2+5,drucky);

			// Selects which 16-entry block of Haftkraftstufe is printed: entries 0 to 15 when
			// Magnet1 is an ELEKTROMAGNET, and entries 16 to 31 for any other type. The array then
			// needs at least 32 entries, or indexing throws IndexOutOfRangeException. Only
			// Magnet1's type decides this, even in MAGNETWAHL mode.
			int oHKoffset = 0;
			if(Magnet1.Magnetttyp != MAGNETTYP.ELEKTROMAGNET)
				oHKoffset = 16;
			// Bit 1111
			f = new Font("Arial", 9, FontStyle.Regular);
			drucky += Convert.ToInt32(f.Size)/2 + Convert.ToInt32(f.Size);
			g1.DrawString("- 16", f, Brushes.Black, rr2+5,drucky);
			g1.DrawString("	0   0   0   0", f, Brushes.Black, rr2+5,drucky);
			// Each row post-increments oHKoffset, so levels 16 down to 1 read consecutive entries.
			// The value is divided by 100 and printed with two decimals, e.g. 7550 becomes
			// "75.50%".
			g1.DrawString(((float)Haftkraftstufe[oHKoffset++]/100).ToString("0.00")+"%", f, Brushes.Black, rr2+140,drucky);
			// Bit 1110
			drucky += Convert.ToInt32(f.Size)/2 + Convert.ToInt32(f.Size);
			g1.DrawString("- 15", f, Brushes.Black, rr2+5,drucky);
			g1.DrawString("	0   0   0   1", f, Brushes.Black, rr2+5,drucky);
			g1.DrawString(((float)Haftkraftstufe[oHKoffset++]/100).ToString("0.00")+"%", f, Brushes.Black, rr2+140,drucky);
			// Bit 1101
			drucky += Convert.ToInt32(f.Size)/2 + Convert.ToInt32(f.Size);
			g1.DrawString("- 14", f, Brushes.Black, rr2+5,drucky);
			g1.DrawString("	0   0   1   0", f, Brushes.Black, rr2+5,drucky);
			g1.DrawString(((float)Haftkraftstufe[oHKoffset++]/100).ToString("0.00")+"%", f, Brushes.Black, rr2+140,drucky);
			// Bit 1100
			drucky += Convert.ToInt32(f.Size)/2 + Convert.ToInt32(f.Size);
			g1.DrawString("- 13", f, Brushes.Black, rr2+5,drucky);
			g1.DrawString("	0   0   1   1", f, Brushes.Black, rr2+5,drucky);
			g1.DrawString(((float)Haftkraftstufe[oHKoffset++]/100).ToString("0.00")+"%", f, Brushes.Black, rr2+140,drucky);
			// Bit 1011
			drucky += Convert.ToInt32(f.Size)/2 + Convert.ToInt32(f.Size);
			g1.DrawString("- 12", f, Brushes.Black, rr2+5,drucky);
			g1.DrawString("	0   1   0   0", f, Brushes.Black, rr2+5,drucky);
			g1.DrawString(((float)Haftkraftstufe[oHKoffset++]/100).ToString("0.00")+"%", f, Brushes.Black, rr2+140,drucky);
			// Bit 1010
			drucky += Convert.ToInt32(f.Size)/2 + Convert.ToInt32(f.Size);
			g1.DrawString("- 11", f, Brushes.Black, rr2+5,drucky);
			g1.DrawString("	0   1   0   1", f, Brushes.Black, rr2+5,drucky);
			g1.DrawString(((float)Haftkraftstufe[oHKoffset++]/100).ToString("0.00")+"%", f, Brushes.Black, rr2+140,drucky);
			// Bit 1001
			drucky += Convert.ToInt32(f.Size)/2 + Convert.ToInt32(f.Size);
			g1.DrawString("- 10", f, Brushes.Black, rr2+5,drucky);
			g1.DrawString("	0   1   1   0", f, Brushes.Black, rr2+5,drucky);
			g1.DrawString(((float)Haftkraftstufe[oHKoffset++]/100).ToString("0.00")+"%", f, Brushes.Black, rr2+140,drucky);
			// Bit 1000
			drucky += Convert.ToInt32(f.Size)/2 + Convert.ToInt32(f.Size);
			g1.DrawString("- 9", f, Brushes.Black, rr2+5,drucky);
			g1.DrawString("	0   1   1   1", f, Brushes.Black, rr2+5,drucky);
			g1.DrawString(((float)Haftkraftstufe[oHKoffset++]/100).ToString("0.00")+"%", f, Brushes.Black, rr2+140,drucky);
			// Bit 0111
			drucky += Convert.ToInt32(f.Size)/2 + Convert.ToInt32(f.Size);
			g1.DrawString("- 8", f, Brushes.Black, rr2+5,drucky);
			g1.DrawString("	1   0   0   0", f, Brushes.Black, rr2+5,drucky);
			g1.DrawString(((float)Haftkraftstufe[oHKoffset++]/100).ToString("0.00")+"%", f, Brushes.Black, rr2+140,drucky);
			// Bit 0110
			drucky += Convert.ToInt32(f.Size)/2 + Convert.ToInt32(f.Size);
			g1.DrawString("- 7", f, Brushes.Black, rr2+5,drucky);
			g1.DrawString("	1   0   0   1", f, Brushes.Black, rr2+5,drucky);
			g1.DrawString(((float)Haftkraftstufe[oHKoffset++]/100).ToString("0.00")+"%", f, Brushes.Black, rr2+140,drucky);
			// Bit 0101
			drucky += Convert.ToInt32(f.Size)/2 + Convert.ToInt32(f.Size);
			g1.DrawString("- 6", f, Brushes.Black, rr2+5,drucky);
			g1.DrawString("	1   0   1   0", f, Brushes.Black, rr2+5,drucky);
			g1.DrawString(((float)Haftkraftstufe[oHKoffset++]/100).ToString("0.00")+"%", f, Brushes.Black, rr2+140,drucky);
			// Bit 0100
			drucky += Convert.ToInt32(f.Size)/2 + Convert.ToInt32(f.Size);
			g1.DrawString("- 5", f, Brushes.Black, rr2+5,drucky);
			g1.DrawString("	1   0   1   1", f, Brushes.Black, rr2+5,drucky);
			g1.DrawString(((float)Haftkraftstufe[oHKoffset++]/100).ToString("0.00")+"%", f, Brushes.Black, rr2+140,drucky);
			// Bit 0011
			drucky += Convert.ToInt32(f.Size)/2 + Convert.ToInt32(f.Size);
			g1.DrawString("- 4", f, Brushes.Black, rr2+5,drucky);
			g1.DrawString("	1   1   0   0", f, Brushes.Black, rr2+5,drucky);
			g1.DrawString(((float)Haftkraftstufe[oHKoffset++]/100).ToString("0.00")+"%", f, Brushes.Black, rr2+140,drucky);
			// Bit 0010
			drucky += Convert.ToInt32(f.Size)/2 + Convert.ToInt32(f.Size);
			g1.DrawString("- 3", f, Brushes.Black, rr2+5,drucky);
			g1.DrawString("	1   1   0   1", f, Brushes.Black, rr2+5,drucky);
			g1.DrawString(((float)Haftkraftstufe[oHKoffset++]/100).ToString("0.00")+"%", f, Brushes.Black, rr2+140,drucky);
			// Bit 0001
			drucky += Convert.ToInt32(f.Size)/2 + Convert.ToInt32(f.Size);
			g1.DrawString("- 2", f, Brushes.Black, rr2+5,drucky);
			g1.DrawString("	1   1   1   0", f, Brushes.Black, rr2+5,drucky);
			g1.DrawString(((float)Haftkraftstufe[oHKoffset++]/100).ToString("0.00")+"%", f, Brushes.Black, rr2+140,drucky);
			// Bit 0000
			drucky += Convert.ToInt32(f.Size)/2 + Convert.ToInt32(f.Size);
			g1.DrawString("- 1", f, Brushes.Black, rr2+5,drucky);
			g1.DrawString("	1   1   1   1", f, Brushes.Black, rr2+5,drucky);
			g1.DrawString(((float)Haftkraftstufe[oHKoffset++]/100).ToString("0.00")+"%", f, Brushes.Black, rr2+140,drucky);

			// The licence heading sits one heading step (27 units) below the level 1 row of the
			// holding-force table.
			f = new Font("Arial", 9, FontStyle.Bold);
			drucky += Convert.ToInt32(f.Size)*3;
			g1.DrawString("Software licence", f, Brushes.Black, rr2,drucky);
			drucky += Convert.ToInt32(f.Size)/2 + Convert.ToInt32(f.Size);
			f = new Font("Arial", 9, FontStyle.Regular);
			// When both licence bytes are zero, a single "- " is printed. Otherwise each set bit
			// adds a line in a fixed order: SW_Freigabe1 bits 0x80 down to 0x01, then SW_Freigabe2
			// bits 0x80, 0x40 and 0x20. Other SW_Freigabe2 bits produce no line.
			if( SW_Freigabe1 == 0 && SW_Freigabe2 == 0 )
				g1.DrawString("- ", f, Brushes.Black, rr2+5,drucky);
			else
			{
				// The 0x80 entry goes on the row already reached by the step after the heading,
				// without advancing. Every later entry first advances one 13-unit row. Example:
				// SW_Freigabe1 = 0x81 prints "- Magnet data" and, on the next row, "- Temperature
				// warn level".
				if( (SW_Freigabe1&(0x80)) > 0 )
				{
					g1.DrawString("- Magnet data", f, Brushes.Black, rr2+5,drucky);
				}
				if( (SW_Freigabe1&(0x40)) > 0 )
				{
					drucky += Convert.ToInt32(f.Size)/2 + Convert.ToInt32(f.Size);
					g1.DrawString("- Demagnetzing program", f, Brushes.Black, rr2+5,drucky);
				}
				if( (SW_Freigabe1&(0x20)) > 0 )
				{
					drucky += Convert.ToInt32(f.Size)/2 + Convert.ToInt32(f.Size);
					g1.DrawString("- Holding force", f, Brushes.Black, rr2+5,drucky);
				}
				if( (SW_Freigabe1&(0x10)) > 0 )
				{
					drucky += Convert.ToInt32(f.Size)/2 + Convert.ToInt32(f.Size);
					g1.DrawString("- IO setting", f, Brushes.Black, rr2+5,drucky);
				}
				if( (SW_Freigabe1&(0x08)) > 0 )
				{
					drucky += Convert.ToInt32(f.Size)/2 + Convert.ToInt32(f.Size);
					g1.DrawString("- Remote control", f, Brushes.Black, rr2+5,drucky);
				}
				if( (SW_Freigabe1&(0x04)) > 0 )
				{
					drucky += Convert.ToInt32(f.Size)/2 + Convert.ToInt32(f.Size);
					g1.DrawString("- Supply", f, Brushes.Black, rr2+5,drucky);
				}
				if( (SW_Freigabe1&(0x02)) > 0 )
				{
					drucky += Convert.ToInt32(f.Size)/2 + Convert.ToInt32(f.Size);
					g1.DrawString("- Calibration data", f, Brushes.Black, rr2+5,drucky);
				}
				if( (SW_Freigabe1&(0x01)) > 0 )
				{
					drucky += Convert.ToInt32(f.Size)/2 + Convert.ToInt32(f.Size);
					g1.DrawString("- Temperature warn level", f, Brushes.Black, rr2+5,drucky);
				}
				if( (SW_Freigabe2&(0x80)) > 0 )
				{
					drucky += Convert.ToInt32(f.Size)/2 + Convert.ToInt32(f.Size);
					g1.DrawString("- Loop control setting", f, Brushes.Black, rr2+5,drucky);
				}
				if( (SW_Freigabe2&(0x40)) > 0 )
				{
					drucky += Convert.ToInt32(f.Size)/2 + Convert.ToInt32(f.Size);
					g1.DrawString("- Monitor", f, Brushes.Black, rr2+5,drucky);
				}
				if( (SW_Freigabe2&(0x20)) > 0 )
				{
					drucky += Convert.ToInt32(f.Size)/2 + Convert.ToInt32(f.Size);
					g1.DrawString("- Error and event log", f, Brushes.Black, rr2+5,drucky);
				}
			}
			#endregion

			// Releases the pen and the font that f refers to at this point. The brushes are the
			// shared Brushes.Black instances and are not disposed.
			f.Dispose();
			blackPen.Dispose();
		}
	}
}
