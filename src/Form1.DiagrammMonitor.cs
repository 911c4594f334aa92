/*
 * Draws a preview of the pulse program on chart_UMP from the magnet and program settings, and
 * redraws it whenever an input changes. A timer polls the serial port for magnet, mains and
 * temperature readings and appends them to the monitor series, stopping the timer and closing the
 * port on any communication error. The two permission bytes SW_Freigabe1/2 are mapped bit by bit
 * to checkboxes and back. Button handlers fill the sixteen HK text boxes with fixed value presets,
 * which depend on the connected device type and the rated voltage. Menu handlers print the
 * configuration sheet that matches the device type on the chosen printer.
 */
using System;
using System.Drawing;
using System.Windows.Forms;
using System.IO.Ports;
using System.Windows.Forms.DataVisualization.Charting;
using System.Drawing.Printing;

namespace InsideVALVITRA
{
    public partial class Form1 : Form
    {
        #region UMP_Diagramm
        ///-------------------- UMP-Diagramm zeichnen ---------------------------------
        private void UMP_Diagramm_zeichnen()
        {
            // amax/amin bound the drawn amplitude; they are in amperes or volts depending on the
            // control mode chosen below.
            double amax = 0.0, amin = 0.0;
            bool darfEinbrechen = false;

                if ((REGELUNGSMODUS)cB_UMP_Regelungsmodus.SelectedIndex == REGELUNGSMODUS.STROMREGELUNG)
                {
                    amax = magnet.Nennstrom;
                    amin = magnet.I_Regler.Min;
                }
                else
                {
                    amin = magnet.U_Regler.Min;
                    amax = magnet.Nennspannung;
                }

            // amax is overwritten for every pulse in the loop, so the starting amplitude is kept
            // here as the base for each decay formula.
            double amax_aktuell = amax;

            chart_UMP.Series.Clear();
            // Receives the pulse samples whose amplitude has decayed below amin; it is added to
            // the chart only if at least one such pulse exists.
            Series Uaktuell_unter_minRegelung = new Series("<Min");
            Uaktuell_unter_minRegelung.ChartType = SeriesChartType.Range;
            Uaktuell_unter_minRegelung.Color = System.Drawing.Color.Red;
            //-----------Line zu t=0 mit -Amax aufgrund eines seltsamen Fehlers in MsChart----------------------------------
            Series LinieMinusSpannung = new Series(" ");
            LinieMinusSpannung.ChartType = SeriesChartType.Range;
            LinieMinusSpannung.Color = System.Drawing.Color.White;

            // Two points at -amax just left of x = 0. The X axis starts at 0 and the series is
            // white.
            LinieMinusSpannung.Points.AddXY(-0.999, amax * -1);
            LinieMinusSpannung.Points.AddXY(0, amax * -1);
            //------------------------------------------------------------------------------------------------------

            int deltaI = umpolprogramm.ImpulslaengeMax - umpolprogramm.ImpulslaengeMin;

                int cntDEMAG = 0, cntPause = 0;
                Series DEMAG = new Series("DEMAG");
                DEMAG.ChartType = SeriesChartType.Range;
                DEMAG.Color = System.Drawing.Color.MediumBlue;

            int idemag = 0, vz = 0;
            // vz shifts the sign pattern amax * (-1)^(idemag + vz): with vz = 0 the first pulse is
            // positive, with vz = 1 it is negative, and the sign alternates from pulse to pulse.
            if (chB_mitVZ_Wechsel.Checked) vz = 1;
            // For this magnet type the pulse length stays constant (deltaI = 0), and idemag starts
            // at the last index, so the loop draws exactly one pulse.
            if (magnet.Magnetttyp == MAGNETTYP.NEODYMMAGNET)
            {
                deltaI = 0;
                idemag = umpolprogramm.AnzahlImpulse - 1;
            }
            int demagstart = 0;
            int demagEnde = 0;
            while (idemag < umpolprogramm.AnzahlImpulse)
            {
                // Fixed fraction of the rated voltage chosen by the program index, e.g. index 0
                // gives 50 %, index 5 gives 50 + 15 = 65 %.
                if (magnet.Magnetttyp == MAGNETTYP.NEODYMMAGNET) amax = magnet.Nennspannung * 0.01 * (50 + cB_Umpolprogramm.SelectedIndex  * 3) ;
                else
                {
                    // With v = idemag / AnzahlImpulseBerechn the amplitude is amax_aktuell times
                    // 1-v, 1-v², 1-v³, e^(-5v), e^(-5v²) or e^(-5v³); KONSTANT keeps the previous
                    // amax. Example v = 0.5: linear 0.5, quadratic 0.75, e^(-2.5) ≈ 0.082 of the
                    // start value.
                    switch ((ABKLINGFORM)cB_Abklingform.SelectedIndex)
                    {
                        case ABKLINGFORM.KONSTANT: break;
                        // eine andere Formel: a(t)=amax-amax*(t/tges)^n,  t/tges=v:
                        case ABKLINGFORM.LINEAR: amax = amax_aktuell * (1.0 + -1.0 * Math.Pow((double)idemag / umpolprogramm.AnzahlImpulseBerechn, 1.0)); break;
                        case ABKLINGFORM.MINUS_X_HOCH_2_PLUS_1: amax = amax_aktuell * (1.0 + -1.0 * Math.Pow((double)idemag / umpolprogramm.AnzahlImpulseBerechn, 2.0)); break;
                        case ABKLINGFORM.MINUS_X_HOCH_3_PLUS_1: amax = amax_aktuell * (1.0 + -1.0 * Math.Pow((double)idemag / umpolprogramm.AnzahlImpulseBerechn, 3.0)); break;
                        case ABKLINGFORM.E_HOCH_MINUS_X_MAL_5: amax = amax_aktuell * Math.Pow(Math.E, -5.0 * Math.Pow((double)idemag / umpolprogramm.AnzahlImpulseBerechn, 1.0)); break;
                        case ABKLINGFORM.E_HOCH_MINUS_XX_MAL_5: amax = amax_aktuell * Math.Pow(Math.E, -5.0 * Math.Pow((double)idemag / umpolprogramm.AnzahlImpulseBerechn, 2.0)); break;
                        case ABKLINGFORM.E_HOCH_MINUS_XXX_MAL_5: amax = amax_aktuell * Math.Pow(Math.E, -5.0 * Math.Pow((double)idemag / umpolprogramm.AnzahlImpulseBerechn, 3.0)); break;
                    }
                }

                // DEMAG hackenlang in Pause
                for (cntPause = 0; cntPause <= umpolprogramm.Pausenzeit + 70; cntPause++)
                {
                    // One point per millisecond: demagstart counts ms and is divided by 1000 to
                    // give seconds on the X axis. Each pause yields Pausenzeit + 71 zero points
                    // because the loop bound is inclusive.
                    DEMAG.Points.AddXY(demagstart++ / 1000.0, 0.0 );
                    if (amax < amin) Uaktuell_unter_minRegelung.Points.AddXY(demagstart / 1000.0, 0.0 );
                }

                // Pulse length shrinks linearly with the pulse index. Example: Max 100, Min 40,
                // AnzahlImpulseBerechn 10 gives deltaI 60; pulse 5 runs to 100 - 6 * 5 = 70, i.e.
                // 71 points.
                for (cntDEMAG = 0; cntDEMAG <= umpolprogramm.ImpulslaengeMax - deltaI / umpolprogramm.AnzahlImpulseBerechn * idemag; cntDEMAG++)
                {
                    // Pulses below the controller minimum go to the red series and do not advance
                    // demagEnde, so the reported duration ends with the last pulse at or above
                    // amin.
                    if (amax < amin)
                    {
                        darfEinbrechen = true;
                        Uaktuell_unter_minRegelung.Points.AddXY(demagstart++ / 1000.0, amax * Math.Pow(-1.0, (idemag + vz)));
                    }
                    else
                    {
                        DEMAG.Points.AddXY(demagstart++ / 1000.0, amax * Math.Pow(-1.0, (idemag + vz)));
                        demagEnde = demagstart;
                    }
                }
                idemag++;
            }
            // Closes the curve at zero at the end, then pads the X range to the next full second,
            // e.g. demagEnde 3450 ms gives points at 3.45 s and 4.0 s.
            DEMAG.Points.AddXY(demagEnde / 1000.0, 0.0 );
            DEMAG.Points.AddXY(Math.Ceiling(demagEnde / 1000.0), 0.0 );

                // Crossing at 0 puts the X axis at y = 0, so positive and negative pulses are
                // drawn on either side of it.
                chart_UMP.ChartAreas[0].AxisX.Crossing = 0.0;
                chart_UMP.ChartAreas[0].AxisX.Title = "t/s";
                chart_UMP.ChartAreas[0].AxisX.MajorGrid.Interval = 1.0;
                chart_UMP.ChartAreas[0].AxisX.Minimum = 0.0;

                chart_UMP.ChartAreas[0].AxisY.MajorGrid.Enabled = true;

                if ((REGELUNGSMODUS)cB_UMP_Regelungsmodus.SelectedIndex == REGELUNGSMODUS.STROMREGELUNG)
                    chart_UMP.ChartAreas[0].AxisY.Title = "I/A";
                else
                    chart_UMP.ChartAreas[0].AxisY.Title = "U/V";

                if (darfEinbrechen)
                    chart_UMP.Series.Add(Uaktuell_unter_minRegelung);

                chart_UMP.Series.Add(DEMAG);
                chart_UMP.Series.Add(LinieMinusSpannung);
                // Shows the total duration in seconds with one decimal, from the same demagEnde
                // used for the last points.
                tB_UmpZeit.Text = (demagEnde / 1000.0).ToString("0.0");
                chart_UMP.ChartAreas[0].RecalculateAxesScale();
            }
        #endregion
        #region UMP_Changed
        private void UMP_Changed(object sender, EventArgs e)
        {
            // noUpdate lets other code change controls in bulk without triggering a recalculation
            // and redraw for each one.
            if (noUpdate) return;
            if (sender is TextBox)
            {
                TextBox tb = (TextBox)sender;
                tb.BackColor = SystemColors.Window;
                try
                {
                    // Text that does not parse as a number turns the box red and stops here, so
                    // update_Magnetedaten and the redraw never see invalid input.
                    Convert.ToDouble(tb.Text);
                } catch
                {
                    tb.BackColor = System.Drawing.Color.Red;
                    return;
                }
            }
            update_Magnetedaten();
            try
            {
                // The set pulse count is capped at the calculated count, e.g. Soll 12 with Berechn
                // 10 becomes "10"; if either text does not parse, nothing is changed.
                if (Convert.ToDouble(tB_AnzahlImpulse_Soll.Text) > Convert.ToDouble(tB_AnzahlImpulse_Berechn.Text))
                    tB_AnzahlImpulse_Soll.Text = tB_AnzahlImpulse_Berechn.Text;
            } catch { }
            update_Umpoldaten();
            // Drawn last, so the chart reflects the data just updated by both update calls.
            UMP_Diagramm_zeichnen();
        }
        #endregion
        #region timerTick
        private void timer_Tick(object sender, EventArgs e)
        {
            String result = "";
            // Each tick advances the X position by 0.5 (cntTimeTick / 2.0), which is shared by
            // every monitor series.
            cntTimeTick++;

            try
            {
                if (!ComPort.IsOpen)
                {
                    ComPort.Open();
                    // Short wait after opening the port before the first request is written.
                    System.Threading.Thread.Sleep(100);
                }
                // Stale bytes are dropped so that each ReadTo below returns the reply to the
                // request just sent.
                ComPort.DiscardInBuffer();
                if (chB_I1.Checked || chB_I2.Checked ||  chB_UMag.Checked)
                {
                    ComPort.Write("get_Magnetdaten\r");
                    // Reads the reply up to the ";\r\n" terminator. A timeout or a reply with
                    // fewer than three fields throws outside the inner try and ends up in the
                    // outer catch, which stops polling.
                    result = ComPort.ReadTo(";\r\n");
                    if (result != "")
                    {
                        // Field order is voltage, current 1, current 2; currents are divided by
                        // 100 and the voltage by 10, e.g. "2300,1250,1300" gives 230.0, 12.5 and
                        // 13.0.
                        string[] datenMag = result.Split(',');
                        String Netzspannung = datenMag[0];
                        String Strom_1 = datenMag[1];
                        String Strom_2 = datenMag[2];
                        try
                        {
                            if (chB_I1.Checked)
                            {
                                I1.Enabled = true;
                                I1.Points.AddXY(cntTimeTick / 2.0, Convert.ToDouble(Strom_1) / 100.0);
                            }
                            if (chB_I2.Checked)
                            {
                                I2.Enabled = true;
                                I2.Points.AddXY(cntTimeTick / 2.0, Convert.ToDouble(Strom_2) / 100.0);
                            }
                            if (chB_UMag.Checked)
                            {
                                UMag.Enabled = true;
                                UMag.Points.AddXY(cntTimeTick / 2.0, Convert.ToDouble(Netzspannung) / 10.0);
                            }
                        }
                        catch (Exception ex)
                        {
                            // A value that does not parse is reported, then btn_RT_Start's click
                            // handler is run; the port stays open here, unlike in the outer catch.
                            MessageBox.Show(ex.Message, "Fehler/Error");
                            btn_RT_Start.PerformClick();
                        }
                    }
                }
                if (chB_L1.Checked || chB_L2.Checked || chB_L3.Checked)
                {
                    ComPort.Write("get_Netzdaten\r\n");
                    result = ComPort.ReadTo(";\r\n");
                    if (result != "")
                    {
                        // Four comma-separated fields are expected; the first three are the L1–L3
                        // currents, each divided by 10 before plotting.
                        string[] datenNetz = result.Split(',');
                        String Strom_L1 = datenNetz[0];
                        String Strom_L2 = datenNetz[1];
                        String Strom_L3 = datenNetz[2];
                        String Netzwert4 = datenNetz[3];
                        try
                        {
                            if (chB_L1.Checked)
                            {
                                L1.Enabled = true;
                                L1.Points.AddXY(cntTimeTick / 2.0, Convert.ToDouble(Strom_L1) / 10.0);
                            }
                            if (chB_L2.Checked)
                            {
                                L2.Enabled = true;
                                L2.Points.AddXY(cntTimeTick / 2.0, Convert.ToDouble(Strom_L2) / 10.0);
                            }
                            if (chB_L3.Checked)
                            {
                                L3.Enabled = true;
                                L3.Points.AddXY(cntTimeTick / 2.0, Convert.ToDouble(Strom_L3) / 10.0);
                            }
                        }
                        catch (Exception ex)
                        {
                            btn_RT_Start.PerformClick();
                            MessageBox.Show(ex.Message, "Fehler/Error");
                        }
                    }
                }
                if (chB_KKT.Checked || chB_OBT.Checked || chB_MagT.Checked)
                {
                    ComPort.Write("get_Temperaturdaten\r");
                    result = ComPort.ReadTo(";\r\n");
                    if (result != "")
                    {
                        // Three fields in the order KKT, OBT, MagT, plotted without scaling.
                        string[] datenTemp = result.Split(',');
                        String kkt = datenTemp[0];
                        String obt = datenTemp[1];
                        String magt = datenTemp[2];
                        try
                        {
                            if (chB_KKT.Checked)
                            {
                                KKT.Enabled = true;
                                KKT.Points.AddXY(cntTimeTick / 2.0, Convert.ToDouble(kkt));
                            }
                            if (chB_OBT.Checked)
                            {
                                OBT.Enabled = true;
                                OBT.Points.AddXY(cntTimeTick / 2.0, Convert.ToDouble(obt));
                            }
                            if (chB_MagT.Checked)
                            {
                                MagT.Enabled = true;
                                MagT.Points.AddXY(cntTimeTick / 2.0, Convert.ToDouble(magt));
                            }
                        }
                        catch (Exception ex)
                        {
                            MessageBox.Show(ex.Message, "Fehler/Error");
                            btn_RT_Start.PerformClick();
                        }
                    }
                }
            }
            catch (Exception ex)
            {
                // Any error while talking to the port resets the run state: flag, button caption,
                // timer, connection icon, and closes the port, ignoring a failing Close, before
                // the message is shown.
                TimeTick_an = false;
                btn_RT_Start.Text = "Start";
                timer.Stop();
                timer.Enabled = false;
                pB_Verbindung.Image = Properties.Resources.COM_nichtVerbunden;
                try
                {
                    ComPort.Close();
                }catch {}
                MessageBox.Show(ex.Message, "Fehler/Error");
            }
        }

        private void chart_MouseMove(object sender, MouseEventArgs e)
        {
            var pos = e.Location;
            // MouseMove can repeat at the same position; returning early avoids clearing and
            // redrawing the tooltip without movement.
            if (prevPosition.HasValue && pos == prevPosition.Value)
                return;
            tooltip.RemoveAll();
            prevPosition = pos;
            var results = chart_Monitor.HitTest(pos.X, pos.Y, false, new ChartElementType[] { ChartElementType.DataPoint });
            foreach (var result in results)
            {
                if (result.ChartElementType == ChartElementType.DataPoint)
                {
                    // The tooltip shows the axis value under the cursor, not the hit point's
                    // stored value.
                    double y = result.ChartArea.AxisY.PixelPositionToValue(pos.Y);
                    // These two series are read against the secondary Y axis, so their value must
                    // be converted with AxisY2.
                    if ((result.Series.Name == "I Mag1") || (result.Series.Name == "I Mag2"))
                        y = result.ChartArea.AxisY2.PixelPositionToValue(pos.Y);
                    // Casting to float shortens the printed number; the tooltip sits 15 px above
                    // the cursor.
                    tooltip.Show(((float)y).ToString(), this.chart_Monitor, pos.X, pos.Y - 15);
                }
            }
        }
        #endregion
        #region SW_Freigabe
        /// <summary>
        /// SW_Freigabe1 bits 0x80 down to 0x01 map to eight checkboxes in order; SW_Freigabe2 uses
        /// only its upper four bits, 0x80 to 0x10, and its lower four are ignored.
        /// </summary>
        private void lese_SW_Freigabe()
        {
            if ((SW_Freigabe1 & 0x80) == 0x80)
                chB_EinstBasis.Checked = true;
            else
                chB_EinstBasis.Checked = false;
            if ((SW_Freigabe1 & 0x40) == 0x40)
                chB_EinstUMP.Checked = true;
            else
                chB_EinstUMP.Checked = false;
            if ((SW_Freigabe1 & 0x20) == 0x20)
                chB_EinstHK.Checked = true;
            else
                chB_EinstHK.Checked = false;
            if ((SW_Freigabe1 & 0x10) == 0x10)
                chB_EinstIO.Checked = true;
            else
                chB_EinstIO.Checked = false;
            if ((SW_Freigabe1 & 0x8) == 0x8)
                chB_EinstFernbedienung.Checked = true;
            else
                chB_EinstFernbedienung.Checked = false;
            if ((SW_Freigabe1 & 0x4) == 0x4)
                chB_EinstVersorgung.Checked = true;
            else
                chB_EinstVersorgung.Checked = false;
            if ((SW_Freigabe1 & 0x2) == 0x2)
                chB_EinstKalib.Checked = true;
            else
                chB_EinstKalib.Checked = false;
            if ((SW_Freigabe1 & 0x1) == 0x1)
                chB_EinstTempWarn.Checked = true;
            else
                chB_EinstTempWarn.Checked = false;
            if ((SW_Freigabe2 & 0x80) == 0x80)
                chB_EinstRegler.Checked = true;
            else
                chB_EinstRegler.Checked = false;
            if ((SW_Freigabe2 & 0x40) == 0x40)
                chB_EinstMonitor.Checked = true;
            else
                chB_EinstMonitor.Checked = false;
            if ((SW_Freigabe2 & 0x20) == 0x20)
                chB_EinstEvents.Checked = true;
            else
                chB_EinstEvents.Checked = false;
            if ((SW_Freigabe2 & 0x10) == 0x10)
                chB_EinstCSV.Checked = true;
            else
                chB_EinstCSV.Checked = false;

            // Also sets the group's visibility from the base settings, the same group that
            // chB_Zurueckregeln_CheckedChanged toggles; whichever runs last decides.
            if (BasisEinstellungen.Zurueckregeln == ZUSTAND.AKTIV)
                gB_Zurueckregeln.Visible = true;
            else
                gB_Zurueckregeln.Visible = false;
        }

        /// <summary>
        /// Exact inverse of lese_SW_Freigabe. Both bytes are built from zero, so the lower four
        /// bits of SW_Freigabe2 are always cleared, e.g. only Basis and CSV checked gives 0x80 and
        /// 0x10.
        /// </summary>
        private void schreibe_SW_Freigabe()
        {
            byte freigabe1 = 0, freigabe2 = 0;
            if (chB_EinstBasis.Checked) freigabe1 |= 0x80;
            if (chB_EinstUMP.Checked) freigabe1 |= 0x40;
            if (chB_EinstHK.Checked) freigabe1 |= 0x20;
            if (chB_EinstIO.Checked) freigabe1 |= 0x10;
            if (chB_EinstFernbedienung.Checked) freigabe1 |= 0x8;
            if (chB_EinstVersorgung.Checked) freigabe1 |= 0x4;
            if (chB_EinstKalib.Checked) freigabe1 |= 0x2;
            if (chB_EinstTempWarn.Checked) freigabe1 |= 0x1;
            if (chB_EinstRegler.Checked) freigabe2 |= 0x80;
            if (chB_EinstMonitor.Checked) freigabe2 |= 0x40;
            if (chB_EinstEvents.Checked) freigabe2 |= 0x20;
            if (chB_EinstCSV.Checked) freigabe2 |= 0x10;
            SW_Freigabe1 = freigabe1;
            SW_Freigabe2 = freigabe2;
        }
        #endregion
        private void cB_TextChanged(object sender, EventArgs e)
        {
            ComboBox cb = (ComboBox)sender;
            // SelectedIndex is -1 when the text matches no list item, so typed or empty text is
            // marked red.
            if (cb.SelectedIndex < 0)
                cb.BackColor = System.Drawing.Color.Red;
            else
                cb.BackColor = SystemColors.Window;
        }

        private void chB_UMP_alle_CheckedChanged(object sender, EventArgs e)
        {
            // Checking shows the group and ticks all eight option boxes; unchecking only hides the
            // group and leaves the option boxes as they are.
            if (chB_UMP_alle.Checked)
            {
                gB_UMP_alle.Visible = true;
                btn_UMP_alle_fuer_alle_uebernehmen.Visible = true;
                chB_UMP_alle_Abkling.Checked = true;
                chB_UMP_alle_Bez_auf_HK.Checked = true;
                chB_UMP_alle_Impulslaenge_max.Checked = true;
                chB_UMP_alle_Impulslaenge_min.Checked = true;
                chB_UMP_alle_Pausenzeit.Checked = true;
                chB_UMP_alle_Reg.Checked = true;
                chB_UMP_alle_VZ_Wechsel.Checked = true;
                chB_UMP_alle_ImL_gl_MagPulsT.Checked = true;
            }
            else
            {
                gB_UMP_alle.Visible = false;
                btn_UMP_alle_fuer_alle_uebernehmen.Visible = false;
            }
        }

        private void beendenToolStripMenuItem_Click(object sender, EventArgs e)
        {
            // Close() runs the form's normal closing path.
            Close();
        }

        private void btn_HK_EL_Std_16_Click(object sender, EventArgs e)
        {
            // Sixteen values descending from 100, with a different set for the 757 device than for
            // any other device type.
            if(angeschlossenesGeraet == GERAETETYP.VALVITRA757)
            {
                tB_EL_HK1.Text = "100"; tB_EL_HK2.Text = "93"; tB_EL_HK3.Text = "85";
                tB_EL_HK4.Text = "76"; tB_EL_HK5.Text = "68"; tB_EL_HK6.Text = "59";
                tB_EL_HK7.Text = "51"; tB_EL_HK8.Text = "45"; tB_EL_HK9.Text = "39";
                tB_EL_HK10.Text = "33"; tB_EL_HK11.Text = "28"; tB_EL_HK12.Text = "24";
                tB_EL_HK13.Text = "20"; tB_EL_HK14.Text = "16"; tB_EL_HK15.Text = "13";
                tB_EL_HK16.Text = "10";
            }
            else
            { 
                tB_EL_HK1.Text = "100"; tB_EL_HK2.Text = "95"; tB_EL_HK3.Text = "87";
                tB_EL_HK4.Text = "78"; tB_EL_HK5.Text = "69"; tB_EL_HK6.Text = "59";
                tB_EL_HK7.Text = "49"; tB_EL_HK8.Text = "35"; tB_EL_HK9.Text = "29";
                tB_EL_HK10.Text = "25"; tB_EL_HK11.Text = "19"; tB_EL_HK12.Text = "17";
                tB_EL_HK13.Text = "14"; tB_EL_HK14.Text = "12"; tB_EL_HK15.Text = "10";
                tB_EL_HK16.Text = "8";
                // For rated voltages under 85 V only the last four steps get lower values; this
                // applies only in the non-757 branch.
                if (magnet.Nennspannung < 85.0)
                {
                    tB_EL_HK13.Text = "11"; tB_EL_HK14.Text = "8"; tB_EL_HK15.Text = "5";
                    tB_EL_HK16.Text = "3";
                }
            }
        }

        /// <summary>
        /// Eight-step presets: steps 9 to 16 are filled with "100".
        /// </summary>
        private void btn_HK_EL_Std_8_Click(object sender, EventArgs e)
        {
            if (angeschlossenesGeraet == GERAETETYP.VALVITRA757)
            {
                tB_EL_HK1.Text = "100"; tB_EL_HK2.Text = "85"; tB_EL_HK3.Text = "70";
                tB_EL_HK4.Text = "55"; tB_EL_HK5.Text = "40"; tB_EL_HK6.Text = "30";
                tB_EL_HK7.Text = "20"; tB_EL_HK8.Text = "10"; tB_EL_HK9.Text = "100";
                tB_EL_HK10.Text = "100"; tB_EL_HK11.Text = "100"; tB_EL_HK12.Text = "100";
                tB_EL_HK13.Text = "100"; tB_EL_HK14.Text = "100"; tB_EL_HK15.Text = "100";
                tB_EL_HK16.Text = "100";
            }
            else
            {
                tB_EL_HK1.Text = "100"; tB_EL_HK2.Text = "70"; tB_EL_HK3.Text = "51";
                tB_EL_HK4.Text = "38"; tB_EL_HK5.Text = "27"; tB_EL_HK6.Text = "17";
                tB_EL_HK7.Text = "12"; tB_EL_HK8.Text = "8"; tB_EL_HK9.Text = "100";
                tB_EL_HK10.Text = "100"; tB_EL_HK11.Text = "100"; tB_EL_HK12.Text = "100";
                tB_EL_HK13.Text = "100"; tB_EL_HK14.Text = "100"; tB_EL_HK15.Text = "100";
                tB_EL_HK16.Text = "100";
            }
            // Unlike the 16-step preset, this low-voltage override runs after both branches, so it
            // also replaces steps 7 and 8 of the 757 values (20 and 10 become 8 and 3).
            if (magnet.Nennspannung < 85.0)
            {
                tB_EL_HK7.Text = "8"; tB_EL_HK8.Text = "3";
            }
        }

        private void btn_HK_EL_Std_6_Click(object sender, EventArgs e)
        {
            // Six-step preset that is the same for every device type; steps 7 to 16 are set to
            // "100".
            tB_EL_HK1.Text = "100"; tB_EL_HK2.Text = "70"; tB_EL_HK3.Text = "51";
            tB_EL_HK4.Text = "38"; tB_EL_HK5.Text = "27"; tB_EL_HK6.Text = "17";
            tB_EL_HK7.Text = "100"; tB_EL_HK8.Text = "100"; tB_EL_HK9.Text = "100";
            tB_EL_HK10.Text = "100"; tB_EL_HK11.Text = "100"; tB_EL_HK12.Text = "100";
            tB_EL_HK13.Text = "100"; tB_EL_HK14.Text = "100"; tB_EL_HK15.Text = "100";
            tB_EL_HK16.Text = "100";
        }

        /// <summary>
        /// EP presets do not depend on the device type or the rated voltage.
        /// </summary>
        private void btn_HK_EP_Std_16_Click(object sender, EventArgs e)
        {
            tB_EP_HK1.Text = "100"; tB_EP_HK2.Text = "90"; tB_EP_HK3.Text = "85";
            tB_EP_HK4.Text = "80"; tB_EP_HK5.Text = "75"; tB_EP_HK6.Text = "70";
            tB_EP_HK7.Text = "65"; tB_EP_HK8.Text = "60"; tB_EP_HK9.Text = "55";
            tB_EP_HK10.Text = "50"; tB_EP_HK11.Text = "46"; tB_EP_HK12.Text = "42";
            tB_EP_HK13.Text = "38"; tB_EP_HK14.Text = "34"; tB_EP_HK15.Text = "30";
            tB_EP_HK16.Text = "20";
        }

        private void btn_HK_EP_Std_8_Click(object sender, EventArgs e)
        {
            // Eight-step EP preset; steps 9 to 16 are "100".
            tB_EP_HK1.Text = "100"; tB_EP_HK2.Text = "80"; tB_EP_HK3.Text = "60";
            tB_EP_HK4.Text = "50"; tB_EP_HK5.Text = "45"; tB_EP_HK6.Text = "40";
            tB_EP_HK7.Text = "35"; tB_EP_HK8.Text = "20"; tB_EP_HK9.Text = "100";
            tB_EP_HK10.Text = "100"; tB_EP_HK11.Text = "100"; tB_EP_HK12.Text = "100";
            tB_EP_HK13.Text = "100"; tB_EP_HK14.Text = "100"; tB_EP_HK15.Text = "100";
            tB_EP_HK16.Text = "100";
        }

        private void btn_HK_EP_Std_6_Click(object sender, EventArgs e)
        {
            // Six-step EP preset; steps 7 to 16 are "100".
            tB_EP_HK1.Text = "100"; tB_EP_HK2.Text = "80"; tB_EP_HK3.Text = "60";
            tB_EP_HK4.Text = "50"; tB_EP_HK5.Text = "35"; tB_EP_HK6.Text = "20";
            tB_EP_HK7.Text = "100"; tB_EP_HK8.Text = "100"; tB_EP_HK9.Text = "100";
            tB_EP_HK10.Text = "100"; tB_EP_HK11.Text = "100"; tB_EP_HK12.Text = "100";
            tB_EP_HK13.Text = "100"; tB_EP_HK14.Text = "100"; tB_EP_HK15.Text = "100";
            tB_EP_HK16.Text = "100";
        }

        private void chB_Zurueckregeln_CheckedChanged(object sender, EventArgs e)
        {
            // Visibility follows the checkbox directly, with no other state involved.
            if (chB_Zurueckregeln.Checked) gB_Zurueckregeln.Visible = true;
            else gB_Zurueckregeln.Visible = false;
        }

        private void englischToolStripMenuItem_Click(object sender, EventArgs e)
        {
            // The printer picked in the dialog is copied to the device-specific document; anything
            // other than VALVITRA757 prints the 756 sheet. Cancelling prints nothing.
            if (printDialog1.ShowDialog() == DialogResult.OK)
            {
                if (angeschlossenesGeraet == GERAETETYP.VALVITRA757)
                {
                    printKofigblatt757Englisch.PrinterSettings.PrinterName = printDialog1.PrinterSettings.PrinterName;
                    printKofigblatt757Englisch.Print();
                }
                else
                {
                    printKofigblatt756Englisch.PrinterSettings.PrinterName = printDialog1.PrinterSettings.PrinterName;
                    printKofigblatt756Englisch.Print();
                }
            }
        }

        private void deutschToolStripMenuItem1_Click(object sender, EventArgs e)
        {
            // Same flow as the English menu item, using the German documents.
            if (printDialog1.ShowDialog() == DialogResult.OK)
            {
                if(angeschlossenesGeraet == GERAETETYP.VALVITRA757)
                {
                    printKofigblatt757Deutsch.PrinterSettings.PrinterName = printDialog1.PrinterSettings.PrinterName;
                    printKofigblatt757Deutsch.Print();
                }
                else
                {
                    printKofigblatt756Deutsch.PrinterSettings.PrinterName = printDialog1.PrinterSettings.PrinterName;
                    printKofigblatt756Deutsch.Print();
                }
            }
        }
    }
}
