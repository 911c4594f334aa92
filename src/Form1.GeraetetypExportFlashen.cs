/*
 * Adapts the monitor window to the connected device generation, keeps related option checkboxes
 * consistent, exports the recorded chart series to a CSV file and runs an external flashing
 * program. checkDevice reads the delivered firmware version text and relabels and rebuilds the
 * output-function lists, series names and enabled inputs; the IN5_8 selection handler calls it
 * again so the enable state follows that choice. The CSV export walks the chart series in step
 * with the tick counter cntTimeTick, and the menu items reuse the start and export button
 * handlers. Flashing goes through ShellExecute, which returns the program's standard output.
 */
using System;
using System.Diagnostics;
using System.Collections.Generic;
using System.Drawing;
using System.IO;
using System.Text;
using System.Windows.Forms;
using System.Windows.Forms.DataVisualization.Charting;

namespace InsideVALVITRA
{
    public partial class Form1 : Form
    {
        /// <summary>
        /// Checking calibration unchecks the previous-MAG-OK option; both may still be unchecked
        /// together, since unchecking either does nothing to the other.
        /// </summary>
        private void chB_Kalib_CheckedChanged(object sender, EventArgs e)
        {
            if (chB_Kalib.Checked) chB_PREV_MAG_OK.Checked = false;
        }
        private void chB_PREV_MAG_OK_CheckedChanged(object sender, EventArgs e)
        {
            if (chB_PREV_MAG_OK.Checked) chB_Kalib.Checked = false;
        }
        /// <summary>
        /// Impulse and continuous signal are kept as exactly one checked. Unchecking impulse checks
        /// continuous, whose handler then sets impulse to false again; that raises no further event
        /// because the value does not change. Checking impulse unchecks continuous, which disables
        /// and clears auto-demagnetising.
        /// </summary>
        private void chB_MAG_Impuls_CheckedChanged(object sender, EventArgs e)
        {
            if (chB_MAG_Impuls.Checked) chB_MAG_Dauersignal.Checked = false;
            else chB_MAG_Dauersignal.Checked = true;
        }
        private void chB_MAG_Dauersignal_CheckedChanged(object sender, EventArgs e)
        {
            // Auto-demagnetising can only be chosen together with a continuous signal.
            if (chB_MAG_Dauersignal.Checked)
            {
                chB_AutoDEMAG.Enabled = true;
                chB_MAG_Impuls.Checked = false;
            }
            else
            {
                chB_AutoDEMAG.Enabled = false;
                chB_AutoDEMAG.Checked = false;
                chB_MAG_Impuls.Checked = true;
            }

        }

        /// <summary>
        /// Called again from the IN5_8 selection handler, so it must stay cheap and idempotent for
        /// the same version. Each branch keys off the first two characters of the version text
        /// only.
        /// </summary>
        private void checkDevice()
        {
            cB_Fkt_Out1_4.DisplayMember = "Text";
            cB_Fkt_Out1_4.ValueMember = "Value";

            // The firmware version prefix selects the generation: "1." means VALVITRA756, "2." means
            // VALVITRA757, anything else only changes the title. The controls are rebuilt only when the
            // generation changes, so repeated calls for the same device keep the user's edits.
            if (tB_ausgelieferte_SW_Version.Text.StartsWith("1."))
            {
                if (angeschlossenesGeraet != GERAETETYP.VALVITRA756)
                {
                    angeschlossenesGeraet = GERAETETYP.VALVITRA756;
                    // Only the 756 generation uses a start current, so the label and its box are
                    // shown together here and hidden together for 757.
                    labelStartstrom.Visible = tB_Startstrom.Visible = true;
                    label_OUT1_4.Text = "OUT1-4";
                    label_OUT5_6.Text = "OUT5-6";
                    label_IN5_8.Text = "IN5-IN8";

                    gB_Label_L1.Text = chB_L1.Text = "L1";
                    gB_Label_L2.Text = chB_L2.Text = "L2";
                    gB_Label_L3.Text = chB_L3.Text = "L3";

                    // L1 to L3 are chart series; renaming them makes the chart match what is
                    // measured, phase lines here and supply or magnet voltages for 757.
                    L1.Name = "L1"; L2.Name = "L2"; L3.Name = "L3";

                    // Items.Clear resets SelectedIndex to -1, so the index is saved first and
                    // restored afterwards. An index beyond the shorter list (4 items here, 3 for
                    // OUT5-6) is not restored and stays -1, since the setter would throw.
                    int index;
                    index = cB_Fkt_Out1_4.SelectedIndex;
                    cB_Fkt_Out1_4.Items.Clear();
                    cB_Fkt_Out1_4.Items.Insert(0, "Misc");
                    cB_Fkt_Out1_4.Items.Insert(1, "RM HK");
                    cB_Fkt_Out1_4.Items.Insert(2, "MAG1-4 MAG OK");
                    cB_Fkt_Out1_4.Items.Insert(3, "-");
                    cB_Fkt_Out1_4.SelectedIndex = index < cB_Fkt_Out1_4.Items.Count ? index : -1;

                    index = cB_Fkt_Out5_6.SelectedIndex;
                    cB_Fkt_Out5_6.Items.Clear();
                    cB_Fkt_Out5_6.Items.Insert(0, "MAG OK & DEMAG");
                    cB_Fkt_Out5_6.Items.Insert(1, "(Puls)MAG OK & DEMAG ENDE");
                    cB_Fkt_Out5_6.Items.Insert(2, "Fan");
                    cB_Fkt_Out5_6.SelectedIndex = index < cB_Fkt_Out5_6.Items.Count ? index : -1;

                    // For 756 these inputs are enabled whenever the generation changes, without
                    // the IN5_8 condition that 757 applies.
                    chB_Freigabe.Enabled = true;
                    chB_Abtippen.Enabled = true;
                    chB_PREV_MAG_OK.Enabled = true;
                    chB_PrevOK.Enabled = true;
                    chB_Kalib.Enabled = true;
                    tB_AbtippenOffset.Enabled = true;
                    tB_AbtippenSteilheit.Enabled = true;
                    cB_KKT_Sensor.Visible = true;

                    this.Text = "VALVITRA Monitor 756";
                    label_Netzfrequenz.Text = "Netzfrequenz [Hz]";
                    label_NetzfrequenzToleranz.Text = "Toleranz [%]";
                    label_OB_Warn.Visible = true;
                    tB_OBWarn.Visible = true;
                    chB_KKT.Visible = true;
                }
            }
            else if (tB_ausgelieferte_SW_Version.Text.StartsWith("2."))
            {
                if (angeschlossenesGeraet != GERAETETYP.VALVITRA757)
                {
                    angeschlossenesGeraet = GERAETETYP.VALVITRA757;
                    // The 757 generation reuses the mains frequency and tolerance fields for PWM
                    // frequency and line resistance, and drops the start current, upper-limit
                    // warning and KKT controls.
                    labelStartstrom.Visible = tB_Startstrom.Visible = false;

                    label_OUT1_4.Text = "OUT1";
                    label_OUT5_6.Text = "OUT2";
                    label_IN5_8.Text = "IN1-IN4";

                    gB_Label_L1.Text = "Versorgungsspannung";
                    gB_Label_L2.Text = "Magnetspannung +";
                    gB_Label_L3.Text = "Magnetspannung -";
                    chB_L1.Text = "UZK";
                    chB_L2.Text = "U Mag+";
                    chB_L3.Text = "U Mag-";
                    L1.Name = "UZK";
                    L2.Name = "U Mag+";
                    L3.Name = "U Mag-";
                    int index, index2;
                    index = cB_Fkt_Out1_4.SelectedIndex;
                    index2 = cB_Fkt_Out5_6.SelectedIndex;
                    cB_Fkt_Out1_4.Items.Clear();
                    cB_Fkt_Out5_6.Items.Clear();

                    // Both outputs get the same fifteen entries, so a list position means the same
                    // function on either output, for example position 10 is FAN on both.
                    string[] Items = new string[]{   "-",                       // 0
                                                     "MAG OK",                  // 1
                                                     "DEMAG",                   // 2
                                                     "MAG OK (Puls)",           // 3
                                                     "DEMAG (Puls)",            // 4
                                                     "POT",                     // 5
                                                     "ERR",                     // 6
                                                     "WARN",                    // 7
                                                     "HK < 100%",               // 8
                                                     "HK > HKmin",              // 9
                                                     "FAN",                     // 10
                                                     "MAG1 OK",                 // 11
                                                     "MAG2 OK",                 // 12
                                                     "MAG3 OK",                 // 13
                                                     "MAG4 OK"};                // 14

                    cB_Fkt_Out1_4.Items.AddRange( Items );
                    cB_Fkt_Out5_6.Items.AddRange( Items );
                    // Unlike the 756 branch, no range check is made; an index saved from the four-
                    // or three-item 756 lists, or -1, fits within these fifteen entries.
                    cB_Fkt_Out1_4.SelectedIndex = index;
                    cB_Fkt_Out5_6.SelectedIndex = index2;

                    this.Text = "VALVITRA Monitor 757";
                    label_Netzfrequenz.Text = "PWM Frequenz [kHz]";
                    label_NetzfrequenzToleranz.Text = "Leitungswiderstand [mΩ]";
                    label_OB_Warn.Visible = false;
                    tB_OBWarn.Visible = false;
                    chB_KKT.Visible = false;
                    cB_KKT_Sensor.Visible = false;
                }
                // Runs on every call for 757, not only when the generation changes. An input
                // function whose index lies below the IN5_8_OHNE_FKT member disables release,
                // tipping, previous-OK, calibration and the tipping parameters; that member and
                // any later one enables them.
                if ((FKT_IN5_8)cB_Fkt_IN5_8.SelectedIndex < FKT_IN5_8.IN5_8_OHNE_FKT)
                {
                    chB_Freigabe.Enabled = false;
                    chB_Abtippen.Enabled = false;
                    chB_PREV_MAG_OK.Enabled = false;
                    chB_PrevOK.Enabled = false;
                    chB_Kalib.Enabled = false;
                    tB_AbtippenOffset.Enabled = false;
                    tB_AbtippenSteilheit.Enabled = false;
                }
                else
                {
                    chB_Freigabe.Enabled = true;
                    chB_Abtippen.Enabled = true;
                    chB_PREV_MAG_OK.Enabled = true;
                    chB_PrevOK.Enabled = true;
                    chB_Kalib.Enabled = true;
                    tB_AbtippenOffset.Enabled = true;
                    tB_AbtippenSteilheit.Enabled = true;
                }
                // Forces an immediate repaint so the relabelled controls show at once.
                this.Refresh();
            }
            else
            {
                // An unknown version prefix leaves the generation and all controls as they were
                // and only marks the title.
                this.Text = "VALVITRA Monitor ?";
            }
        }
        private void cB_Fkt_IN5_8_SelectedIndexChanged(object sender, EventArgs e)
        {
            // Recomputing the whole device state is how the 757 enable rules pick up the new input
            // function; with an unchanged version the generation rebuild is skipped.
            checkDevice();          
        }

        private void tB_Netzfrequenz_TextChanged(object sender, System.EventArgs e)
        {
            // The field means PWM frequency only on 757, so on 756 its colour is never changed
            // here. Values 0 and 1 turn it red, 2 to 65535 white; empty, non-numeric, negative or
            // larger values make the conversion throw and also turn it red.
            if (angeschlossenesGeraet == GERAETETYP.VALVITRA757)
            {
                try
                {
                    if (Convert.ToUInt16(tB_Netzfrequenz.Text) > 1)
                        tB_Netzfrequenz.BackColor = System.Drawing.Color.White;
                    else tB_Netzfrequenz.BackColor = System.Drawing.Color.Red;
                }
                catch
                {
                    tB_Netzfrequenz.BackColor = System.Drawing.Color.Red;
                }
            }
        }
        private void btn_RT_CSV_Click(object sender, EventArgs e)
        {
            // Without any recorded tick there is nothing to export, so no dialog is shown.
            if (cntTimeTick == 0) return;

            char SEPERATOR = ';';

            string str = String.Empty;
            saveFileDialogCSV.Filter = "Tabelle (*.csv)|*.csv";
            saveFileDialogCSV.FileName = "VALVITRA_" + tB_Geraetenummer.Text.Trim() + ".csv";

            //FILENAMES ESCAPEN
            saveFileDialogCSV.FileName = String.Join("_", saveFileDialogCSV.FileName.Split(System.IO.Path.GetInvalidFileNameChars()));

            if ((saveFileDialogCSV.ShowDialog() == DialogResult.OK) && (saveFileDialogCSV.FileName != ""))
            {
                DateTime date = DateTime.Now;
                //Kopfzeile schreiben
                str = date.ToString("dd.MM.yyyy") + "\r\nAuftragsnummer: " + SEPERATOR.ToString() + tB_Auftragsnummer.Text + "\r\nGerätenummer:" + SEPERATOR.ToString() + tB_Geraetenummer.Text + "\r\n\r\n";
                
                str += "Time" + SEPERATOR.ToString();
                // A series becomes a column only when its point count equals cntTimeTick; the same
                // test is repeated per row below, so header cells and data cells stay aligned and
                // a shorter or longer series is left out entirely.
                if ((int)cntTimeTick == MagT.Points.Count)  str += chB_MagT.Text + " [°C]" + SEPERATOR.ToString();
                if ((int)cntTimeTick == OBT.Points.Count)   str += chB_OBT.Text + " [°C]" + SEPERATOR.ToString();
                if ((int)cntTimeTick == KKT.Points.Count)   str += chB_KKT.Text + " [°C]" + SEPERATOR.ToString();
                if ((int)cntTimeTick == L1.Points.Count)    str += chB_L1.Text + " [V]" + SEPERATOR.ToString();
                if ((int)cntTimeTick == L2.Points.Count)    str += chB_L2.Text + " [V]" + SEPERATOR.ToString();
                if ((int)cntTimeTick == L3.Points.Count)    str += chB_L3.Text + " [V]" + SEPERATOR.ToString();
                if ((int)cntTimeTick == UMag.Points.Count)  str += chB_UMag.Text + " [V]" + SEPERATOR.ToString();
                if ((int)cntTimeTick == I1.Points.Count)   str += chB_I1.Text  + " [A]" + SEPERATOR.ToString();
                if ((int)cntTimeTick == I2.Points.Count)   str += chB_I2.Text + " [A]" + SEPERATOR.ToString();
                str += "\r\n";

                for(int t = 0; t < (int)cntTimeTick; t++)
                {
                    // Rows are timed backwards from the export moment at 500 ms steps: with
                    // cntTimeTick 4, row 0 is now minus 2000 ms and the last row now minus 500 ms,
                    // shown to tenths of a second.
                    str += date.AddMilliseconds((t - (int)cntTimeTick) * 500).ToString("HH:mm:ss,f") + SEPERATOR.ToString();

                    // Values are formatted with the current culture, and every row ends with a
                    // trailing separator.
                    if ((int)cntTimeTick == MagT.Points.Count) str += MagT.Points[t].YValues[0].ToString() + SEPERATOR.ToString();
                    if ((int)cntTimeTick == OBT.Points.Count)  str += OBT.Points[t].YValues[0].ToString() + SEPERATOR.ToString();
                    if ((int)cntTimeTick == KKT.Points.Count)  str += KKT.Points[t].YValues[0].ToString() + SEPERATOR.ToString();
                    if ((int)cntTimeTick == L1.Points.Count)   str += L1.Points[t].YValues[0].ToString() + SEPERATOR.ToString();
                    if ((int)cntTimeTick == L2.Points.Count)   str += L2.Points[t].YValues[0].ToString() + SEPERATOR.ToString();
                    if ((int)cntTimeTick == L3.Points.Count)   str += L3.Points[t].YValues[0].ToString() + SEPERATOR.ToString();
                    if ((int)cntTimeTick == UMag.Points.Count) str += UMag.Points[t].YValues[0].ToString() + SEPERATOR.ToString();
                    if ((int)cntTimeTick == I1.Points.Count)  str += I1.Points[t].YValues[0].ToString() + SEPERATOR.ToString();
                    if ((int)cntTimeTick == I2.Points.Count)  str += I2.Points[t].YValues[0].ToString() + SEPERATOR.ToString();
                    str += "\r\n";
                }
                try
                {
                    // The stream comes from the dialog, which opens the chosen file; closing the
                    // writer also closes it. An open or locked file lands in the catch, and the
                    // user is told in German and English.
                    StreamWriter sw = new StreamWriter(saveFileDialogCSV.OpenFile(), Encoding.UTF8);
                    sw.WriteLine(str);
                    sw.Close();
                }
                catch (System.Exception EE)
                {
                    MessageBox.Show("Datei noch offen\r\nFile already opened\r\n" + EE.Message, "Dateifehler / File error ");
                }
            }
        }

        private void startToolStripMenuItem_Click(object sender, EventArgs e)
        {
            // All series checkboxes are switched together, off while ticking is on and on
            // otherwise, before the start handler runs, so it sees the new selection.
            if (TimeTick_an)
            {
                chB_MagT.Checked = false;
                chB_OBT.Checked = false;
                chB_KKT.Checked = false;

                chB_L1.Checked = false;
                chB_L2.Checked = false;
                chB_L3.Checked = false;
                chB_UMag.Checked = false;
                chB_I1.Checked = false;
                chB_I2.Checked = false;
            }
            else
            {
                chB_MagT.Checked = true;
                chB_OBT.Checked = true;
                chB_KKT.Checked = true;

                chB_L1.Checked = true;
                chB_L2.Checked = true;
                chB_L3.Checked = true;
                chB_UMag.Checked = true;
                chB_I1.Checked = true;
                chB_I2.Checked = true;
            }
            btn_RT_Start_Click(btn_RT_Start, System.EventArgs.Empty);
        }

        private void cSVExportToolStripMenuItem_Click(object sender, EventArgs e)
        {
            // Going through the button handler keeps the empty-recording guard and file dialog
            // identical for the menu.
            btn_RT_CSV_Click(btn_RT_CSV, System.EventArgs.Empty);
        }

        private void flashSafetyToolStripMenuItem_Click(object sender, EventArgs e)
        {
            // Starts from the stored install path; the loop retries until the flasher launches or
            // the user cancels.
            string installPfad = Properties.Settings.Default.instPfadSafetyFlashProg;
            OpenFileDialog dlgOpenFilePath = new OpenFileDialog();
            while (true)
            {
                try
                {
                    // The arguments are fixed, naming a script file and options for the flasher;
                    // only the program path can change between tries.
                    string ausgabe = ShellExecute(installPfad, "-w I:\\Elektronik\\Software\\VALVITRAMonitor\\Sonderkonfigurationen\\756\\Flashen\\Safety.txt -v -g -z [VCC]");
                    MessageBox.Show(ausgabe, "Flashing");
                    // The path is stored in the settings only after a launch that threw nothing,
                    // so a wrong path chosen in the dialog is never saved.
                    Properties.Settings.Default.instPfadSafetyFlashProg = installPfad;
                    Properties.Settings.Default.Save();
                    
                }
                catch (Exception EE)
                {
                    DialogResult BoxResult = MessageBox.Show(
                        EE.Message + "\r\nMSPFlasher.exe wurde nicht gefunden. Bitte geben" +
                        " Sie den Installationspfad an, installieren Sie das Programm oder starten Sie das Programm manuell",
                        "Programmierprogramm MSPFlasher.exe nicht gefunden/\r\nMSPFlasher.exe not found. install the program, change the deposited installation path or start the program manualy.\r\n\r\nMöchten Sie den Installationspfad angeben?/Do you wont to change the deposite installation path?",
                        MessageBoxButtons.OKCancel
                        );
                    // If the user confirms but then cancels the file dialog, installPfad stays
                    // unchanged and the next pass tries the same path again.
                    if (BoxResult == DialogResult.OK)
                    {
                        dlgOpenFilePath.Filter = "Ausführbare Datei (*.exe)|*.exe";
                        dlgOpenFilePath.FileName = "";
                        if (dlgOpenFilePath.ShowDialog() == DialogResult.OK)
                        {
                            installPfad = dlgOpenFilePath.FileName;
                        }
                    }
                    else break;
                    continue;
                }
                break;
            }
        }

        // für das Programmieren benötigte Funktionen
        public static string ShellExecute(string cmd, string args)
        {
            Process process = new Process();
            ProcessStartInfo startInfo = new ProcessStartInfo();

            startInfo.FileName = cmd;
            startInfo.Arguments = args;
            startInfo.CreateNoWindow = true;
            startInfo.RedirectStandardOutput = true;
            // Redirecting output requires UseShellExecute to be false, so the program is started
            // directly instead of through the shell.
            startInfo.UseShellExecute = false;
            process.StartInfo = startInfo;
            process.Start();

            StreamReader results = process.StandardOutput;
            // The output is read before waiting, or a program filling the pipe would never exit.
            // Returns only standard output; error output is not captured.
            string ausgabe = results.ReadToEnd();
            process.WaitForExit();
            process.Dispose();
            return ausgabe;
        }

        /// <summary>
        /// Standard form cleanup: the designer container exists only when components were created,
        /// hence the null check, and base cleanup runs in every case.
        /// </summary>
        protected override void Dispose(bool disposing)
        {
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

    }
}
