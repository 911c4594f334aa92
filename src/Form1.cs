/*
 * Sets up the main window of a Windows Forms tool that talks to a device over a serial port, with
 * tabs for magnet data, reversing programs, holding-force steps, ADC calibration, settings and a
 * live monitor. The form's fields hold one 257-byte EE_ buffer per data block, a read flag and a
 * changed flag per block, and typed objects that the tabs bind to. Four Magnet and sixteen
 * Umpolprogamm instances sit beside a separate working instance of each. The constructor applies
 * the saved language before building the controls, wires a 500 ms UI timer, marks the matching
 * language menu item and then builds the event texts for that language.
 */
using System;
using System.ComponentModel;
using System.Drawing;
using System.Windows.Forms;
using System.Windows.Forms.DataVisualization.Charting;
using System.IO.Ports;
using System.Threading;
using System.Globalization;
using System.Resources;
using System.Drawing.Printing;


namespace InsideVALVITRA {
    public partial class Form1 : Form {

        //
        // Member Variablen
        //
        SerialPort ComPort = new SerialPort();															// ComPort

        /// <summary>
        /// Each flag pairs by name with one of the EE_ buffers declared below. As bool fields they
        /// all start false.
        /// </summary>
        private bool EE_Magnet_gelesen, EE_Umpolprogramm_gelesen, EE_Haftkraft_gelesen, EE_ADC_gelesen, EE_Einstellungen_gelesen, EE_EVENTS_gelesen;

        private bool NichtUebertragen;

        /// <summary>
        /// Magnet1 to Magnet4 and magnet are five separate objects when the form is built. A change
        /// made through one reference reaches another only if a field is later reassigned to share
        /// an instance.
        /// </summary>
        private Magnet Magnet1 = new Magnet();                  // 1. Magnet
        private Magnet Magnet2 = new Magnet();                  // 2. Magnet (nur VALVITRA 758)
        private Magnet Magnet3 = new Magnet();                  // 3. Magnet (nur VALVITRA 758)
        private Magnet Magnet4 = new Magnet();                  // 4. Magnet (nur VALVITRA 758)
        private Magnet magnet = new Magnet();                   // Daten des eingestellten Magneten
        /// <summary>
        /// Six independent ADC objects, one per measured quantity. L1 to L3 and the magnet currents
        /// I1 and I2 also have matching text boxes and chart series further down.
        /// </summary>
        private ADC kalib_L1 = new ADC();                       // Strommessung                            
        private ADC kalib_L2 = new ADC();                       // Strommessung
        private ADC kalib_L3 = new ADC();                       // Strommessung
        private ADC kalib_U = new ADC();                        // Spannungsmessung
        private ADC kalib_I1 = new ADC();                       // Magnetstrommessung
        private ADC kalib_I2 = new ADC();                       // Magnetstrommessung
        /// <summary>
        /// All six EE_ buffers are 257 bytes, so valid indices run from 0 to 256. Any code that
        /// walks one of them must stop at 256, because index 257 throws IndexOutOfRangeException.
        /// </summary>
        private byte[] EE_Magnet = new byte[257];               // Magnetdatenspeicher
        private byte[] EE_Umpolprogramm = new byte[257];        // Magnetumpolprogrammdatenspeicher
        private byte[] EE_Haftkraft = new byte[257];            // Haftkraftdatenspeicher
        private byte[] EE_ADC = new byte[257];                  // ADC-Kalibrierdatenspeicher
        private byte[] EE_Einstellungen = new byte[257];        // Systemeinstellungen
        private byte[] EE_EVENTS = new byte[257];        // Ereignisdaten

        /// <summary>
        /// Both bytes start at 0 until they are assigned.
        /// </summary>
        private byte SW_Freigabe1, SW_Freigabe2;

        private GERAETETYP angeschlossenesGeraet;

        /// <summary>
        /// The two text tables hold 32 slots each (indices 0 to 31) and the event table holds 8 (0
        /// to 7). Every slot is null until it is filled, so reading an unfilled slot gives null and
        /// not an empty string.
        /// </summary>
        private string[] EE_Fehlertext = new string[32];        // Fehlertexte, die in magnet.cs ausgelesen werden
        private string[] EE_Warntext = new string[32];          // Warntexte, die in magnet.cs ausgelesen werden
        private string[] EE_Ereignistext = new string[8];       // Ereignistexte


        /// <summary>
        /// Index 0 exists only to allow 1-based access and is never meant to carry a step. Valid
        /// step indices are 1 to 128, for example Haftkraftstufe[128] is the last element, and
        /// Haftkraftstufe[129] throws.
        /// </summary>
        private ushort[] Haftkraftstufe = new ushort[129];      // 128 + 1, da 1... angesprochen werden auf die elemente, gewollt ist 1..128, ArrayOut bei 0-128

        /// <summary>
        /// One changed flag per data area: magnet, reversing program, holding force, calibration
        /// and settings. Each starts false, so a freshly opened form reports nothing as modified.
        /// </summary>
        private bool geaenderteMagnetdaten = false;
        private bool geaenderteUmpoldaten = false;
        private bool geaenderteHaftkraftdaten = false;
        private bool geaenderteKalibrierdaten = false;
        private bool geaenderteEinstellungsdaten = false;

        /// <summary>
        /// TimeTick_an starts off and the counter starts at zero. Because cntTimeTick is an
        /// unsigned 64-bit value, it cannot become negative, and it wraps only after 2^64
        /// increments.
        /// </summary>
        private bool TimeTick_an = false;
        private ulong cntTimeTick = 0;

        /// <summary>
        /// Both objects are constructed together with the form, so they exist before
        /// InitializeComponent runs in the constructor.
        /// </summary>
        private Login LI = new Login();
        private VALVITRA_Einstellungen BasisEinstellungen = new VALVITRA_Einstellungen();

        /// <summary>
        /// Starts false, which means no handler is marked as active when the form opens.
        /// </summary>
        private bool noUpdate = false;                                                  // merken, ob der RX-Handler bereits aktiv ist

        /// <summary>
        /// Sixteen separately constructed program objects, numbered 1 to 16, plus umpolprogramm as
        /// a seventeenth working instance. Like the magnets, they share no state unless a reference
        /// is reassigned.
        /// </summary>
        private Umpolprogamm Umpolprogramm1 = new Umpolprogamm();
        private Umpolprogamm Umpolprogramm2 = new Umpolprogamm();
        private Umpolprogamm Umpolprogramm3 = new Umpolprogamm();
        private Umpolprogamm Umpolprogramm4 = new Umpolprogamm();
        private Umpolprogamm Umpolprogramm5 = new Umpolprogamm();
        private Umpolprogamm Umpolprogramm6 = new Umpolprogamm();
        private Umpolprogamm Umpolprogramm7 = new Umpolprogamm();
        private Umpolprogamm Umpolprogramm8 = new Umpolprogamm();
        private Umpolprogamm Umpolprogramm9 = new Umpolprogamm();
        private Umpolprogamm Umpolprogramm10 = new Umpolprogamm();
        private Umpolprogamm Umpolprogramm11 = new Umpolprogamm();
        private Umpolprogamm Umpolprogramm12 = new Umpolprogamm();
        private Umpolprogamm Umpolprogramm13 = new Umpolprogamm();
        private Umpolprogamm Umpolprogramm14 = new Umpolprogamm();
        private Umpolprogamm Umpolprogramm15 = new Umpolprogamm();
        private Umpolprogamm Umpolprogramm16 = new Umpolprogamm(); 
        private Umpolprogamm umpolprogramm = new Umpolprogamm();

        /// <summary>
        /// The string passed to each Series constructor becomes its Name, which is the label shown
        /// in a chart legend and the key used to look the series up in a chart's Series collection.
        /// All nine names are distinct.
        /// </summary>
        private Series L1 = new Series("L1");
        private Series L2 = new Series("L2");
        private Series L3 = new Series("L3");
        private Series UMag = new Series("U Mag");
        private Series I1 = new Series("I Mag1");
        private Series I2 = new Series("I Mag2");
        private Series KKT = new Series("KKT");
        private Series OBT = new Series("OBT");
        private Series MagT = new Series("MagT");

        /// <summary>
        /// A null value means that no previous position has been recorded yet. Use HasValue or a
        /// null check before reading .Value, because reading .Value on null throws
        /// InvalidOperationException.
        /// </summary>
        private Point? prevPosition = null;
        private ToolTip tooltip = new ToolTip();
        /// <summary>
        /// This name is fully qualified because System.Threading is imported too and also defines a
        /// Timer type, so a bare Timer would be ambiguous and would not compile. Tick on this timer
        /// is raised on the UI thread, so its handler can touch controls directly.
        /// </summary>
        private System.Windows.Forms.Timer timer = new System.Windows.Forms.Timer();

        //
        // Steuerelemente
        //
        private IContainer components = null;
        /// <summary>
        /// The control fields from here down are assigned when InitializeComponent runs. Before
        /// that call they are all null, so no constructor code may touch them until it has run.
        /// </summary>
        private GroupBox groupBox2;
        private PictureBox pB_Verbindung;
        private PictureBox pictureBox2;
        private ComboBox cB_ComPort;
        private Button btn_Verbindung;
        private GroupBox gB_Fernbedienung;
        private Button btn_CALIB;
        private Button btn_AUS;
        private Button btn_UMP;
        private Button btn_SPA;
        private Button btn_QUIT;
        private GroupBox groupBox6;
        private Label label4;
        private Button btn_leseAlleDaten;
        private Button btn_speicherDatei;
        private Button btn_oeffneDatei;
        private TextBox tB_DateiName;
        private ContextMenuStrip contextMenuStrip1;
        private ToolStrip toolStrip1;
        private ToolStripDropDownButton toolStripDropDownButton1;
        private ToolStripMenuItem öffnenToolStripMenuItem;
        private ToolStripMenuItem speichenToolStripMenuItem;
        private ToolStripSeparator toolStripSeparator1;
        private ToolStripSeparator toolStripSeparator2;
        private ToolStripMenuItem beendenToolStripMenuItem;
        private ToolStripDropDownButton toolStripDropDownButton2;
        private ToolStripMenuItem parameterLesenToolStripMenuItem;
        private ToolStripMenuItem parameterÜbertragenToolStripMenuItem;
        private ToolStripDropDownButton toolStripDropDownButton3;
        private ToolStripMenuItem einstellungenToolStripMenuItem;
        private ToolStripMenuItem verbindenToolStripMenuItem;
        private ToolStripDropDownButton toolStripDropDownButton4;
        private ToolStripMenuItem hilfeÖffnenToolStripMenuItem;
        private ToolStripMenuItem konfiguratiuonsbeispieleToolStripMenuItem;
        private ToolStripMenuItem elektromagnetToolStripMenuItem;
        private ToolStripMenuItem elektropermanentmagnetToolStripMenuItem;
        private ToolStripMenuItem neodymmagnetToolStripMenuItem;
        private ToolStripSeparator toolStripSeparator3;
        private ToolStripMenuItem infoÜberInsideVALVITRAToolStripMenuItem;
        private ToolStripSeparator toolStripSeparator4;
        private TabPage tabPageKalibrierdaten;
        private TabPage tabPageHK;
        private TabPage tabPageUmpoldaten;
        private TabPage tabPageMagnetdaten;
        private TabControl tabControl1;
        private ComboBox cB_Umpolprogramm;
        private Label label82;
        private Button btn_leseKalibrierdaten;
        private Button btn_uebertrageKalibrierdaten;
        private Button btn_leseHK;
        private Button btn_uebertrageHK;
        private Button btn_leseUmpolprogramme;
        private Button btn_uebertrageUmpolprogramme;
        private Button btn_leseMagnetdaten;
        private Button btn_uebertrageMagnetdaten;
        private RichTextBox richTextBox3;
        private GroupBox gB_Label_L1;
        private TextBox tB_L1_MBE;
        private Label label85;
        private TextBox tB_L1_Null;
        private Label label84;
        private GroupBox groupBox17;
        private TextBox tB_MagI1_MBE;
        private TextBox tB_MagI1_Null;
        private Label label93;
        private GroupBox groupBox18;
        private TextBox tB_MagI2_MBE;
        private TextBox tB_MagI2_Null;
        private Label label95;
        private GroupBox groupBox16;
        private TextBox tB_MagU_MBE;
        private TextBox tB_MagU_Null;
        private Label label91;
        private GroupBox gB_Label_L3;
        private TextBox tB_L3_MBE;
        private TextBox tB_L3_Null;
        private Label label89;
        private GroupBox gB_Label_L2;
        private TextBox tB_L2_MBE;
        private TextBox tB_L2_Null;
        private Label label87;
        /// <summary>
        /// tB_EL_HK1 to tB_EL_HK16 are sixteen text boxes declared out of numeric order, for
        /// example HK9 follows HK1. Code that addresses them by number must map each name
        /// explicitly and not rely on declaration order.
        /// </summary>
        private TextBox tB_EL_HK2;
        private TextBox tB_EL_HK3;
        private TextBox tB_EL_HK4;
        private TextBox tB_EL_HK5;
        private TextBox tB_EL_HK6;
        private TextBox tB_EL_HK7;
        private TextBox tB_EL_HK8;
        private GroupBox gB_HK_Grob;
        private TextBox tB_EL_HK1;
        private Label label97;
        private Label label112;
        private TextBox tB_EL_HK9;
        private Label label128;
        private Label label120;
        private Label label160;
        private Label label152;
        private Label label144;
        private Label label136;
        private Label label168;
        private Label label224;
        private Label label216;
        private Label label208;
        private Label label200;
        private Label label192;
        private Label label184;
        private Label label176;
        private TextBox tB_EL_HK12;
        private TextBox tB_EL_HK13;
        private TextBox tB_EL_HK14;
        private TextBox tB_EL_HK15;
        private TextBox tB_EL_HK16;
        private TextBox tB_EL_HK11;
        private TextBox tB_EL_HK10;
        /// <summary>
        /// The open and save file dialogs for configuration files are separate objects, so each
        /// keeps its own filter and last path settings.
        /// </summary>
        private OpenFileDialog openFileDialogCFG;
        private GroupBox gB_UMP;
        private TextBox tB_Pausenzeit;
        private Label label8;
        private TextBox tB_Impulslaenge_Min;
        private Label label9;
        private ComboBox cB_UMP_Regelungsmodus;
        private Label label10;
        private Label label11;
        private TextBox tB_AnzahlImpulse_Berechn;
        private TextBox tB_Impulslaenge_Max;
        private Label label12;
        private ComboBox cB_Abklingform;
        private Label label13;
        private Label label14;
        private TextBox tB_AnzahlImpulse_Soll;
        private ComboBox cB_Magnet;
        private Label label7;
        private GroupBox gB_Regler;
        private TabControl tabControl7;
        private TabPage tabPage15;
        private Label label41;
        private TextBox tB_URegler_Min;
        private TextBox tB_URegler_Kc;
        private Label label42;
        private Label label43;
        private Label label44;
        private TextBox tB_URegler_Kp;
        private Label label45;
        private TextBox tB_URegler_Kd;
        private TextBox tB_URegler_Max;
        private TextBox tB_URegler_Ki;
        private Label label46;
        private TabPage tabPage16;
        private Label label47;
        private TextBox tB_IRegler_Min;
        private TextBox tB_IRegler_Kc;
        private Label label48;
        private Label label49;
        private Label label50;
        private TextBox tB_IRegler_Kp;
        private Label label51;
        private TextBox tB_IRegler_Kd;
        private TextBox tB_IRegler_Max;
        private TextBox tB_IRegler_Ki;
        private Label label52;
        private PictureBox pictureBox5;
        private GroupBox gB_Basisdaten;
        private ComboBox cB_Magnetumpolprogramm;
        private Label label225;
        private ComboBox cB_Magnettyp;
        private Label label53;
        private Label label54;
        private TextBox tB_Pulszeit;
        private TextBox tB_Magnetstrom;
        private Label label96;
        private Label label56;
        private Label label57;
        private TextBox tB_Magnetspannung;
        private Label label18;
        private Label label17;
        private Label label19;
        private Label label16;
        private Label label15;
        private TabPage tabPageEinstellungsdaten;
        private ComboBox cb_Vorzeichen;
        private Label label20;
        private ComboBox cB_Regelungsmodus;
        /// <summary>
        /// pB_Alle covers the complete transfer, while pB_Kalib, pB_HK, pB_UMP, pB_Magnet and
        /// pB_Einst each cover one data area.
        /// </summary>
        private ProgressBar pB_Alle;
        private ToolStripMenuItem firmwareUpdateToolStripMenuItem;
        private CheckBox chB_Bez_auf_HK;
        private CheckBox chB_mitVZ_Wechsel;
        private Button btn_speichern;
        private ToolStripMenuItem alleParameterSpeichernToolStripMenuItem;
        private Button btn_allesUebertragen;
        private ToolStripMenuItem spracheToolStripMenuItem;
        private ToolStripMenuItem deutschToolStripMenuItem;
        private ToolStripMenuItem englishToolStripMenuItem;
        private ToolStripMenuItem fernbedienungToolStripMenuItem;
        private Chart chart_UMP;
        private TextBox tB_UmpZeit;
        private Label label6;
        private CheckBox chB_L2;
        private CheckBox chB_I1;
        private CheckBox chB_I2;
        private CheckBox chB_L3;
        private CheckBox chB_L1;
        private CheckBox chB_UMag;
        private Button btn_RT_Start;
        private Chart chart_Monitor;
        private CheckBox chB_MagT;
        private CheckBox chB_KKT;
        private CheckBox chB_OBT;
        private GroupBox gB_IO;
        private CheckBox chB_Abtippen;
        private CheckBox chB_Freigabe;
        private ComboBox cB_Fkt_Out1_4;
        private Label label_OUT1_4;
        private ComboBox cB_Fkt_IN5_8;
        private Label label_IN5_8;
        private GroupBox gB_Versorgung;
        private TextBox tB_Netztoleranz;
        private Label label_NetzfrequenzToleranz;
        private TextBox tB_Netzspannung;
        private TextBox tB_NetzfrequenzToleranz;
        private Label label25;
        private Label label27;
        private Label label_Netzfrequenz;
        private TextBox tB_Netzfrequenz;
        private Button btn_leseEinstellungen;
        private Button btn_uebertrageEinstellungen;
        private GroupBox gB_TempWarn;
        private Label label_OB_Warn;
        private TextBox tB_KKTWarn;
        private TextBox tB_MagTWarn;
        private Label label26;
        private Label label29;
        private TextBox tB_OBWarn;
        private GroupBox groupBox9;
        private TextBox tB_SW_Version;
        private Label label22;
        private TextBox tB_Geraetenummer;
        private TextBox tB_Auftragsnummer;
        private Label labelGeraeteNr;
        private Label label32;
        private GroupBox gB_Geraetedaten;
        private TextBox tB_GeraetenummerSet;
        private TextBox tB_AuftragsnummerSet;
        private Label label2;
        private Label label3;
        /// <summary>
        /// These checkboxes, from chB_EinstBasis through chB_EinstCSV, are individual fields with
        /// no shared array. Adding a new area means adding a new field and handling it by name.
        /// </summary>
        private CheckBox chB_EinstBasis;
        private GroupBox groupBox1;
        private CheckBox chB_EinstVersorgung;
        private CheckBox chB_EinstTempWarn;
        private CheckBox chB_EinstIO;
        private CheckBox chB_EinstUMP;
        private CheckBox chB_EinstKalib;
        private CheckBox chB_EinstRegler;
        private CheckBox chB_EinstHK;
        private CheckBox chB_EinstMonitor;
        private CheckBox chB_EinstFernbedienung;
        private SaveFileDialog saveFileDialogCFG;
        private GroupBox gB_Kalib;
        private ProgressBar pB_Kalib;
        private ProgressBar pB_HK;
        private ProgressBar pB_UMP;
        private ProgressBar pB_Magnet;
        private ProgressBar pB_Einst;
        private GroupBox gB_Monitor;
        private RichTextBox richTextBox2;
        private Button btn_ADC_Null;
        private GroupBox gB_UMP_alle;
        private CheckBox chB_UMP_alle_Bez_auf_HK;
        private CheckBox chB_UMP_alle_VZ_Wechsel;
        private CheckBox chB_UMP_alle_Pausenzeit;
        private CheckBox chB_UMP_alle_Impulslaenge_min;
        private CheckBox chB_UMP_alle_Impulslaenge_max;
        private CheckBox chB_UMP_alle_Abkling;
        private CheckBox chB_UMP_alle_Reg;
        private CheckBox chB_UMP_alle;
        private Button btn_UMP_alle_fuer_alle_uebernehmen;
        private Label label5;
        private TextBox tB_HK_Min;
        private CheckBox chB_PrevOK;
        private CheckBox chB_Zurueckregeln;
        private TextBox tB_AbtippenSteilheit;
        private Label label34;
        private TextBox tB_AbtippenOffset;
        private Label label33;
        private Label label_OUT5_6;
        private ComboBox cB_Fkt_Out5_6;
        private ToolStripMenuItem konfigurationsbeiblattDruckenToolStripMenuItem;
        private CheckBox chB_PREV_MAG_OK;
        private PrintDialog printDialog1;
        /// <summary>
        /// Four separate PrintDocument instances cover the 756 and 757 sheet variants, each in
        /// German and English. Each one raises its own PrintPage event, so they need separate
        /// handlers or one handler that checks the sender.
        /// </summary>
        private PrintDocument printKofigblatt756Deutsch;
        private Label labelStartstrom;
        private TextBox tB_Startstrom;
        private ComboBox cB_Spulenmaterial;
        private Label label36;
        private GroupBox gB_Zurueckregeln;
        /// <summary>
        /// tB_Zurueck1 to tB_Zurueck16 are sixteen boxes declared out of order: 1, 15, 14 down to
        /// 2, and then 16 much later. Their declaration order therefore says nothing about their
        /// index.
        /// </summary>
        private TextBox tB_Zurueck1;
        private TextBox tB_Zurueck15;
        private TextBox tB_Zurueck14;
        private TextBox tB_Zurueck13;
        private TextBox tB_Zurueck12;
        private TextBox tB_Zurueck9;
        private TextBox tB_Zurueck11;
        private TextBox tB_Zurueck8;
        private TextBox tB_Zurueck10;
        private TextBox tB_Zurueck7;
        private TextBox tB_Zurueck6;
        private TextBox tB_Zurueck5;
        private TextBox tB_Zurueck4;
        private TextBox tB_Zurueck3;
        private TextBox tB_Zurueck2;
        private GroupBox groupBox4;
        private Button btn_HK_EL_Std_8;
        private Button btn_HK_EL_Std_16;
        private GroupBox groupBox5;
        private Button btn_HK_EP_Std_6;
        private Button btn_HK_EP_Std_8;
        private Button btn_HK_EP_Std_16;
        /// <summary>
        /// tB_EP_HK1 to tB_EP_HK16 parallel the tB_EL_HK set and are also declared out of order,
        /// with 10 placed before 8 and 11 before 9.
        /// </summary>
        private TextBox tB_EP_HK1;
        private TextBox tB_EP_HK2;
        private TextBox tB_EP_HK3;
        private TextBox tB_EP_HK4;
        private TextBox tB_EP_HK5;
        private TextBox tB_EP_HK6;
        private TextBox tB_EP_HK7;
        private TextBox tB_EP_HK10;
        private TextBox tB_EP_HK8;
        private TextBox tB_EP_HK11;
        private TextBox tB_EP_HK9;
        private TextBox tB_EP_HK12;
        private TextBox tB_EP_HK13;
        private TextBox tB_EP_HK14;
        private TextBox tB_EP_HK15;
        private TextBox tB_EP_HK16;
        private Button btn_HK_EL_Std_6;
        private CheckBox chB_AutoMag;
        private Label label70;
        private Label label71;
        private Label label72;
        private Label label73;
        private Label label74;
        private Label label75;
        private Label label76;
        private Label label77;
        private Label label78;
        private Label label79;
        private Label label80;
        private Label label81;
        private Label label83;
        private Label label86;
        private Label label88;
        private Label label37;
        private Label label38;
        private Label label39;
        private Label label40;
        private Label label55;
        private Label label58;
        private Label label59;
        private Label label60;
        private Label label61;
        private Label label62;
        private Label label63;
        private Label label64;
        private Label label65;
        private Label label66;
        private Label label67;
        private Label label68;
        private Label label69;
        private TextBox tB_Zurueck16;
        private GroupBox gB_Auftragsdetails;
        private RichTextBox rTB_InfotextIntern;
        private TextBox tB_ausgelieferte_SW_Version;
        private Label label90;
        private ToolStripMenuItem deutschToolStripMenuItem1;
        private ToolStripMenuItem englischToolStripMenuItem;
        private PrintDocument printKofigblatt756Englisch;
        private CheckBox chB_MAG_doppelt;
        private CheckBox chB_DEMAG_doppelt;
        private ToolTip toolTip1;
        private Label label98;
        private Label label94;
        private Label label92;
        private Label label31;
        private CheckBox chB_Kalib;
        private CheckBox chB_nichtKalibrieren;
        private CheckBox chB_UMP_alle_ImL_gl_MagPulsT;
        private CheckBox chB_ImpL_gl_MagPulsT;
        private Label label99;
        private TextBox tB_Uebererregungszeit;
        private Label label100;
        private TextBox tB_Uebererregung;
        private RichTextBox rTB_EventLog;
        private Button btn_leseEvents;
        private GroupBox gB_Events;
        private CheckBox chB_EinstEvents;
        private CheckBox chB_MAG_Impuls;
        private CheckBox chB_MAG_Dauersignal;
        private PrintDocument printKofigblatt757Deutsch;
        private PrintDocument printKofigblatt757Englisch;
        private Button btn_RT_CSV;
        private ToolStripMenuItem startMonitoringToolStripMenuItem;
        private ToolStripMenuItem startToolStripMenuItem;
        private SaveFileDialog saveFileDialogCSV;
        private ToolStripMenuItem cSVExportToolStripMenuItem;
        private CheckBox chB_EinstCSV;
        private CheckBox chB_AutoDEMAG;
        private Label label21;
        private TextBox tB_SafetyHK_Min;
        private ToolStripMenuItem flashSafetyToolStripMenuItem;
        private ComboBox cB_KKT_Sensor;

        /// <summary>
        /// The order of steps matters. Both cultures are set first, then the controls are built,
        /// then the timer is wired, then the menu checkmarks are set, and finally
        /// initEventmeldungen(lang) fills the event texts. The menu items exist only after
        /// InitializeComponent, so the checkmark code must come after it.
        /// </summary>
        public Form1() {
            //
            // Profile Language einstellen
            //
            String lang = Properties.Settings.Default.Sprache;
            // The UI culture is set before InitializeComponent so that any culture-dependent
            // resource lookup during control creation uses the saved language. If the stored
            // setting is null, the CultureInfo constructor throws ArgumentNullException, and an
            // unknown name throws CultureNotFoundException, which stops the form from being
            // created.
            System.Threading.Thread.CurrentThread.CurrentUICulture = new System.Globalization.CultureInfo(lang);
            // CurrentCulture governs number and date parsing and formatting on this thread. For
            // example, double.Parse("1,5") gives 1.5 under "de-DE" but 15 under "en-US", because
            // there the comma is read as a group separator. Values entered in text boxes are
            // therefore read according to the saved language.
            System.Threading.Thread.CurrentThread.CurrentCulture = new System.Globalization.CultureInfo(lang);

            // The designer-generated method creates and lays out every control field declared
            // above. It must run before any of them is used.
            InitializeComponent();
            // The handler is attached here, but the timer is not started in the constructor. Tick
            // fires only once the timer is enabled or started elsewhere.
            timer.Tick += new EventHandler(timer_Tick);
            // Setting Interval does not start the timer. Once it is running, it ticks about twice
            // per second, and WinForms timers can fire late when the UI thread is busy.
            timer.Interval = 500; // in miliseconds

            // Only the exact string "en-US" selects English. Any other value, such as "en-GB" or
            // "de-DE", falls through and checks the German item, even though the culture itself
            // was set to that other value above.
            if (lang == "en-US") {
                englishToolStripMenuItem.Checked = true;
                deutschToolStripMenuItem.Checked = false;
            }
            else {
                // The two items are always set to opposite states, so exactly one language entry
                // is checked after construction. The lang string is then passed unchanged to
                // initEventmeldungen, so the event texts follow the same setting as the cultures
                // above.
                englishToolStripMenuItem.Checked = false;
                deutschToolStripMenuItem.Checked = true;
            }

            //
            // Fehler- und Warntexte definieren
            //
            initEventmeldungen(lang);
        }

    }




}
