namespace InsideVALVITRA
{
    /// <summary>
    /// Kalibrierung eines Messkanals: Nullpunkt in ADC-Schritten und Messbereichsendwert.
    /// </summary>
    public class ADC
    {
        public double MBE;
        public int Null;
    }
}
