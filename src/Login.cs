namespace InsideVALVITRA
{
    /// <summary>
    /// Zugangsstufe des Programms; 0 ist der Anwender, jeder andere Wert das Werk.
    /// </summary>
    public class Login
    {
        public int Freigabe;
    }
}
