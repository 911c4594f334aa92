/*
 * Sets up the main window's start state when the form loads, mostly by writing defaults into
 * fields that the rest of the partial Form1 class shares. Form1_Load runs the steps in order:
 * reset the device state, fill the four magnet and sixteen reversal-program records, set the base
 * settings, configure the serial port and pick a real port, build the holding-force table, load
 * the stored release value, style the chart series and attach print controllers. ansprechbarePorts
 * fills the port combo box and is called again from the connect button. zuweisenMagnet and
 * zuweisenUmpolprogramm select which record the shared magnet and umpolprogramm fields use, by a
 * 1-based number. initEventmeldungen fills the error, warning and event text tables by slot
 * position.
 */
#region using
using System;
using System.Drawing;
using System.Text;
using System.Windows.Forms;
#endregion
namespace InsideVALVITRA
{
    public partial class Form1 : Form
    {
        /// <summary>
        /// Load handler that runs each start-up step once; later steps rely on earlier ones, e.g.
        /// the port defaults must be set before ansprechbarePorts replaces the port name.
        /// </summary>
        void Form1_Load(object sender, EventArgs e)
        {
            //-----------------------------------------------------------
            // Gerätezustand initieren
            //-----------------------------------------------------------
            EE_Einstellungen_gelesen = false;
            // Both flags start in the "settings not read, device type unknown" state, so nothing
            // from an earlier session carries over.
            angeschlossenesGeraet = GERAETETYP.UNBEKANNTES_GERAET;

            //-----------------------------------------------------------
            // Globale Variablen erstellen
            //-----------------------------------------------------------
            initMagnetenUndUmpolprogramme();
            // Base settings are written after the magnet and program records; the two methods
            // write separate fields.
            InitBasisdaten();

            //-----------------------------------------------------------
            // Initialisierung COM-Schnittstelle
            //-----------------------------------------------------------
            ComPort.BaudRate    = 57600;
            // "COM1" is only a fallback. ansprechbarePorts replaces it when at least one port is
            // found, and leaves it in place when the port list is empty.
            ComPort.PortName    = "COM1";
            // Even parity with 8 data bits and 1 stop bit, 57600 baud and ASCII text. Both ends of
            // the link must use these same settings.
            ComPort.Parity      = System.IO.Ports.Parity.Even;
            ComPort.Encoding    = System.Text.Encoding.ASCII;
            ComPort.DataBits    = 8;
            ComPort.StopBits    = System.IO.Ports.StopBits.One;
            // Reads wait at most 1000 ms; after that SerialPort throws a TimeoutException instead
            // of blocking the UI thread for good.
            ComPort.ReadTimeout = 1000;
            // The returned bool is not checked here. When no port exists, the user has already
            // seen the message box, and the port name stays "COM1".
            ansprechbarePorts();

            //-----------------------------------------------------------
            // Initialisierung Maximale Haltekrafteinstellungen
            //-----------------------------------------------------------
            initHK();
            //-----------------------------------------------------------
            // Übertragung kann beginnen
            //-----------------------------------------------------------
            NichtUebertragen = true;

            //-----------------------------------------------------------
            // PIN einlesen
            //-----------------------------------------------------------
            LI.Freigabe = Properties.Settings.Default.Freigabe;
            // The stored setting is copied into LI.Freigabe first, so verwalteFreigabe runs on the
            // value saved from the last session.
            verwalteFreigabe();

            //-----------------------------------------------------------
            // Charteigenschaften definieren
            //-----------------------------------------------------------
            L1.ChartType    = System.Windows.Forms.DataVisualization.Charting.SeriesChartType.FastLine;
            // L1 uses FastLine and all other series use Line. FastLine draws faster but has fewer
            // per-point features such as markers and labels.
            L1.Color        = Color.Gray;
            L1.BorderWidth   = 2;
            // All nine series set up here start disabled, so none of them is drawn until its
            // Enabled flag is set to true.
            L1.Enabled       = false;

            L2.ChartType    = System.Windows.Forms.DataVisualization.Charting.SeriesChartType.Line;
            L2.Color        = Color.Black;
            L2.BorderWidth  = 2;
            L2.Enabled      = false;

            L3.ChartType    = System.Windows.Forms.DataVisualization.Charting.SeriesChartType.Line;
            L3.Color        = Color.Brown;
            L3.BorderWidth  = 2;
            L3.Enabled      = false;

            UMag.ChartType  = System.Windows.Forms.DataVisualization.Charting.SeriesChartType.Line;
            UMag.Color      = Color.Red;
            UMag.BorderWidth= 2;
            UMag.Enabled    = false;

            I1.ChartType    = System.Windows.Forms.DataVisualization.Charting.SeriesChartType.Line;
            I1.Color        = Color.Green;
            I1.BorderWidth  = 2;
            I1.Enabled      = false;

            I2.ChartType    = System.Windows.Forms.DataVisualization.Charting.SeriesChartType.Line;
            I2.Color        = Color.GreenYellow;
            I2.BorderWidth  = 2;
            I2.Enabled      = false;

            // MagT, OBT and KKT reuse the colours of UMag, I1 and I2: red, green and green-yellow.
            MagT.ChartType  = System.Windows.Forms.DataVisualization.Charting.SeriesChartType.Line;
            MagT.Color      = Color.Red;
            MagT.BorderWidth= 2;
            MagT.Enabled    = false;

            OBT.ChartType   = System.Windows.Forms.DataVisualization.Charting.SeriesChartType.Line;
            OBT.Color       = Color.Green;
            OBT.BorderWidth = 2;
            OBT.Enabled     = false;

            KKT.ChartType   = System.Windows.Forms.DataVisualization.Charting.SeriesChartType.Line;
            KKT.Color       = Color.GreenYellow;
            KKT.BorderWidth = 2;
            KKT.Enabled     = false;

            //-----------------------------------------------------------
            // Konfigurationsblätter in 1/100 Zoll drucken
            //-----------------------------------------------------------
            foreach (System.Drawing.Printing.PrintDocument blatt in new System.Drawing.Printing.PrintDocument[] { printKofigblatt756Deutsch, printKofigblatt756Englisch, printKofigblatt757Deutsch, printKofigblatt757Englisch })
                blatt.PrintController = new DruckSteuerung();

            //-----------------------------------------------------------
            // INUSG EEProm
            //-----------------------------------------------------------
            String[] args = System.Environment.GetCommandLineArgs();
        }

        #region Ansprechbare Ports
        /// <summary>
        /// Rebuilds the port list from the ports present now and picks one. It returns false, after
        /// showing a bilingual message, when anything in the selection throws; otherwise it returns
        /// true.
        /// </summary>
        bool ansprechbarePorts()
        {
            // Clearing first keeps repeated calls, such as from the connect button, from adding
            // the same port names twice.
            cB_ComPort.Items.Clear();
            // GetPortNames returns the port names the system reports at this moment, in no
            // guaranteed order.
            foreach (string s in System.IO.Ports.SerialPort.GetPortNames())
                cB_ComPort.Items.Add(s);
            try
            {
                // Selecting the first entry throws ArgumentOutOfRangeException when the list is
                // empty. This is the path by which "no ports" reaches the catch block.
                cB_ComPort.SelectedIndex    = 0;
                // Builds the name from the stored port number, e.g. a stored 3 gives "COM3".
                ComPort.PortName            = "COM" + Properties.Settings.Default.COM.ToString();
                // If that stored name is in the list, it becomes the selected entry; otherwise the
                // selection keeps the first port from the step above.
                cB_ComPort.SelectedItem     = ComPort.PortName;
                // Reading the box's text back makes the port name match what the user sees in the
                // combo box, whichever entry ended up selected.
                ComPort.PortName            = cB_ComPort.Text;
            }
            catch (Exception ioE)
            {
                // The exception text is appended directly after the fixed bilingual message,
                // without a separator.
                System.Windows.Forms.MessageBox.Show("Schließen Sie einen COM-Port (z.B. USB to Seriall Adapter) an/\r\n Connect a COM-Port (e.g. USB to Seriall Adapter)" + ioE.Message, "keinen COM-Port gefunden/\r\nNo COM-PORT found");
                // On failure the port name keeps whatever value it had before the failing step;
                // when the list was empty, the name is unchanged.
                return false;
            }
            // Success only means a port name was chosen; the port is not opened here.
            return true;

        }

        #endregion
        #region infoÜberInsideVALVITRAToolStripMenuItem_Click
        /// <summary>
        /// Shows the about dialog modally; the menu handler returns only after the dialog is
        /// closed.
        /// </summary>
        private void infoÜberInsideVALVITRAToolStripMenuItem_Click(object sender, EventArgs e)
        {
            // A new dialog instance is created on every click, so no state is kept between
            // openings.
            AboutBox1 ab = new AboutBox1();
            ab.ShowDialog();
        }
        #endregion
        #region initHK
        /// <summary>
        /// Fills Haftkraftstufe with 129 steps that fall from 10000 at index 0 to 0 at index 128.
        /// Index k holds (ushort)(78.125 × (128 − k)); 78.125 is 10000 / 128. The array must hold
        /// at least 129 elements.
        /// </summary>
        void initHK()
        {
            // j counts up from 1 while i counts down from 128, so the largest multiple lands at
            // the lowest index.
            ushort i, j = 1;
            
            // Index 128 lies outside the loop and is set to 0 directly, as the last entry of the
            // table.
            Haftkraftstufe[128] = 0;
            i                   = 128;
            // Runs 128 times, for i = 128 down to 1. It writes indexes 127 down to 0.
            while (i > 0)
            {
                // Worked values: i=128, j=1 gives index 127 = 78 (78.125 truncated); i=127, j=2
                // gives index 126 = 156; i=1, j=128 gives index 0 = 10000. The cast drops the
                // fraction and does not round.
                Haftkraftstufe[i - 1]   = (ushort)(78.125 * j);
                j++;
                i--;
            }
        }
        #endregion
        #region InitBasisdaten
        /// <summary>
        /// Writes the default base settings into BasisEinstellungen: input/output functions, supply
        /// values, switch flags, warning limits and the sensor type.
        /// </summary>
        void InitBasisdaten()
        {
            BasisEinstellungen.Funktion_OUT5_6  = FKT_OUT5_6.STANDARD;
            BasisEinstellungen.Funktion_IN5_8   = FKT_IN5_8.MAGNETWAHL;
            BasisEinstellungen.Funktion_OUT1_4  = FKT_OUT1_4.STANDARD;
            // Default supply values: nominal 400, frequency 50, with tolerances of 15 and 5 for
            // the two.
            BasisEinstellungen.Nennspannung     = 400;
            BasisEinstellungen.Netzfrequenz     = 50;
            BasisEinstellungen.Toleranz         = 15;
            BasisEinstellungen.ToleranzHz       = 5;

            // All seven switch flags in this block start as INAKTIV.
            BasisEinstellungen.Freigabe             = ZUSTAND.INAKTIV;
            BasisEinstellungen.Abtippen             = ZUSTAND.INAKTIV;
            BasisEinstellungen.MAG_Dauersignal      = ZUSTAND.INAKTIV;
            BasisEinstellungen.Zurueckregeln        = ZUSTAND.INAKTIV;
            BasisEinstellungen.USGn_plus_1_OK       = ZUSTAND.INAKTIV;
            BasisEinstellungen.USGn_plus_1_MAG_OK   = ZUSTAND.INAKTIV;
            BasisEinstellungen.Kalib                = ZUSTAND.INAKTIV;

            // Warning limits: 80 for magnet and heat sink, 60 for onboard. The two minimum
            // holding-force values start at 0.
            BasisEinstellungen.MagTempWarn    = 80;
            BasisEinstellungen.KKTempWarn     = 80;
            BasisEinstellungen.OBTempWarn     = 60;
            BasisEinstellungen.HK_Min         = 0;
            BasisEinstellungen.SafetyHK       = 0;
            // The double-MAG, double-DEMAG and automatic MAG/DEMAG options also start as INAKTIV.
            BasisEinstellungen.MAG_doppelt    = ZUSTAND.INAKTIV;
            BasisEinstellungen.DEMAG_doppelt  = ZUSTAND.INAKTIV;
            BasisEinstellungen.AutoMAG        = ZUSTAND.INAKTIV;
            BasisEinstellungen.AutoDEMAG      = ZUSTAND.INAKTIV;
            // The default sensor type is LM75.
            BasisEinstellungen.KKT_Sensor     = KKT_SENSOR.LM75;    
        }
        #endregion
        #region initMagnetenUndUmpolprogramme()
        /// <summary>
        /// Fills the four magnet records and the sixteen reversal programs with factory values,
        /// selects record 1 of each, then calls update_tB_cB_Umpoldaten and sets the six
        /// measurement calibrations.
        /// </summary>
        void initMagnetenUndUmpolprogramme()
        {
            // Magnet1 is the default selection, the same record that zuweisenMagnet(1) would
            // choose.
            magnet                      =   Magnet1;
            Magnet1.Magnetttyp          =   MAGNETTYP.ELEKTROMAGNET;
            Magnet1.Spulenmaterial      =   SPULENMATERIAL.KUPFER;
            Magnet1.Zustand             =   MAGNETZUSTAND.ENTSPANNT;
            // Magnet1: electromagnet, voltage control, nominal 110, nominal current 0, pulse time
            // 1000.
            Magnet1.Regelungsmodus      =   REGELUNGSMODUS.SPANNUNGSREGELUNG;
            Magnet1.Nennspannung        =   110;
            Magnet1.Nennstrom           =   0;
            Magnet1.Richtung            =   STEUERUNG_AKTIVE_BRUECKE.SPANNEN_AKTIV;
            Magnet1.Pulszeit            =   1000;
            // Each magnet's Umpolprogramm number equals its own index, so Magnet1 to Magnet4 start
            // linked to programs 1 to 4.
            Magnet1.Umpolprogramm       =   1;
            Magnet1.Startstrom          =   3;
            Magnet1.Kalibrieren         =   GENEMIGUNG.ERLAUBT;
            // The U_Regler and I_Regler values are the same for all four magnets. Only type,
            // control mode, nominal values and pulse time differ between them.
            Magnet1.U_Regler.Kp         =   1.0;
            Magnet1.U_Regler.Ki         =   1.5;
            Magnet1.U_Regler.Kd         =   0.0;
            Magnet1.U_Regler.Kc         =   1.0;
            Magnet1.U_Regler.Min        =   20;
            Magnet1.U_Regler.Max        =   500;
            Magnet1.I_Regler.Kp         =   9.0;
            Magnet1.I_Regler.Ki         =   1.0;
            Magnet1.I_Regler.Kd         =   0.005;
            Magnet1.I_Regler.Kc         =   0.5;
            Magnet1.I_Regler.Min        =   0.0;
            Magnet1.I_Regler.Max        =   60.0;
            // No overexcitation by default: both percent and time are 0 for every magnet.
            Magnet1.Uebererregung.Prozent = 0;
            Magnet1.Uebererregung.Zeit    = 0;

            Magnet2.Magnetttyp          =   MAGNETTYP.ELEKTROMAGNET;
            Magnet2.Spulenmaterial      =   SPULENMATERIAL.KUPFER;
            Magnet2.Zustand             =   MAGNETZUSTAND.ENTSPANNT;
            // Magnet2 differs from Magnet1 only by current control and a nominal of 360.
            Magnet2.Regelungsmodus      =   REGELUNGSMODUS.STROMREGELUNG;
            Magnet2.Nennspannung        =   360;
            Magnet2.Nennstrom           =   0;
            Magnet2.Richtung            =   STEUERUNG_AKTIVE_BRUECKE.SPANNEN_AKTIV;
            Magnet2.Pulszeit            =   1000;
            Magnet2.Umpolprogramm       =   2;
            Magnet2.Startstrom          =   3;
            Magnet2.Kalibrieren         =   GENEMIGUNG.ERLAUBT;
            Magnet2.U_Regler.Kp         =   1.0;
            Magnet2.U_Regler.Ki         =   1.5;
            Magnet2.U_Regler.Kd         =   0.0;
            Magnet2.U_Regler.Kc         =   1.0;
            Magnet2.U_Regler.Min        =   20;
            Magnet2.U_Regler.Max        =   500;
            Magnet2.I_Regler.Kp         =   9.0;
            Magnet2.I_Regler.Ki         =   1.0;
            Magnet2.I_Regler.Kd         =   0.005;
            Magnet2.I_Regler.Kc         =   0.5;
            Magnet2.I_Regler.Min        =   0.0;
            Magnet2.I_Regler.Max        =   60.0;
            Magnet2.Uebererregung.Prozent=  0;
            Magnet2.Uebererregung.Zeit   =  0;

            // Magnet3 and Magnet4 are electro-permanent magnets with a shorter pulse time of 500
            // and a non-zero nominal current of 10 and 5.
            Magnet3.Magnetttyp          =   MAGNETTYP.ELEKTROPERMANENTMAGNET;
            Magnet3.Spulenmaterial      =   SPULENMATERIAL.KUPFER;
            Magnet3.Zustand             =   MAGNETZUSTAND.ENTSPANNT;
            Magnet3.Regelungsmodus      =   REGELUNGSMODUS.SPANNUNGSREGELUNG;
            Magnet3.Nennspannung        =   200;
            Magnet3.Nennstrom           =   10;
            Magnet3.Richtung            =   STEUERUNG_AKTIVE_BRUECKE.SPANNEN_AKTIV;
            Magnet3.Pulszeit            =   500;
            Magnet3.Umpolprogramm       =   3;
            Magnet3.Startstrom          =   3;
            Magnet3.Kalibrieren         =   GENEMIGUNG.ERLAUBT;
            Magnet3.U_Regler.Kp         =   1.0;
            Magnet3.U_Regler.Ki         =   1.5;
            Magnet3.U_Regler.Kd         =   0.0;
            Magnet3.U_Regler.Kc         =   1.0;
            Magnet3.U_Regler.Min        =   20;
            Magnet3.U_Regler.Max        =   500;
            Magnet3.I_Regler.Kp         =   9.0;
            Magnet3.I_Regler.Ki         =   1.0;
            Magnet3.I_Regler.Kd         =   0.005;
            Magnet3.I_Regler.Kc         =   0.5;
            Magnet3.I_Regler.Min        =   0.0;
            Magnet3.I_Regler.Max        =   60.0;
            Magnet3.Uebererregung.Prozent=  0;
            Magnet3.Uebererregung.Zeit   =  0;

            Magnet4.Magnetttyp          =   MAGNETTYP.ELEKTROPERMANENTMAGNET;
            Magnet4.Spulenmaterial      =   SPULENMATERIAL.KUPFER;
            Magnet4.Zustand             =   MAGNETZUSTAND.ENTSPANNT;
            // Magnet4 uses current control, unlike Magnet3; its nominal current is 5.
            Magnet4.Regelungsmodus      =   REGELUNGSMODUS.STROMREGELUNG;
            Magnet4.Nennspannung        =   200;
            Magnet4.Nennstrom           =   5;
            Magnet4.Richtung            =   STEUERUNG_AKTIVE_BRUECKE.SPANNEN_AKTIV;
            Magnet4.Pulszeit            =   500;
            Magnet4.Umpolprogramm       =   4;
            Magnet4.Startstrom          =   3;
            Magnet4.Kalibrieren         =   GENEMIGUNG.ERLAUBT;
            Magnet4.U_Regler.Kp         =   1.0;
            Magnet4.U_Regler.Ki         =   1.5;
            Magnet4.U_Regler.Kd         =   0.0;
            Magnet4.U_Regler.Kc         =   1.0;
            Magnet4.U_Regler.Min        =   20;
            Magnet4.U_Regler.Max        =   500;
            Magnet4.I_Regler.Kp         =   9.0;
            Magnet4.I_Regler.Ki         =   1.0;
            Magnet4.I_Regler.Kd         =   0.005;
            Magnet4.I_Regler.Kc         =   0.5;
            Magnet4.I_Regler.Min        =   0.0;
            Magnet4.I_Regler.Max        =   60.0;
            Magnet4.Uebererregung.Prozent=  0;
            Magnet4.Uebererregung.Zeit   =  0;

            // Program 1 is the default selection. In every program N, AnzahlImpulse and
            // AnzahlImpulseBerechn both equal N. All sixteen use LINEAR decay and voltage control,
            // with all three flags false.
            umpolprogramm                           =   Umpolprogramm1;
            Umpolprogramm1.Abklingform              =   ABKLINGFORM.LINEAR;
            Umpolprogramm1.AnzahlImpulse            =   1;
            Umpolprogramm1.AnzahlImpulseBerechn     =   1;
            // Pulse lengths range between a maximum and a minimum. Here the pair is 800/200;
            // programs 2, 3, 7, 8, 14 and 15 use 500/200 instead.
            Umpolprogramm1.ImpulslaengeMax          =   800;
            Umpolprogramm1.ImpulslaengeMin          =   200;
            Umpolprogramm1.Pausenzeit               =   0;
            Umpolprogramm1.Regelungsmodus           =   REGELUNGSMODUS.SPANNUNGSREGELUNG;
            Umpolprogramm1.Bez_auf_HK               =   false;
            Umpolprogramm1.VZ_Wechsel               =   false;
            Umpolprogramm1.ImpL_gl_MagPulsD         =   false;

            Umpolprogramm2.Abklingform              =   ABKLINGFORM.LINEAR;
            Umpolprogramm2.AnzahlImpulse            =   2;
            Umpolprogramm2.AnzahlImpulseBerechn     =   2;
            Umpolprogramm2.ImpulslaengeMax          =   500;
            Umpolprogramm2.ImpulslaengeMin          =   200;
            Umpolprogramm2.Pausenzeit               =   0;
            Umpolprogramm2.Regelungsmodus           =   REGELUNGSMODUS.SPANNUNGSREGELUNG;
            Umpolprogramm2.Bez_auf_HK               =   false;
            Umpolprogramm2.VZ_Wechsel               =   false;
            Umpolprogramm2.ImpL_gl_MagPulsD         =   false;

            Umpolprogramm3.Abklingform              =   ABKLINGFORM.LINEAR;
            Umpolprogramm3.AnzahlImpulse            =   3;
            Umpolprogramm3.AnzahlImpulseBerechn     =   3;
            Umpolprogramm3.ImpulslaengeMax          =   500;
            Umpolprogramm3.ImpulslaengeMin          =   200;
            Umpolprogramm3.Pausenzeit               =   0;
            Umpolprogramm3.Regelungsmodus           =   REGELUNGSMODUS.SPANNUNGSREGELUNG;
            Umpolprogramm3.Bez_auf_HK               =   false;
            Umpolprogramm3.VZ_Wechsel               =   false;
            Umpolprogramm3.ImpL_gl_MagPulsD         =   false;

            Umpolprogramm4.Abklingform              =   ABKLINGFORM.LINEAR;
            Umpolprogramm4.AnzahlImpulse            =   4;
            Umpolprogramm4.AnzahlImpulseBerechn     =   4;
            Umpolprogramm4.ImpulslaengeMax          =   800;
            // In programs 4, 9 and 16 the maximum and minimum are both 800, so every pulse length
            // is fixed at 800.
            Umpolprogramm4.ImpulslaengeMin          =   800;
            Umpolprogramm4.Pausenzeit               =   0;
            Umpolprogramm4.Regelungsmodus           =   REGELUNGSMODUS.SPANNUNGSREGELUNG;
            Umpolprogramm4.Bez_auf_HK               =   false;
            Umpolprogramm4.VZ_Wechsel               =   false;
            Umpolprogramm4.ImpL_gl_MagPulsD         =   false;

            Umpolprogramm5.Abklingform              =   ABKLINGFORM.LINEAR;
            Umpolprogramm5.AnzahlImpulse            =   5;
            Umpolprogramm5.AnzahlImpulseBerechn     =   5;
            Umpolprogramm5.ImpulslaengeMax          =   800;
            Umpolprogramm5.ImpulslaengeMin          =   200;
            Umpolprogramm5.Pausenzeit               =   0;
            Umpolprogramm5.Regelungsmodus           =   REGELUNGSMODUS.SPANNUNGSREGELUNG;
            Umpolprogramm5.Bez_auf_HK               =   false;
            Umpolprogramm5.VZ_Wechsel               =   false;
            Umpolprogramm5.ImpL_gl_MagPulsD         =   false;

            Umpolprogramm6.Abklingform              =   ABKLINGFORM.LINEAR;
            Umpolprogramm6.AnzahlImpulse            =   6;
            Umpolprogramm6.AnzahlImpulseBerechn     =   6;
            Umpolprogramm6.ImpulslaengeMax          =   800;
            Umpolprogramm6.ImpulslaengeMin          =   200;
            // Programs 6 and 8 are the only ones with a pause time, set to 50; all others use 0.
            Umpolprogramm6.Pausenzeit               =   50;
            Umpolprogramm6.Regelungsmodus           =   REGELUNGSMODUS.SPANNUNGSREGELUNG;
            Umpolprogramm6.Bez_auf_HK               =   false;
            Umpolprogramm6.VZ_Wechsel               =   false;
            Umpolprogramm6.ImpL_gl_MagPulsD         =   false;


            Umpolprogramm7.Abklingform              =   ABKLINGFORM.LINEAR;
            Umpolprogramm7.AnzahlImpulse            =   7;
            Umpolprogramm7.AnzahlImpulseBerechn     =   7;
            Umpolprogramm7.ImpulslaengeMax          =   500;
            Umpolprogramm7.ImpulslaengeMin          =   200;
            Umpolprogramm7.Pausenzeit               =   0;
            Umpolprogramm7.Regelungsmodus           =   REGELUNGSMODUS.SPANNUNGSREGELUNG;
            Umpolprogramm7.Bez_auf_HK               =   false;
            Umpolprogramm7.VZ_Wechsel               =   false;
            Umpolprogramm7.ImpL_gl_MagPulsD         =   false;

            Umpolprogramm8.Abklingform              =   ABKLINGFORM.LINEAR;
            Umpolprogramm8.AnzahlImpulse            =   8;
            Umpolprogramm8.AnzahlImpulseBerechn     =   8;
            Umpolprogramm8.ImpulslaengeMax          =   500;
            Umpolprogramm8.ImpulslaengeMin          =   200;
            Umpolprogramm8.Pausenzeit               =   50;
            Umpolprogramm8.Regelungsmodus           =   REGELUNGSMODUS.SPANNUNGSREGELUNG;
            Umpolprogramm8.Bez_auf_HK               =   false;
            Umpolprogramm8.VZ_Wechsel               =   false;
            Umpolprogramm8.ImpL_gl_MagPulsD         =   false;

            Umpolprogramm9.Abklingform              =   ABKLINGFORM.LINEAR;
            Umpolprogramm9.AnzahlImpulse            =   9;
            Umpolprogramm9.AnzahlImpulseBerechn     =   9;
            Umpolprogramm9.ImpulslaengeMax          =   800;
            Umpolprogramm9.ImpulslaengeMin          =   800;
            Umpolprogramm9.Pausenzeit               =   0;
            Umpolprogramm9.Regelungsmodus           =   REGELUNGSMODUS.SPANNUNGSREGELUNG;
            Umpolprogramm9.Bez_auf_HK               =   false;
            Umpolprogramm9.VZ_Wechsel               =   false;
            Umpolprogramm9.ImpL_gl_MagPulsD         =   false;

            Umpolprogramm10.Abklingform             =   ABKLINGFORM.LINEAR;
            Umpolprogramm10.AnzahlImpulse           =   10;
            Umpolprogramm10.AnzahlImpulseBerechn    =   10;
            Umpolprogramm10.ImpulslaengeMax         =   800;
            Umpolprogramm10.ImpulslaengeMin         =   200;
            Umpolprogramm10.Pausenzeit              =   0;
            Umpolprogramm10.Regelungsmodus          =   REGELUNGSMODUS.SPANNUNGSREGELUNG;
            Umpolprogramm10.Bez_auf_HK              =   false;
            Umpolprogramm10.VZ_Wechsel              =   false;
            Umpolprogramm10.ImpL_gl_MagPulsD        =   false;

            Umpolprogramm11.Abklingform             =   ABKLINGFORM.LINEAR;
            Umpolprogramm11.AnzahlImpulse           =   11;
            Umpolprogramm11.AnzahlImpulseBerechn    =   11;
            Umpolprogramm11.ImpulslaengeMax         =   800;
            Umpolprogramm11.ImpulslaengeMin         =   200;
            Umpolprogramm11.Pausenzeit              =   0;
            Umpolprogramm11.Regelungsmodus          =   REGELUNGSMODUS.SPANNUNGSREGELUNG;
            Umpolprogramm11.Bez_auf_HK              =   false;
            Umpolprogramm11.VZ_Wechsel              =   false;
            Umpolprogramm11.ImpL_gl_MagPulsD        =   false;

            Umpolprogramm12.Abklingform             =   ABKLINGFORM.LINEAR;
            Umpolprogramm12.AnzahlImpulse           =   12;
            Umpolprogramm12.AnzahlImpulseBerechn    =   12;
            Umpolprogramm12.ImpulslaengeMax         =   800;
            Umpolprogramm12.ImpulslaengeMin         =   200;
            Umpolprogramm12.Pausenzeit              =   0;
            Umpolprogramm12.Regelungsmodus          =   REGELUNGSMODUS.SPANNUNGSREGELUNG;
            Umpolprogramm12.Bez_auf_HK              =   false;
            Umpolprogramm12.VZ_Wechsel              =   false;
            Umpolprogramm12.ImpL_gl_MagPulsD        =   false;

            Umpolprogramm13.Abklingform             =   ABKLINGFORM.LINEAR;
            Umpolprogramm13.AnzahlImpulse           =   13;
            Umpolprogramm13.AnzahlImpulseBerechn    =   13;
            Umpolprogramm13.ImpulslaengeMax         =   800;
            Umpolprogramm13.ImpulslaengeMin         =   200;
            Umpolprogramm13.Pausenzeit              =   0;
            Umpolprogramm13.Regelungsmodus          =   REGELUNGSMODUS.SPANNUNGSREGELUNG;
            Umpolprogramm13.Bez_auf_HK              =   false;
            Umpolprogramm13.VZ_Wechsel              =   false;
            Umpolprogramm13.ImpL_gl_MagPulsD        =   false;

            Umpolprogramm14.Abklingform             =   ABKLINGFORM.LINEAR;
            Umpolprogramm14.AnzahlImpulse           =   14;
            Umpolprogramm14.AnzahlImpulseBerechn    =   14;
            Umpolprogramm14.ImpulslaengeMax         =   500;
            Umpolprogramm14.ImpulslaengeMin         =   200;
            Umpolprogramm14.Pausenzeit              =   0;
            Umpolprogramm14.Regelungsmodus          =   REGELUNGSMODUS.SPANNUNGSREGELUNG;
            Umpolprogramm14.Bez_auf_HK              =   false;
            Umpolprogramm14.VZ_Wechsel              =   false;
            Umpolprogramm14.ImpL_gl_MagPulsD        =   false;

            Umpolprogramm15.Abklingform             =   ABKLINGFORM.LINEAR;
            Umpolprogramm15.AnzahlImpulse           =   15;
            Umpolprogramm15.AnzahlImpulseBerechn    =   15;
            Umpolprogramm15.ImpulslaengeMax         =   500;
            Umpolprogramm15.ImpulslaengeMin         =   200;
            Umpolprogramm15.Pausenzeit              =   0;
            Umpolprogramm15.Regelungsmodus          =   REGELUNGSMODUS.SPANNUNGSREGELUNG;
            Umpolprogramm15.Bez_auf_HK              =   false;
            Umpolprogramm15.VZ_Wechsel              =   false;
            Umpolprogramm15.ImpL_gl_MagPulsD        =   false;

            Umpolprogramm16.Abklingform             =   ABKLINGFORM.LINEAR;
            Umpolprogramm16.AnzahlImpulse           =   16;
            Umpolprogramm16.AnzahlImpulseBerechn    =   16;
            Umpolprogramm16.ImpulslaengeMax         =   800;
            Umpolprogramm16.ImpulslaengeMin         =   800;
            Umpolprogramm16.Pausenzeit              =   0;
            Umpolprogramm16.Regelungsmodus          =   REGELUNGSMODUS.SPANNUNGSREGELUNG;
            Umpolprogramm16.Bez_auf_HK              =   false;
            Umpolprogramm16.VZ_Wechsel              =   false;
            Umpolprogramm16.ImpL_gl_MagPulsD        =   false;

            // Called only after all sixteen programs and the umpolprogramm selection are set, so
            // any program data it reads is already complete.
            update_tB_cB_Umpoldaten();

            // L1 to L3 share a scale of 570.0, U uses 904.0 and I1/I2 use 140.6. All six channels
            // use the same zero point of 2048.
            kalib_L1.MBE = 570.0;
            kalib_L1.Null = 2048;
            kalib_L2.MBE = 570.0;
            kalib_L2.Null = 2048;
            kalib_L3.MBE = 570.0;
            kalib_L3.Null = 2048;
            kalib_U.MBE = 904.0;
            kalib_U.Null = 2048;
            kalib_I1.MBE = 140.6;
            kalib_I1.Null = 2048;
            kalib_I2.MBE = 140.6;
            kalib_I2.Null = 2048;

        }
        #endregion
        #region initEventmeldungen
        /// <summary>
        /// Fills the three text tables by slot position. The arrays must hold at least 32 error, 32
        /// warning and 8 event entries. Each error and warning text is a code, a tab and an English
        /// description.
        /// </summary>
        void initEventmeldungen(String culture)
        {
            // The array index sets the slot, not the code in the text. Index 0 holds E05, index 1
            // holds E01 and index 10 holds E02, so the codes are not in index order.
            EE_Fehlertext[0] = "E05: \t24V Supply";
            EE_Fehlertext[1] = "E01: \tPower supply tolarance";
            EE_Fehlertext[2] = "E07: \tOvercurrent";
            EE_Fehlertext[3] = "E06: \tEarth fault";
            EE_Fehlertext[4] = "E08: \tOpen magnet circuit";
            EE_Fehlertext[5] = "E14: \tTemperature magnet";
            EE_Fehlertext[6] = "E15: \tTemperature heatsink";
            EE_Fehlertext[7] = "E16: \tTemperature onboard";
            EE_Fehlertext[8] = "E04: \tPower supply rotation";
            EE_Fehlertext[9] = "E03: \tPower supply frequency";
            EE_Fehlertext[10] = "E02: \tPower supply";
            EE_Fehlertext[11] = "E18: \tConfiguration 0A";
            EE_Fehlertext[12] = "E19: \tConfiguration 0V";
            EE_Fehlertext[13] = "E20: \tConfiguration PWM";
            EE_Fehlertext[14] = "E21: \tConfiguration PWM DB";
            EE_Fehlertext[15] = "E22: \tPowerdrive Interrupt";
            EE_Fehlertext[16] = "E09: \tInternal bus EEProm";
            EE_Fehlertext[17] = "E10: \tInternal bus Display";
            EE_Fehlertext[18] = "E11: \tInternal bus Out";
            // Unused slots show their one-based position in parentheses, e.g. index 19 shows
            // "(20)".
            EE_Fehlertext[19] = "E??: \tundefined (20)";
            EE_Fehlertext[20] = "E??: \tundefined (21)";
            EE_Fehlertext[21] = "E??: \tundefined (22)";
            EE_Fehlertext[22] = "E??: \tundefined (23)";
            EE_Fehlertext[23] = "E??: \tundefined (24)";
            // Slots 24 to 31 are sub-codes E17.1 to E17.8.
            EE_Fehlertext[24] = "E17.1: \tConfiguration MAG";
            EE_Fehlertext[25] = "E17.2: \tConfiguration HK";
            EE_Fehlertext[26] = "E17.3: \tConfiguration ADC";
            EE_Fehlertext[27] = "E17.4: \tConfiguration DMP";
            EE_Fehlertext[28] = "E17.5: \tConfiguration SET";
            EE_Fehlertext[29] = "E17.6: \tConfiguration Event";
            EE_Fehlertext[30] = "E17.7: \tConfiguration 7";
            EE_Fehlertext[31] = "E17.8: \tConfiguration 8";

            // The warning table follows the same scheme: codes in non-sequential order, with
            // numbered placeholders for unused slots, e.g. index 7 shows "(8)".
            EE_Warntext[0] = "W01: \tEarth fault 400mA";
            EE_Warntext[1] = "W03: \tTemperature onboard";
            EE_Warntext[2] = "W02: \tTemperature heat sink";
            EE_Warntext[3] = "W04: \tTemperature magnet";
            EE_Warntext[4] = "W06: \tTemperature sensor onboard";
            EE_Warntext[5] = "W05: \tTemperature sensor heat sink";
            EE_Warntext[6] = "W11: \tFollowing VALVITRA not OK";
            EE_Warntext[7] = "W??: \tundefined (8)";
            EE_Warntext[8] = "W10: \tEEProm Versionsconflict";
            EE_Warntext[9] = "W07: \tPower supply L1 tolerance";
            EE_Warntext[10] = "W08: \tPower supply L2 tolerance";
            EE_Warntext[11] = "W09: \tPower supply L3 tolerance";
            EE_Warntext[12] = "W12: \tPower supply above tolerance";
            EE_Warntext[13] = "W13: \tPower supply below tolerance";
            EE_Warntext[14] = "W??: \tundefined (15)";
            EE_Warntext[15] = "W??: \tundefined (16)";
            EE_Warntext[16] = "W??: \tundefined (17)";
            EE_Warntext[17] = "W??: \tundefined (18)";
            EE_Warntext[18] = "W??: \tundefined (19)";
            EE_Warntext[19] = "W??: \tundefined (20)";
            EE_Warntext[20] = "W??: \tundefined (21)";
            EE_Warntext[21] = "W??: \tundefined (22)";
            EE_Warntext[22] = "W??: \tundefined (23)";
            EE_Warntext[23] = "W??: \tundefined (24)";
            EE_Warntext[24] = "W??: \tundefined (25)";
            EE_Warntext[25] = "W??: \tundefined (26)";
            EE_Warntext[26] = "W??: \tundefined (27)";
            EE_Warntext[27] = "W??: \tundefined (28)";
            EE_Warntext[28] = "W??: \tundefined (29)";
            EE_Warntext[29] = "W??: \tundefined (30)";
            EE_Warntext[30] = "W??: \tundefined (31)";
            EE_Warntext[31] = "W??: \tundefined (32)";

            // The event table has eight fixed names, with no code prefix or tab.
            EE_Ereignistext[0] = "Restart";
            EE_Ereignistext[1] = "Quit";
            EE_Ereignistext[2] = "Calibrate";
            EE_Ereignistext[3] = "MAG";
            EE_Ereignistext[4] = "DEMAG";
            EE_Ereignistext[5] = "EEProm write";
            EE_Ereignistext[6] = "Event 7";
            EE_Ereignistext[7] = "Event 8";
        }
        #endregion

        #region zuweisenMagnet
        /// <summary>
        /// Selects the active magnet record by a 1-based number. Any value outside 1–4 matches no
        /// branch and leaves magnet unchanged.
        /// </summary>
        void zuweisenMagnet(int magindex)
        {
            // The checks are separate ifs, not else-if. Because the values are disjoint, at most
            // one branch runs.
            if (magindex == 1) magnet = Magnet1;
            if (magindex == 2) magnet = Magnet2;
            if (magindex == 3) magnet = Magnet3;
            if (magindex == 4) magnet = Magnet4;
        }
        #endregion
        #region zuweisenUmpolprogramm
        /// <summary>
        /// Selects the active reversal program by a 1-based number. Values outside 1–16, including
        /// 0, leave umpolprogramm unchanged.
        /// </summary>
        void zuweisenUmpolprogramm(int umpindex)
        {
            if (umpindex == 1)  umpolprogramm = Umpolprogramm1;
            if (umpindex == 2)  umpolprogramm = Umpolprogramm2;
            if (umpindex == 3)  umpolprogramm = Umpolprogramm3;
            if (umpindex == 4)  umpolprogramm = Umpolprogramm4;
            if (umpindex == 5)  umpolprogramm = Umpolprogramm5;
            if (umpindex == 6)  umpolprogramm = Umpolprogramm6;
            if (umpindex == 7)  umpolprogramm = Umpolprogramm7;
            if (umpindex == 8)  umpolprogramm = Umpolprogramm8;
            if (umpindex == 9)  umpolprogramm = Umpolprogramm9;
            if (umpindex == 10) umpolprogramm = Umpolprogramm10;
            if (umpindex == 11) umpolprogramm = Umpolprogramm11;
            if (umpindex == 12) umpolprogramm = Umpolprogramm12;
            if (umpindex == 13) umpolprogramm = Umpolprogramm13;
            if (umpindex == 14) umpolprogramm = Umpolprogramm14;
            if (umpindex == 15) umpolprogramm = Umpolprogramm15;
            if (umpindex == 16) umpolprogramm = Umpolprogramm16;
        }
        #endregion

        #region pB_Verbindung_Click
        /// <summary>
        /// The connect button rescans the ports, e.g. after a USB adapter is plugged in. The result
        /// is not checked; on failure the message box has already been shown.
        /// </summary>
        private void pB_Verbindung_Click(object sender, EventArgs e)
        {
            // Each click rebuilds the list and re-applies the stored port number, so a manual
            // selection in the combo box is replaced whenever the stored port is present.
            ansprechbarePorts();
        }
        #endregion

    }
}
