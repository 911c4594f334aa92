namespace InsideVALVITRA
{
    /// <summary>
    /// Daten eines Magneten, wie sie in einem 64-Byte-Satz des Magnetdatenblocks stehen.
    /// </summary>
    public class Magnet
    {
        public MAGNETTYP Magnetttyp;
        public MAGNETZUSTAND Zustand;
        public ushort Pulszeit;                                 // ms
        public REGELUNGSMODUS Regelungsmodus;
        public ushort Nennspannung;                             // V
        public double Nennstrom;                                // A
        public STEUERUNG_AKTIVE_BRUECKE Richtung;
        public byte Umpolprogramm;
        public ushort Startstrom;                               // A
        public SPULENMATERIAL Spulenmaterial;
        public GENEMIGUNG Kalibrieren;
        public Regler U_Regler = new Regler();                  // Spannungsregler
        public Regler I_Regler = new Regler();                  // Stromregler
        public Uebererregung Uebererregung = new Uebererregung();
    }

    /// <summary>
    /// Parameter eines Reglers des Magneten.
    /// </summary>
    public class Regler
    {
        public double Kp, Ki, Kd, Kc;
        public double Min, Max;
    }

    /// <summary>
    /// Übererregung beim Spannen: Überhöhung in Prozent und ihre Dauer in Sekunden.
    /// </summary>
    public class Uebererregung
    {
        public ushort Prozent;
        public double Zeit;
    }
}
