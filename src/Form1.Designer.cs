namespace InsideVALVITRA
{
	using System;
	using System.Windows.Forms;
	
	public partial class Form1 : Form
	{
		void InitializeComponent()
		{
            this.components = new System.ComponentModel.Container();
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(Form1));
            System.Windows.Forms.DataVisualization.Charting.ChartArea chartArea1 = new System.Windows.Forms.DataVisualization.Charting.ChartArea();
            System.Windows.Forms.DataVisualization.Charting.Legend legend1 = new System.Windows.Forms.DataVisualization.Charting.Legend();
            System.Windows.Forms.DataVisualization.Charting.Series series1 = new System.Windows.Forms.DataVisualization.Charting.Series();
            System.Windows.Forms.DataVisualization.Charting.ChartArea chartArea2 = new System.Windows.Forms.DataVisualization.Charting.ChartArea();
            System.Windows.Forms.DataVisualization.Charting.Legend legend2 = new System.Windows.Forms.DataVisualization.Charting.Legend();
            System.Windows.Forms.DataVisualization.Charting.Series series2 = new System.Windows.Forms.DataVisualization.Charting.Series();
            this.groupBox2 = new System.Windows.Forms.GroupBox();
            this.label4 = new System.Windows.Forms.Label();
            this.cB_ComPort = new System.Windows.Forms.ComboBox();
            this.btn_Verbindung = new System.Windows.Forms.Button();
            this.pB_Verbindung = new System.Windows.Forms.PictureBox();
            this.btn_allesUebertragen = new System.Windows.Forms.Button();
            this.btn_speichern = new System.Windows.Forms.Button();
            this.btn_leseAlleDaten = new System.Windows.Forms.Button();
            this.gB_Fernbedienung = new System.Windows.Forms.GroupBox();
            this.btn_ADC_Null = new System.Windows.Forms.Button();
            this.btn_QUIT = new System.Windows.Forms.Button();
            this.btn_CALIB = new System.Windows.Forms.Button();
            this.btn_AUS = new System.Windows.Forms.Button();
            this.btn_UMP = new System.Windows.Forms.Button();
            this.btn_SPA = new System.Windows.Forms.Button();
            this.groupBox6 = new System.Windows.Forms.GroupBox();
            this.btn_speicherDatei = new System.Windows.Forms.Button();
            this.btn_oeffneDatei = new System.Windows.Forms.Button();
            this.tB_DateiName = new System.Windows.Forms.TextBox();
            this.contextMenuStrip1 = new System.Windows.Forms.ContextMenuStrip(this.components);
            this.toolStrip1 = new System.Windows.Forms.ToolStrip();
            this.toolStripDropDownButton1 = new System.Windows.Forms.ToolStripDropDownButton();
            this.öffnenToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.speichenToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.toolStripSeparator1 = new System.Windows.Forms.ToolStripSeparator();
            this.konfigurationsbeiblattDruckenToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.deutschToolStripMenuItem1 = new System.Windows.Forms.ToolStripMenuItem();
            this.englischToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.toolStripSeparator2 = new System.Windows.Forms.ToolStripSeparator();
            this.beendenToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.toolStripDropDownButton2 = new System.Windows.Forms.ToolStripDropDownButton();
            this.parameterLesenToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.parameterÜbertragenToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.alleParameterSpeichernToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.startMonitoringToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.startToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.cSVExportToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.toolStripDropDownButton3 = new System.Windows.Forms.ToolStripDropDownButton();
            this.einstellungenToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.toolStripSeparator4 = new System.Windows.Forms.ToolStripSeparator();
            this.verbindenToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.spracheToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.deutschToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.englishToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.fernbedienungToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.toolStripDropDownButton4 = new System.Windows.Forms.ToolStripDropDownButton();
            this.hilfeÖffnenToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.konfiguratiuonsbeispieleToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.elektromagnetToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.elektropermanentmagnetToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.neodymmagnetToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.toolStripSeparator3 = new System.Windows.Forms.ToolStripSeparator();
            this.infoÜberInsideVALVITRAToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.firmwareUpdateToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.flashSafetyToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.tabPageKalibrierdaten = new System.Windows.Forms.TabPage();
            this.gB_Monitor = new System.Windows.Forms.GroupBox();
            this.btn_RT_CSV = new System.Windows.Forms.Button();
            this.chB_OBT = new System.Windows.Forms.CheckBox();
            this.chB_L3 = new System.Windows.Forms.CheckBox();
            this.btn_RT_Start = new System.Windows.Forms.Button();
            this.chB_L1 = new System.Windows.Forms.CheckBox();
            this.chB_MagT = new System.Windows.Forms.CheckBox();
            this.chB_I2 = new System.Windows.Forms.CheckBox();
            this.chB_KKT = new System.Windows.Forms.CheckBox();
            this.chB_UMag = new System.Windows.Forms.CheckBox();
            this.chB_I1 = new System.Windows.Forms.CheckBox();
            this.chB_L2 = new System.Windows.Forms.CheckBox();
            this.chart_Monitor = new System.Windows.Forms.DataVisualization.Charting.Chart();
            this.pB_Kalib = new System.Windows.Forms.ProgressBar();
            this.gB_Kalib = new System.Windows.Forms.GroupBox();
            this.gB_Label_L1 = new System.Windows.Forms.GroupBox();
            this.tB_L1_MBE = new System.Windows.Forms.TextBox();
            this.label85 = new System.Windows.Forms.Label();
            this.tB_L1_Null = new System.Windows.Forms.TextBox();
            this.label84 = new System.Windows.Forms.Label();
            this.gB_Label_L2 = new System.Windows.Forms.GroupBox();
            this.label15 = new System.Windows.Forms.Label();
            this.tB_L2_MBE = new System.Windows.Forms.TextBox();
            this.tB_L2_Null = new System.Windows.Forms.TextBox();
            this.label87 = new System.Windows.Forms.Label();
            this.gB_Label_L3 = new System.Windows.Forms.GroupBox();
            this.label16 = new System.Windows.Forms.Label();
            this.tB_L3_MBE = new System.Windows.Forms.TextBox();
            this.tB_L3_Null = new System.Windows.Forms.TextBox();
            this.label89 = new System.Windows.Forms.Label();
            this.groupBox16 = new System.Windows.Forms.GroupBox();
            this.label19 = new System.Windows.Forms.Label();
            this.tB_MagU_MBE = new System.Windows.Forms.TextBox();
            this.tB_MagU_Null = new System.Windows.Forms.TextBox();
            this.label91 = new System.Windows.Forms.Label();
            this.groupBox18 = new System.Windows.Forms.GroupBox();
            this.label17 = new System.Windows.Forms.Label();
            this.tB_MagI2_MBE = new System.Windows.Forms.TextBox();
            this.tB_MagI2_Null = new System.Windows.Forms.TextBox();
            this.label95 = new System.Windows.Forms.Label();
            this.groupBox17 = new System.Windows.Forms.GroupBox();
            this.label18 = new System.Windows.Forms.Label();
            this.tB_MagI1_MBE = new System.Windows.Forms.TextBox();
            this.tB_MagI1_Null = new System.Windows.Forms.TextBox();
            this.label93 = new System.Windows.Forms.Label();
            this.btn_leseKalibrierdaten = new System.Windows.Forms.Button();
            this.btn_uebertrageKalibrierdaten = new System.Windows.Forms.Button();
            this.tabPageHK = new System.Windows.Forms.TabPage();
            this.pB_HK = new System.Windows.Forms.ProgressBar();
            this.gB_HK_Grob = new System.Windows.Forms.GroupBox();
            this.gB_Zurueckregeln = new System.Windows.Forms.GroupBox();
            this.label69 = new System.Windows.Forms.Label();
            this.tB_Zurueck16 = new System.Windows.Forms.TextBox();
            this.label70 = new System.Windows.Forms.Label();
            this.tB_Zurueck1 = new System.Windows.Forms.TextBox();
            this.label71 = new System.Windows.Forms.Label();
            this.label72 = new System.Windows.Forms.Label();
            this.tB_Zurueck15 = new System.Windows.Forms.TextBox();
            this.label73 = new System.Windows.Forms.Label();
            this.tB_Zurueck14 = new System.Windows.Forms.TextBox();
            this.label74 = new System.Windows.Forms.Label();
            this.tB_Zurueck13 = new System.Windows.Forms.TextBox();
            this.label75 = new System.Windows.Forms.Label();
            this.tB_Zurueck12 = new System.Windows.Forms.TextBox();
            this.label76 = new System.Windows.Forms.Label();
            this.tB_Zurueck9 = new System.Windows.Forms.TextBox();
            this.label77 = new System.Windows.Forms.Label();
            this.tB_Zurueck11 = new System.Windows.Forms.TextBox();
            this.label78 = new System.Windows.Forms.Label();
            this.tB_Zurueck8 = new System.Windows.Forms.TextBox();
            this.label79 = new System.Windows.Forms.Label();
            this.tB_Zurueck10 = new System.Windows.Forms.TextBox();
            this.label80 = new System.Windows.Forms.Label();
            this.tB_Zurueck7 = new System.Windows.Forms.TextBox();
            this.label81 = new System.Windows.Forms.Label();
            this.tB_Zurueck6 = new System.Windows.Forms.TextBox();
            this.label83 = new System.Windows.Forms.Label();
            this.tB_Zurueck5 = new System.Windows.Forms.TextBox();
            this.label86 = new System.Windows.Forms.Label();
            this.tB_Zurueck4 = new System.Windows.Forms.TextBox();
            this.label88 = new System.Windows.Forms.Label();
            this.tB_Zurueck3 = new System.Windows.Forms.TextBox();
            this.tB_Zurueck2 = new System.Windows.Forms.TextBox();
            this.groupBox5 = new System.Windows.Forms.GroupBox();
            this.label37 = new System.Windows.Forms.Label();
            this.label38 = new System.Windows.Forms.Label();
            this.btn_HK_EP_Std_6 = new System.Windows.Forms.Button();
            this.label39 = new System.Windows.Forms.Label();
            this.label40 = new System.Windows.Forms.Label();
            this.label55 = new System.Windows.Forms.Label();
            this.btn_HK_EP_Std_8 = new System.Windows.Forms.Button();
            this.tB_EP_HK1 = new System.Windows.Forms.TextBox();
            this.label58 = new System.Windows.Forms.Label();
            this.tB_EP_HK2 = new System.Windows.Forms.TextBox();
            this.btn_HK_EP_Std_16 = new System.Windows.Forms.Button();
            this.label59 = new System.Windows.Forms.Label();
            this.tB_EP_HK3 = new System.Windows.Forms.TextBox();
            this.label60 = new System.Windows.Forms.Label();
            this.tB_EP_HK4 = new System.Windows.Forms.TextBox();
            this.label61 = new System.Windows.Forms.Label();
            this.tB_EP_HK5 = new System.Windows.Forms.TextBox();
            this.label62 = new System.Windows.Forms.Label();
            this.tB_EP_HK6 = new System.Windows.Forms.TextBox();
            this.label63 = new System.Windows.Forms.Label();
            this.tB_EP_HK7 = new System.Windows.Forms.TextBox();
            this.label64 = new System.Windows.Forms.Label();
            this.tB_EP_HK10 = new System.Windows.Forms.TextBox();
            this.label65 = new System.Windows.Forms.Label();
            this.tB_EP_HK8 = new System.Windows.Forms.TextBox();
            this.label66 = new System.Windows.Forms.Label();
            this.tB_EP_HK11 = new System.Windows.Forms.TextBox();
            this.label67 = new System.Windows.Forms.Label();
            this.tB_EP_HK9 = new System.Windows.Forms.TextBox();
            this.label68 = new System.Windows.Forms.Label();
            this.tB_EP_HK12 = new System.Windows.Forms.TextBox();
            this.tB_EP_HK13 = new System.Windows.Forms.TextBox();
            this.tB_EP_HK14 = new System.Windows.Forms.TextBox();
            this.tB_EP_HK15 = new System.Windows.Forms.TextBox();
            this.tB_EP_HK16 = new System.Windows.Forms.TextBox();
            this.groupBox4 = new System.Windows.Forms.GroupBox();
            this.btn_HK_EL_Std_6 = new System.Windows.Forms.Button();
            this.btn_HK_EL_Std_8 = new System.Windows.Forms.Button();
            this.btn_HK_EL_Std_16 = new System.Windows.Forms.Button();
            this.tB_EL_HK1 = new System.Windows.Forms.TextBox();
            this.label168 = new System.Windows.Forms.Label();
            this.label176 = new System.Windows.Forms.Label();
            this.tB_EL_HK2 = new System.Windows.Forms.TextBox();
            this.label184 = new System.Windows.Forms.Label();
            this.label120 = new System.Windows.Forms.Label();
            this.label192 = new System.Windows.Forms.Label();
            this.label160 = new System.Windows.Forms.Label();
            this.label200 = new System.Windows.Forms.Label();
            this.label152 = new System.Windows.Forms.Label();
            this.label208 = new System.Windows.Forms.Label();
            this.label136 = new System.Windows.Forms.Label();
            this.label144 = new System.Windows.Forms.Label();
            this.label216 = new System.Windows.Forms.Label();
            this.tB_EL_HK3 = new System.Windows.Forms.TextBox();
            this.label224 = new System.Windows.Forms.Label();
            this.tB_EL_HK4 = new System.Windows.Forms.TextBox();
            this.tB_EL_HK5 = new System.Windows.Forms.TextBox();
            this.tB_EL_HK6 = new System.Windows.Forms.TextBox();
            this.tB_EL_HK7 = new System.Windows.Forms.TextBox();
            this.tB_EL_HK10 = new System.Windows.Forms.TextBox();
            this.tB_EL_HK8 = new System.Windows.Forms.TextBox();
            this.tB_EL_HK11 = new System.Windows.Forms.TextBox();
            this.label128 = new System.Windows.Forms.Label();
            this.tB_EL_HK9 = new System.Windows.Forms.TextBox();
            this.label112 = new System.Windows.Forms.Label();
            this.label97 = new System.Windows.Forms.Label();
            this.tB_EL_HK12 = new System.Windows.Forms.TextBox();
            this.tB_EL_HK13 = new System.Windows.Forms.TextBox();
            this.tB_EL_HK14 = new System.Windows.Forms.TextBox();
            this.tB_EL_HK15 = new System.Windows.Forms.TextBox();
            this.tB_EL_HK16 = new System.Windows.Forms.TextBox();
            this.btn_leseHK = new System.Windows.Forms.Button();
            this.btn_uebertrageHK = new System.Windows.Forms.Button();
            this.tabPageUmpoldaten = new System.Windows.Forms.TabPage();
            this.gB_UMP_alle = new System.Windows.Forms.GroupBox();
            this.chB_UMP_alle_ImL_gl_MagPulsT = new System.Windows.Forms.CheckBox();
            this.btn_UMP_alle_fuer_alle_uebernehmen = new System.Windows.Forms.Button();
            this.chB_UMP_alle_Bez_auf_HK = new System.Windows.Forms.CheckBox();
            this.chB_UMP_alle_VZ_Wechsel = new System.Windows.Forms.CheckBox();
            this.chB_UMP_alle_Pausenzeit = new System.Windows.Forms.CheckBox();
            this.chB_UMP_alle_Impulslaenge_min = new System.Windows.Forms.CheckBox();
            this.chB_UMP_alle_Impulslaenge_max = new System.Windows.Forms.CheckBox();
            this.chB_UMP_alle_Abkling = new System.Windows.Forms.CheckBox();
            this.chB_UMP_alle_Reg = new System.Windows.Forms.CheckBox();
            this.pB_UMP = new System.Windows.Forms.ProgressBar();
            this.label6 = new System.Windows.Forms.Label();
            this.tB_UmpZeit = new System.Windows.Forms.TextBox();
            this.chart_UMP = new System.Windows.Forms.DataVisualization.Charting.Chart();
            this.gB_UMP = new System.Windows.Forms.GroupBox();
            this.chB_ImpL_gl_MagPulsT = new System.Windows.Forms.CheckBox();
            this.chB_UMP_alle = new System.Windows.Forms.CheckBox();
            this.chB_Bez_auf_HK = new System.Windows.Forms.CheckBox();
            this.chB_mitVZ_Wechsel = new System.Windows.Forms.CheckBox();
            this.tB_Pausenzeit = new System.Windows.Forms.TextBox();
            this.label8 = new System.Windows.Forms.Label();
            this.tB_Impulslaenge_Min = new System.Windows.Forms.TextBox();
            this.label9 = new System.Windows.Forms.Label();
            this.cB_Umpolprogramm = new System.Windows.Forms.ComboBox();
            this.label82 = new System.Windows.Forms.Label();
            this.cB_UMP_Regelungsmodus = new System.Windows.Forms.ComboBox();
            this.label10 = new System.Windows.Forms.Label();
            this.label11 = new System.Windows.Forms.Label();
            this.tB_AnzahlImpulse_Berechn = new System.Windows.Forms.TextBox();
            this.tB_Impulslaenge_Max = new System.Windows.Forms.TextBox();
            this.label12 = new System.Windows.Forms.Label();
            this.cB_Abklingform = new System.Windows.Forms.ComboBox();
            this.label13 = new System.Windows.Forms.Label();
            this.label14 = new System.Windows.Forms.Label();
            this.tB_AnzahlImpulse_Soll = new System.Windows.Forms.TextBox();
            this.btn_leseUmpolprogramme = new System.Windows.Forms.Button();
            this.btn_uebertrageUmpolprogramme = new System.Windows.Forms.Button();
            this.tabPageMagnetdaten = new System.Windows.Forms.TabPage();
            this.pB_Magnet = new System.Windows.Forms.ProgressBar();
            this.gB_Regler = new System.Windows.Forms.GroupBox();
            this.tabControl7 = new System.Windows.Forms.TabControl();
            this.tabPage15 = new System.Windows.Forms.TabPage();
            this.label41 = new System.Windows.Forms.Label();
            this.tB_URegler_Min = new System.Windows.Forms.TextBox();
            this.tB_URegler_Kc = new System.Windows.Forms.TextBox();
            this.label42 = new System.Windows.Forms.Label();
            this.label43 = new System.Windows.Forms.Label();
            this.label44 = new System.Windows.Forms.Label();
            this.tB_URegler_Kp = new System.Windows.Forms.TextBox();
            this.label45 = new System.Windows.Forms.Label();
            this.tB_URegler_Kd = new System.Windows.Forms.TextBox();
            this.tB_URegler_Max = new System.Windows.Forms.TextBox();
            this.tB_URegler_Ki = new System.Windows.Forms.TextBox();
            this.label46 = new System.Windows.Forms.Label();
            this.tabPage16 = new System.Windows.Forms.TabPage();
            this.label47 = new System.Windows.Forms.Label();
            this.tB_IRegler_Min = new System.Windows.Forms.TextBox();
            this.tB_IRegler_Kc = new System.Windows.Forms.TextBox();
            this.label48 = new System.Windows.Forms.Label();
            this.label49 = new System.Windows.Forms.Label();
            this.label50 = new System.Windows.Forms.Label();
            this.tB_IRegler_Kp = new System.Windows.Forms.TextBox();
            this.label51 = new System.Windows.Forms.Label();
            this.tB_IRegler_Kd = new System.Windows.Forms.TextBox();
            this.tB_IRegler_Max = new System.Windows.Forms.TextBox();
            this.tB_IRegler_Ki = new System.Windows.Forms.TextBox();
            this.label52 = new System.Windows.Forms.Label();
            this.pictureBox5 = new System.Windows.Forms.PictureBox();
            this.gB_Basisdaten = new System.Windows.Forms.GroupBox();
            this.label99 = new System.Windows.Forms.Label();
            this.tB_Uebererregungszeit = new System.Windows.Forms.TextBox();
            this.label100 = new System.Windows.Forms.Label();
            this.tB_Uebererregung = new System.Windows.Forms.TextBox();
            this.chB_nichtKalibrieren = new System.Windows.Forms.CheckBox();
            this.cB_Spulenmaterial = new System.Windows.Forms.ComboBox();
            this.label36 = new System.Windows.Forms.Label();
            this.labelStartstrom = new System.Windows.Forms.Label();
            this.tB_Startstrom = new System.Windows.Forms.TextBox();
            this.cB_Magnet = new System.Windows.Forms.ComboBox();
            this.label7 = new System.Windows.Forms.Label();
            this.cB_Regelungsmodus = new System.Windows.Forms.ComboBox();
            this.cb_Vorzeichen = new System.Windows.Forms.ComboBox();
            this.label20 = new System.Windows.Forms.Label();
            this.cB_Magnetumpolprogramm = new System.Windows.Forms.ComboBox();
            this.label225 = new System.Windows.Forms.Label();
            this.cB_Magnettyp = new System.Windows.Forms.ComboBox();
            this.label53 = new System.Windows.Forms.Label();
            this.label54 = new System.Windows.Forms.Label();
            this.tB_Pulszeit = new System.Windows.Forms.TextBox();
            this.tB_Magnetstrom = new System.Windows.Forms.TextBox();
            this.label96 = new System.Windows.Forms.Label();
            this.label56 = new System.Windows.Forms.Label();
            this.label57 = new System.Windows.Forms.Label();
            this.tB_Magnetspannung = new System.Windows.Forms.TextBox();
            this.btn_leseMagnetdaten = new System.Windows.Forms.Button();
            this.btn_uebertrageMagnetdaten = new System.Windows.Forms.Button();
            this.tabControl1 = new System.Windows.Forms.TabControl();
            this.tabPageEinstellungsdaten = new System.Windows.Forms.TabPage();
            this.gB_Auftragsdetails = new System.Windows.Forms.GroupBox();
            this.tB_ausgelieferte_SW_Version = new System.Windows.Forms.TextBox();
            this.label90 = new System.Windows.Forms.Label();
            this.rTB_InfotextIntern = new System.Windows.Forms.RichTextBox();
            this.pB_Einst = new System.Windows.Forms.ProgressBar();
            this.gB_Geraetedaten = new System.Windows.Forms.GroupBox();
            this.groupBox1 = new System.Windows.Forms.GroupBox();
            this.chB_EinstCSV = new System.Windows.Forms.CheckBox();
            this.chB_EinstEvents = new System.Windows.Forms.CheckBox();
            this.chB_EinstMonitor = new System.Windows.Forms.CheckBox();
            this.chB_EinstFernbedienung = new System.Windows.Forms.CheckBox();
            this.chB_EinstVersorgung = new System.Windows.Forms.CheckBox();
            this.chB_EinstTempWarn = new System.Windows.Forms.CheckBox();
            this.chB_EinstBasis = new System.Windows.Forms.CheckBox();
            this.chB_EinstIO = new System.Windows.Forms.CheckBox();
            this.chB_EinstUMP = new System.Windows.Forms.CheckBox();
            this.chB_EinstKalib = new System.Windows.Forms.CheckBox();
            this.chB_EinstRegler = new System.Windows.Forms.CheckBox();
            this.chB_EinstHK = new System.Windows.Forms.CheckBox();
            this.tB_GeraetenummerSet = new System.Windows.Forms.TextBox();
            this.tB_AuftragsnummerSet = new System.Windows.Forms.TextBox();
            this.label3 = new System.Windows.Forms.Label();
            this.label2 = new System.Windows.Forms.Label();
            this.gB_TempWarn = new System.Windows.Forms.GroupBox();
            this.cB_KKT_Sensor = new System.Windows.Forms.ComboBox();
            this.label_OB_Warn = new System.Windows.Forms.Label();
            this.tB_KKTWarn = new System.Windows.Forms.TextBox();
            this.tB_MagTWarn = new System.Windows.Forms.TextBox();
            this.label26 = new System.Windows.Forms.Label();
            this.label29 = new System.Windows.Forms.Label();
            this.tB_OBWarn = new System.Windows.Forms.TextBox();
            this.gB_IO = new System.Windows.Forms.GroupBox();
            this.label21 = new System.Windows.Forms.Label();
            this.tB_SafetyHK_Min = new System.Windows.Forms.TextBox();
            this.chB_AutoDEMAG = new System.Windows.Forms.CheckBox();
            this.chB_MAG_Dauersignal = new System.Windows.Forms.CheckBox();
            this.label98 = new System.Windows.Forms.Label();
            this.chB_Zurueckregeln = new System.Windows.Forms.CheckBox();
            this.chB_MAG_Impuls = new System.Windows.Forms.CheckBox();
            this.label94 = new System.Windows.Forms.Label();
            this.label92 = new System.Windows.Forms.Label();
            this.label31 = new System.Windows.Forms.Label();
            this.chB_Kalib = new System.Windows.Forms.CheckBox();
            this.chB_MAG_doppelt = new System.Windows.Forms.CheckBox();
            this.chB_DEMAG_doppelt = new System.Windows.Forms.CheckBox();
            this.chB_AutoMag = new System.Windows.Forms.CheckBox();
            this.chB_PREV_MAG_OK = new System.Windows.Forms.CheckBox();
            this.label_OUT5_6 = new System.Windows.Forms.Label();
            this.cB_Fkt_Out5_6 = new System.Windows.Forms.ComboBox();
            this.tB_AbtippenSteilheit = new System.Windows.Forms.TextBox();
            this.label34 = new System.Windows.Forms.Label();
            this.chB_PrevOK = new System.Windows.Forms.CheckBox();
            this.tB_AbtippenOffset = new System.Windows.Forms.TextBox();
            this.cB_Fkt_IN5_8 = new System.Windows.Forms.ComboBox();
            this.label5 = new System.Windows.Forms.Label();
            this.label_IN5_8 = new System.Windows.Forms.Label();
            this.label33 = new System.Windows.Forms.Label();
            this.cB_Fkt_Out1_4 = new System.Windows.Forms.ComboBox();
            this.tB_HK_Min = new System.Windows.Forms.TextBox();
            this.label_OUT1_4 = new System.Windows.Forms.Label();
            this.chB_Freigabe = new System.Windows.Forms.CheckBox();
            this.chB_Abtippen = new System.Windows.Forms.CheckBox();
            this.gB_Versorgung = new System.Windows.Forms.GroupBox();
            this.tB_Netztoleranz = new System.Windows.Forms.TextBox();
            this.label_NetzfrequenzToleranz = new System.Windows.Forms.Label();
            this.tB_Netzspannung = new System.Windows.Forms.TextBox();
            this.tB_NetzfrequenzToleranz = new System.Windows.Forms.TextBox();
            this.label25 = new System.Windows.Forms.Label();
            this.label27 = new System.Windows.Forms.Label();
            this.label_Netzfrequenz = new System.Windows.Forms.Label();
            this.tB_Netzfrequenz = new System.Windows.Forms.TextBox();
            this.btn_leseEinstellungen = new System.Windows.Forms.Button();
            this.btn_uebertrageEinstellungen = new System.Windows.Forms.Button();
            this.btn_leseEvents = new System.Windows.Forms.Button();
            this.rTB_EventLog = new System.Windows.Forms.RichTextBox();
            this.richTextBox3 = new System.Windows.Forms.RichTextBox();
            this.openFileDialogCFG = new System.Windows.Forms.OpenFileDialog();
            this.pB_Alle = new System.Windows.Forms.ProgressBar();
            this.pictureBox2 = new System.Windows.Forms.PictureBox();
            this.groupBox9 = new System.Windows.Forms.GroupBox();
            this.tB_SW_Version = new System.Windows.Forms.TextBox();
            this.label22 = new System.Windows.Forms.Label();
            this.tB_Geraetenummer = new System.Windows.Forms.TextBox();
            this.tB_Auftragsnummer = new System.Windows.Forms.TextBox();
            this.labelGeraeteNr = new System.Windows.Forms.Label();
            this.label32 = new System.Windows.Forms.Label();
            this.saveFileDialogCFG = new System.Windows.Forms.SaveFileDialog();
            this.richTextBox2 = new System.Windows.Forms.RichTextBox();
            this.printDialog1 = new System.Windows.Forms.PrintDialog();
            this.printKofigblatt756Deutsch = new System.Drawing.Printing.PrintDocument();
            this.printKofigblatt756Englisch = new System.Drawing.Printing.PrintDocument();
            this.toolTip1 = new System.Windows.Forms.ToolTip(this.components);
            this.gB_Events = new System.Windows.Forms.GroupBox();
            this.printKofigblatt757Deutsch = new System.Drawing.Printing.PrintDocument();
            this.printKofigblatt757Englisch = new System.Drawing.Printing.PrintDocument();
            this.saveFileDialogCSV = new System.Windows.Forms.SaveFileDialog();
            this.groupBox2.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.pB_Verbindung)).BeginInit();
            this.gB_Fernbedienung.SuspendLayout();
            this.groupBox6.SuspendLayout();
            this.toolStrip1.SuspendLayout();
            this.tabPageKalibrierdaten.SuspendLayout();
            this.gB_Monitor.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.chart_Monitor)).BeginInit();
            this.gB_Kalib.SuspendLayout();
            this.gB_Label_L1.SuspendLayout();
            this.gB_Label_L2.SuspendLayout();
            this.gB_Label_L3.SuspendLayout();
            this.groupBox16.SuspendLayout();
            this.groupBox18.SuspendLayout();
            this.groupBox17.SuspendLayout();
            this.tabPageHK.SuspendLayout();
            this.gB_HK_Grob.SuspendLayout();
            this.gB_Zurueckregeln.SuspendLayout();
            this.groupBox5.SuspendLayout();
            this.groupBox4.SuspendLayout();
            this.tabPageUmpoldaten.SuspendLayout();
            this.gB_UMP_alle.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.chart_UMP)).BeginInit();
            this.gB_UMP.SuspendLayout();
            this.tabPageMagnetdaten.SuspendLayout();
            this.gB_Regler.SuspendLayout();
            this.tabControl7.SuspendLayout();
            this.tabPage15.SuspendLayout();
            this.tabPage16.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.pictureBox5)).BeginInit();
            this.gB_Basisdaten.SuspendLayout();
            this.tabControl1.SuspendLayout();
            this.tabPageEinstellungsdaten.SuspendLayout();
            this.gB_Auftragsdetails.SuspendLayout();
            this.gB_Geraetedaten.SuspendLayout();
            this.groupBox1.SuspendLayout();
            this.gB_TempWarn.SuspendLayout();
            this.gB_IO.SuspendLayout();
            this.gB_Versorgung.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.pictureBox2)).BeginInit();
            this.groupBox9.SuspendLayout();
            this.gB_Events.SuspendLayout();
            this.SuspendLayout();
            // 
            // groupBox2
            // 
            this.groupBox2.Controls.Add(this.label4);
            this.groupBox2.Controls.Add(this.cB_ComPort);
            this.groupBox2.Controls.Add(this.btn_Verbindung);
            this.groupBox2.Controls.Add(this.pB_Verbindung);
            resources.ApplyResources(this.groupBox2, "groupBox2");
            this.groupBox2.Name = "groupBox2";
            this.groupBox2.TabStop = false;
            // 
            // label4
            // 
            resources.ApplyResources(this.label4, "label4");
            this.label4.Name = "label4";
            // 
            // cB_ComPort
            // 
            this.cB_ComPort.BackColor = System.Drawing.Color.Red;
            this.cB_ComPort.FormattingEnabled = true;
            this.cB_ComPort.Items.AddRange(new object[] {
            resources.GetString("cB_ComPort.Items"),
            resources.GetString("cB_ComPort.Items1")});
            resources.ApplyResources(this.cB_ComPort, "cB_ComPort");
            this.cB_ComPort.Name = "cB_ComPort";
            this.cB_ComPort.SelectedIndexChanged += new System.EventHandler(this.cB_ComPort_SelectedIndexChanged);
            this.cB_ComPort.TextChanged += new System.EventHandler(this.cB_TextChanged);
            // 
            // btn_Verbindung
            // 
            resources.ApplyResources(this.btn_Verbindung, "btn_Verbindung");
            this.btn_Verbindung.Name = "btn_Verbindung";
            this.btn_Verbindung.UseVisualStyleBackColor = true;
            this.btn_Verbindung.Click += new System.EventHandler(this.btn_Verbindung_Click);
            // 
            // pB_Verbindung
            // 
            this.pB_Verbindung.Cursor = System.Windows.Forms.Cursors.Default;
            resources.ApplyResources(this.pB_Verbindung, "pB_Verbindung");
            this.pB_Verbindung.Name = "pB_Verbindung";
            this.pB_Verbindung.TabStop = false;
            this.pB_Verbindung.Click += new System.EventHandler(this.pB_Verbindung_Click);
            // 
            // btn_allesUebertragen
            // 
            resources.ApplyResources(this.btn_allesUebertragen, "btn_allesUebertragen");
            this.btn_allesUebertragen.Name = "btn_allesUebertragen";
            this.btn_allesUebertragen.UseVisualStyleBackColor = true;
            this.btn_allesUebertragen.Click += new System.EventHandler(this.btn_allesUebertragen_Click);
            // 
            // btn_speichern
            // 
            resources.ApplyResources(this.btn_speichern, "btn_speichern");
            this.btn_speichern.Name = "btn_speichern";
            this.btn_speichern.UseVisualStyleBackColor = true;
            this.btn_speichern.Click += new System.EventHandler(this.btn_speichern_Click);
            // 
            // btn_leseAlleDaten
            // 
            resources.ApplyResources(this.btn_leseAlleDaten, "btn_leseAlleDaten");
            this.btn_leseAlleDaten.Name = "btn_leseAlleDaten";
            this.btn_leseAlleDaten.UseVisualStyleBackColor = true;
            this.btn_leseAlleDaten.Click += new System.EventHandler(this.btn_leseAlleDaten_Click);
            // 
            // gB_Fernbedienung
            // 
            this.gB_Fernbedienung.Controls.Add(this.btn_ADC_Null);
            this.gB_Fernbedienung.Controls.Add(this.btn_QUIT);
            this.gB_Fernbedienung.Controls.Add(this.btn_CALIB);
            this.gB_Fernbedienung.Controls.Add(this.btn_AUS);
            this.gB_Fernbedienung.Controls.Add(this.btn_UMP);
            this.gB_Fernbedienung.Controls.Add(this.btn_SPA);
            resources.ApplyResources(this.gB_Fernbedienung, "gB_Fernbedienung");
            this.gB_Fernbedienung.Name = "gB_Fernbedienung";
            this.gB_Fernbedienung.TabStop = false;
            // 
            // btn_ADC_Null
            // 
            resources.ApplyResources(this.btn_ADC_Null, "btn_ADC_Null");
            this.btn_ADC_Null.Name = "btn_ADC_Null";
            this.btn_ADC_Null.UseVisualStyleBackColor = true;
            this.btn_ADC_Null.Click += new System.EventHandler(this.btn_ADC_Null_Click);
            // 
            // btn_QUIT
            // 
            resources.ApplyResources(this.btn_QUIT, "btn_QUIT");
            this.btn_QUIT.Name = "btn_QUIT";
            this.btn_QUIT.UseVisualStyleBackColor = true;
            this.btn_QUIT.Click += new System.EventHandler(this.btn_QUIT_Click);
            // 
            // btn_CALIB
            // 
            resources.ApplyResources(this.btn_CALIB, "btn_CALIB");
            this.btn_CALIB.Name = "btn_CALIB";
            this.btn_CALIB.UseVisualStyleBackColor = true;
            this.btn_CALIB.Click += new System.EventHandler(this.btn_CALIB_Click);
            // 
            // btn_AUS
            // 
            resources.ApplyResources(this.btn_AUS, "btn_AUS");
            this.btn_AUS.Name = "btn_AUS";
            this.btn_AUS.UseVisualStyleBackColor = true;
            this.btn_AUS.Click += new System.EventHandler(this.btn_AUS_Click);
            // 
            // btn_UMP
            // 
            resources.ApplyResources(this.btn_UMP, "btn_UMP");
            this.btn_UMP.Name = "btn_UMP";
            this.btn_UMP.UseVisualStyleBackColor = true;
            this.btn_UMP.Click += new System.EventHandler(this.btn_UMP_Click);
            // 
            // btn_SPA
            // 
            resources.ApplyResources(this.btn_SPA, "btn_SPA");
            this.btn_SPA.Name = "btn_SPA";
            this.btn_SPA.UseVisualStyleBackColor = true;
            this.btn_SPA.Click += new System.EventHandler(this.btn_SPA_Click);
            // 
            // groupBox6
            // 
            this.groupBox6.Controls.Add(this.btn_speicherDatei);
            this.groupBox6.Controls.Add(this.btn_oeffneDatei);
            this.groupBox6.Controls.Add(this.tB_DateiName);
            resources.ApplyResources(this.groupBox6, "groupBox6");
            this.groupBox6.Name = "groupBox6";
            this.groupBox6.TabStop = false;
            // 
            // btn_speicherDatei
            // 
            resources.ApplyResources(this.btn_speicherDatei, "btn_speicherDatei");
            this.btn_speicherDatei.Name = "btn_speicherDatei";
            this.btn_speicherDatei.UseVisualStyleBackColor = true;
            this.btn_speicherDatei.Click += new System.EventHandler(this.btn_speicherDatei_Click);
            // 
            // btn_oeffneDatei
            // 
            resources.ApplyResources(this.btn_oeffneDatei, "btn_oeffneDatei");
            this.btn_oeffneDatei.Name = "btn_oeffneDatei";
            this.btn_oeffneDatei.UseVisualStyleBackColor = true;
            this.btn_oeffneDatei.Click += new System.EventHandler(this.btn_oeffneDatei_Click);
            // 
            // tB_DateiName
            // 
            resources.ApplyResources(this.tB_DateiName, "tB_DateiName");
            this.tB_DateiName.Name = "tB_DateiName";
            this.tB_DateiName.ReadOnly = true;
            // 
            // contextMenuStrip1
            // 
            this.contextMenuStrip1.Name = "contextMenuStrip1";
            resources.ApplyResources(this.contextMenuStrip1, "contextMenuStrip1");
            // 
            // toolStrip1
            // 
            this.toolStrip1.GripStyle = System.Windows.Forms.ToolStripGripStyle.Hidden;
            this.toolStrip1.Items.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.toolStripDropDownButton1,
            this.toolStripDropDownButton2,
            this.toolStripDropDownButton3,
            this.toolStripDropDownButton4});
            resources.ApplyResources(this.toolStrip1, "toolStrip1");
            this.toolStrip1.Name = "toolStrip1";
            this.toolStrip1.RenderMode = System.Windows.Forms.ToolStripRenderMode.Professional;
            // 
            // toolStripDropDownButton1
            // 
            this.toolStripDropDownButton1.DisplayStyle = System.Windows.Forms.ToolStripItemDisplayStyle.Text;
            this.toolStripDropDownButton1.DropDownItems.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.öffnenToolStripMenuItem,
            this.speichenToolStripMenuItem,
            this.toolStripSeparator1,
            this.konfigurationsbeiblattDruckenToolStripMenuItem,
            this.toolStripSeparator2,
            this.beendenToolStripMenuItem});
            resources.ApplyResources(this.toolStripDropDownButton1, "toolStripDropDownButton1");
            this.toolStripDropDownButton1.Name = "toolStripDropDownButton1";
            // 
            // öffnenToolStripMenuItem
            // 
            this.öffnenToolStripMenuItem.Name = "öffnenToolStripMenuItem";
            resources.ApplyResources(this.öffnenToolStripMenuItem, "öffnenToolStripMenuItem");
            this.öffnenToolStripMenuItem.Click += new System.EventHandler(this.btn_oeffneDatei_Click);
            // 
            // speichenToolStripMenuItem
            // 
            this.speichenToolStripMenuItem.Name = "speichenToolStripMenuItem";
            resources.ApplyResources(this.speichenToolStripMenuItem, "speichenToolStripMenuItem");
            this.speichenToolStripMenuItem.Click += new System.EventHandler(this.btn_speicherDatei_Click);
            // 
            // toolStripSeparator1
            // 
            this.toolStripSeparator1.Name = "toolStripSeparator1";
            resources.ApplyResources(this.toolStripSeparator1, "toolStripSeparator1");
            // 
            // konfigurationsbeiblattDruckenToolStripMenuItem
            // 
            this.konfigurationsbeiblattDruckenToolStripMenuItem.DropDownItems.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.deutschToolStripMenuItem1,
            this.englischToolStripMenuItem});
            this.konfigurationsbeiblattDruckenToolStripMenuItem.Name = "konfigurationsbeiblattDruckenToolStripMenuItem";
            resources.ApplyResources(this.konfigurationsbeiblattDruckenToolStripMenuItem, "konfigurationsbeiblattDruckenToolStripMenuItem");
            // 
            // deutschToolStripMenuItem1
            // 
            this.deutschToolStripMenuItem1.Name = "deutschToolStripMenuItem1";
            resources.ApplyResources(this.deutschToolStripMenuItem1, "deutschToolStripMenuItem1");
            this.deutschToolStripMenuItem1.Click += new System.EventHandler(this.deutschToolStripMenuItem1_Click);
            // 
            // englischToolStripMenuItem
            // 
            this.englischToolStripMenuItem.Name = "englischToolStripMenuItem";
            resources.ApplyResources(this.englischToolStripMenuItem, "englischToolStripMenuItem");
            this.englischToolStripMenuItem.Click += new System.EventHandler(this.englischToolStripMenuItem_Click);
            // 
            // toolStripSeparator2
            // 
            this.toolStripSeparator2.Name = "toolStripSeparator2";
            resources.ApplyResources(this.toolStripSeparator2, "toolStripSeparator2");
            // 
            // beendenToolStripMenuItem
            // 
            this.beendenToolStripMenuItem.Name = "beendenToolStripMenuItem";
            resources.ApplyResources(this.beendenToolStripMenuItem, "beendenToolStripMenuItem");
            this.beendenToolStripMenuItem.Click += new System.EventHandler(this.beendenToolStripMenuItem_Click);
            // 
            // toolStripDropDownButton2
            // 
            this.toolStripDropDownButton2.DisplayStyle = System.Windows.Forms.ToolStripItemDisplayStyle.Text;
            this.toolStripDropDownButton2.DropDownItems.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.parameterLesenToolStripMenuItem,
            this.parameterÜbertragenToolStripMenuItem,
            this.alleParameterSpeichernToolStripMenuItem,
            this.startMonitoringToolStripMenuItem});
            resources.ApplyResources(this.toolStripDropDownButton2, "toolStripDropDownButton2");
            this.toolStripDropDownButton2.Name = "toolStripDropDownButton2";
            // 
            // parameterLesenToolStripMenuItem
            // 
            this.parameterLesenToolStripMenuItem.Name = "parameterLesenToolStripMenuItem";
            resources.ApplyResources(this.parameterLesenToolStripMenuItem, "parameterLesenToolStripMenuItem");
            this.parameterLesenToolStripMenuItem.Click += new System.EventHandler(this.btn_leseAlleDaten_Click);
            // 
            // parameterÜbertragenToolStripMenuItem
            // 
            this.parameterÜbertragenToolStripMenuItem.Name = "parameterÜbertragenToolStripMenuItem";
            resources.ApplyResources(this.parameterÜbertragenToolStripMenuItem, "parameterÜbertragenToolStripMenuItem");
            this.parameterÜbertragenToolStripMenuItem.Click += new System.EventHandler(this.btn_allesUebertragen_Click);
            // 
            // alleParameterSpeichernToolStripMenuItem
            // 
            this.alleParameterSpeichernToolStripMenuItem.Name = "alleParameterSpeichernToolStripMenuItem";
            resources.ApplyResources(this.alleParameterSpeichernToolStripMenuItem, "alleParameterSpeichernToolStripMenuItem");
            this.alleParameterSpeichernToolStripMenuItem.Click += new System.EventHandler(this.btn_speichern_Click);
            // 
            // startMonitoringToolStripMenuItem
            // 
            this.startMonitoringToolStripMenuItem.DropDownItems.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.startToolStripMenuItem,
            this.cSVExportToolStripMenuItem});
            this.startMonitoringToolStripMenuItem.Name = "startMonitoringToolStripMenuItem";
            resources.ApplyResources(this.startMonitoringToolStripMenuItem, "startMonitoringToolStripMenuItem");
            // 
            // startToolStripMenuItem
            // 
            this.startToolStripMenuItem.Name = "startToolStripMenuItem";
            resources.ApplyResources(this.startToolStripMenuItem, "startToolStripMenuItem");
            this.startToolStripMenuItem.Click += new System.EventHandler(this.startToolStripMenuItem_Click);
            // 
            // cSVExportToolStripMenuItem
            // 
            this.cSVExportToolStripMenuItem.Name = "cSVExportToolStripMenuItem";
            resources.ApplyResources(this.cSVExportToolStripMenuItem, "cSVExportToolStripMenuItem");
            this.cSVExportToolStripMenuItem.Click += new System.EventHandler(this.cSVExportToolStripMenuItem_Click);
            // 
            // toolStripDropDownButton3
            // 
            this.toolStripDropDownButton3.DisplayStyle = System.Windows.Forms.ToolStripItemDisplayStyle.Text;
            this.toolStripDropDownButton3.DropDownItems.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.einstellungenToolStripMenuItem,
            this.toolStripSeparator4,
            this.verbindenToolStripMenuItem,
            this.spracheToolStripMenuItem,
            this.fernbedienungToolStripMenuItem});
            resources.ApplyResources(this.toolStripDropDownButton3, "toolStripDropDownButton3");
            this.toolStripDropDownButton3.Name = "toolStripDropDownButton3";
            // 
            // einstellungenToolStripMenuItem
            // 
            this.einstellungenToolStripMenuItem.Name = "einstellungenToolStripMenuItem";
            resources.ApplyResources(this.einstellungenToolStripMenuItem, "einstellungenToolStripMenuItem");
            this.einstellungenToolStripMenuItem.Click += new System.EventHandler(this.btn_Verbindung_Click);
            // 
            // toolStripSeparator4
            // 
            this.toolStripSeparator4.Name = "toolStripSeparator4";
            resources.ApplyResources(this.toolStripSeparator4, "toolStripSeparator4");
            // 
            // verbindenToolStripMenuItem
            // 
            this.verbindenToolStripMenuItem.Name = "verbindenToolStripMenuItem";
            resources.ApplyResources(this.verbindenToolStripMenuItem, "verbindenToolStripMenuItem");
            this.verbindenToolStripMenuItem.Click += new System.EventHandler(this.verbindenToolStripMenuItem_Click);
            // 
            // spracheToolStripMenuItem
            // 
            this.spracheToolStripMenuItem.DropDownItems.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.deutschToolStripMenuItem,
            this.englishToolStripMenuItem});
            this.spracheToolStripMenuItem.Name = "spracheToolStripMenuItem";
            resources.ApplyResources(this.spracheToolStripMenuItem, "spracheToolStripMenuItem");
            // 
            // deutschToolStripMenuItem
            // 
            this.deutschToolStripMenuItem.Name = "deutschToolStripMenuItem";
            resources.ApplyResources(this.deutschToolStripMenuItem, "deutschToolStripMenuItem");
            this.deutschToolStripMenuItem.Click += new System.EventHandler(this.deutschToolStripMenuItem_Click);
            // 
            // englishToolStripMenuItem
            // 
            this.englishToolStripMenuItem.Name = "englishToolStripMenuItem";
            resources.ApplyResources(this.englishToolStripMenuItem, "englishToolStripMenuItem");
            this.englishToolStripMenuItem.Click += new System.EventHandler(this.englishToolStripMenuItem_Click);
            // 
            // fernbedienungToolStripMenuItem
            // 
            this.fernbedienungToolStripMenuItem.Name = "fernbedienungToolStripMenuItem";
            resources.ApplyResources(this.fernbedienungToolStripMenuItem, "fernbedienungToolStripMenuItem");
            // 
            // toolStripDropDownButton4
            // 
            this.toolStripDropDownButton4.DisplayStyle = System.Windows.Forms.ToolStripItemDisplayStyle.Text;
            this.toolStripDropDownButton4.DropDownItems.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.hilfeÖffnenToolStripMenuItem,
            this.konfiguratiuonsbeispieleToolStripMenuItem,
            this.toolStripSeparator3,
            this.infoÜberInsideVALVITRAToolStripMenuItem,
            this.firmwareUpdateToolStripMenuItem,
            this.flashSafetyToolStripMenuItem});
            resources.ApplyResources(this.toolStripDropDownButton4, "toolStripDropDownButton4");
            this.toolStripDropDownButton4.Name = "toolStripDropDownButton4";
            // 
            // hilfeÖffnenToolStripMenuItem
            // 
            this.hilfeÖffnenToolStripMenuItem.Name = "hilfeÖffnenToolStripMenuItem";
            resources.ApplyResources(this.hilfeÖffnenToolStripMenuItem, "hilfeÖffnenToolStripMenuItem");
            // 
            // konfiguratiuonsbeispieleToolStripMenuItem
            // 
            this.konfiguratiuonsbeispieleToolStripMenuItem.DropDownItems.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.elektromagnetToolStripMenuItem,
            this.elektropermanentmagnetToolStripMenuItem,
            this.neodymmagnetToolStripMenuItem});
            this.konfiguratiuonsbeispieleToolStripMenuItem.Name = "konfiguratiuonsbeispieleToolStripMenuItem";
            resources.ApplyResources(this.konfiguratiuonsbeispieleToolStripMenuItem, "konfiguratiuonsbeispieleToolStripMenuItem");
            // 
            // elektromagnetToolStripMenuItem
            // 
            this.elektromagnetToolStripMenuItem.Name = "elektromagnetToolStripMenuItem";
            resources.ApplyResources(this.elektromagnetToolStripMenuItem, "elektromagnetToolStripMenuItem");
            // 
            // elektropermanentmagnetToolStripMenuItem
            // 
            this.elektropermanentmagnetToolStripMenuItem.Name = "elektropermanentmagnetToolStripMenuItem";
            resources.ApplyResources(this.elektropermanentmagnetToolStripMenuItem, "elektropermanentmagnetToolStripMenuItem");
            // 
            // neodymmagnetToolStripMenuItem
            // 
            this.neodymmagnetToolStripMenuItem.Name = "neodymmagnetToolStripMenuItem";
            resources.ApplyResources(this.neodymmagnetToolStripMenuItem, "neodymmagnetToolStripMenuItem");
            // 
            // toolStripSeparator3
            // 
            this.toolStripSeparator3.Name = "toolStripSeparator3";
            resources.ApplyResources(this.toolStripSeparator3, "toolStripSeparator3");
            // 
            // infoÜberInsideVALVITRAToolStripMenuItem
            // 
            this.infoÜberInsideVALVITRAToolStripMenuItem.Name = "infoÜberInsideVALVITRAToolStripMenuItem";
            resources.ApplyResources(this.infoÜberInsideVALVITRAToolStripMenuItem, "infoÜberInsideVALVITRAToolStripMenuItem");
            this.infoÜberInsideVALVITRAToolStripMenuItem.Click += new System.EventHandler(this.infoÜberInsideVALVITRAToolStripMenuItem_Click);
            // 
            // firmwareUpdateToolStripMenuItem
            // 
            this.firmwareUpdateToolStripMenuItem.Name = "firmwareUpdateToolStripMenuItem";
            resources.ApplyResources(this.firmwareUpdateToolStripMenuItem, "firmwareUpdateToolStripMenuItem");
            this.firmwareUpdateToolStripMenuItem.Click += new System.EventHandler(this.firmwareUpdateToolStripMenuItem_Click);
            // 
            // flashSafetyToolStripMenuItem
            // 
            this.flashSafetyToolStripMenuItem.Name = "flashSafetyToolStripMenuItem";
            resources.ApplyResources(this.flashSafetyToolStripMenuItem, "flashSafetyToolStripMenuItem");
            this.flashSafetyToolStripMenuItem.Click += new System.EventHandler(this.flashSafetyToolStripMenuItem_Click);
            // 
            // tabPageKalibrierdaten
            // 
            this.tabPageKalibrierdaten.BackColor = System.Drawing.Color.WhiteSmoke;
            this.tabPageKalibrierdaten.Controls.Add(this.gB_Monitor);
            this.tabPageKalibrierdaten.Controls.Add(this.pB_Kalib);
            this.tabPageKalibrierdaten.Controls.Add(this.gB_Kalib);
            this.tabPageKalibrierdaten.Controls.Add(this.btn_leseKalibrierdaten);
            this.tabPageKalibrierdaten.Controls.Add(this.btn_uebertrageKalibrierdaten);
            resources.ApplyResources(this.tabPageKalibrierdaten, "tabPageKalibrierdaten");
            this.tabPageKalibrierdaten.Name = "tabPageKalibrierdaten";
            // 
            // gB_Monitor
            // 
            this.gB_Monitor.Controls.Add(this.btn_RT_CSV);
            this.gB_Monitor.Controls.Add(this.chB_OBT);
            this.gB_Monitor.Controls.Add(this.chB_L3);
            this.gB_Monitor.Controls.Add(this.btn_RT_Start);
            this.gB_Monitor.Controls.Add(this.chB_L1);
            this.gB_Monitor.Controls.Add(this.chB_MagT);
            this.gB_Monitor.Controls.Add(this.chB_I2);
            this.gB_Monitor.Controls.Add(this.chB_KKT);
            this.gB_Monitor.Controls.Add(this.chB_UMag);
            this.gB_Monitor.Controls.Add(this.chB_I1);
            this.gB_Monitor.Controls.Add(this.chB_L2);
            this.gB_Monitor.Controls.Add(this.chart_Monitor);
            resources.ApplyResources(this.gB_Monitor, "gB_Monitor");
            this.gB_Monitor.Name = "gB_Monitor";
            this.gB_Monitor.TabStop = false;
            // 
            // btn_RT_CSV
            // 
            resources.ApplyResources(this.btn_RT_CSV, "btn_RT_CSV");
            this.btn_RT_CSV.Name = "btn_RT_CSV";
            this.btn_RT_CSV.UseVisualStyleBackColor = true;
            this.btn_RT_CSV.Click += new System.EventHandler(this.btn_RT_CSV_Click);
            // 
            // chB_OBT
            // 
            resources.ApplyResources(this.chB_OBT, "chB_OBT");
            this.chB_OBT.BackColor = System.Drawing.Color.White;
            this.chB_OBT.Name = "chB_OBT";
            this.chB_OBT.UseVisualStyleBackColor = false;
            // 
            // chB_L3
            // 
            resources.ApplyResources(this.chB_L3, "chB_L3");
            this.chB_L3.BackColor = System.Drawing.Color.White;
            this.chB_L3.Name = "chB_L3";
            this.chB_L3.UseVisualStyleBackColor = false;
            // 
            // btn_RT_Start
            // 
            resources.ApplyResources(this.btn_RT_Start, "btn_RT_Start");
            this.btn_RT_Start.Name = "btn_RT_Start";
            this.btn_RT_Start.UseVisualStyleBackColor = true;
            this.btn_RT_Start.Click += new System.EventHandler(this.btn_RT_Start_Click);
            // 
            // chB_L1
            // 
            resources.ApplyResources(this.chB_L1, "chB_L1");
            this.chB_L1.BackColor = System.Drawing.Color.White;
            this.chB_L1.Name = "chB_L1";
            this.chB_L1.UseVisualStyleBackColor = false;
            // 
            // chB_MagT
            // 
            resources.ApplyResources(this.chB_MagT, "chB_MagT");
            this.chB_MagT.BackColor = System.Drawing.Color.White;
            this.chB_MagT.Name = "chB_MagT";
            this.chB_MagT.UseVisualStyleBackColor = false;
            // 
            // chB_I2
            // 
            resources.ApplyResources(this.chB_I2, "chB_I2");
            this.chB_I2.BackColor = System.Drawing.Color.White;
            this.chB_I2.Name = "chB_I2";
            this.chB_I2.UseVisualStyleBackColor = false;
            // 
            // chB_KKT
            // 
            resources.ApplyResources(this.chB_KKT, "chB_KKT");
            this.chB_KKT.BackColor = System.Drawing.Color.White;
            this.chB_KKT.Name = "chB_KKT";
            this.chB_KKT.UseVisualStyleBackColor = false;
            // 
            // chB_UMag
            // 
            resources.ApplyResources(this.chB_UMag, "chB_UMag");
            this.chB_UMag.BackColor = System.Drawing.Color.White;
            this.chB_UMag.Name = "chB_UMag";
            this.chB_UMag.UseVisualStyleBackColor = false;
            // 
            // chB_I1
            // 
            resources.ApplyResources(this.chB_I1, "chB_I1");
            this.chB_I1.BackColor = System.Drawing.Color.White;
            this.chB_I1.Name = "chB_I1";
            this.chB_I1.UseVisualStyleBackColor = false;
            // 
            // chB_L2
            // 
            resources.ApplyResources(this.chB_L2, "chB_L2");
            this.chB_L2.BackColor = System.Drawing.Color.White;
            this.chB_L2.Name = "chB_L2";
            this.chB_L2.UseVisualStyleBackColor = false;
            // 
            // chart_Monitor
            // 
            this.chart_Monitor.BackColor = System.Drawing.SystemColors.Window;
            chartArea1.Name = "ChartArea1";
            this.chart_Monitor.ChartAreas.Add(chartArea1);
            legend1.Name = "Legend1";
            this.chart_Monitor.Legends.Add(legend1);
            resources.ApplyResources(this.chart_Monitor, "chart_Monitor");
            this.chart_Monitor.Name = "chart_Monitor";
            series1.ChartArea = "ChartArea1";
            series1.Legend = "Legend1";
            series1.Name = "Series1";
            this.chart_Monitor.Series.Add(series1);
            this.chart_Monitor.MouseMove += new System.Windows.Forms.MouseEventHandler(this.chart_MouseMove);
            // 
            // pB_Kalib
            // 
            resources.ApplyResources(this.pB_Kalib, "pB_Kalib");
            this.pB_Kalib.Name = "pB_Kalib";
            // 
            // gB_Kalib
            // 
            this.gB_Kalib.Controls.Add(this.gB_Label_L1);
            this.gB_Kalib.Controls.Add(this.gB_Label_L2);
            this.gB_Kalib.Controls.Add(this.gB_Label_L3);
            this.gB_Kalib.Controls.Add(this.groupBox16);
            this.gB_Kalib.Controls.Add(this.groupBox18);
            this.gB_Kalib.Controls.Add(this.groupBox17);
            resources.ApplyResources(this.gB_Kalib, "gB_Kalib");
            this.gB_Kalib.Name = "gB_Kalib";
            this.gB_Kalib.TabStop = false;
            // 
            // gB_Label_L1
            // 
            this.gB_Label_L1.Controls.Add(this.tB_L1_MBE);
            this.gB_Label_L1.Controls.Add(this.label85);
            this.gB_Label_L1.Controls.Add(this.tB_L1_Null);
            this.gB_Label_L1.Controls.Add(this.label84);
            resources.ApplyResources(this.gB_Label_L1, "gB_Label_L1");
            this.gB_Label_L1.Name = "gB_Label_L1";
            this.gB_Label_L1.TabStop = false;
            // 
            // tB_L1_MBE
            // 
            resources.ApplyResources(this.tB_L1_MBE, "tB_L1_MBE");
            this.tB_L1_MBE.Name = "tB_L1_MBE";
            this.tB_L1_MBE.Leave += new System.EventHandler(this.textBoxCheckforDouble_Leave);
            // 
            // label85
            // 
            resources.ApplyResources(this.label85, "label85");
            this.label85.Name = "label85";
            // 
            // tB_L1_Null
            // 
            resources.ApplyResources(this.tB_L1_Null, "tB_L1_Null");
            this.tB_L1_Null.Name = "tB_L1_Null";
            this.tB_L1_Null.Leave += new System.EventHandler(this.textBoxCheckforDouble_Leave);
            // 
            // label84
            // 
            resources.ApplyResources(this.label84, "label84");
            this.label84.Name = "label84";
            // 
            // gB_Label_L2
            // 
            this.gB_Label_L2.Controls.Add(this.label15);
            this.gB_Label_L2.Controls.Add(this.tB_L2_MBE);
            this.gB_Label_L2.Controls.Add(this.tB_L2_Null);
            this.gB_Label_L2.Controls.Add(this.label87);
            resources.ApplyResources(this.gB_Label_L2, "gB_Label_L2");
            this.gB_Label_L2.Name = "gB_Label_L2";
            this.gB_Label_L2.TabStop = false;
            // 
            // label15
            // 
            resources.ApplyResources(this.label15, "label15");
            this.label15.Name = "label15";
            // 
            // tB_L2_MBE
            // 
            resources.ApplyResources(this.tB_L2_MBE, "tB_L2_MBE");
            this.tB_L2_MBE.Name = "tB_L2_MBE";
            this.tB_L2_MBE.Leave += new System.EventHandler(this.textBoxCheckforDouble_Leave);
            // 
            // tB_L2_Null
            // 
            resources.ApplyResources(this.tB_L2_Null, "tB_L2_Null");
            this.tB_L2_Null.Name = "tB_L2_Null";
            this.tB_L2_Null.Leave += new System.EventHandler(this.textBoxCheckforDouble_Leave);
            // 
            // label87
            // 
            resources.ApplyResources(this.label87, "label87");
            this.label87.Name = "label87";
            // 
            // gB_Label_L3
            // 
            this.gB_Label_L3.Controls.Add(this.label16);
            this.gB_Label_L3.Controls.Add(this.tB_L3_MBE);
            this.gB_Label_L3.Controls.Add(this.tB_L3_Null);
            this.gB_Label_L3.Controls.Add(this.label89);
            resources.ApplyResources(this.gB_Label_L3, "gB_Label_L3");
            this.gB_Label_L3.Name = "gB_Label_L3";
            this.gB_Label_L3.TabStop = false;
            // 
            // label16
            // 
            resources.ApplyResources(this.label16, "label16");
            this.label16.Name = "label16";
            // 
            // tB_L3_MBE
            // 
            resources.ApplyResources(this.tB_L3_MBE, "tB_L3_MBE");
            this.tB_L3_MBE.Name = "tB_L3_MBE";
            this.tB_L3_MBE.Leave += new System.EventHandler(this.textBoxCheckforDouble_Leave);
            // 
            // tB_L3_Null
            // 
            resources.ApplyResources(this.tB_L3_Null, "tB_L3_Null");
            this.tB_L3_Null.Name = "tB_L3_Null";
            this.tB_L3_Null.Leave += new System.EventHandler(this.textBoxCheckforDouble_Leave);
            // 
            // label89
            // 
            resources.ApplyResources(this.label89, "label89");
            this.label89.Name = "label89";
            // 
            // groupBox16
            // 
            this.groupBox16.Controls.Add(this.label19);
            this.groupBox16.Controls.Add(this.tB_MagU_MBE);
            this.groupBox16.Controls.Add(this.tB_MagU_Null);
            this.groupBox16.Controls.Add(this.label91);
            resources.ApplyResources(this.groupBox16, "groupBox16");
            this.groupBox16.Name = "groupBox16";
            this.groupBox16.TabStop = false;
            // 
            // label19
            // 
            resources.ApplyResources(this.label19, "label19");
            this.label19.Name = "label19";
            // 
            // tB_MagU_MBE
            // 
            resources.ApplyResources(this.tB_MagU_MBE, "tB_MagU_MBE");
            this.tB_MagU_MBE.Name = "tB_MagU_MBE";
            this.tB_MagU_MBE.Leave += new System.EventHandler(this.textBoxCheckforDouble_Leave);
            // 
            // tB_MagU_Null
            // 
            resources.ApplyResources(this.tB_MagU_Null, "tB_MagU_Null");
            this.tB_MagU_Null.Name = "tB_MagU_Null";
            this.tB_MagU_Null.Leave += new System.EventHandler(this.textBoxCheckforDouble_Leave);
            // 
            // label91
            // 
            resources.ApplyResources(this.label91, "label91");
            this.label91.Name = "label91";
            // 
            // groupBox18
            // 
            this.groupBox18.Controls.Add(this.label17);
            this.groupBox18.Controls.Add(this.tB_MagI2_MBE);
            this.groupBox18.Controls.Add(this.tB_MagI2_Null);
            this.groupBox18.Controls.Add(this.label95);
            resources.ApplyResources(this.groupBox18, "groupBox18");
            this.groupBox18.Name = "groupBox18";
            this.groupBox18.TabStop = false;
            // 
            // label17
            // 
            resources.ApplyResources(this.label17, "label17");
            this.label17.Name = "label17";
            // 
            // tB_MagI2_MBE
            // 
            resources.ApplyResources(this.tB_MagI2_MBE, "tB_MagI2_MBE");
            this.tB_MagI2_MBE.Name = "tB_MagI2_MBE";
            this.tB_MagI2_MBE.Leave += new System.EventHandler(this.textBoxCheckforDouble_Leave);
            // 
            // tB_MagI2_Null
            // 
            resources.ApplyResources(this.tB_MagI2_Null, "tB_MagI2_Null");
            this.tB_MagI2_Null.Name = "tB_MagI2_Null";
            this.tB_MagI2_Null.Leave += new System.EventHandler(this.textBoxCheckforDouble_Leave);
            // 
            // label95
            // 
            resources.ApplyResources(this.label95, "label95");
            this.label95.Name = "label95";
            // 
            // groupBox17
            // 
            this.groupBox17.Controls.Add(this.label18);
            this.groupBox17.Controls.Add(this.tB_MagI1_MBE);
            this.groupBox17.Controls.Add(this.tB_MagI1_Null);
            this.groupBox17.Controls.Add(this.label93);
            resources.ApplyResources(this.groupBox17, "groupBox17");
            this.groupBox17.Name = "groupBox17";
            this.groupBox17.TabStop = false;
            // 
            // label18
            // 
            resources.ApplyResources(this.label18, "label18");
            this.label18.Name = "label18";
            // 
            // tB_MagI1_MBE
            // 
            resources.ApplyResources(this.tB_MagI1_MBE, "tB_MagI1_MBE");
            this.tB_MagI1_MBE.Name = "tB_MagI1_MBE";
            this.tB_MagI1_MBE.Leave += new System.EventHandler(this.textBoxCheckforDouble_Leave);
            // 
            // tB_MagI1_Null
            // 
            resources.ApplyResources(this.tB_MagI1_Null, "tB_MagI1_Null");
            this.tB_MagI1_Null.Name = "tB_MagI1_Null";
            this.tB_MagI1_Null.Leave += new System.EventHandler(this.textBoxCheckforDouble_Leave);
            // 
            // label93
            // 
            resources.ApplyResources(this.label93, "label93");
            this.label93.Name = "label93";
            // 
            // btn_leseKalibrierdaten
            // 
            resources.ApplyResources(this.btn_leseKalibrierdaten, "btn_leseKalibrierdaten");
            this.btn_leseKalibrierdaten.Name = "btn_leseKalibrierdaten";
            this.btn_leseKalibrierdaten.UseVisualStyleBackColor = true;
            this.btn_leseKalibrierdaten.Click += new System.EventHandler(this.btn_leseKalibrierdaten_Click);
            // 
            // btn_uebertrageKalibrierdaten
            // 
            resources.ApplyResources(this.btn_uebertrageKalibrierdaten, "btn_uebertrageKalibrierdaten");
            this.btn_uebertrageKalibrierdaten.Name = "btn_uebertrageKalibrierdaten";
            this.btn_uebertrageKalibrierdaten.UseVisualStyleBackColor = true;
            this.btn_uebertrageKalibrierdaten.Click += new System.EventHandler(this.btn_uebertrageKalibrierdaten_Click);
            // 
            // tabPageHK
            // 
            this.tabPageHK.BackColor = System.Drawing.Color.WhiteSmoke;
            this.tabPageHK.Controls.Add(this.pB_HK);
            this.tabPageHK.Controls.Add(this.gB_HK_Grob);
            this.tabPageHK.Controls.Add(this.btn_leseHK);
            this.tabPageHK.Controls.Add(this.btn_uebertrageHK);
            resources.ApplyResources(this.tabPageHK, "tabPageHK");
            this.tabPageHK.Name = "tabPageHK";
            // 
            // pB_HK
            // 
            resources.ApplyResources(this.pB_HK, "pB_HK");
            this.pB_HK.Name = "pB_HK";
            // 
            // gB_HK_Grob
            // 
            this.gB_HK_Grob.Controls.Add(this.gB_Zurueckregeln);
            this.gB_HK_Grob.Controls.Add(this.groupBox5);
            this.gB_HK_Grob.Controls.Add(this.groupBox4);
            resources.ApplyResources(this.gB_HK_Grob, "gB_HK_Grob");
            this.gB_HK_Grob.Name = "gB_HK_Grob";
            this.gB_HK_Grob.TabStop = false;
            // 
            // gB_Zurueckregeln
            // 
            this.gB_Zurueckregeln.Controls.Add(this.label69);
            this.gB_Zurueckregeln.Controls.Add(this.tB_Zurueck16);
            this.gB_Zurueckregeln.Controls.Add(this.label70);
            this.gB_Zurueckregeln.Controls.Add(this.tB_Zurueck1);
            this.gB_Zurueckregeln.Controls.Add(this.label71);
            this.gB_Zurueckregeln.Controls.Add(this.label72);
            this.gB_Zurueckregeln.Controls.Add(this.tB_Zurueck15);
            this.gB_Zurueckregeln.Controls.Add(this.label73);
            this.gB_Zurueckregeln.Controls.Add(this.tB_Zurueck14);
            this.gB_Zurueckregeln.Controls.Add(this.label74);
            this.gB_Zurueckregeln.Controls.Add(this.tB_Zurueck13);
            this.gB_Zurueckregeln.Controls.Add(this.label75);
            this.gB_Zurueckregeln.Controls.Add(this.tB_Zurueck12);
            this.gB_Zurueckregeln.Controls.Add(this.label76);
            this.gB_Zurueckregeln.Controls.Add(this.tB_Zurueck9);
            this.gB_Zurueckregeln.Controls.Add(this.label77);
            this.gB_Zurueckregeln.Controls.Add(this.tB_Zurueck11);
            this.gB_Zurueckregeln.Controls.Add(this.label78);
            this.gB_Zurueckregeln.Controls.Add(this.tB_Zurueck8);
            this.gB_Zurueckregeln.Controls.Add(this.label79);
            this.gB_Zurueckregeln.Controls.Add(this.tB_Zurueck10);
            this.gB_Zurueckregeln.Controls.Add(this.label80);
            this.gB_Zurueckregeln.Controls.Add(this.tB_Zurueck7);
            this.gB_Zurueckregeln.Controls.Add(this.label81);
            this.gB_Zurueckregeln.Controls.Add(this.tB_Zurueck6);
            this.gB_Zurueckregeln.Controls.Add(this.label83);
            this.gB_Zurueckregeln.Controls.Add(this.tB_Zurueck5);
            this.gB_Zurueckregeln.Controls.Add(this.label86);
            this.gB_Zurueckregeln.Controls.Add(this.tB_Zurueck4);
            this.gB_Zurueckregeln.Controls.Add(this.label88);
            this.gB_Zurueckregeln.Controls.Add(this.tB_Zurueck3);
            this.gB_Zurueckregeln.Controls.Add(this.tB_Zurueck2);
            resources.ApplyResources(this.gB_Zurueckregeln, "gB_Zurueckregeln");
            this.gB_Zurueckregeln.Name = "gB_Zurueckregeln";
            this.gB_Zurueckregeln.TabStop = false;
            // 
            // label69
            // 
            resources.ApplyResources(this.label69, "label69");
            this.label69.Name = "label69";
            // 
            // tB_Zurueck16
            // 
            resources.ApplyResources(this.tB_Zurueck16, "tB_Zurueck16");
            this.tB_Zurueck16.Name = "tB_Zurueck16";
            this.tB_Zurueck16.Leave += new System.EventHandler(this.textBoxCheckforDouble_Leave);
            // 
            // label70
            // 
            resources.ApplyResources(this.label70, "label70");
            this.label70.Name = "label70";
            // 
            // tB_Zurueck1
            // 
            resources.ApplyResources(this.tB_Zurueck1, "tB_Zurueck1");
            this.tB_Zurueck1.Name = "tB_Zurueck1";
            this.tB_Zurueck1.Leave += new System.EventHandler(this.textBoxCheckforDouble_Leave);
            // 
            // label71
            // 
            resources.ApplyResources(this.label71, "label71");
            this.label71.Name = "label71";
            // 
            // label72
            // 
            resources.ApplyResources(this.label72, "label72");
            this.label72.Name = "label72";
            // 
            // tB_Zurueck15
            // 
            resources.ApplyResources(this.tB_Zurueck15, "tB_Zurueck15");
            this.tB_Zurueck15.Name = "tB_Zurueck15";
            this.tB_Zurueck15.Leave += new System.EventHandler(this.textBoxCheckforDouble_Leave);
            // 
            // label73
            // 
            resources.ApplyResources(this.label73, "label73");
            this.label73.Name = "label73";
            // 
            // tB_Zurueck14
            // 
            resources.ApplyResources(this.tB_Zurueck14, "tB_Zurueck14");
            this.tB_Zurueck14.Name = "tB_Zurueck14";
            this.tB_Zurueck14.Leave += new System.EventHandler(this.textBoxCheckforDouble_Leave);
            // 
            // label74
            // 
            resources.ApplyResources(this.label74, "label74");
            this.label74.Name = "label74";
            // 
            // tB_Zurueck13
            // 
            resources.ApplyResources(this.tB_Zurueck13, "tB_Zurueck13");
            this.tB_Zurueck13.Name = "tB_Zurueck13";
            this.tB_Zurueck13.Leave += new System.EventHandler(this.textBoxCheckforDouble_Leave);
            // 
            // label75
            // 
            resources.ApplyResources(this.label75, "label75");
            this.label75.Name = "label75";
            // 
            // tB_Zurueck12
            // 
            resources.ApplyResources(this.tB_Zurueck12, "tB_Zurueck12");
            this.tB_Zurueck12.Name = "tB_Zurueck12";
            this.tB_Zurueck12.Leave += new System.EventHandler(this.textBoxCheckforDouble_Leave);
            // 
            // label76
            // 
            resources.ApplyResources(this.label76, "label76");
            this.label76.Name = "label76";
            // 
            // tB_Zurueck9
            // 
            resources.ApplyResources(this.tB_Zurueck9, "tB_Zurueck9");
            this.tB_Zurueck9.Name = "tB_Zurueck9";
            this.tB_Zurueck9.Leave += new System.EventHandler(this.textBoxCheckforDouble_Leave);
            // 
            // label77
            // 
            resources.ApplyResources(this.label77, "label77");
            this.label77.Name = "label77";
            // 
            // tB_Zurueck11
            // 
            resources.ApplyResources(this.tB_Zurueck11, "tB_Zurueck11");
            this.tB_Zurueck11.Name = "tB_Zurueck11";
            this.tB_Zurueck11.Leave += new System.EventHandler(this.textBoxCheckforDouble_Leave);
            // 
            // label78
            // 
            resources.ApplyResources(this.label78, "label78");
            this.label78.Name = "label78";
            // 
            // tB_Zurueck8
            // 
            resources.ApplyResources(this.tB_Zurueck8, "tB_Zurueck8");
            this.tB_Zurueck8.Name = "tB_Zurueck8";
            this.tB_Zurueck8.Leave += new System.EventHandler(this.textBoxCheckforDouble_Leave);
            // 
            // label79
            // 
            resources.ApplyResources(this.label79, "label79");
            this.label79.Name = "label79";
            // 
            // tB_Zurueck10
            // 
            resources.ApplyResources(this.tB_Zurueck10, "tB_Zurueck10");
            this.tB_Zurueck10.Name = "tB_Zurueck10";
            this.tB_Zurueck10.Leave += new System.EventHandler(this.textBoxCheckforDouble_Leave);
            // 
            // label80
            // 
            resources.ApplyResources(this.label80, "label80");
            this.label80.Name = "label80";
            // 
            // tB_Zurueck7
            // 
            resources.ApplyResources(this.tB_Zurueck7, "tB_Zurueck7");
            this.tB_Zurueck7.Name = "tB_Zurueck7";
            this.tB_Zurueck7.Leave += new System.EventHandler(this.textBoxCheckforDouble_Leave);
            // 
            // label81
            // 
            resources.ApplyResources(this.label81, "label81");
            this.label81.Name = "label81";
            // 
            // tB_Zurueck6
            // 
            resources.ApplyResources(this.tB_Zurueck6, "tB_Zurueck6");
            this.tB_Zurueck6.Name = "tB_Zurueck6";
            this.tB_Zurueck6.Leave += new System.EventHandler(this.textBoxCheckforDouble_Leave);
            // 
            // label83
            // 
            resources.ApplyResources(this.label83, "label83");
            this.label83.Name = "label83";
            // 
            // tB_Zurueck5
            // 
            resources.ApplyResources(this.tB_Zurueck5, "tB_Zurueck5");
            this.tB_Zurueck5.Name = "tB_Zurueck5";
            this.tB_Zurueck5.Leave += new System.EventHandler(this.textBoxCheckforDouble_Leave);
            // 
            // label86
            // 
            resources.ApplyResources(this.label86, "label86");
            this.label86.Name = "label86";
            // 
            // tB_Zurueck4
            // 
            resources.ApplyResources(this.tB_Zurueck4, "tB_Zurueck4");
            this.tB_Zurueck4.Name = "tB_Zurueck4";
            this.tB_Zurueck4.Leave += new System.EventHandler(this.textBoxCheckforDouble_Leave);
            // 
            // label88
            // 
            resources.ApplyResources(this.label88, "label88");
            this.label88.Name = "label88";
            // 
            // tB_Zurueck3
            // 
            resources.ApplyResources(this.tB_Zurueck3, "tB_Zurueck3");
            this.tB_Zurueck3.Name = "tB_Zurueck3";
            this.tB_Zurueck3.Leave += new System.EventHandler(this.textBoxCheckforDouble_Leave);
            // 
            // tB_Zurueck2
            // 
            resources.ApplyResources(this.tB_Zurueck2, "tB_Zurueck2");
            this.tB_Zurueck2.Name = "tB_Zurueck2";
            this.tB_Zurueck2.Leave += new System.EventHandler(this.textBoxCheckforDouble_Leave);
            // 
            // groupBox5
            // 
            this.groupBox5.Controls.Add(this.label37);
            this.groupBox5.Controls.Add(this.label38);
            this.groupBox5.Controls.Add(this.btn_HK_EP_Std_6);
            this.groupBox5.Controls.Add(this.label39);
            this.groupBox5.Controls.Add(this.label40);
            this.groupBox5.Controls.Add(this.label55);
            this.groupBox5.Controls.Add(this.btn_HK_EP_Std_8);
            this.groupBox5.Controls.Add(this.tB_EP_HK1);
            this.groupBox5.Controls.Add(this.label58);
            this.groupBox5.Controls.Add(this.tB_EP_HK2);
            this.groupBox5.Controls.Add(this.btn_HK_EP_Std_16);
            this.groupBox5.Controls.Add(this.label59);
            this.groupBox5.Controls.Add(this.tB_EP_HK3);
            this.groupBox5.Controls.Add(this.label60);
            this.groupBox5.Controls.Add(this.tB_EP_HK4);
            this.groupBox5.Controls.Add(this.label61);
            this.groupBox5.Controls.Add(this.tB_EP_HK5);
            this.groupBox5.Controls.Add(this.label62);
            this.groupBox5.Controls.Add(this.tB_EP_HK6);
            this.groupBox5.Controls.Add(this.label63);
            this.groupBox5.Controls.Add(this.tB_EP_HK7);
            this.groupBox5.Controls.Add(this.label64);
            this.groupBox5.Controls.Add(this.tB_EP_HK10);
            this.groupBox5.Controls.Add(this.label65);
            this.groupBox5.Controls.Add(this.tB_EP_HK8);
            this.groupBox5.Controls.Add(this.label66);
            this.groupBox5.Controls.Add(this.tB_EP_HK11);
            this.groupBox5.Controls.Add(this.label67);
            this.groupBox5.Controls.Add(this.tB_EP_HK9);
            this.groupBox5.Controls.Add(this.label68);
            this.groupBox5.Controls.Add(this.tB_EP_HK12);
            this.groupBox5.Controls.Add(this.tB_EP_HK13);
            this.groupBox5.Controls.Add(this.tB_EP_HK14);
            this.groupBox5.Controls.Add(this.tB_EP_HK15);
            this.groupBox5.Controls.Add(this.tB_EP_HK16);
            resources.ApplyResources(this.groupBox5, "groupBox5");
            this.groupBox5.Name = "groupBox5";
            this.groupBox5.TabStop = false;
            // 
            // label37
            // 
            resources.ApplyResources(this.label37, "label37");
            this.label37.Name = "label37";
            // 
            // label38
            // 
            resources.ApplyResources(this.label38, "label38");
            this.label38.Name = "label38";
            // 
            // btn_HK_EP_Std_6
            // 
            resources.ApplyResources(this.btn_HK_EP_Std_6, "btn_HK_EP_Std_6");
            this.btn_HK_EP_Std_6.Name = "btn_HK_EP_Std_6";
            this.btn_HK_EP_Std_6.UseVisualStyleBackColor = true;
            this.btn_HK_EP_Std_6.Click += new System.EventHandler(this.btn_HK_EP_Std_6_Click);
            // 
            // label39
            // 
            resources.ApplyResources(this.label39, "label39");
            this.label39.Name = "label39";
            // 
            // label40
            // 
            resources.ApplyResources(this.label40, "label40");
            this.label40.Name = "label40";
            // 
            // label55
            // 
            resources.ApplyResources(this.label55, "label55");
            this.label55.Name = "label55";
            // 
            // btn_HK_EP_Std_8
            // 
            resources.ApplyResources(this.btn_HK_EP_Std_8, "btn_HK_EP_Std_8");
            this.btn_HK_EP_Std_8.Name = "btn_HK_EP_Std_8";
            this.btn_HK_EP_Std_8.UseVisualStyleBackColor = true;
            this.btn_HK_EP_Std_8.Click += new System.EventHandler(this.btn_HK_EP_Std_8_Click);
            // 
            // tB_EP_HK1
            // 
            resources.ApplyResources(this.tB_EP_HK1, "tB_EP_HK1");
            this.tB_EP_HK1.Name = "tB_EP_HK1";
            this.tB_EP_HK1.Leave += new System.EventHandler(this.textBoxCheckforDouble_Leave);
            // 
            // label58
            // 
            resources.ApplyResources(this.label58, "label58");
            this.label58.Name = "label58";
            // 
            // tB_EP_HK2
            // 
            resources.ApplyResources(this.tB_EP_HK2, "tB_EP_HK2");
            this.tB_EP_HK2.Name = "tB_EP_HK2";
            this.tB_EP_HK2.Leave += new System.EventHandler(this.textBoxCheckforDouble_Leave);
            // 
            // btn_HK_EP_Std_16
            // 
            resources.ApplyResources(this.btn_HK_EP_Std_16, "btn_HK_EP_Std_16");
            this.btn_HK_EP_Std_16.Name = "btn_HK_EP_Std_16";
            this.btn_HK_EP_Std_16.UseVisualStyleBackColor = true;
            this.btn_HK_EP_Std_16.Click += new System.EventHandler(this.btn_HK_EP_Std_16_Click);
            // 
            // label59
            // 
            resources.ApplyResources(this.label59, "label59");
            this.label59.Name = "label59";
            // 
            // tB_EP_HK3
            // 
            resources.ApplyResources(this.tB_EP_HK3, "tB_EP_HK3");
            this.tB_EP_HK3.Name = "tB_EP_HK3";
            this.tB_EP_HK3.Leave += new System.EventHandler(this.textBoxCheckforDouble_Leave);
            // 
            // label60
            // 
            resources.ApplyResources(this.label60, "label60");
            this.label60.Name = "label60";
            // 
            // tB_EP_HK4
            // 
            resources.ApplyResources(this.tB_EP_HK4, "tB_EP_HK4");
            this.tB_EP_HK4.Name = "tB_EP_HK4";
            this.tB_EP_HK4.Leave += new System.EventHandler(this.textBoxCheckforDouble_Leave);
            // 
            // label61
            // 
            resources.ApplyResources(this.label61, "label61");
            this.label61.Name = "label61";
            // 
            // tB_EP_HK5
            // 
            resources.ApplyResources(this.tB_EP_HK5, "tB_EP_HK5");
            this.tB_EP_HK5.Name = "tB_EP_HK5";
            this.tB_EP_HK5.Leave += new System.EventHandler(this.textBoxCheckforDouble_Leave);
            // 
            // label62
            // 
            resources.ApplyResources(this.label62, "label62");
            this.label62.Name = "label62";
            // 
            // tB_EP_HK6
            // 
            resources.ApplyResources(this.tB_EP_HK6, "tB_EP_HK6");
            this.tB_EP_HK6.Name = "tB_EP_HK6";
            this.tB_EP_HK6.Leave += new System.EventHandler(this.textBoxCheckforDouble_Leave);
            // 
            // label63
            // 
            resources.ApplyResources(this.label63, "label63");
            this.label63.Name = "label63";
            // 
            // tB_EP_HK7
            // 
            resources.ApplyResources(this.tB_EP_HK7, "tB_EP_HK7");
            this.tB_EP_HK7.Name = "tB_EP_HK7";
            this.tB_EP_HK7.Leave += new System.EventHandler(this.textBoxCheckforDouble_Leave);
            // 
            // label64
            // 
            resources.ApplyResources(this.label64, "label64");
            this.label64.Name = "label64";
            // 
            // tB_EP_HK10
            // 
            resources.ApplyResources(this.tB_EP_HK10, "tB_EP_HK10");
            this.tB_EP_HK10.Name = "tB_EP_HK10";
            this.tB_EP_HK10.Leave += new System.EventHandler(this.textBoxCheckforDouble_Leave);
            // 
            // label65
            // 
            resources.ApplyResources(this.label65, "label65");
            this.label65.Name = "label65";
            // 
            // tB_EP_HK8
            // 
            resources.ApplyResources(this.tB_EP_HK8, "tB_EP_HK8");
            this.tB_EP_HK8.Name = "tB_EP_HK8";
            this.tB_EP_HK8.Leave += new System.EventHandler(this.textBoxCheckforDouble_Leave);
            // 
            // label66
            // 
            resources.ApplyResources(this.label66, "label66");
            this.label66.Name = "label66";
            // 
            // tB_EP_HK11
            // 
            resources.ApplyResources(this.tB_EP_HK11, "tB_EP_HK11");
            this.tB_EP_HK11.Name = "tB_EP_HK11";
            this.tB_EP_HK11.Leave += new System.EventHandler(this.textBoxCheckforDouble_Leave);
            // 
            // label67
            // 
            resources.ApplyResources(this.label67, "label67");
            this.label67.Name = "label67";
            // 
            // tB_EP_HK9
            // 
            resources.ApplyResources(this.tB_EP_HK9, "tB_EP_HK9");
            this.tB_EP_HK9.Name = "tB_EP_HK9";
            this.tB_EP_HK9.Leave += new System.EventHandler(this.textBoxCheckforDouble_Leave);
            // 
            // label68
            // 
            resources.ApplyResources(this.label68, "label68");
            this.label68.Name = "label68";
            // 
            // tB_EP_HK12
            // 
            resources.ApplyResources(this.tB_EP_HK12, "tB_EP_HK12");
            this.tB_EP_HK12.Name = "tB_EP_HK12";
            this.tB_EP_HK12.Leave += new System.EventHandler(this.textBoxCheckforDouble_Leave);
            // 
            // tB_EP_HK13
            // 
            resources.ApplyResources(this.tB_EP_HK13, "tB_EP_HK13");
            this.tB_EP_HK13.Name = "tB_EP_HK13";
            this.tB_EP_HK13.Leave += new System.EventHandler(this.textBoxCheckforDouble_Leave);
            // 
            // tB_EP_HK14
            // 
            resources.ApplyResources(this.tB_EP_HK14, "tB_EP_HK14");
            this.tB_EP_HK14.Name = "tB_EP_HK14";
            this.tB_EP_HK14.Leave += new System.EventHandler(this.textBoxCheckforDouble_Leave);
            // 
            // tB_EP_HK15
            // 
            resources.ApplyResources(this.tB_EP_HK15, "tB_EP_HK15");
            this.tB_EP_HK15.Name = "tB_EP_HK15";
            this.tB_EP_HK15.Leave += new System.EventHandler(this.textBoxCheckforDouble_Leave);
            // 
            // tB_EP_HK16
            // 
            resources.ApplyResources(this.tB_EP_HK16, "tB_EP_HK16");
            this.tB_EP_HK16.Name = "tB_EP_HK16";
            this.tB_EP_HK16.Leave += new System.EventHandler(this.textBoxCheckforDouble_Leave);
            // 
            // groupBox4
            // 
            this.groupBox4.Controls.Add(this.btn_HK_EL_Std_6);
            this.groupBox4.Controls.Add(this.btn_HK_EL_Std_8);
            this.groupBox4.Controls.Add(this.btn_HK_EL_Std_16);
            this.groupBox4.Controls.Add(this.tB_EL_HK1);
            this.groupBox4.Controls.Add(this.label168);
            this.groupBox4.Controls.Add(this.label176);
            this.groupBox4.Controls.Add(this.tB_EL_HK2);
            this.groupBox4.Controls.Add(this.label184);
            this.groupBox4.Controls.Add(this.label120);
            this.groupBox4.Controls.Add(this.label192);
            this.groupBox4.Controls.Add(this.label160);
            this.groupBox4.Controls.Add(this.label200);
            this.groupBox4.Controls.Add(this.label152);
            this.groupBox4.Controls.Add(this.label208);
            this.groupBox4.Controls.Add(this.label136);
            this.groupBox4.Controls.Add(this.label144);
            this.groupBox4.Controls.Add(this.label216);
            this.groupBox4.Controls.Add(this.tB_EL_HK3);
            this.groupBox4.Controls.Add(this.label224);
            this.groupBox4.Controls.Add(this.tB_EL_HK4);
            this.groupBox4.Controls.Add(this.tB_EL_HK5);
            this.groupBox4.Controls.Add(this.tB_EL_HK6);
            this.groupBox4.Controls.Add(this.tB_EL_HK7);
            this.groupBox4.Controls.Add(this.tB_EL_HK10);
            this.groupBox4.Controls.Add(this.tB_EL_HK8);
            this.groupBox4.Controls.Add(this.tB_EL_HK11);
            this.groupBox4.Controls.Add(this.label128);
            this.groupBox4.Controls.Add(this.tB_EL_HK9);
            this.groupBox4.Controls.Add(this.label112);
            this.groupBox4.Controls.Add(this.label97);
            this.groupBox4.Controls.Add(this.tB_EL_HK12);
            this.groupBox4.Controls.Add(this.tB_EL_HK13);
            this.groupBox4.Controls.Add(this.tB_EL_HK14);
            this.groupBox4.Controls.Add(this.tB_EL_HK15);
            this.groupBox4.Controls.Add(this.tB_EL_HK16);
            resources.ApplyResources(this.groupBox4, "groupBox4");
            this.groupBox4.Name = "groupBox4";
            this.groupBox4.TabStop = false;
            // 
            // btn_HK_EL_Std_6
            // 
            resources.ApplyResources(this.btn_HK_EL_Std_6, "btn_HK_EL_Std_6");
            this.btn_HK_EL_Std_6.Name = "btn_HK_EL_Std_6";
            this.btn_HK_EL_Std_6.UseVisualStyleBackColor = true;
            this.btn_HK_EL_Std_6.Click += new System.EventHandler(this.btn_HK_EL_Std_6_Click);
            // 
            // btn_HK_EL_Std_8
            // 
            resources.ApplyResources(this.btn_HK_EL_Std_8, "btn_HK_EL_Std_8");
            this.btn_HK_EL_Std_8.Name = "btn_HK_EL_Std_8";
            this.btn_HK_EL_Std_8.UseVisualStyleBackColor = true;
            this.btn_HK_EL_Std_8.Click += new System.EventHandler(this.btn_HK_EL_Std_8_Click);
            // 
            // btn_HK_EL_Std_16
            // 
            resources.ApplyResources(this.btn_HK_EL_Std_16, "btn_HK_EL_Std_16");
            this.btn_HK_EL_Std_16.Name = "btn_HK_EL_Std_16";
            this.btn_HK_EL_Std_16.UseVisualStyleBackColor = true;
            this.btn_HK_EL_Std_16.Click += new System.EventHandler(this.btn_HK_EL_Std_16_Click);
            // 
            // tB_EL_HK1
            // 
            resources.ApplyResources(this.tB_EL_HK1, "tB_EL_HK1");
            this.tB_EL_HK1.Name = "tB_EL_HK1";
            this.tB_EL_HK1.Leave += new System.EventHandler(this.textBoxCheckforDouble_Leave);
            // 
            // label168
            // 
            resources.ApplyResources(this.label168, "label168");
            this.label168.Name = "label168";
            // 
            // label176
            // 
            resources.ApplyResources(this.label176, "label176");
            this.label176.Name = "label176";
            // 
            // tB_EL_HK2
            // 
            resources.ApplyResources(this.tB_EL_HK2, "tB_EL_HK2");
            this.tB_EL_HK2.Name = "tB_EL_HK2";
            this.tB_EL_HK2.Leave += new System.EventHandler(this.textBoxCheckforDouble_Leave);
            // 
            // label184
            // 
            resources.ApplyResources(this.label184, "label184");
            this.label184.Name = "label184";
            // 
            // label120
            // 
            resources.ApplyResources(this.label120, "label120");
            this.label120.Name = "label120";
            // 
            // label192
            // 
            resources.ApplyResources(this.label192, "label192");
            this.label192.Name = "label192";
            // 
            // label160
            // 
            resources.ApplyResources(this.label160, "label160");
            this.label160.Name = "label160";
            // 
            // label200
            // 
            resources.ApplyResources(this.label200, "label200");
            this.label200.Name = "label200";
            // 
            // label152
            // 
            resources.ApplyResources(this.label152, "label152");
            this.label152.Name = "label152";
            // 
            // label208
            // 
            resources.ApplyResources(this.label208, "label208");
            this.label208.Name = "label208";
            // 
            // label136
            // 
            resources.ApplyResources(this.label136, "label136");
            this.label136.Name = "label136";
            // 
            // label144
            // 
            resources.ApplyResources(this.label144, "label144");
            this.label144.Name = "label144";
            // 
            // label216
            // 
            resources.ApplyResources(this.label216, "label216");
            this.label216.Name = "label216";
            // 
            // tB_EL_HK3
            // 
            resources.ApplyResources(this.tB_EL_HK3, "tB_EL_HK3");
            this.tB_EL_HK3.Name = "tB_EL_HK3";
            this.tB_EL_HK3.Leave += new System.EventHandler(this.textBoxCheckforDouble_Leave);
            // 
            // label224
            // 
            resources.ApplyResources(this.label224, "label224");
            this.label224.Name = "label224";
            // 
            // tB_EL_HK4
            // 
            resources.ApplyResources(this.tB_EL_HK4, "tB_EL_HK4");
            this.tB_EL_HK4.Name = "tB_EL_HK4";
            this.tB_EL_HK4.Leave += new System.EventHandler(this.textBoxCheckforDouble_Leave);
            // 
            // tB_EL_HK5
            // 
            resources.ApplyResources(this.tB_EL_HK5, "tB_EL_HK5");
            this.tB_EL_HK5.Name = "tB_EL_HK5";
            this.tB_EL_HK5.Leave += new System.EventHandler(this.textBoxCheckforDouble_Leave);
            // 
            // tB_EL_HK6
            // 
            resources.ApplyResources(this.tB_EL_HK6, "tB_EL_HK6");
            this.tB_EL_HK6.Name = "tB_EL_HK6";
            this.tB_EL_HK6.Leave += new System.EventHandler(this.textBoxCheckforDouble_Leave);
            // 
            // tB_EL_HK7
            // 
            resources.ApplyResources(this.tB_EL_HK7, "tB_EL_HK7");
            this.tB_EL_HK7.Name = "tB_EL_HK7";
            this.tB_EL_HK7.Leave += new System.EventHandler(this.textBoxCheckforDouble_Leave);
            // 
            // tB_EL_HK10
            // 
            resources.ApplyResources(this.tB_EL_HK10, "tB_EL_HK10");
            this.tB_EL_HK10.Name = "tB_EL_HK10";
            this.tB_EL_HK10.Leave += new System.EventHandler(this.textBoxCheckforDouble_Leave);
            // 
            // tB_EL_HK8
            // 
            resources.ApplyResources(this.tB_EL_HK8, "tB_EL_HK8");
            this.tB_EL_HK8.Name = "tB_EL_HK8";
            this.tB_EL_HK8.Leave += new System.EventHandler(this.textBoxCheckforDouble_Leave);
            // 
            // tB_EL_HK11
            // 
            resources.ApplyResources(this.tB_EL_HK11, "tB_EL_HK11");
            this.tB_EL_HK11.Name = "tB_EL_HK11";
            this.tB_EL_HK11.Leave += new System.EventHandler(this.textBoxCheckforDouble_Leave);
            // 
            // label128
            // 
            resources.ApplyResources(this.label128, "label128");
            this.label128.Name = "label128";
            // 
            // tB_EL_HK9
            // 
            resources.ApplyResources(this.tB_EL_HK9, "tB_EL_HK9");
            this.tB_EL_HK9.Name = "tB_EL_HK9";
            this.tB_EL_HK9.Leave += new System.EventHandler(this.textBoxCheckforDouble_Leave);
            // 
            // label112
            // 
            resources.ApplyResources(this.label112, "label112");
            this.label112.Name = "label112";
            // 
            // label97
            // 
            resources.ApplyResources(this.label97, "label97");
            this.label97.Name = "label97";
            // 
            // tB_EL_HK12
            // 
            resources.ApplyResources(this.tB_EL_HK12, "tB_EL_HK12");
            this.tB_EL_HK12.Name = "tB_EL_HK12";
            this.tB_EL_HK12.Leave += new System.EventHandler(this.textBoxCheckforDouble_Leave);
            // 
            // tB_EL_HK13
            // 
            resources.ApplyResources(this.tB_EL_HK13, "tB_EL_HK13");
            this.tB_EL_HK13.Name = "tB_EL_HK13";
            this.tB_EL_HK13.Leave += new System.EventHandler(this.textBoxCheckforDouble_Leave);
            // 
            // tB_EL_HK14
            // 
            resources.ApplyResources(this.tB_EL_HK14, "tB_EL_HK14");
            this.tB_EL_HK14.Name = "tB_EL_HK14";
            this.tB_EL_HK14.Leave += new System.EventHandler(this.textBoxCheckforDouble_Leave);
            // 
            // tB_EL_HK15
            // 
            resources.ApplyResources(this.tB_EL_HK15, "tB_EL_HK15");
            this.tB_EL_HK15.Name = "tB_EL_HK15";
            this.tB_EL_HK15.Leave += new System.EventHandler(this.textBoxCheckforDouble_Leave);
            // 
            // tB_EL_HK16
            // 
            resources.ApplyResources(this.tB_EL_HK16, "tB_EL_HK16");
            this.tB_EL_HK16.Name = "tB_EL_HK16";
            this.tB_EL_HK16.Leave += new System.EventHandler(this.textBoxCheckforDouble_Leave);
            // 
            // btn_leseHK
            // 
            resources.ApplyResources(this.btn_leseHK, "btn_leseHK");
            this.btn_leseHK.Name = "btn_leseHK";
            this.btn_leseHK.UseVisualStyleBackColor = true;
            this.btn_leseHK.Click += new System.EventHandler(this.btn_leseHK_Click);
            // 
            // btn_uebertrageHK
            // 
            resources.ApplyResources(this.btn_uebertrageHK, "btn_uebertrageHK");
            this.btn_uebertrageHK.Name = "btn_uebertrageHK";
            this.btn_uebertrageHK.UseVisualStyleBackColor = true;
            this.btn_uebertrageHK.Click += new System.EventHandler(this.btn_uebertrageHK_Click);
            // 
            // tabPageUmpoldaten
            // 
            this.tabPageUmpoldaten.BackColor = System.Drawing.Color.WhiteSmoke;
            this.tabPageUmpoldaten.Controls.Add(this.gB_UMP_alle);
            this.tabPageUmpoldaten.Controls.Add(this.pB_UMP);
            this.tabPageUmpoldaten.Controls.Add(this.label6);
            this.tabPageUmpoldaten.Controls.Add(this.tB_UmpZeit);
            this.tabPageUmpoldaten.Controls.Add(this.chart_UMP);
            this.tabPageUmpoldaten.Controls.Add(this.gB_UMP);
            this.tabPageUmpoldaten.Controls.Add(this.btn_leseUmpolprogramme);
            this.tabPageUmpoldaten.Controls.Add(this.btn_uebertrageUmpolprogramme);
            resources.ApplyResources(this.tabPageUmpoldaten, "tabPageUmpoldaten");
            this.tabPageUmpoldaten.Name = "tabPageUmpoldaten";
            // 
            // gB_UMP_alle
            // 
            this.gB_UMP_alle.Controls.Add(this.chB_UMP_alle_ImL_gl_MagPulsT);
            this.gB_UMP_alle.Controls.Add(this.btn_UMP_alle_fuer_alle_uebernehmen);
            this.gB_UMP_alle.Controls.Add(this.chB_UMP_alle_Bez_auf_HK);
            this.gB_UMP_alle.Controls.Add(this.chB_UMP_alle_VZ_Wechsel);
            this.gB_UMP_alle.Controls.Add(this.chB_UMP_alle_Pausenzeit);
            this.gB_UMP_alle.Controls.Add(this.chB_UMP_alle_Impulslaenge_min);
            this.gB_UMP_alle.Controls.Add(this.chB_UMP_alle_Impulslaenge_max);
            this.gB_UMP_alle.Controls.Add(this.chB_UMP_alle_Abkling);
            this.gB_UMP_alle.Controls.Add(this.chB_UMP_alle_Reg);
            resources.ApplyResources(this.gB_UMP_alle, "gB_UMP_alle");
            this.gB_UMP_alle.Name = "gB_UMP_alle";
            this.gB_UMP_alle.TabStop = false;
            // 
            // chB_UMP_alle_ImL_gl_MagPulsT
            // 
            resources.ApplyResources(this.chB_UMP_alle_ImL_gl_MagPulsT, "chB_UMP_alle_ImL_gl_MagPulsT");
            this.chB_UMP_alle_ImL_gl_MagPulsT.Checked = true;
            this.chB_UMP_alle_ImL_gl_MagPulsT.CheckState = System.Windows.Forms.CheckState.Checked;
            this.chB_UMP_alle_ImL_gl_MagPulsT.Name = "chB_UMP_alle_ImL_gl_MagPulsT";
            this.chB_UMP_alle_ImL_gl_MagPulsT.UseVisualStyleBackColor = true;
            // 
            // btn_UMP_alle_fuer_alle_uebernehmen
            // 
            resources.ApplyResources(this.btn_UMP_alle_fuer_alle_uebernehmen, "btn_UMP_alle_fuer_alle_uebernehmen");
            this.btn_UMP_alle_fuer_alle_uebernehmen.Name = "btn_UMP_alle_fuer_alle_uebernehmen";
            this.btn_UMP_alle_fuer_alle_uebernehmen.UseVisualStyleBackColor = true;
            this.btn_UMP_alle_fuer_alle_uebernehmen.Click += new System.EventHandler(this.btn_UMP_alle_fuer_alle_uebernehmen_Click);
            // 
            // chB_UMP_alle_Bez_auf_HK
            // 
            resources.ApplyResources(this.chB_UMP_alle_Bez_auf_HK, "chB_UMP_alle_Bez_auf_HK");
            this.chB_UMP_alle_Bez_auf_HK.Checked = true;
            this.chB_UMP_alle_Bez_auf_HK.CheckState = System.Windows.Forms.CheckState.Checked;
            this.chB_UMP_alle_Bez_auf_HK.Name = "chB_UMP_alle_Bez_auf_HK";
            this.chB_UMP_alle_Bez_auf_HK.UseVisualStyleBackColor = true;
            // 
            // chB_UMP_alle_VZ_Wechsel
            // 
            resources.ApplyResources(this.chB_UMP_alle_VZ_Wechsel, "chB_UMP_alle_VZ_Wechsel");
            this.chB_UMP_alle_VZ_Wechsel.Checked = true;
            this.chB_UMP_alle_VZ_Wechsel.CheckState = System.Windows.Forms.CheckState.Checked;
            this.chB_UMP_alle_VZ_Wechsel.Name = "chB_UMP_alle_VZ_Wechsel";
            this.chB_UMP_alle_VZ_Wechsel.UseVisualStyleBackColor = true;
            // 
            // chB_UMP_alle_Pausenzeit
            // 
            resources.ApplyResources(this.chB_UMP_alle_Pausenzeit, "chB_UMP_alle_Pausenzeit");
            this.chB_UMP_alle_Pausenzeit.Checked = true;
            this.chB_UMP_alle_Pausenzeit.CheckState = System.Windows.Forms.CheckState.Checked;
            this.chB_UMP_alle_Pausenzeit.Name = "chB_UMP_alle_Pausenzeit";
            this.chB_UMP_alle_Pausenzeit.UseVisualStyleBackColor = true;
            // 
            // chB_UMP_alle_Impulslaenge_min
            // 
            resources.ApplyResources(this.chB_UMP_alle_Impulslaenge_min, "chB_UMP_alle_Impulslaenge_min");
            this.chB_UMP_alle_Impulslaenge_min.Checked = true;
            this.chB_UMP_alle_Impulslaenge_min.CheckState = System.Windows.Forms.CheckState.Checked;
            this.chB_UMP_alle_Impulslaenge_min.Name = "chB_UMP_alle_Impulslaenge_min";
            this.chB_UMP_alle_Impulslaenge_min.UseVisualStyleBackColor = true;
            // 
            // chB_UMP_alle_Impulslaenge_max
            // 
            resources.ApplyResources(this.chB_UMP_alle_Impulslaenge_max, "chB_UMP_alle_Impulslaenge_max");
            this.chB_UMP_alle_Impulslaenge_max.Checked = true;
            this.chB_UMP_alle_Impulslaenge_max.CheckState = System.Windows.Forms.CheckState.Checked;
            this.chB_UMP_alle_Impulslaenge_max.Name = "chB_UMP_alle_Impulslaenge_max";
            this.chB_UMP_alle_Impulslaenge_max.UseVisualStyleBackColor = true;
            // 
            // chB_UMP_alle_Abkling
            // 
            resources.ApplyResources(this.chB_UMP_alle_Abkling, "chB_UMP_alle_Abkling");
            this.chB_UMP_alle_Abkling.Checked = true;
            this.chB_UMP_alle_Abkling.CheckState = System.Windows.Forms.CheckState.Checked;
            this.chB_UMP_alle_Abkling.Name = "chB_UMP_alle_Abkling";
            this.chB_UMP_alle_Abkling.UseVisualStyleBackColor = true;
            // 
            // chB_UMP_alle_Reg
            // 
            resources.ApplyResources(this.chB_UMP_alle_Reg, "chB_UMP_alle_Reg");
            this.chB_UMP_alle_Reg.Checked = true;
            this.chB_UMP_alle_Reg.CheckState = System.Windows.Forms.CheckState.Checked;
            this.chB_UMP_alle_Reg.Name = "chB_UMP_alle_Reg";
            this.chB_UMP_alle_Reg.UseVisualStyleBackColor = true;
            // 
            // pB_UMP
            // 
            resources.ApplyResources(this.pB_UMP, "pB_UMP");
            this.pB_UMP.Name = "pB_UMP";
            // 
            // label6
            // 
            resources.ApplyResources(this.label6, "label6");
            this.label6.Name = "label6";
            // 
            // tB_UmpZeit
            // 
            this.tB_UmpZeit.BackColor = System.Drawing.Color.White;
            resources.ApplyResources(this.tB_UmpZeit, "tB_UmpZeit");
            this.tB_UmpZeit.Name = "tB_UmpZeit";
            this.tB_UmpZeit.ReadOnly = true;
            // 
            // chart_UMP
            // 
            chartArea2.Name = "ChartArea1";
            this.chart_UMP.ChartAreas.Add(chartArea2);
            legend2.BorderDashStyle = System.Windows.Forms.DataVisualization.Charting.ChartDashStyle.DashDot;
            legend2.Name = "Legend1";
            this.chart_UMP.Legends.Add(legend2);
            resources.ApplyResources(this.chart_UMP, "chart_UMP");
            this.chart_UMP.Name = "chart_UMP";
            series2.ChartArea = "ChartArea1";
            series2.ChartType = System.Windows.Forms.DataVisualization.Charting.SeriesChartType.Line;
            series2.Legend = "Legend1";
            series2.Name = "Series1";
            this.chart_UMP.Series.Add(series2);
            // 
            // gB_UMP
            // 
            this.gB_UMP.Controls.Add(this.chB_ImpL_gl_MagPulsT);
            this.gB_UMP.Controls.Add(this.chB_UMP_alle);
            this.gB_UMP.Controls.Add(this.chB_Bez_auf_HK);
            this.gB_UMP.Controls.Add(this.chB_mitVZ_Wechsel);
            this.gB_UMP.Controls.Add(this.tB_Pausenzeit);
            this.gB_UMP.Controls.Add(this.label8);
            this.gB_UMP.Controls.Add(this.tB_Impulslaenge_Min);
            this.gB_UMP.Controls.Add(this.label9);
            this.gB_UMP.Controls.Add(this.cB_Umpolprogramm);
            this.gB_UMP.Controls.Add(this.label82);
            this.gB_UMP.Controls.Add(this.cB_UMP_Regelungsmodus);
            this.gB_UMP.Controls.Add(this.label10);
            this.gB_UMP.Controls.Add(this.label11);
            this.gB_UMP.Controls.Add(this.tB_AnzahlImpulse_Berechn);
            this.gB_UMP.Controls.Add(this.tB_Impulslaenge_Max);
            this.gB_UMP.Controls.Add(this.label12);
            this.gB_UMP.Controls.Add(this.cB_Abklingform);
            this.gB_UMP.Controls.Add(this.label13);
            this.gB_UMP.Controls.Add(this.label14);
            this.gB_UMP.Controls.Add(this.tB_AnzahlImpulse_Soll);
            resources.ApplyResources(this.gB_UMP, "gB_UMP");
            this.gB_UMP.Name = "gB_UMP";
            this.gB_UMP.TabStop = false;
            // 
            // chB_ImpL_gl_MagPulsT
            // 
            resources.ApplyResources(this.chB_ImpL_gl_MagPulsT, "chB_ImpL_gl_MagPulsT");
            this.chB_ImpL_gl_MagPulsT.Name = "chB_ImpL_gl_MagPulsT";
            this.chB_ImpL_gl_MagPulsT.UseVisualStyleBackColor = true;
            this.chB_ImpL_gl_MagPulsT.CheckedChanged += new System.EventHandler(this.UMP_Changed);
            // 
            // chB_UMP_alle
            // 
            resources.ApplyResources(this.chB_UMP_alle, "chB_UMP_alle");
            this.chB_UMP_alle.Name = "chB_UMP_alle";
            this.chB_UMP_alle.UseVisualStyleBackColor = true;
            this.chB_UMP_alle.CheckedChanged += new System.EventHandler(this.chB_UMP_alle_CheckedChanged);
            // 
            // chB_Bez_auf_HK
            // 
            resources.ApplyResources(this.chB_Bez_auf_HK, "chB_Bez_auf_HK");
            this.chB_Bez_auf_HK.Name = "chB_Bez_auf_HK";
            this.chB_Bez_auf_HK.UseVisualStyleBackColor = true;
            this.chB_Bez_auf_HK.CheckedChanged += new System.EventHandler(this.UMP_Changed);
            // 
            // chB_mitVZ_Wechsel
            // 
            resources.ApplyResources(this.chB_mitVZ_Wechsel, "chB_mitVZ_Wechsel");
            this.chB_mitVZ_Wechsel.Name = "chB_mitVZ_Wechsel";
            this.chB_mitVZ_Wechsel.UseVisualStyleBackColor = true;
            this.chB_mitVZ_Wechsel.CheckedChanged += new System.EventHandler(this.UMP_Changed);
            // 
            // tB_Pausenzeit
            // 
            resources.ApplyResources(this.tB_Pausenzeit, "tB_Pausenzeit");
            this.tB_Pausenzeit.Name = "tB_Pausenzeit";
            this.tB_Pausenzeit.TextChanged += new System.EventHandler(this.UMP_Changed);
            this.tB_Pausenzeit.Leave += new System.EventHandler(this.textBoxCheckforDouble_Leave);
            // 
            // label8
            // 
            resources.ApplyResources(this.label8, "label8");
            this.label8.Name = "label8";
            // 
            // tB_Impulslaenge_Min
            // 
            resources.ApplyResources(this.tB_Impulslaenge_Min, "tB_Impulslaenge_Min");
            this.tB_Impulslaenge_Min.Name = "tB_Impulslaenge_Min";
            this.tB_Impulslaenge_Min.TextChanged += new System.EventHandler(this.UMP_Changed);
            this.tB_Impulslaenge_Min.Leave += new System.EventHandler(this.textBoxCheckforDouble_Leave);
            // 
            // label9
            // 
            resources.ApplyResources(this.label9, "label9");
            this.label9.Name = "label9";
            // 
            // cB_Umpolprogramm
            // 
            resources.ApplyResources(this.cB_Umpolprogramm, "cB_Umpolprogramm");
            this.cB_Umpolprogramm.BackColor = System.Drawing.Color.Red;
            this.cB_Umpolprogramm.FormattingEnabled = true;
            this.cB_Umpolprogramm.Items.AddRange(new object[] {
            resources.GetString("cB_Umpolprogramm.Items"),
            resources.GetString("cB_Umpolprogramm.Items1"),
            resources.GetString("cB_Umpolprogramm.Items2"),
            resources.GetString("cB_Umpolprogramm.Items3"),
            resources.GetString("cB_Umpolprogramm.Items4"),
            resources.GetString("cB_Umpolprogramm.Items5"),
            resources.GetString("cB_Umpolprogramm.Items6"),
            resources.GetString("cB_Umpolprogramm.Items7"),
            resources.GetString("cB_Umpolprogramm.Items8"),
            resources.GetString("cB_Umpolprogramm.Items9"),
            resources.GetString("cB_Umpolprogramm.Items10"),
            resources.GetString("cB_Umpolprogramm.Items11"),
            resources.GetString("cB_Umpolprogramm.Items12"),
            resources.GetString("cB_Umpolprogramm.Items13"),
            resources.GetString("cB_Umpolprogramm.Items14"),
            resources.GetString("cB_Umpolprogramm.Items15")});
            this.cB_Umpolprogramm.Name = "cB_Umpolprogramm";
            this.cB_Umpolprogramm.SelectedIndexChanged += new System.EventHandler(this.cB_Umpolprogramm_SelectedIndexChanged);
            this.cB_Umpolprogramm.TextChanged += new System.EventHandler(this.cB_TextChanged);
            // 
            // label82
            // 
            resources.ApplyResources(this.label82, "label82");
            this.label82.Name = "label82";
            // 
            // cB_UMP_Regelungsmodus
            // 
            resources.ApplyResources(this.cB_UMP_Regelungsmodus, "cB_UMP_Regelungsmodus");
            this.cB_UMP_Regelungsmodus.BackColor = System.Drawing.Color.Red;
            this.cB_UMP_Regelungsmodus.FormattingEnabled = true;
            this.cB_UMP_Regelungsmodus.Items.AddRange(new object[] {
            resources.GetString("cB_UMP_Regelungsmodus.Items"),
            resources.GetString("cB_UMP_Regelungsmodus.Items1"),
            resources.GetString("cB_UMP_Regelungsmodus.Items2")});
            this.cB_UMP_Regelungsmodus.Name = "cB_UMP_Regelungsmodus";
            this.cB_UMP_Regelungsmodus.SelectedIndexChanged += new System.EventHandler(this.UMP_Changed);
            this.cB_UMP_Regelungsmodus.TextChanged += new System.EventHandler(this.cB_TextChanged);
            // 
            // label10
            // 
            resources.ApplyResources(this.label10, "label10");
            this.label10.Name = "label10";
            // 
            // label11
            // 
            resources.ApplyResources(this.label11, "label11");
            this.label11.Name = "label11";
            // 
            // tB_AnzahlImpulse_Berechn
            // 
            resources.ApplyResources(this.tB_AnzahlImpulse_Berechn, "tB_AnzahlImpulse_Berechn");
            this.tB_AnzahlImpulse_Berechn.Name = "tB_AnzahlImpulse_Berechn";
            this.tB_AnzahlImpulse_Berechn.TextChanged += new System.EventHandler(this.UMP_Changed);
            this.tB_AnzahlImpulse_Berechn.Leave += new System.EventHandler(this.textBoxCheckforDouble_Leave);
            // 
            // tB_Impulslaenge_Max
            // 
            resources.ApplyResources(this.tB_Impulslaenge_Max, "tB_Impulslaenge_Max");
            this.tB_Impulslaenge_Max.Name = "tB_Impulslaenge_Max";
            this.tB_Impulslaenge_Max.TextChanged += new System.EventHandler(this.UMP_Changed);
            this.tB_Impulslaenge_Max.Leave += new System.EventHandler(this.textBoxCheckforDouble_Leave);
            // 
            // label12
            // 
            resources.ApplyResources(this.label12, "label12");
            this.label12.Name = "label12";
            // 
            // cB_Abklingform
            // 
            this.cB_Abklingform.BackColor = System.Drawing.Color.Red;
            this.cB_Abklingform.FormattingEnabled = true;
            this.cB_Abklingform.Items.AddRange(new object[] {
            resources.GetString("cB_Abklingform.Items"),
            resources.GetString("cB_Abklingform.Items1"),
            resources.GetString("cB_Abklingform.Items2"),
            resources.GetString("cB_Abklingform.Items3"),
            resources.GetString("cB_Abklingform.Items4"),
            resources.GetString("cB_Abklingform.Items5"),
            resources.GetString("cB_Abklingform.Items6")});
            resources.ApplyResources(this.cB_Abklingform, "cB_Abklingform");
            this.cB_Abklingform.Name = "cB_Abklingform";
            this.cB_Abklingform.SelectedIndexChanged += new System.EventHandler(this.UMP_Changed);
            this.cB_Abklingform.TextChanged += new System.EventHandler(this.cB_TextChanged);
            // 
            // label13
            // 
            resources.ApplyResources(this.label13, "label13");
            this.label13.Name = "label13";
            // 
            // label14
            // 
            resources.ApplyResources(this.label14, "label14");
            this.label14.Name = "label14";
            // 
            // tB_AnzahlImpulse_Soll
            // 
            resources.ApplyResources(this.tB_AnzahlImpulse_Soll, "tB_AnzahlImpulse_Soll");
            this.tB_AnzahlImpulse_Soll.Name = "tB_AnzahlImpulse_Soll";
            this.tB_AnzahlImpulse_Soll.TextChanged += new System.EventHandler(this.UMP_Changed);
            this.tB_AnzahlImpulse_Soll.Leave += new System.EventHandler(this.textBoxCheckforDouble_Leave);
            // 
            // btn_leseUmpolprogramme
            // 
            resources.ApplyResources(this.btn_leseUmpolprogramme, "btn_leseUmpolprogramme");
            this.btn_leseUmpolprogramme.Name = "btn_leseUmpolprogramme";
            this.btn_leseUmpolprogramme.UseVisualStyleBackColor = true;
            this.btn_leseUmpolprogramme.Click += new System.EventHandler(this.btn_leseUmpolprogramme_Click);
            // 
            // btn_uebertrageUmpolprogramme
            // 
            resources.ApplyResources(this.btn_uebertrageUmpolprogramme, "btn_uebertrageUmpolprogramme");
            this.btn_uebertrageUmpolprogramme.Name = "btn_uebertrageUmpolprogramme";
            this.btn_uebertrageUmpolprogramme.UseVisualStyleBackColor = true;
            this.btn_uebertrageUmpolprogramme.Click += new System.EventHandler(this.btn_uebertrageUmpolprogramme_Click);
            // 
            // tabPageMagnetdaten
            // 
            this.tabPageMagnetdaten.BackColor = System.Drawing.Color.WhiteSmoke;
            this.tabPageMagnetdaten.Controls.Add(this.pB_Magnet);
            this.tabPageMagnetdaten.Controls.Add(this.gB_Regler);
            this.tabPageMagnetdaten.Controls.Add(this.gB_Basisdaten);
            this.tabPageMagnetdaten.Controls.Add(this.btn_leseMagnetdaten);
            this.tabPageMagnetdaten.Controls.Add(this.btn_uebertrageMagnetdaten);
            resources.ApplyResources(this.tabPageMagnetdaten, "tabPageMagnetdaten");
            this.tabPageMagnetdaten.Name = "tabPageMagnetdaten";
            // 
            // pB_Magnet
            // 
            resources.ApplyResources(this.pB_Magnet, "pB_Magnet");
            this.pB_Magnet.Name = "pB_Magnet";
            // 
            // gB_Regler
            // 
            this.gB_Regler.Controls.Add(this.tabControl7);
            this.gB_Regler.Controls.Add(this.pictureBox5);
            resources.ApplyResources(this.gB_Regler, "gB_Regler");
            this.gB_Regler.Name = "gB_Regler";
            this.gB_Regler.TabStop = false;
            // 
            // tabControl7
            // 
            this.tabControl7.Controls.Add(this.tabPage15);
            this.tabControl7.Controls.Add(this.tabPage16);
            resources.ApplyResources(this.tabControl7, "tabControl7");
            this.tabControl7.Name = "tabControl7";
            this.tabControl7.SelectedIndex = 0;
            // 
            // tabPage15
            // 
            this.tabPage15.Controls.Add(this.label41);
            this.tabPage15.Controls.Add(this.tB_URegler_Min);
            this.tabPage15.Controls.Add(this.tB_URegler_Kc);
            this.tabPage15.Controls.Add(this.label42);
            this.tabPage15.Controls.Add(this.label43);
            this.tabPage15.Controls.Add(this.label44);
            this.tabPage15.Controls.Add(this.tB_URegler_Kp);
            this.tabPage15.Controls.Add(this.label45);
            this.tabPage15.Controls.Add(this.tB_URegler_Kd);
            this.tabPage15.Controls.Add(this.tB_URegler_Max);
            this.tabPage15.Controls.Add(this.tB_URegler_Ki);
            this.tabPage15.Controls.Add(this.label46);
            resources.ApplyResources(this.tabPage15, "tabPage15");
            this.tabPage15.Name = "tabPage15";
            this.tabPage15.UseVisualStyleBackColor = true;
            // 
            // label41
            // 
            resources.ApplyResources(this.label41, "label41");
            this.label41.Name = "label41";
            // 
            // tB_URegler_Min
            // 
            resources.ApplyResources(this.tB_URegler_Min, "tB_URegler_Min");
            this.tB_URegler_Min.Name = "tB_URegler_Min";
            this.tB_URegler_Min.Leave += new System.EventHandler(this.textBoxCheckforDouble_Leave);
            // 
            // tB_URegler_Kc
            // 
            resources.ApplyResources(this.tB_URegler_Kc, "tB_URegler_Kc");
            this.tB_URegler_Kc.Name = "tB_URegler_Kc";
            this.tB_URegler_Kc.Leave += new System.EventHandler(this.textBoxCheckforDouble_Leave);
            // 
            // label42
            // 
            resources.ApplyResources(this.label42, "label42");
            this.label42.Name = "label42";
            // 
            // label43
            // 
            resources.ApplyResources(this.label43, "label43");
            this.label43.Name = "label43";
            // 
            // label44
            // 
            resources.ApplyResources(this.label44, "label44");
            this.label44.Name = "label44";
            // 
            // tB_URegler_Kp
            // 
            resources.ApplyResources(this.tB_URegler_Kp, "tB_URegler_Kp");
            this.tB_URegler_Kp.Name = "tB_URegler_Kp";
            this.tB_URegler_Kp.Leave += new System.EventHandler(this.textBoxCheckforDouble_Leave);
            // 
            // label45
            // 
            resources.ApplyResources(this.label45, "label45");
            this.label45.Name = "label45";
            // 
            // tB_URegler_Kd
            // 
            resources.ApplyResources(this.tB_URegler_Kd, "tB_URegler_Kd");
            this.tB_URegler_Kd.Name = "tB_URegler_Kd";
            this.tB_URegler_Kd.Leave += new System.EventHandler(this.textBoxCheckforDouble_Leave);
            // 
            // tB_URegler_Max
            // 
            resources.ApplyResources(this.tB_URegler_Max, "tB_URegler_Max");
            this.tB_URegler_Max.Name = "tB_URegler_Max";
            this.tB_URegler_Max.Leave += new System.EventHandler(this.textBoxCheckforDouble_Leave);
            // 
            // tB_URegler_Ki
            // 
            resources.ApplyResources(this.tB_URegler_Ki, "tB_URegler_Ki");
            this.tB_URegler_Ki.Name = "tB_URegler_Ki";
            this.tB_URegler_Ki.Leave += new System.EventHandler(this.textBoxCheckforDouble_Leave);
            // 
            // label46
            // 
            resources.ApplyResources(this.label46, "label46");
            this.label46.Name = "label46";
            // 
            // tabPage16
            // 
            this.tabPage16.Controls.Add(this.label47);
            this.tabPage16.Controls.Add(this.tB_IRegler_Min);
            this.tabPage16.Controls.Add(this.tB_IRegler_Kc);
            this.tabPage16.Controls.Add(this.label48);
            this.tabPage16.Controls.Add(this.label49);
            this.tabPage16.Controls.Add(this.label50);
            this.tabPage16.Controls.Add(this.tB_IRegler_Kp);
            this.tabPage16.Controls.Add(this.label51);
            this.tabPage16.Controls.Add(this.tB_IRegler_Kd);
            this.tabPage16.Controls.Add(this.tB_IRegler_Max);
            this.tabPage16.Controls.Add(this.tB_IRegler_Ki);
            this.tabPage16.Controls.Add(this.label52);
            resources.ApplyResources(this.tabPage16, "tabPage16");
            this.tabPage16.Name = "tabPage16";
            this.tabPage16.UseVisualStyleBackColor = true;
            // 
            // label47
            // 
            resources.ApplyResources(this.label47, "label47");
            this.label47.Name = "label47";
            // 
            // tB_IRegler_Min
            // 
            resources.ApplyResources(this.tB_IRegler_Min, "tB_IRegler_Min");
            this.tB_IRegler_Min.Name = "tB_IRegler_Min";
            this.tB_IRegler_Min.Leave += new System.EventHandler(this.textBoxCheckforDouble_Leave);
            // 
            // tB_IRegler_Kc
            // 
            resources.ApplyResources(this.tB_IRegler_Kc, "tB_IRegler_Kc");
            this.tB_IRegler_Kc.Name = "tB_IRegler_Kc";
            this.tB_IRegler_Kc.Leave += new System.EventHandler(this.textBoxCheckforDouble_Leave);
            // 
            // label48
            // 
            resources.ApplyResources(this.label48, "label48");
            this.label48.Name = "label48";
            // 
            // label49
            // 
            resources.ApplyResources(this.label49, "label49");
            this.label49.Name = "label49";
            // 
            // label50
            // 
            resources.ApplyResources(this.label50, "label50");
            this.label50.Name = "label50";
            // 
            // tB_IRegler_Kp
            // 
            resources.ApplyResources(this.tB_IRegler_Kp, "tB_IRegler_Kp");
            this.tB_IRegler_Kp.Name = "tB_IRegler_Kp";
            this.tB_IRegler_Kp.Leave += new System.EventHandler(this.textBoxCheckforDouble_Leave);
            // 
            // label51
            // 
            resources.ApplyResources(this.label51, "label51");
            this.label51.Name = "label51";
            // 
            // tB_IRegler_Kd
            // 
            resources.ApplyResources(this.tB_IRegler_Kd, "tB_IRegler_Kd");
            this.tB_IRegler_Kd.Name = "tB_IRegler_Kd";
            this.tB_IRegler_Kd.Leave += new System.EventHandler(this.textBoxCheckforDouble_Leave);
            // 
            // tB_IRegler_Max
            // 
            resources.ApplyResources(this.tB_IRegler_Max, "tB_IRegler_Max");
            this.tB_IRegler_Max.Name = "tB_IRegler_Max";
            this.tB_IRegler_Max.Leave += new System.EventHandler(this.textBoxCheckforDouble_Leave);
            // 
            // tB_IRegler_Ki
            // 
            resources.ApplyResources(this.tB_IRegler_Ki, "tB_IRegler_Ki");
            this.tB_IRegler_Ki.Name = "tB_IRegler_Ki";
            this.tB_IRegler_Ki.Leave += new System.EventHandler(this.textBoxCheckforDouble_Leave);
            // 
            // label52
            // 
            resources.ApplyResources(this.label52, "label52");
            this.label52.Name = "label52";
            // 
            // pictureBox5
            // 
            resources.ApplyResources(this.pictureBox5, "pictureBox5");
            this.pictureBox5.Name = "pictureBox5";
            this.pictureBox5.TabStop = false;
            // 
            // gB_Basisdaten
            // 
            this.gB_Basisdaten.Controls.Add(this.label99);
            this.gB_Basisdaten.Controls.Add(this.tB_Uebererregungszeit);
            this.gB_Basisdaten.Controls.Add(this.label100);
            this.gB_Basisdaten.Controls.Add(this.tB_Uebererregung);
            this.gB_Basisdaten.Controls.Add(this.chB_nichtKalibrieren);
            this.gB_Basisdaten.Controls.Add(this.cB_Spulenmaterial);
            this.gB_Basisdaten.Controls.Add(this.label36);
            this.gB_Basisdaten.Controls.Add(this.labelStartstrom);
            this.gB_Basisdaten.Controls.Add(this.tB_Startstrom);
            this.gB_Basisdaten.Controls.Add(this.cB_Magnet);
            this.gB_Basisdaten.Controls.Add(this.label7);
            this.gB_Basisdaten.Controls.Add(this.cB_Regelungsmodus);
            this.gB_Basisdaten.Controls.Add(this.cb_Vorzeichen);
            this.gB_Basisdaten.Controls.Add(this.label20);
            this.gB_Basisdaten.Controls.Add(this.cB_Magnetumpolprogramm);
            this.gB_Basisdaten.Controls.Add(this.label225);
            this.gB_Basisdaten.Controls.Add(this.cB_Magnettyp);
            this.gB_Basisdaten.Controls.Add(this.label53);
            this.gB_Basisdaten.Controls.Add(this.label54);
            this.gB_Basisdaten.Controls.Add(this.tB_Pulszeit);
            this.gB_Basisdaten.Controls.Add(this.tB_Magnetstrom);
            this.gB_Basisdaten.Controls.Add(this.label96);
            this.gB_Basisdaten.Controls.Add(this.label56);
            this.gB_Basisdaten.Controls.Add(this.label57);
            this.gB_Basisdaten.Controls.Add(this.tB_Magnetspannung);
            resources.ApplyResources(this.gB_Basisdaten, "gB_Basisdaten");
            this.gB_Basisdaten.Name = "gB_Basisdaten";
            this.gB_Basisdaten.TabStop = false;
            // 
            // label99
            // 
            resources.ApplyResources(this.label99, "label99");
            this.label99.Name = "label99";
            // 
            // tB_Uebererregungszeit
            // 
            resources.ApplyResources(this.tB_Uebererregungszeit, "tB_Uebererregungszeit");
            this.tB_Uebererregungszeit.Name = "tB_Uebererregungszeit";
            this.tB_Uebererregungszeit.Leave += new System.EventHandler(this.textBoxCheckforDouble_Leave);
            // 
            // label100
            // 
            resources.ApplyResources(this.label100, "label100");
            this.label100.Name = "label100";
            // 
            // tB_Uebererregung
            // 
            resources.ApplyResources(this.tB_Uebererregung, "tB_Uebererregung");
            this.tB_Uebererregung.Name = "tB_Uebererregung";
            this.tB_Uebererregung.Leave += new System.EventHandler(this.textBoxCheckforDouble_Leave);
            // 
            // chB_nichtKalibrieren
            // 
            resources.ApplyResources(this.chB_nichtKalibrieren, "chB_nichtKalibrieren");
            this.chB_nichtKalibrieren.Name = "chB_nichtKalibrieren";
            this.chB_nichtKalibrieren.UseVisualStyleBackColor = true;
            // 
            // cB_Spulenmaterial
            // 
            resources.ApplyResources(this.cB_Spulenmaterial, "cB_Spulenmaterial");
            this.cB_Spulenmaterial.BackColor = System.Drawing.Color.Red;
            this.cB_Spulenmaterial.FormattingEnabled = true;
            this.cB_Spulenmaterial.Items.AddRange(new object[] {
            resources.GetString("cB_Spulenmaterial.Items"),
            resources.GetString("cB_Spulenmaterial.Items1")});
            this.cB_Spulenmaterial.Name = "cB_Spulenmaterial";
            this.cB_Spulenmaterial.TextChanged += new System.EventHandler(this.cB_TextChanged);
            // 
            // label36
            // 
            resources.ApplyResources(this.label36, "label36");
            this.label36.Name = "label36";
            // 
            // labelStartstrom
            // 
            resources.ApplyResources(this.labelStartstrom, "labelStartstrom");
            this.labelStartstrom.Name = "labelStartstrom";
            // 
            // tB_Startstrom
            // 
            resources.ApplyResources(this.tB_Startstrom, "tB_Startstrom");
            this.tB_Startstrom.Name = "tB_Startstrom";
            this.tB_Startstrom.Leave += new System.EventHandler(this.textBoxCheckforDouble_Leave);
            // 
            // cB_Magnet
            // 
            resources.ApplyResources(this.cB_Magnet, "cB_Magnet");
            this.cB_Magnet.BackColor = System.Drawing.Color.Red;
            this.cB_Magnet.FormattingEnabled = true;
            this.cB_Magnet.Items.AddRange(new object[] {
            resources.GetString("cB_Magnet.Items"),
            resources.GetString("cB_Magnet.Items1"),
            resources.GetString("cB_Magnet.Items2"),
            resources.GetString("cB_Magnet.Items3")});
            this.cB_Magnet.Name = "cB_Magnet";
            this.cB_Magnet.SelectedIndexChanged += new System.EventHandler(this.cB_Magnet_SelectedIndexChanged);
            this.cB_Magnet.TextChanged += new System.EventHandler(this.cB_TextChanged);
            // 
            // label7
            // 
            resources.ApplyResources(this.label7, "label7");
            this.label7.Name = "label7";
            // 
            // cB_Regelungsmodus
            // 
            resources.ApplyResources(this.cB_Regelungsmodus, "cB_Regelungsmodus");
            this.cB_Regelungsmodus.BackColor = System.Drawing.Color.Red;
            this.cB_Regelungsmodus.FormattingEnabled = true;
            this.cB_Regelungsmodus.Items.AddRange(new object[] {
            resources.GetString("cB_Regelungsmodus.Items"),
            resources.GetString("cB_Regelungsmodus.Items1"),
            resources.GetString("cB_Regelungsmodus.Items2")});
            this.cB_Regelungsmodus.Name = "cB_Regelungsmodus";
            this.cB_Regelungsmodus.TextChanged += new System.EventHandler(this.cB_TextChanged);
            // 
            // cb_Vorzeichen
            // 
            resources.ApplyResources(this.cb_Vorzeichen, "cb_Vorzeichen");
            this.cb_Vorzeichen.BackColor = System.Drawing.Color.Red;
            this.cb_Vorzeichen.FormattingEnabled = true;
            this.cb_Vorzeichen.Items.AddRange(new object[] {
            resources.GetString("cb_Vorzeichen.Items"),
            resources.GetString("cb_Vorzeichen.Items1"),
            resources.GetString("cb_Vorzeichen.Items2"),
            resources.GetString("cb_Vorzeichen.Items3")});
            this.cb_Vorzeichen.Name = "cb_Vorzeichen";
            this.cb_Vorzeichen.TextChanged += new System.EventHandler(this.cB_TextChanged);
            // 
            // label20
            // 
            resources.ApplyResources(this.label20, "label20");
            this.label20.Name = "label20";
            // 
            // cB_Magnetumpolprogramm
            // 
            resources.ApplyResources(this.cB_Magnetumpolprogramm, "cB_Magnetumpolprogramm");
            this.cB_Magnetumpolprogramm.BackColor = System.Drawing.Color.Red;
            this.cB_Magnetumpolprogramm.FormattingEnabled = true;
            this.cB_Magnetumpolprogramm.Items.AddRange(new object[] {
            resources.GetString("cB_Magnetumpolprogramm.Items"),
            resources.GetString("cB_Magnetumpolprogramm.Items1"),
            resources.GetString("cB_Magnetumpolprogramm.Items2"),
            resources.GetString("cB_Magnetumpolprogramm.Items3"),
            resources.GetString("cB_Magnetumpolprogramm.Items4"),
            resources.GetString("cB_Magnetumpolprogramm.Items5"),
            resources.GetString("cB_Magnetumpolprogramm.Items6"),
            resources.GetString("cB_Magnetumpolprogramm.Items7"),
            resources.GetString("cB_Magnetumpolprogramm.Items8"),
            resources.GetString("cB_Magnetumpolprogramm.Items9"),
            resources.GetString("cB_Magnetumpolprogramm.Items10"),
            resources.GetString("cB_Magnetumpolprogramm.Items11"),
            resources.GetString("cB_Magnetumpolprogramm.Items12"),
            resources.GetString("cB_Magnetumpolprogramm.Items13"),
            resources.GetString("cB_Magnetumpolprogramm.Items14"),
            resources.GetString("cB_Magnetumpolprogramm.Items15")});
            this.cB_Magnetumpolprogramm.Name = "cB_Magnetumpolprogramm";
            this.cB_Magnetumpolprogramm.TextChanged += new System.EventHandler(this.cB_TextChanged);
            // 
            // label225
            // 
            resources.ApplyResources(this.label225, "label225");
            this.label225.Name = "label225";
            // 
            // cB_Magnettyp
            // 
            resources.ApplyResources(this.cB_Magnettyp, "cB_Magnettyp");
            this.cB_Magnettyp.BackColor = System.Drawing.Color.Red;
            this.cB_Magnettyp.FormattingEnabled = true;
            this.cB_Magnettyp.Items.AddRange(new object[] {
            resources.GetString("cB_Magnettyp.Items"),
            resources.GetString("cB_Magnettyp.Items1"),
            resources.GetString("cB_Magnettyp.Items2")});
            this.cB_Magnettyp.Name = "cB_Magnettyp";
            this.cB_Magnettyp.TextChanged += new System.EventHandler(this.cB_TextChanged);
            // 
            // label53
            // 
            resources.ApplyResources(this.label53, "label53");
            this.label53.Name = "label53";
            // 
            // label54
            // 
            resources.ApplyResources(this.label54, "label54");
            this.label54.Name = "label54";
            // 
            // tB_Pulszeit
            // 
            resources.ApplyResources(this.tB_Pulszeit, "tB_Pulszeit");
            this.tB_Pulszeit.Name = "tB_Pulszeit";
            this.tB_Pulszeit.Leave += new System.EventHandler(this.textBoxCheckforDouble_Leave);
            // 
            // tB_Magnetstrom
            // 
            resources.ApplyResources(this.tB_Magnetstrom, "tB_Magnetstrom");
            this.tB_Magnetstrom.Name = "tB_Magnetstrom";
            this.tB_Magnetstrom.Leave += new System.EventHandler(this.textBoxCheckforDouble_Leave);
            // 
            // label96
            // 
            resources.ApplyResources(this.label96, "label96");
            this.label96.Name = "label96";
            // 
            // label56
            // 
            resources.ApplyResources(this.label56, "label56");
            this.label56.Name = "label56";
            // 
            // label57
            // 
            resources.ApplyResources(this.label57, "label57");
            this.label57.Name = "label57";
            // 
            // tB_Magnetspannung
            // 
            resources.ApplyResources(this.tB_Magnetspannung, "tB_Magnetspannung");
            this.tB_Magnetspannung.Name = "tB_Magnetspannung";
            this.tB_Magnetspannung.Leave += new System.EventHandler(this.textBoxCheckforDouble_Leave);
            // 
            // btn_leseMagnetdaten
            // 
            resources.ApplyResources(this.btn_leseMagnetdaten, "btn_leseMagnetdaten");
            this.btn_leseMagnetdaten.Name = "btn_leseMagnetdaten";
            this.btn_leseMagnetdaten.UseVisualStyleBackColor = true;
            this.btn_leseMagnetdaten.Click += new System.EventHandler(this.btn_leseMagnetdaten_Click);
            // 
            // btn_uebertrageMagnetdaten
            // 
            resources.ApplyResources(this.btn_uebertrageMagnetdaten, "btn_uebertrageMagnetdaten");
            this.btn_uebertrageMagnetdaten.Name = "btn_uebertrageMagnetdaten";
            this.btn_uebertrageMagnetdaten.UseVisualStyleBackColor = true;
            this.btn_uebertrageMagnetdaten.Click += new System.EventHandler(this.btn_uebertrageMagnetdaten_Click);
            // 
            // tabControl1
            // 
            this.tabControl1.Controls.Add(this.tabPageMagnetdaten);
            this.tabControl1.Controls.Add(this.tabPageUmpoldaten);
            this.tabControl1.Controls.Add(this.tabPageHK);
            this.tabControl1.Controls.Add(this.tabPageKalibrierdaten);
            this.tabControl1.Controls.Add(this.tabPageEinstellungsdaten);
            resources.ApplyResources(this.tabControl1, "tabControl1");
            this.tabControl1.Name = "tabControl1";
            this.tabControl1.SelectedIndex = 0;
            this.tabControl1.SelectedIndexChanged += new System.EventHandler(this.UMP_Changed);
            // 
            // tabPageEinstellungsdaten
            // 
            this.tabPageEinstellungsdaten.BackColor = System.Drawing.Color.WhiteSmoke;
            this.tabPageEinstellungsdaten.Controls.Add(this.gB_Auftragsdetails);
            this.tabPageEinstellungsdaten.Controls.Add(this.pB_Einst);
            this.tabPageEinstellungsdaten.Controls.Add(this.gB_Geraetedaten);
            this.tabPageEinstellungsdaten.Controls.Add(this.gB_TempWarn);
            this.tabPageEinstellungsdaten.Controls.Add(this.gB_IO);
            this.tabPageEinstellungsdaten.Controls.Add(this.gB_Versorgung);
            this.tabPageEinstellungsdaten.Controls.Add(this.btn_leseEinstellungen);
            this.tabPageEinstellungsdaten.Controls.Add(this.btn_uebertrageEinstellungen);
            resources.ApplyResources(this.tabPageEinstellungsdaten, "tabPageEinstellungsdaten");
            this.tabPageEinstellungsdaten.Name = "tabPageEinstellungsdaten";
            // 
            // gB_Auftragsdetails
            // 
            this.gB_Auftragsdetails.Controls.Add(this.tB_ausgelieferte_SW_Version);
            this.gB_Auftragsdetails.Controls.Add(this.label90);
            this.gB_Auftragsdetails.Controls.Add(this.rTB_InfotextIntern);
            resources.ApplyResources(this.gB_Auftragsdetails, "gB_Auftragsdetails");
            this.gB_Auftragsdetails.Name = "gB_Auftragsdetails";
            this.gB_Auftragsdetails.TabStop = false;
            // 
            // tB_ausgelieferte_SW_Version
            // 
            resources.ApplyResources(this.tB_ausgelieferte_SW_Version, "tB_ausgelieferte_SW_Version");
            this.tB_ausgelieferte_SW_Version.Name = "tB_ausgelieferte_SW_Version";
            this.tB_ausgelieferte_SW_Version.ReadOnly = true;
            // 
            // label90
            // 
            resources.ApplyResources(this.label90, "label90");
            this.label90.Name = "label90";
            // 
            // rTB_InfotextIntern
            // 
            resources.ApplyResources(this.rTB_InfotextIntern, "rTB_InfotextIntern");
            this.rTB_InfotextIntern.Name = "rTB_InfotextIntern";
            // 
            // pB_Einst
            // 
            resources.ApplyResources(this.pB_Einst, "pB_Einst");
            this.pB_Einst.Name = "pB_Einst";
            // 
            // gB_Geraetedaten
            // 
            this.gB_Geraetedaten.Controls.Add(this.groupBox1);
            this.gB_Geraetedaten.Controls.Add(this.tB_GeraetenummerSet);
            this.gB_Geraetedaten.Controls.Add(this.tB_AuftragsnummerSet);
            this.gB_Geraetedaten.Controls.Add(this.label3);
            this.gB_Geraetedaten.Controls.Add(this.label2);
            resources.ApplyResources(this.gB_Geraetedaten, "gB_Geraetedaten");
            this.gB_Geraetedaten.Name = "gB_Geraetedaten";
            this.gB_Geraetedaten.TabStop = false;
            // 
            // groupBox1
            // 
            this.groupBox1.Controls.Add(this.chB_EinstCSV);
            this.groupBox1.Controls.Add(this.chB_EinstEvents);
            this.groupBox1.Controls.Add(this.chB_EinstMonitor);
            this.groupBox1.Controls.Add(this.chB_EinstFernbedienung);
            this.groupBox1.Controls.Add(this.chB_EinstVersorgung);
            this.groupBox1.Controls.Add(this.chB_EinstTempWarn);
            this.groupBox1.Controls.Add(this.chB_EinstBasis);
            this.groupBox1.Controls.Add(this.chB_EinstIO);
            this.groupBox1.Controls.Add(this.chB_EinstUMP);
            this.groupBox1.Controls.Add(this.chB_EinstKalib);
            this.groupBox1.Controls.Add(this.chB_EinstRegler);
            this.groupBox1.Controls.Add(this.chB_EinstHK);
            resources.ApplyResources(this.groupBox1, "groupBox1");
            this.groupBox1.Name = "groupBox1";
            this.groupBox1.TabStop = false;
            // 
            // chB_EinstCSV
            // 
            resources.ApplyResources(this.chB_EinstCSV, "chB_EinstCSV");
            this.chB_EinstCSV.Checked = true;
            this.chB_EinstCSV.CheckState = System.Windows.Forms.CheckState.Checked;
            this.chB_EinstCSV.Name = "chB_EinstCSV";
            this.chB_EinstCSV.UseVisualStyleBackColor = true;
            // 
            // chB_EinstEvents
            // 
            resources.ApplyResources(this.chB_EinstEvents, "chB_EinstEvents");
            this.chB_EinstEvents.Checked = true;
            this.chB_EinstEvents.CheckState = System.Windows.Forms.CheckState.Checked;
            this.chB_EinstEvents.Name = "chB_EinstEvents";
            this.chB_EinstEvents.UseVisualStyleBackColor = true;
            // 
            // chB_EinstMonitor
            // 
            resources.ApplyResources(this.chB_EinstMonitor, "chB_EinstMonitor");
            this.chB_EinstMonitor.Checked = true;
            this.chB_EinstMonitor.CheckState = System.Windows.Forms.CheckState.Checked;
            this.chB_EinstMonitor.Name = "chB_EinstMonitor";
            this.chB_EinstMonitor.UseVisualStyleBackColor = true;
            // 
            // chB_EinstFernbedienung
            // 
            resources.ApplyResources(this.chB_EinstFernbedienung, "chB_EinstFernbedienung");
            this.chB_EinstFernbedienung.Checked = true;
            this.chB_EinstFernbedienung.CheckState = System.Windows.Forms.CheckState.Checked;
            this.chB_EinstFernbedienung.Name = "chB_EinstFernbedienung";
            this.chB_EinstFernbedienung.UseVisualStyleBackColor = true;
            // 
            // chB_EinstVersorgung
            // 
            resources.ApplyResources(this.chB_EinstVersorgung, "chB_EinstVersorgung");
            this.chB_EinstVersorgung.Checked = true;
            this.chB_EinstVersorgung.CheckState = System.Windows.Forms.CheckState.Checked;
            this.chB_EinstVersorgung.Name = "chB_EinstVersorgung";
            this.chB_EinstVersorgung.UseVisualStyleBackColor = true;
            // 
            // chB_EinstTempWarn
            // 
            resources.ApplyResources(this.chB_EinstTempWarn, "chB_EinstTempWarn");
            this.chB_EinstTempWarn.Checked = true;
            this.chB_EinstTempWarn.CheckState = System.Windows.Forms.CheckState.Checked;
            this.chB_EinstTempWarn.Name = "chB_EinstTempWarn";
            this.chB_EinstTempWarn.UseVisualStyleBackColor = true;
            // 
            // chB_EinstBasis
            // 
            resources.ApplyResources(this.chB_EinstBasis, "chB_EinstBasis");
            this.chB_EinstBasis.Checked = true;
            this.chB_EinstBasis.CheckState = System.Windows.Forms.CheckState.Checked;
            this.chB_EinstBasis.Name = "chB_EinstBasis";
            this.chB_EinstBasis.UseVisualStyleBackColor = true;
            // 
            // chB_EinstIO
            // 
            resources.ApplyResources(this.chB_EinstIO, "chB_EinstIO");
            this.chB_EinstIO.Checked = true;
            this.chB_EinstIO.CheckState = System.Windows.Forms.CheckState.Checked;
            this.chB_EinstIO.Name = "chB_EinstIO";
            this.chB_EinstIO.UseVisualStyleBackColor = true;
            // 
            // chB_EinstUMP
            // 
            resources.ApplyResources(this.chB_EinstUMP, "chB_EinstUMP");
            this.chB_EinstUMP.Checked = true;
            this.chB_EinstUMP.CheckState = System.Windows.Forms.CheckState.Checked;
            this.chB_EinstUMP.Name = "chB_EinstUMP";
            this.chB_EinstUMP.UseVisualStyleBackColor = true;
            // 
            // chB_EinstKalib
            // 
            resources.ApplyResources(this.chB_EinstKalib, "chB_EinstKalib");
            this.chB_EinstKalib.Checked = true;
            this.chB_EinstKalib.CheckState = System.Windows.Forms.CheckState.Checked;
            this.chB_EinstKalib.Name = "chB_EinstKalib";
            this.chB_EinstKalib.UseVisualStyleBackColor = true;
            // 
            // chB_EinstRegler
            // 
            resources.ApplyResources(this.chB_EinstRegler, "chB_EinstRegler");
            this.chB_EinstRegler.Checked = true;
            this.chB_EinstRegler.CheckState = System.Windows.Forms.CheckState.Checked;
            this.chB_EinstRegler.Name = "chB_EinstRegler";
            this.chB_EinstRegler.UseVisualStyleBackColor = true;
            // 
            // chB_EinstHK
            // 
            resources.ApplyResources(this.chB_EinstHK, "chB_EinstHK");
            this.chB_EinstHK.Checked = true;
            this.chB_EinstHK.CheckState = System.Windows.Forms.CheckState.Checked;
            this.chB_EinstHK.Name = "chB_EinstHK";
            this.chB_EinstHK.UseVisualStyleBackColor = true;
            // 
            // tB_GeraetenummerSet
            // 
            resources.ApplyResources(this.tB_GeraetenummerSet, "tB_GeraetenummerSet");
            this.tB_GeraetenummerSet.Name = "tB_GeraetenummerSet";
            // 
            // tB_AuftragsnummerSet
            // 
            resources.ApplyResources(this.tB_AuftragsnummerSet, "tB_AuftragsnummerSet");
            this.tB_AuftragsnummerSet.Name = "tB_AuftragsnummerSet";
            // 
            // label3
            // 
            resources.ApplyResources(this.label3, "label3");
            this.label3.Name = "label3";
            // 
            // label2
            // 
            resources.ApplyResources(this.label2, "label2");
            this.label2.Name = "label2";
            // 
            // gB_TempWarn
            // 
            this.gB_TempWarn.Controls.Add(this.cB_KKT_Sensor);
            this.gB_TempWarn.Controls.Add(this.label_OB_Warn);
            this.gB_TempWarn.Controls.Add(this.tB_KKTWarn);
            this.gB_TempWarn.Controls.Add(this.tB_MagTWarn);
            this.gB_TempWarn.Controls.Add(this.label26);
            this.gB_TempWarn.Controls.Add(this.label29);
            this.gB_TempWarn.Controls.Add(this.tB_OBWarn);
            resources.ApplyResources(this.gB_TempWarn, "gB_TempWarn");
            this.gB_TempWarn.Name = "gB_TempWarn";
            this.gB_TempWarn.TabStop = false;
            // 
            // cB_KKT_Sensor
            // 
            this.cB_KKT_Sensor.FormattingEnabled = true;
            this.cB_KKT_Sensor.Items.AddRange(new object[] {
            resources.GetString("cB_KKT_Sensor.Items"),
            resources.GetString("cB_KKT_Sensor.Items1")});
            resources.ApplyResources(this.cB_KKT_Sensor, "cB_KKT_Sensor");
            this.cB_KKT_Sensor.Name = "cB_KKT_Sensor";
            // 
            // label_OB_Warn
            // 
            resources.ApplyResources(this.label_OB_Warn, "label_OB_Warn");
            this.label_OB_Warn.Name = "label_OB_Warn";
            // 
            // tB_KKTWarn
            // 
            resources.ApplyResources(this.tB_KKTWarn, "tB_KKTWarn");
            this.tB_KKTWarn.Name = "tB_KKTWarn";
            this.tB_KKTWarn.Leave += new System.EventHandler(this.textBoxCheckforDouble_Leave);
            // 
            // tB_MagTWarn
            // 
            resources.ApplyResources(this.tB_MagTWarn, "tB_MagTWarn");
            this.tB_MagTWarn.Name = "tB_MagTWarn";
            this.tB_MagTWarn.Leave += new System.EventHandler(this.textBoxCheckforDouble_Leave);
            // 
            // label26
            // 
            resources.ApplyResources(this.label26, "label26");
            this.label26.Name = "label26";
            // 
            // label29
            // 
            resources.ApplyResources(this.label29, "label29");
            this.label29.Name = "label29";
            // 
            // tB_OBWarn
            // 
            resources.ApplyResources(this.tB_OBWarn, "tB_OBWarn");
            this.tB_OBWarn.Name = "tB_OBWarn";
            this.tB_OBWarn.Leave += new System.EventHandler(this.textBoxCheckforDouble_Leave);
            // 
            // gB_IO
            // 
            this.gB_IO.Controls.Add(this.label21);
            this.gB_IO.Controls.Add(this.tB_SafetyHK_Min);
            this.gB_IO.Controls.Add(this.chB_AutoDEMAG);
            this.gB_IO.Controls.Add(this.chB_MAG_Dauersignal);
            this.gB_IO.Controls.Add(this.label98);
            this.gB_IO.Controls.Add(this.chB_Zurueckregeln);
            this.gB_IO.Controls.Add(this.chB_MAG_Impuls);
            this.gB_IO.Controls.Add(this.label94);
            this.gB_IO.Controls.Add(this.label92);
            this.gB_IO.Controls.Add(this.label31);
            this.gB_IO.Controls.Add(this.chB_Kalib);
            this.gB_IO.Controls.Add(this.chB_MAG_doppelt);
            this.gB_IO.Controls.Add(this.chB_DEMAG_doppelt);
            this.gB_IO.Controls.Add(this.chB_AutoMag);
            this.gB_IO.Controls.Add(this.chB_PREV_MAG_OK);
            this.gB_IO.Controls.Add(this.label_OUT5_6);
            this.gB_IO.Controls.Add(this.cB_Fkt_Out5_6);
            this.gB_IO.Controls.Add(this.tB_AbtippenSteilheit);
            this.gB_IO.Controls.Add(this.label34);
            this.gB_IO.Controls.Add(this.chB_PrevOK);
            this.gB_IO.Controls.Add(this.tB_AbtippenOffset);
            this.gB_IO.Controls.Add(this.cB_Fkt_IN5_8);
            this.gB_IO.Controls.Add(this.label5);
            this.gB_IO.Controls.Add(this.label_IN5_8);
            this.gB_IO.Controls.Add(this.label33);
            this.gB_IO.Controls.Add(this.cB_Fkt_Out1_4);
            this.gB_IO.Controls.Add(this.tB_HK_Min);
            this.gB_IO.Controls.Add(this.label_OUT1_4);
            this.gB_IO.Controls.Add(this.chB_Freigabe);
            this.gB_IO.Controls.Add(this.chB_Abtippen);
            resources.ApplyResources(this.gB_IO, "gB_IO");
            this.gB_IO.Name = "gB_IO";
            this.gB_IO.TabStop = false;
            // 
            // label21
            // 
            resources.ApplyResources(this.label21, "label21");
            this.label21.Name = "label21";
            // 
            // tB_SafetyHK_Min
            // 
            resources.ApplyResources(this.tB_SafetyHK_Min, "tB_SafetyHK_Min");
            this.tB_SafetyHK_Min.Name = "tB_SafetyHK_Min";
            // 
            // chB_AutoDEMAG
            // 
            resources.ApplyResources(this.chB_AutoDEMAG, "chB_AutoDEMAG");
            this.chB_AutoDEMAG.Name = "chB_AutoDEMAG";
            this.chB_AutoDEMAG.UseVisualStyleBackColor = true;
            // 
            // chB_MAG_Dauersignal
            // 
            resources.ApplyResources(this.chB_MAG_Dauersignal, "chB_MAG_Dauersignal");
            this.chB_MAG_Dauersignal.Name = "chB_MAG_Dauersignal";
            this.chB_MAG_Dauersignal.UseVisualStyleBackColor = true;
            this.chB_MAG_Dauersignal.CheckedChanged += new System.EventHandler(this.chB_MAG_Dauersignal_CheckedChanged);
            // 
            // label98
            // 
            resources.ApplyResources(this.label98, "label98");
            this.label98.Name = "label98";
            // 
            // chB_Zurueckregeln
            // 
            resources.ApplyResources(this.chB_Zurueckregeln, "chB_Zurueckregeln");
            this.chB_Zurueckregeln.Name = "chB_Zurueckregeln";
            this.chB_Zurueckregeln.UseVisualStyleBackColor = true;
            this.chB_Zurueckregeln.CheckedChanged += new System.EventHandler(this.chB_Zurueckregeln_CheckedChanged);
            // 
            // chB_MAG_Impuls
            // 
            resources.ApplyResources(this.chB_MAG_Impuls, "chB_MAG_Impuls");
            this.chB_MAG_Impuls.Checked = true;
            this.chB_MAG_Impuls.CheckState = System.Windows.Forms.CheckState.Checked;
            this.chB_MAG_Impuls.Name = "chB_MAG_Impuls";
            this.chB_MAG_Impuls.UseVisualStyleBackColor = true;
            this.chB_MAG_Impuls.CheckedChanged += new System.EventHandler(this.chB_MAG_Impuls_CheckedChanged);
            // 
            // label94
            // 
            resources.ApplyResources(this.label94, "label94");
            this.label94.Name = "label94";
            // 
            // label92
            // 
            resources.ApplyResources(this.label92, "label92");
            this.label92.Name = "label92";
            // 
            // label31
            // 
            resources.ApplyResources(this.label31, "label31");
            this.label31.Name = "label31";
            // 
            // chB_Kalib
            // 
            resources.ApplyResources(this.chB_Kalib, "chB_Kalib");
            this.chB_Kalib.Name = "chB_Kalib";
            this.chB_Kalib.UseVisualStyleBackColor = true;
            this.chB_Kalib.CheckedChanged += new System.EventHandler(this.chB_Kalib_CheckedChanged);
            // 
            // chB_MAG_doppelt
            // 
            resources.ApplyResources(this.chB_MAG_doppelt, "chB_MAG_doppelt");
            this.chB_MAG_doppelt.Name = "chB_MAG_doppelt";
            this.chB_MAG_doppelt.UseVisualStyleBackColor = true;
            // 
            // chB_DEMAG_doppelt
            // 
            resources.ApplyResources(this.chB_DEMAG_doppelt, "chB_DEMAG_doppelt");
            this.chB_DEMAG_doppelt.Name = "chB_DEMAG_doppelt";
            this.chB_DEMAG_doppelt.UseVisualStyleBackColor = true;
            // 
            // chB_AutoMag
            // 
            resources.ApplyResources(this.chB_AutoMag, "chB_AutoMag");
            this.chB_AutoMag.Name = "chB_AutoMag";
            this.chB_AutoMag.UseVisualStyleBackColor = true;
            // 
            // chB_PREV_MAG_OK
            // 
            resources.ApplyResources(this.chB_PREV_MAG_OK, "chB_PREV_MAG_OK");
            this.chB_PREV_MAG_OK.Name = "chB_PREV_MAG_OK";
            this.chB_PREV_MAG_OK.UseVisualStyleBackColor = true;
            this.chB_PREV_MAG_OK.CheckedChanged += new System.EventHandler(this.chB_PREV_MAG_OK_CheckedChanged);
            // 
            // label_OUT5_6
            // 
            resources.ApplyResources(this.label_OUT5_6, "label_OUT5_6");
            this.label_OUT5_6.Name = "label_OUT5_6";
            // 
            // cB_Fkt_Out5_6
            // 
            resources.ApplyResources(this.cB_Fkt_Out5_6, "cB_Fkt_Out5_6");
            this.cB_Fkt_Out5_6.BackColor = System.Drawing.Color.Red;
            this.cB_Fkt_Out5_6.FormattingEnabled = true;
            this.cB_Fkt_Out5_6.Items.AddRange(new object[] {
            resources.GetString("cB_Fkt_Out5_6.Items"),
            resources.GetString("cB_Fkt_Out5_6.Items1"),
            resources.GetString("cB_Fkt_Out5_6.Items2")});
            this.cB_Fkt_Out5_6.Name = "cB_Fkt_Out5_6";
            this.cB_Fkt_Out5_6.TextChanged += new System.EventHandler(this.cB_TextChanged);
            // 
            // tB_AbtippenSteilheit
            // 
            resources.ApplyResources(this.tB_AbtippenSteilheit, "tB_AbtippenSteilheit");
            this.tB_AbtippenSteilheit.Name = "tB_AbtippenSteilheit";
            // 
            // label34
            // 
            resources.ApplyResources(this.label34, "label34");
            this.label34.Name = "label34";
            // 
            // chB_PrevOK
            // 
            resources.ApplyResources(this.chB_PrevOK, "chB_PrevOK");
            this.chB_PrevOK.Name = "chB_PrevOK";
            this.chB_PrevOK.UseVisualStyleBackColor = true;
            // 
            // tB_AbtippenOffset
            // 
            resources.ApplyResources(this.tB_AbtippenOffset, "tB_AbtippenOffset");
            this.tB_AbtippenOffset.Name = "tB_AbtippenOffset";
            // 
            // cB_Fkt_IN5_8
            // 
            resources.ApplyResources(this.cB_Fkt_IN5_8, "cB_Fkt_IN5_8");
            this.cB_Fkt_IN5_8.BackColor = System.Drawing.Color.Red;
            this.cB_Fkt_IN5_8.FormattingEnabled = true;
            this.cB_Fkt_IN5_8.Items.AddRange(new object[] {
            resources.GetString("cB_Fkt_IN5_8.Items"),
            resources.GetString("cB_Fkt_IN5_8.Items1"),
            resources.GetString("cB_Fkt_IN5_8.Items2"),
            resources.GetString("cB_Fkt_IN5_8.Items3")});
            this.cB_Fkt_IN5_8.Name = "cB_Fkt_IN5_8";
            this.cB_Fkt_IN5_8.SelectedIndexChanged += new System.EventHandler(this.cB_Fkt_IN5_8_SelectedIndexChanged);
            this.cB_Fkt_IN5_8.TextChanged += new System.EventHandler(this.cB_TextChanged);
            // 
            // label5
            // 
            resources.ApplyResources(this.label5, "label5");
            this.label5.Name = "label5";
            // 
            // label_IN5_8
            // 
            resources.ApplyResources(this.label_IN5_8, "label_IN5_8");
            this.label_IN5_8.Name = "label_IN5_8";
            // 
            // label33
            // 
            resources.ApplyResources(this.label33, "label33");
            this.label33.Name = "label33";
            // 
            // cB_Fkt_Out1_4
            // 
            resources.ApplyResources(this.cB_Fkt_Out1_4, "cB_Fkt_Out1_4");
            this.cB_Fkt_Out1_4.BackColor = System.Drawing.Color.Red;
            this.cB_Fkt_Out1_4.FormattingEnabled = true;
            this.cB_Fkt_Out1_4.Items.AddRange(new object[] {
            resources.GetString("cB_Fkt_Out1_4.Items"),
            resources.GetString("cB_Fkt_Out1_4.Items1"),
            resources.GetString("cB_Fkt_Out1_4.Items2"),
            resources.GetString("cB_Fkt_Out1_4.Items3")});
            this.cB_Fkt_Out1_4.Name = "cB_Fkt_Out1_4";
            this.cB_Fkt_Out1_4.TextChanged += new System.EventHandler(this.cB_TextChanged);
            // 
            // tB_HK_Min
            // 
            resources.ApplyResources(this.tB_HK_Min, "tB_HK_Min");
            this.tB_HK_Min.Name = "tB_HK_Min";
            // 
            // label_OUT1_4
            // 
            resources.ApplyResources(this.label_OUT1_4, "label_OUT1_4");
            this.label_OUT1_4.Name = "label_OUT1_4";
            // 
            // chB_Freigabe
            // 
            resources.ApplyResources(this.chB_Freigabe, "chB_Freigabe");
            this.chB_Freigabe.Name = "chB_Freigabe";
            this.chB_Freigabe.UseVisualStyleBackColor = true;
            // 
            // chB_Abtippen
            // 
            resources.ApplyResources(this.chB_Abtippen, "chB_Abtippen");
            this.chB_Abtippen.Name = "chB_Abtippen";
            this.chB_Abtippen.UseVisualStyleBackColor = true;
            // 
            // gB_Versorgung
            // 
            this.gB_Versorgung.Controls.Add(this.tB_Netztoleranz);
            this.gB_Versorgung.Controls.Add(this.label_NetzfrequenzToleranz);
            this.gB_Versorgung.Controls.Add(this.tB_Netzspannung);
            this.gB_Versorgung.Controls.Add(this.tB_NetzfrequenzToleranz);
            this.gB_Versorgung.Controls.Add(this.label25);
            this.gB_Versorgung.Controls.Add(this.label27);
            this.gB_Versorgung.Controls.Add(this.label_Netzfrequenz);
            this.gB_Versorgung.Controls.Add(this.tB_Netzfrequenz);
            resources.ApplyResources(this.gB_Versorgung, "gB_Versorgung");
            this.gB_Versorgung.Name = "gB_Versorgung";
            this.gB_Versorgung.TabStop = false;
            // 
            // tB_Netztoleranz
            // 
            resources.ApplyResources(this.tB_Netztoleranz, "tB_Netztoleranz");
            this.tB_Netztoleranz.Name = "tB_Netztoleranz";
            this.tB_Netztoleranz.Leave += new System.EventHandler(this.textBoxCheckforDouble_Leave);
            // 
            // label_NetzfrequenzToleranz
            // 
            resources.ApplyResources(this.label_NetzfrequenzToleranz, "label_NetzfrequenzToleranz");
            this.label_NetzfrequenzToleranz.Name = "label_NetzfrequenzToleranz";
            // 
            // tB_Netzspannung
            // 
            resources.ApplyResources(this.tB_Netzspannung, "tB_Netzspannung");
            this.tB_Netzspannung.Name = "tB_Netzspannung";
            this.tB_Netzspannung.Leave += new System.EventHandler(this.textBoxCheckforDouble_Leave);
            // 
            // tB_NetzfrequenzToleranz
            // 
            resources.ApplyResources(this.tB_NetzfrequenzToleranz, "tB_NetzfrequenzToleranz");
            this.tB_NetzfrequenzToleranz.Name = "tB_NetzfrequenzToleranz";
            this.tB_NetzfrequenzToleranz.Leave += new System.EventHandler(this.textBoxCheckforDouble_Leave);
            // 
            // label25
            // 
            resources.ApplyResources(this.label25, "label25");
            this.label25.Name = "label25";
            // 
            // label27
            // 
            resources.ApplyResources(this.label27, "label27");
            this.label27.Name = "label27";
            // 
            // label_Netzfrequenz
            // 
            resources.ApplyResources(this.label_Netzfrequenz, "label_Netzfrequenz");
            this.label_Netzfrequenz.Name = "label_Netzfrequenz";
            // 
            // tB_Netzfrequenz
            // 
            resources.ApplyResources(this.tB_Netzfrequenz, "tB_Netzfrequenz");
            this.tB_Netzfrequenz.Name = "tB_Netzfrequenz";
            this.tB_Netzfrequenz.TextChanged += new System.EventHandler(this.tB_Netzfrequenz_TextChanged);
            this.tB_Netzfrequenz.Leave += new System.EventHandler(this.textBoxCheckforDouble_Leave);
            // 
            // btn_leseEinstellungen
            // 
            resources.ApplyResources(this.btn_leseEinstellungen, "btn_leseEinstellungen");
            this.btn_leseEinstellungen.Name = "btn_leseEinstellungen";
            this.btn_leseEinstellungen.UseVisualStyleBackColor = true;
            this.btn_leseEinstellungen.Click += new System.EventHandler(this.btn_leseEinstellungen_Click);
            // 
            // btn_uebertrageEinstellungen
            // 
            resources.ApplyResources(this.btn_uebertrageEinstellungen, "btn_uebertrageEinstellungen");
            this.btn_uebertrageEinstellungen.Name = "btn_uebertrageEinstellungen";
            this.btn_uebertrageEinstellungen.UseVisualStyleBackColor = true;
            this.btn_uebertrageEinstellungen.Click += new System.EventHandler(this.btn_uebertrageEinstellungen_Click);
            // 
            // btn_leseEvents
            // 
            resources.ApplyResources(this.btn_leseEvents, "btn_leseEvents");
            this.btn_leseEvents.Name = "btn_leseEvents";
            this.btn_leseEvents.UseVisualStyleBackColor = true;
            this.btn_leseEvents.Click += new System.EventHandler(this.btn_leseEvents_Click);
            // 
            // rTB_EventLog
            // 
            this.rTB_EventLog.BorderStyle = System.Windows.Forms.BorderStyle.None;
            resources.ApplyResources(this.rTB_EventLog, "rTB_EventLog");
            this.rTB_EventLog.Name = "rTB_EventLog";
            this.rTB_EventLog.ReadOnly = true;
            // 
            // richTextBox3
            // 
            this.richTextBox3.BorderStyle = System.Windows.Forms.BorderStyle.None;
            resources.ApplyResources(this.richTextBox3, "richTextBox3");
            this.richTextBox3.Name = "richTextBox3";
            this.richTextBox3.ReadOnly = true;
            // 
            // openFileDialogCFG
            // 
            this.openFileDialogCFG.FileName = "openFileDialog1";
            // 
            // pB_Alle
            // 
            resources.ApplyResources(this.pB_Alle, "pB_Alle");
            this.pB_Alle.Name = "pB_Alle";
            // 
            // pictureBox2
            // 
            resources.ApplyResources(this.pictureBox2, "pictureBox2");
            this.pictureBox2.Name = "pictureBox2";
            this.pictureBox2.TabStop = false;
            // 
            // groupBox9
            // 
            this.groupBox9.Controls.Add(this.btn_allesUebertragen);
            this.groupBox9.Controls.Add(this.tB_SW_Version);
            this.groupBox9.Controls.Add(this.label22);
            this.groupBox9.Controls.Add(this.tB_Geraetenummer);
            this.groupBox9.Controls.Add(this.btn_speichern);
            this.groupBox9.Controls.Add(this.tB_Auftragsnummer);
            this.groupBox9.Controls.Add(this.btn_leseAlleDaten);
            this.groupBox9.Controls.Add(this.labelGeraeteNr);
            this.groupBox9.Controls.Add(this.label32);
            resources.ApplyResources(this.groupBox9, "groupBox9");
            this.groupBox9.Name = "groupBox9";
            this.groupBox9.TabStop = false;
            // 
            // tB_SW_Version
            // 
            resources.ApplyResources(this.tB_SW_Version, "tB_SW_Version");
            this.tB_SW_Version.Name = "tB_SW_Version";
            this.tB_SW_Version.ReadOnly = true;
            // 
            // label22
            // 
            resources.ApplyResources(this.label22, "label22");
            this.label22.Name = "label22";
            // 
            // tB_Geraetenummer
            // 
            resources.ApplyResources(this.tB_Geraetenummer, "tB_Geraetenummer");
            this.tB_Geraetenummer.Name = "tB_Geraetenummer";
            this.tB_Geraetenummer.ReadOnly = true;
            // 
            // tB_Auftragsnummer
            // 
            resources.ApplyResources(this.tB_Auftragsnummer, "tB_Auftragsnummer");
            this.tB_Auftragsnummer.Name = "tB_Auftragsnummer";
            this.tB_Auftragsnummer.ReadOnly = true;
            // 
            // labelGeraeteNr
            // 
            resources.ApplyResources(this.labelGeraeteNr, "labelGeraeteNr");
            this.labelGeraeteNr.Name = "labelGeraeteNr";
            // 
            // label32
            // 
            resources.ApplyResources(this.label32, "label32");
            this.label32.Name = "label32";
            // 
            // richTextBox2
            // 
            this.richTextBox2.BorderStyle = System.Windows.Forms.BorderStyle.None;
            resources.ApplyResources(this.richTextBox2, "richTextBox2");
            this.richTextBox2.ForeColor = System.Drawing.Color.Navy;
            this.richTextBox2.Name = "richTextBox2";
            this.richTextBox2.ReadOnly = true;
            // 
            // printDialog1
            // 
            this.printDialog1.UseEXDialog = true;
            // 
            // printKofigblatt756Deutsch
            // 
            this.printKofigblatt756Deutsch.PrintPage += new System.Drawing.Printing.PrintPageEventHandler(this.PrintKofigblatt756Deutsch_PrintPage);
            // 
            // printKofigblatt756Englisch
            // 
            this.printKofigblatt756Englisch.PrintPage += new System.Drawing.Printing.PrintPageEventHandler(this.PrintKofigblatt756Englisch_PrintPage);
            // 
            // gB_Events
            // 
            this.gB_Events.Controls.Add(this.rTB_EventLog);
            this.gB_Events.Controls.Add(this.btn_leseEvents);
            resources.ApplyResources(this.gB_Events, "gB_Events");
            this.gB_Events.Name = "gB_Events";
            this.gB_Events.TabStop = false;
            // 
            // printKofigblatt757Deutsch
            // 
            this.printKofigblatt757Deutsch.PrintPage += new System.Drawing.Printing.PrintPageEventHandler(this.PrintKofigblatt757Deutsch_PrintPage);
            // 
            // printKofigblatt757Englisch
            // 
            this.printKofigblatt757Englisch.PrintPage += new System.Drawing.Printing.PrintPageEventHandler(this.PrintKofigblatt757English_PrintPage);
            // 
            // Form1
            // 
            resources.ApplyResources(this, "$this");
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.Controls.Add(this.gB_Events);
            this.Controls.Add(this.richTextBox2);
            this.Controls.Add(this.groupBox9);
            this.Controls.Add(this.gB_Fernbedienung);
            this.Controls.Add(this.pB_Alle);
            this.Controls.Add(this.richTextBox3);
            this.Controls.Add(this.groupBox2);
            this.Controls.Add(this.toolStrip1);
            this.Controls.Add(this.groupBox6);
            this.Controls.Add(this.pictureBox2);
            this.Controls.Add(this.tabControl1);
            this.Name = "Form1";
            this.FormClosing += new System.Windows.Forms.FormClosingEventHandler(this.Form1_FormClosing);
            this.Load += new System.EventHandler(this.Form1_Load);
            this.groupBox2.ResumeLayout(false);
            this.groupBox2.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.pB_Verbindung)).EndInit();
            this.gB_Fernbedienung.ResumeLayout(false);
            this.groupBox6.ResumeLayout(false);
            this.groupBox6.PerformLayout();
            this.toolStrip1.ResumeLayout(false);
            this.toolStrip1.PerformLayout();
            this.tabPageKalibrierdaten.ResumeLayout(false);
            this.gB_Monitor.ResumeLayout(false);
            this.gB_Monitor.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.chart_Monitor)).EndInit();
            this.gB_Kalib.ResumeLayout(false);
            this.gB_Label_L1.ResumeLayout(false);
            this.gB_Label_L1.PerformLayout();
            this.gB_Label_L2.ResumeLayout(false);
            this.gB_Label_L2.PerformLayout();
            this.gB_Label_L3.ResumeLayout(false);
            this.gB_Label_L3.PerformLayout();
            this.groupBox16.ResumeLayout(false);
            this.groupBox16.PerformLayout();
            this.groupBox18.ResumeLayout(false);
            this.groupBox18.PerformLayout();
            this.groupBox17.ResumeLayout(false);
            this.groupBox17.PerformLayout();
            this.tabPageHK.ResumeLayout(false);
            this.gB_HK_Grob.ResumeLayout(false);
            this.gB_Zurueckregeln.ResumeLayout(false);
            this.gB_Zurueckregeln.PerformLayout();
            this.groupBox5.ResumeLayout(false);
            this.groupBox5.PerformLayout();
            this.groupBox4.ResumeLayout(false);
            this.groupBox4.PerformLayout();
            this.tabPageUmpoldaten.ResumeLayout(false);
            this.tabPageUmpoldaten.PerformLayout();
            this.gB_UMP_alle.ResumeLayout(false);
            this.gB_UMP_alle.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.chart_UMP)).EndInit();
            this.gB_UMP.ResumeLayout(false);
            this.gB_UMP.PerformLayout();
            this.tabPageMagnetdaten.ResumeLayout(false);
            this.gB_Regler.ResumeLayout(false);
            this.tabControl7.ResumeLayout(false);
            this.tabPage15.ResumeLayout(false);
            this.tabPage15.PerformLayout();
            this.tabPage16.ResumeLayout(false);
            this.tabPage16.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.pictureBox5)).EndInit();
            this.gB_Basisdaten.ResumeLayout(false);
            this.gB_Basisdaten.PerformLayout();
            this.tabControl1.ResumeLayout(false);
            this.tabPageEinstellungsdaten.ResumeLayout(false);
            this.gB_Auftragsdetails.ResumeLayout(false);
            this.gB_Auftragsdetails.PerformLayout();
            this.gB_Geraetedaten.ResumeLayout(false);
            this.gB_Geraetedaten.PerformLayout();
            this.groupBox1.ResumeLayout(false);
            this.groupBox1.PerformLayout();
            this.gB_TempWarn.ResumeLayout(false);
            this.gB_TempWarn.PerformLayout();
            this.gB_IO.ResumeLayout(false);
            this.gB_IO.PerformLayout();
            this.gB_Versorgung.ResumeLayout(false);
            this.gB_Versorgung.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.pictureBox2)).EndInit();
            this.groupBox9.ResumeLayout(false);
            this.groupBox9.PerformLayout();
            this.gB_Events.ResumeLayout(false);
            this.ResumeLayout(false);
            this.PerformLayout();

		}
	}
}
