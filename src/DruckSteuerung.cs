using System;
using System.Drawing;
using System.Drawing.Printing;

namespace InsideVALVITRA
{
    /// <summary>
    /// Prints like the standard controller. The configuration sheets are laid out in 1/100 inch
    /// (the printer's Display unit on Windows); Mono's printer surface counts that unit in points
    /// (1/72 inch), so there each page is drawn scaled by 0.72 (text included, which ignores the page
    /// scale there) to keep the sheet on the paper.
    /// </summary>
    public class DruckSteuerung : StandardPrintController
    {
        private static readonly bool mono = Type.GetType("Mono.Runtime") != null;

        public override Graphics OnStartPage(PrintDocument document, PrintPageEventArgs e)
        {
            Graphics g = base.OnStartPage(document, e);
            if (mono && g.PageUnit == GraphicsUnit.Display)
                g.ScaleTransform(0.72f, 0.72f);
            return g;
        }
    }
}
