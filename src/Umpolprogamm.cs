namespace InsideVALVITRA
{
    /// <summary>
    /// Ein Umpolprogramm, wie es in einem 15-Byte-Satz des Umpoldatenblocks steht.
    /// </summary>
    public class Umpolprogamm
    {
        public ABKLINGFORM Abklingform;
        public short AnzahlImpulse;
        public ushort AnzahlImpulseBerechn;
        public int ImpulslaengeMax;                             // ms
        public int ImpulslaengeMin;                             // ms
        public int Pausenzeit;                                  // ms
        public REGELUNGSMODUS Regelungsmodus;
        public bool Bez_auf_HK;
        public bool VZ_Wechsel;
        public bool ImpL_gl_MagPulsD;
    }
}
