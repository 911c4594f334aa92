namespace InsideVALVITRA
{
    //
    // Aufzählungen der Gerätedaten. Die Werte sind die Indizes der Auswahllisten im Formular und
    // die Bytes in den Datenblöcken des Geräts.
    //

    /// <summary>Form, mit der die Impulse eines Umpolprogramms abklingen (Reihenfolge wie im switch von UMP_Diagramm_zeichnen).</summary>
    public enum ABKLINGFORM
    {
        KONSTANT = 0,
        LINEAR = 1,
        MINUS_X_HOCH_2_PLUS_1 = 2,
        MINUS_X_HOCH_3_PLUS_1 = 3,
        E_HOCH_MINUS_X_MAL_5 = 4,
        E_HOCH_MINUS_XX_MAL_5 = 5,
        E_HOCH_MINUS_XXX_MAL_5 = 6
    }

    /// <summary>Funktion der Eingänge IN5 bis IN8 (757: IN1 bis IN4).</summary>
    public enum FKT_IN5_8
    {
        HK_FINE = 0,
        MAGNETWAHL = 1,
        UMPOLPROGRAMMWAHL = 2,
        IN5_8_OHNE_FKT = 3
    }

    /// <summary>Funktion der Ausgänge OUT1 bis OUT4 (Liste in checkDevice).</summary>
    public enum FKT_OUT1_4
    {
        STANDARD = 0,
        RM_HK = 1,
        MAG_OK_MAG1_4 = 2
    }

    /// <summary>Funktion der Ausgänge OUT5 und OUT6 (Liste in checkDevice).</summary>
    public enum FKT_OUT5_6
    {
        STANDARD = 0,
        PULS_SIGNALE = 1
    }

    public enum GENEMIGUNG
    {
        ERLAUBT = 0,
        NICHT_ERLAUBT = 1
    }

    public enum GERAETETYP
    {
        UNBEKANNTES_GERAET = 0,
        VALVITRA756 = 1,
        VALVITRA757 = 2
    }

    /// <summary>Temperatursensor des Kühlkörpers.</summary>
    public enum KKT_SENSOR
    {
        LM75 = 0
    }

    public enum MAGNETTYP
    {
        ELEKTROMAGNET = 0,
        ELEKTROPERMANENTMAGNET = 1,
        NEODYMMAGNET = 2
    }

    public enum MAGNETZUSTAND
    {
        ENTSPANNT = 0
    }

    /// <summary>Index 2 ist die Stromregelung (UMP_Diagramm_zeichnen).</summary>
    public enum REGELUNGSMODUS
    {
        SPANNUNGSREGELUNG = 0,
        STROMREGELUNG = 2
    }

    /// <summary>Bit 0 des Konfigurationsbytes eines Magneten.</summary>
    public enum SPULENMATERIAL
    {
        KUPFER = 0
    }

    public enum STEUERUNG_AKTIVE_BRUECKE
    {
        SPANNEN_AKTIV = 0
    }

    /// <summary>Ein- und Ausschalter, aus einem bool gewandelt: false = INAKTIV, true = AKTIV.</summary>
    public enum ZUSTAND
    {
        INAKTIV = 0,
        AKTIV = 1
    }
}
