using System.Windows.Forms;
using Xunit;

namespace InsideVALVITRA.Tests
{
    public class FensterTests
    {
        [Fact]
        public void Fenster_startet_mit_Voreinstellungen()
        {
            using (var f = new Fenster())
            {
                Assert.True(f.Form.Visible);
                Assert.Equal("Magnetdaten", f.Feld<TabPage>("tabPageMagnetdaten").Text);
                Assert.False(f.Feld<Button>("btn_allesUebertragen").Enabled);
                Assert.Equal(400, f.Feld<VALVITRA_Einstellungen>("BasisEinstellungen").Nennspannung);
            }
        }
    }
}
