// Stand-in for the chart control of System.Windows.Forms.DataVisualization, whose Mono build is a
// shell (ChartAreas.Add throws). It draws the enabled series of its areas as lines, a Range series
// as the band between zero and its values, with scaled axes, grid lines, axis titles and a
// legend; PixelPositionToValue and HitTest use the scale that was drawn.
using System.Collections.Generic;
using System.ComponentModel;
using System.Drawing;
using System.Drawing.Drawing2D;
using System.Linq;

namespace System.Windows.Forms.DataVisualization.Charting
{
    /// <summary>
    /// Each paint lays out every area, scales its axes through Einteilen, which stores range, step
    /// and pixel span in the Axis, then draws the axes, the series clipped to the plot and one
    /// shared legend. HitTest and PixelPositionToValue read that stored scale, so before the first
    /// paint or RecalculateAxesScale they work with the starting range 0 to 1.
    /// </summary>
    public class Chart : Control, ISupportInitialize
    {
        private const int RandLinks = 60, RandOben = 22, RandUnten = 42, RandY2 = 60, Fang = 6;

        public Chart()
        {
            ChartAreas = new ChartAreaCollection { Chart = this };
            Legends = new LegendCollection { Chart = this };
            Series = new SeriesCollection { Chart = this };
            SetStyle(ControlStyles.AllPaintingInWmPaint | ControlStyles.OptimizedDoubleBuffer | ControlStyles.ResizeRedraw | ControlStyles.UserPaint, true);
            BackColor = Color.White;
        }

        public ChartAreaCollection ChartAreas { get; }
        public LegendCollection Legends { get; }
        public SeriesCollection Series { get; }

        public void BeginInit() { }
        public void EndInit() { Invalidate(); }

        /// <summary>The data points within a few pixels of (x, y); one result of type Nothing if none is.</summary>
        public HitTestResult[] HitTest(int x, int y, bool ignoreTransparent, params ChartElementType[] requestedElement)
        {
            // ignoreTransparent and requestedElement are not used in this stub: it gives one
            // DataPoint result per series, for the first point within Fang pixels, or a single
            // Nothing result, whereas the library returns a result for each requested element
            // type.
            var treffer = new List<HitTestResult>();
            foreach (ChartArea bereich in ChartAreas)
            {
                foreach (Series serie in SerienVon(bereich))
                {
                    Axis achseY = serie.YAxisType == AxisType.Secondary ? bereich.AxisY2 : bereich.AxisY;
                    for (int i = 0; i < serie.Points.Count; i++)
                    {
                        float px = bereich.AxisX.ValueToPixel(serie.Points[i].XValue);
                        float py = achseY.ValueToPixel(serie.Points[i].YValues[0]);
                        if (Math.Abs(px - x) <= Fang && Math.Abs(py - y) <= Fang)
                        {
                            treffer.Add(new HitTestResult { ChartElementType = ChartElementType.DataPoint, ChartArea = bereich, Series = serie, PointIndex = i });
                            break;
                        }
                    }
                }
            }
            if (treffer.Count == 0)
                treffer.Add(new HitTestResult());
            return treffer.ToArray();
        }

        private IEnumerable<Series> SerienVon(ChartArea bereich)
        {
            return Series.Where(s => s.Enabled && (ChartAreas.Count == 1 || s.ChartArea == bereich.Name || (string.IsNullOrEmpty(s.ChartArea) && bereich == ChartAreas[0])));
        }

        private bool HatY2(ChartArea bereich)
        {
            return SerienVon(bereich).Any(s => s.YAxisType == AxisType.Secondary);
        }

        private List<Series> LegendenSerien()
        {
            return Series.Where(s => s.Enabled && !string.IsNullOrEmpty(s.Name)).ToList();
        }

        private int LegendenBreite(Graphics g)
        {
            var serien = LegendenSerien();
            if (Legends.Count == 0 || serien.Count == 0) return 0;
            return (int)serien.Max(s => g.MeasureString(s.Name, Font).Width) + 34;
        }

        private Rectangle Zeichenflaeche(ChartArea bereich, int legende)
        {
            int rechts = HatY2(bereich) ? RandY2 : 15;
            return new Rectangle(RandLinks, RandOben, Math.Max(10, ClientSize.Width - RandLinks - rechts - legende), Math.Max(10, ClientSize.Height - RandOben - RandUnten));
        }

        /// <summary>Scales the three axes of an area to its series and the present size.</summary>
        internal void Skalieren(ChartArea bereich)
        {
            int legende;
            using (Graphics g = CreateGraphics())
                legende = LegendenBreite(g);
            Skalieren(bereich, Zeichenflaeche(bereich, legende));
        }

        private void Skalieren(ChartArea bereich, Rectangle flaeche)
        {
            var serien = SerienVon(bereich).ToList();
            var x = new List<double>();
            var y = new List<double>();
            var y2 = new List<double>();
            foreach (Series serie in serien)
            {
                var ziel = serie.YAxisType == AxisType.Secondary ? y2 : y;
                foreach (DataPoint p in serie.Points)
                {
                    x.Add(p.XValue);
                    ziel.Add(p.YValues[0]);
                }
                if (serie.ChartType == SeriesChartType.Range && serie.Points.Count > 0)
                    ziel.Add(0.0);
            }
            Einteilen(bereich.AxisX, x, flaeche.Left, flaeche.Right);
            Einteilen(bereich.AxisY, y, flaeche.Bottom, flaeche.Top);
            Einteilen(bereich.AxisY2, y2, flaeche.Bottom, flaeche.Top);
        }

        private static void Einteilen(Axis achse, List<double> werte, float pixelVon, float pixelBis)
        {
            if (!double.IsNaN(achse.Crossing)) werte.Add(achse.Crossing);
            double min = werte.Count > 0 ? werte.Min() : 0.0;
            double max = werte.Count > 0 ? werte.Max() : 1.0;
            if (!double.IsNaN(achse.Minimum)) min = achse.Minimum;
            if (max <= min)
            {
                max += 1.0;
                if (double.IsNaN(achse.Minimum)) min -= 1.0;
            }
            double schritt = achse.MajorGrid.Interval;
            if (double.IsNaN(schritt) || schritt <= 0 || (max - min) / schritt > 40)
            {
                double roh = (max - min) / 5.0;
                double basis = Math.Pow(10, Math.Floor(Math.Log10(roh)));
                schritt = roh / basis < 2 ? 2 * basis : roh / basis < 5 ? 5 * basis : 10 * basis;
            }
            achse.Schritt = schritt;
            achse.Von = double.IsNaN(achse.Minimum) ? Math.Floor(min / schritt) * schritt : min;
            achse.Bis = Math.Ceiling(max / schritt) * schritt;
            if (achse.Bis <= achse.Von) achse.Bis = achse.Von + schritt;
            achse.PixelVon = pixelVon;
            achse.PixelBis = pixelBis;
        }

        private static IEnumerable<double> Teilstriche(Axis achse)
        {
            for (int i = 0; ; i++)
            {
                double wert = achse.Von + i * achse.Schritt;
                if (wert > achse.Bis + achse.Schritt * 1e-6) yield break;
                yield return Math.Abs(wert) < achse.Schritt * 1e-9 ? 0.0 : wert;
            }
        }

        protected override void OnPaint(PaintEventArgs e)
        {
            Graphics g = e.Graphics;
            g.Clear(BackColor);
            int legende = LegendenBreite(g);
            foreach (ChartArea bereich in ChartAreas)
            {
                Rectangle flaeche = Zeichenflaeche(bereich, legende);
                Skalieren(bereich, flaeche);
                ZeichneAchsen(g, bereich, flaeche);
                GraphicsState zustand = g.Save();
                g.SetClip(flaeche);
                foreach (Series serie in SerienVon(bereich))
                    ZeichneSerie(g, bereich, serie);
                g.Restore(zustand);
            }
            if (legende > 0)
                ZeichneLegende(g, legende);
            base.OnPaint(e);
        }

        private void ZeichneAchsen(Graphics g, ChartArea bereich, Rectangle flaeche)
        {
            using (var gitter = new Pen(Color.LightGray))
            using (var schrift = new SolidBrush(ForeColor))
            {
                foreach (double wert in Teilstriche(bereich.AxisX))
                {
                    float px = bereich.AxisX.ValueToPixel(wert);
                    if (bereich.AxisX.MajorGrid.Enabled) g.DrawLine(gitter, px, flaeche.Top, px, flaeche.Bottom);
                    string text = wert.ToString("G4");
                    g.DrawString(text, Font, schrift, px - g.MeasureString(text, Font).Width / 2, flaeche.Bottom + 3);
                }
                foreach (double wert in Teilstriche(bereich.AxisY))
                {
                    float py = bereich.AxisY.ValueToPixel(wert);
                    if (bereich.AxisY.MajorGrid.Enabled) g.DrawLine(gitter, flaeche.Left, py, flaeche.Right, py);
                    string text = wert.ToString("G4");
                    g.DrawString(text, Font, schrift, flaeche.Left - g.MeasureString(text, Font).Width - 3, py - Font.Height / 2);
                }
                if (HatY2(bereich))
                {
                    foreach (double wert in Teilstriche(bereich.AxisY2))
                        g.DrawString(wert.ToString("G4"), Font, schrift, flaeche.Right + 3, bereich.AxisY2.ValueToPixel(wert) - Font.Height / 2);
                    g.DrawString(bereich.AxisY2.Title, Font, schrift, flaeche.Right + 3, 3);
                }
                g.DrawRectangle(Pens.Black, flaeche);
                if (bereich.AxisY.Von < 0 && bereich.AxisY.Bis > 0)
                {
                    float null_ = bereich.AxisY.ValueToPixel(0.0);
                    g.DrawLine(Pens.Black, flaeche.Left, null_, flaeche.Right, null_);
                }
                g.DrawString(bereich.AxisY.Title, Font, schrift, 3, 3);
                SizeF titel = g.MeasureString(bereich.AxisX.Title, Font);
                g.DrawString(bereich.AxisX.Title, Font, schrift, flaeche.Right - titel.Width, flaeche.Bottom + 3 + Font.Height);
            }
        }

        private void ZeichneSerie(Graphics g, ChartArea bereich, Series serie)
        {
            if (serie.Points.Count == 0) return;
            Axis achseY = serie.YAxisType == AxisType.Secondary ? bereich.AxisY2 : bereich.AxisY;
            var punkte = serie.Points.Select(p => new PointF(bereich.AxisX.ValueToPixel(p.XValue), achseY.ValueToPixel(p.YValues[0]))).ToList();
            // A Range series here uses only the first Y value and fills down to zero; in the
            // library each Range point carries two Y values, low and high, and the band lies
            // between them.
            if (serie.ChartType == SeriesChartType.Range)
            {
                // The band between zero and the values: along the data, then back along zero.
                float null_ = achseY.ValueToPixel(0.0);
                punkte.Add(new PointF(punkte[punkte.Count - 1].X, null_));
                punkte.Add(new PointF(punkte[0].X, null_));
                using (var pinsel = new SolidBrush(serie.Color))
                    g.FillPolygon(pinsel, punkte.ToArray(), FillMode.Winding);
                return;
            }
            using (var stift = new Pen(serie.Color, serie.BorderWidth))
            {
                if (punkte.Count == 1)
                    g.DrawEllipse(stift, punkte[0].X - 1, punkte[0].Y - 1, 2, 2);
                else
                    g.DrawLines(stift, punkte.ToArray());
            }
        }

        private void ZeichneLegende(Graphics g, int breite)
        {
            var serien = LegendenSerien();
            var rahmen = new Rectangle(ClientSize.Width - breite, RandOben, breite - 4, serien.Count * (Font.Height + 4) + 6);
            using (var stift = new Pen(Color.Gray))
            using (var schrift = new SolidBrush(ForeColor))
            {
                stift.DashStyle = Legends[0].BorderDashStyle == ChartDashStyle.DashDot ? DashStyle.DashDot : DashStyle.Solid;
                g.DrawRectangle(stift, rahmen);
                int y = rahmen.Top + 4;
                foreach (Series serie in serien)
                {
                    using (var pinsel = new SolidBrush(serie.Color))
                        g.FillRectangle(pinsel, rahmen.Left + 5, y + 2, 18, Font.Height - 4);
                    g.DrawString(serie.Name, Font, schrift, rahmen.Left + 27, y);
                    y += Font.Height + 4;
                }
            }
        }
    }
}
