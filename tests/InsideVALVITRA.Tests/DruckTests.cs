/*
 * Checks printing and running an external program. Seite calls one of Form1's print handlers by
 * reflection and has it draw a page onto a white 850×1100 bitmap. Unterschiede counts the pixels
 * that differ between two such pages in the column x 300..500. The theory prints a page, blanks
 * the device number in the settings block and prints again, so the page must change. The last test
 * checks that ShellExecute returns the whole output of a long-running program.
 */
using System.Drawing;
using System.Drawing.Printing;
using System.Threading.Tasks;
using Xunit;

namespace InsideVALVITRA.Tests
{
    public class DruckTests
    {
        private static Bitmap Seite(Fenster f, string handler)
        {
            var bild = new Bitmap(850, 1100);
            using (Graphics g = Graphics.FromImage(bild))
            {
                g.Clear(Color.White);
                // The sender is null. The margin bounds (50,50,750×1000) and page bounds (the
                // whole bitmap) are passed, with no page settings.
                f.Rufe(handler, null, new PrintPageEventArgs(g, new Rectangle(50, 50, 750, 1000), new Rectangle(0, 0, 850, 1100), null));
            }
            return bild;
        }

        /// <summary>Differing pixels in the value column (x 300..500), left of the time stamp.</summary>
        private static int Unterschiede(Bitmap a, Bitmap b)
        {
            int n = 0;
            for (int x = 300; x < 500; x++)
                for (int y = 0; y < a.Height; y++)
                    if (a.GetPixel(x, y) != b.GetPixel(x, y)) n++;
            return n;
        }

        [Theory]
        [InlineData("1.2.0", "PrintKofigblatt756Deutsch_PrintPage")]
        [InlineData("2.0.0", "PrintKofigblatt757Deutsch_PrintPage")]
        public void Blatt_zeigt_die_Geraetenummer_aus_dem_Geraet(string version, string handler)
        {
            using (var g = new Geraet(version))
            using (var f = new Fenster())
            {
                f.Klick("btn_leseAlleDaten");
                Bitmap mitNummer = Seite(f, handler);
                byte[] einstellungen = f.Feld<byte[]>("EE_Einstellungen");
                // Bytes 20..35 (16 bytes) become spaces. The array is the form's own field, so the
                // second print sees the change.
                for (int i = 20; i < 36; i++)
                    einstellungen[i] = (byte)' ';
                Bitmap ohneNummer = Seite(f, handler);
                // At least 30 pixels must change, so the number was drawn. At most 2000 of the
                // 220000 counted may change, so the rest of the column stayed the same.
                Assert.InRange(Unterschiede(mitNummer, ohneNummer), 30, 2000);
            }
        }

        [Fact]
        public void Programmierprogramm_mit_langer_Ausgabe_wird_abgewartet()
        {
            // More output than a pipe holds (64 KiB), as a verbose flasher writes.
            var lauf = Task.Run(() => Form1.ShellExecute("/bin/sh", "-c \"yes | head -c 200000\""));
            // Wait returns false after 30 s, so a hang fails the test instead of blocking it.
            Assert.True(lauf.Wait(30000));
            Assert.Equal(200000, lauf.Result.Length);
        }
    }
}
