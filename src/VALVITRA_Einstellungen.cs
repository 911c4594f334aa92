/*
 * Holds the device's basic settings as plain fields: the input and output functions, supply
 * values, on/off switches, temperature limits and holding force thresholds.
 */
namespace InsideVALVITRA
{
    /// <summary>
    /// Grundeinstellungen des Geräts, wie sie im Einstellungsblock stehen.
    /// </summary>
    public class VALVITRA_Einstellungen
    {
        public FKT_OUT5_6 Funktion_OUT5_6;
        public FKT_IN5_8 Funktion_IN5_8;
        public FKT_OUT1_4 Funktion_OUT1_4;
        public int Nennspannung;                                // V
        public int Netzfrequenz;                                // Hz (757: PWM-Frequenz kHz)
        public int Toleranz;                                    // %
        public int ToleranzHz;                                  // % (757: Leitungswiderstand)

        /// <summary>
        /// Each switch is stored as a ZUSTAND, so false becomes INAKTIV and true becomes AKTIV.
        /// </summary>
        public ZUSTAND Freigabe;
        public ZUSTAND Abtippen;
        public ZUSTAND MAG_Dauersignal;
        public ZUSTAND Zurueckregeln;
        public ZUSTAND USGn_plus_1_OK;
        public ZUSTAND USGn_plus_1_MAG_OK;
        public ZUSTAND Kalib;
        public ZUSTAND MAG_doppelt;
        public ZUSTAND DEMAG_doppelt;
        public ZUSTAND AutoMAG;
        public ZUSTAND AutoDEMAG;

        public int MagTempWarn;                                 // °C
        public int KKTempWarn;                                  // °C
        public int OBTempWarn;                                  // °C
        /// <summary>
        /// Both holding force thresholds count in hundredths of a percent, so 5000 means 50 %.
        /// </summary>
        public int HK_Min;                                      // 1/100 %
        public int SafetyHK;                                    // 1/100 %
        public int Abtippen_Offset;
        public int Abtippen_Steilheit;
        public KKT_SENSOR KKT_Sensor;
    }
}
