namespace InsideVALVITRA.Properties
{
    /// <summary>
    /// Bilder des Programms: das Verbindungsbild (verbunden, nicht verbunden) und das Logo des
    /// Konfigurationsblatts.
    /// </summary>
    [global::System.Runtime.CompilerServices.CompilerGeneratedAttribute()]
    internal class Resources
    {
        private static global::System.Resources.ResourceManager resourceMan;

        internal static global::System.Resources.ResourceManager ResourceManager
        {
            get
            {
                if (resourceMan == null)
                    resourceMan = new global::System.Resources.ResourceManager("InsideVALVITRA.Properties.Resources", typeof(Resources).Assembly);
                return resourceMan;
            }
        }

        internal static global::System.Drawing.Bitmap COM_Verbunden
        {
            get { return ((global::System.Drawing.Bitmap)(ResourceManager.GetObject("COM_Verbunden"))); }
        }

        internal static global::System.Drawing.Bitmap COM_nichtVerbunden
        {
            get { return ((global::System.Drawing.Bitmap)(ResourceManager.GetObject("COM_nichtVerbunden"))); }
        }

        internal static global::System.Drawing.Bitmap zenlalio2
        {
            get { return ((global::System.Drawing.Bitmap)(ResourceManager.GetObject("zenlalio2"))); }
        }
    }
}
