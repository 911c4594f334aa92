/*
 * One test builds a four-pulse reversal program on the reversal tab and checks the total time
 * shown and samples of the DEMAG series. It then shortens the maximum pulse and checks the time
 * again.
 */
using System.Linq;
using System.Windows.Forms;
using System.Windows.Forms.DataVisualization.Charting;
using Xunit;

namespace InsideVALVITRA.Tests
{
    public class DiagrammTests
    {
        [Fact]
        public void Umpolprogramm_wird_als_Impulsfolge_gezeichnet()
        {
            using (var f = new Fenster())
            {
                f.Feld<Login>("LI").Freigabe = 1;
                f.Rufe("verwalteFreigabe");
                f.Tab("tabPageUmpoldaten");
                // Magnet 1: 110 V, controller minimum 20 V. Four pulses, linear decay, 500 ms
                // falling by 100 ms per pulse, no pause, with sign change.
                f.Feld<ComboBox>("cB_Magnet").SelectedIndex = 0;
                f.Feld<ComboBox>("cB_UMP_Regelungsmodus").SelectedIndex = 0;
                f.Feld<ComboBox>("cB_Abklingform").SelectedIndex = 1;
                f.Feld<TextBox>("tB_Impulslaenge_Min").Text = "100";
                f.Feld<TextBox>("tB_Impulslaenge_Max").Text = "500";
                f.Feld<TextBox>("tB_Pausenzeit").Text = "0";
                f.Feld<TextBox>("tB_AnzahlImpulse_Berechn").Text = "4";
                f.Feld<TextBox>("tB_AnzahlImpulse_Soll").Text = "4";
                f.Feld<CheckBox>("chB_mitVZ_Wechsel").Checked = true;

                // 4 pauses of 71 samples and pulses of 501, 401, 301 and 201 samples at 1 ms.
                Assert.Equal((1.688).ToString("0.0"), f.Text("tB_UmpZeit"));
                Series demag = f.Feld<Chart>("chart_UMP").Series.First(s => s.Name == "DEMAG");
                // Index 71 is the first sample after the first pause. Pulses two and three start
                // after 71+501+71 and a further 401+71 samples. They read -110, +82.5 and -55: the
                // amplitude falls by 27.5 V, a quarter of 110, each pulse, and the sign
                // alternates.
                Assert.Equal(-110.0, demag.Points[71].YValues[0]);
                Assert.Equal(82.5, demag.Points[71 + 501 + 71].YValues[0]);
                Assert.Equal(-55.0, demag.Points[71 + 501 + 71 + 401 + 71].YValues[0]);
                Assert.DoesNotContain(f.Feld<Chart>("chart_UMP").Series, s => s.Name == "<Min");

                f.Feld<TextBox>("tB_Impulslaenge_Max").Text = "300";
                // Pulses of 301, 251, 201 and 151 samples now.
                Assert.Equal((1.188).ToString("0.0"), f.Text("tB_UmpZeit"));
            }
        }
    }
}
