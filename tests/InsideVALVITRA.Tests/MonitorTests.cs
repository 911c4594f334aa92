/*
 * Records live values from the device and checks them. Aufzeichnen reads all data and ticks three
 * channels (UMag, L1, KKT). It runs the timers for 1.8 s between start and stop. The first test
 * checks the chart series that were filled. The second saves a CSV through the file dialog and
 * checks its rows.
 */
using System;
using System.IO;
using System.Linq;
using System.Windows.Forms;
using System.Windows.Forms.DataVisualization.Charting;
using Xunit;

namespace InsideVALVITRA.Tests
{
    public class MonitorTests
    {
        private static void Aufzeichnen(Fenster f)
        {
            f.Klick("btn_leseAlleDaten");
            f.Tab("tabPageKalibrierdaten");
            f.Feld<CheckBox>("chB_UMag").Checked = true;
            f.Feld<CheckBox>("chB_L1").Checked = true;
            f.Feld<CheckBox>("chB_KKT").Checked = true;
            f.Klick("btn_SPA");
            f.Klick("btn_RT_Start");
            Assert.Equal("Stop", f.Text("btn_RT_Start"));
            // Warte runs the window's timers for 1800 ms. This should give 2 to 5 ticks.
            f.Warte(1800);
            f.Klick("btn_RT_Start");
            Assert.Equal("Start", f.Text("btn_RT_Start"));
        }

        [Fact]
        public void Aufzeichnung_fuellt_die_angehakten_Reihen()
        {
            using (var g = new Geraet())
            using (var f = new Fenster())
            {
                Aufzeichnen(f);
                ulong ticks = f.Feld<ulong>("cntTimeTick");
                Assert.InRange(ticks, 2UL, 5UL);
                Series umag = f.Feld<Series>("UMag");
                Assert.Equal((int)ticks, umag.Points.Count);
                // Each tick adds one point. The last UMag value (110) and L1 value (400) match the
                // sample blocks.
                Assert.Equal(110.0, umag.Points.Last().YValues[0]);
                Assert.Equal(400.0, f.Feld<Series>("L1").Points.Last().YValues[0]);
                // I1 was not ticked, so its series stays empty, but it is still set up on the
                // secondary axis.
                Assert.Empty(f.Feld<Series>("I1").Points);
                Assert.Equal(AxisType.Secondary, f.Feld<Series>("I1").YAxisType);
                Assert.Contains(umag, f.Feld<Chart>("chart_Monitor").Series);
                // After stopping, another 600 ms of timers must add no points.
                f.Warte(600);
                Assert.Equal((int)ticks, umag.Points.Count);
            }
        }

        [Fact]
        public void CSV_Export_schreibt_die_aufgezeichneten_Kanaele()
        {
            string datei = Path.Combine(Path.GetTempPath(), "monitor-" + Guid.NewGuid().ToString("N") + ".csv");
            using (var g = new Geraet())
            using (var f = new Fenster())
            {
                Aufzeichnen(f);
                // Dateiname is set before the click, so the message-closing timer answers the save
                // dialog with this path.
                f.Dateiname = datei;
                f.Klick("btn_RT_CSV");
            }
            // The file is read after the window is disposed and is deleted before the asserts, so
            // a failed assert leaves no file behind.
            string[] zeilen = File.ReadAllLines(datei);
            File.Delete(datei);
            Assert.Equal("Gerätenummer:;VT-0815         ", zeilen[2]);
            Assert.Equal("Time;Kühlkörper [°C];L1 [V];U Mag [V];", zeilen[4]);
            // The values follow the header's column order: heat sink 30, L1 400, U Mag 110.
            Assert.EndsWith(";30;400;110;", zeilen[5]);
        }
    }
}
