// Stand-in for the magnet controller: not the device, but a plain program that lets the
// program's own code run. It speaks the device's serial protocol on its standard input and
// output (socat puts it behind a pseudo terminal, see stubs/start_mit_geraet.sh) and holds the
// six 257-byte blocks (256 data bytes and the low byte of their sum) in memory.
//
// Start: mono Geraet.exe [--version 1.2.0] [--basis F] [--magnet F] [--umpol F] [--hk F]
//                        [--kalib F] [--events F]
// A block whose file is named starts from that file, every other one from zeros. A version
// beginning "1." is the 756 kind, "2." the 757 kind.
//
// Commands (each ends in \r; a \n after it is skipped):
//   GeraeteInfo               -> "<order number>,<device number>,<version>,OK\r" from the
//                                settings block (device number bytes 20..35, order 36..51)
//   get_EEBasisdaten, get_EEMagnetdaten, get_EEUmpoldaten, get_EEHaftkraftdaten,
//   get_EEKalibrierdaten, get_EEEreignisdaten
//                             -> the block, 257 bytes
//   set_EEBasidaten, set_EEMagnetdaten, set_EEUmpoldaten, set_EEHKDaten, set_EEKalibrierdaten
//                             -> "EMPFANGSBEREIT\r", takes 257 bytes, keeps them if the checksum
//                                fits ("OK\r", event EEProm write), else "Fehler: Checksumme\r"
//   set_EEPromSpeichern       -> keeps all blocks (into their files, if named), event EEProm write
//   set_MAG, set_DEMAG, set_AUS, set_QUIT, set_CALIB
//                             -> remote control: magnetise (event MAG), demagnetise (DEMAG),
//                                off, acknowledge (Quit), calibrate (Calibrate); "OK\r"
//   set_ADC_Null              -> the present raw readings become the zero points of the
//                                calibration block; "OK\r"
//   get_Magnetdaten           -> "U,I1,I2;\r\n" magnet voltage in 0.1 V, currents in 0.01 A
//   get_Netzdaten             -> "L1,L2,L3,f;\r\n" supply values in 0.1 units and frequency
//   get_Temperaturdaten       -> "heat sink,onboard,magnet;\r\n" in °C
// Anything else is answered with "Fehler: unbekannter Befehl\r".
using System;
using System.Collections.Generic;
using System.IO;
using System.Text;

namespace Geraet
{
    class Program
    {
        const int Groesse = 257;
        // Event codes: 0x80 | 1-based index of the event texts of the program.
        const byte RESTART = 0x81, QUIT = 0x82, CALIBRATE = 0x83, MAG = 0x84, DEMAG = 0x85, EEPROM_WRITE = 0x86;

        static readonly string[] Namen = { "basis", "magnet", "umpol", "hk", "kalib", "events" };
        static readonly Dictionary<string, byte[]> Block = new Dictionary<string, byte[]>();
        static readonly Dictionary<string, string> Datei = new Dictionary<string, string>();
        static string Version = "1.2.0";
        static bool magnetisiert;
        static Stream ein, aus;

        static int Main(string[] args)
        {
            for (int i = 0; i + 1 < args.Length; i += 2)
            {
                string name = args[i].TrimStart('-');
                if (name == "version") Version = args[i + 1];
                else if (Array.IndexOf(Namen, name) >= 0) Datei[name] = args[i + 1];
                else { Console.Error.WriteLine("unbekannte Option " + args[i]); return 2; }
            }
            foreach (string name in Namen)
            {
                byte[] b = new byte[Groesse];
                if (Datei.ContainsKey(name) && File.Exists(Datei[name]))
                    Array.Copy(File.ReadAllBytes(Datei[name]), b, Groesse);
                else
                    Pruefsumme(b);
                Block[name] = b;
            }
            Ereignis(RESTART);

            ein = Console.OpenStandardInput();
            aus = Console.OpenStandardOutput();
            string befehl;
            while ((befehl = LeseBefehl()) != null)
                Bearbeite(befehl);
            return 0;
        }

        static void Bearbeite(string befehl)
        {
            switch (befehl)
            {
                case "GeraeteInfo":
                    Antwort(Text(Block["basis"], 36) + "," + Text(Block["basis"], 20) + "," + Version + ",OK\r");
                    break;
                case "get_EEBasisdaten": Sende(Block["basis"]); break;
                case "get_EEMagnetdaten": Sende(Block["magnet"]); break;
                case "get_EEUmpoldaten": Sende(Block["umpol"]); break;
                case "get_EEHaftkraftdaten": Sende(Block["hk"]); break;
                case "get_EEKalibrierdaten": Sende(Block["kalib"]); break;
                case "get_EEEreignisdaten": Sende(Block["events"]); break;
                case "set_EEBasidaten": Empfange("basis"); break;
                case "set_EEMagnetdaten": Empfange("magnet"); break;
                case "set_EEUmpoldaten": Empfange("umpol"); break;
                case "set_EEHKDaten": Empfange("hk"); break;
                case "set_EEKalibrierdaten": Empfange("kalib"); break;
                case "set_EEPromSpeichern":
                    Ereignis(EEPROM_WRITE);
                    foreach (var d in Datei)
                        File.WriteAllBytes(d.Value, Block[d.Key]);
                    Antwort("OK\r");
                    break;
                case "set_MAG": magnetisiert = true; Ereignis(MAG); Antwort("OK\r"); break;
                case "set_DEMAG": magnetisiert = false; Ereignis(DEMAG); Antwort("OK\r"); break;
                case "set_AUS": magnetisiert = false; Antwort("OK\r"); break;
                case "set_QUIT": Ereignis(QUIT); Antwort("OK\r"); break;
                case "set_CALIB": Ereignis(CALIBRATE); Antwort("OK\r"); break;
                case "set_ADC_Null":
                    // Six channels of six bytes (zero point high byte first, then the gain), in
                    // the order L1, L2, L3, U, I1, I2; only the zero points are replaced.
                    byte[] k = Block["kalib"];
                    for (int kanal = 0; kanal < 6; kanal++)
                    {
                        int roh = Rohwert(kanal);
                        k[kanal * 6] = (byte)(roh >> 8);
                        k[kanal * 6 + 1] = (byte)roh;
                    }
                    Pruefsumme(k);
                    Antwort("OK\r");
                    break;
                case "get_Magnetdaten":
                    Antwort(Wort(Block["magnet"], 5) * 10 * An() + "," + Wort(Block["magnet"], 7) * 10 * An() + ","
                            + Wort(Block["magnet"], 64 + 7) * 10 * An() + ";\r\n");
                    break;
                case "get_Netzdaten":
                    int netz = Wort(Block["basis"], 64) * 10;
                    Antwort(netz + "," + netz + "," + netz + "," + Block["basis"][67] + ";\r\n");
                    break;
                case "get_Temperaturdaten":
                    Antwort((25 + 5 * An()) + "," + 30 + "," + (25 + 10 * An()) + ";\r\n");
                    break;
                default:
                    Antwort("Fehler: unbekannter Befehl\r");
                    break;
            }
        }

        static int An() { return magnetisiert ? 1 : 0; }

        /// <summary>Raw ADC reading of a channel at rest: mid-scale with a little noise.</summary>
        static int Rohwert(int kanal)
        {
            return 2048 + (Environment.TickCount / 100 + 3 * kanal) % 9 - 4;
        }

        static int Wort(byte[] b, int i) { return (b[i] << 8) | b[i + 1]; }

        static string Text(byte[] b, int von)
        {
            var sb = new StringBuilder();
            for (int i = von; i < von + 16; i++) sb.Append((char)b[i]);
            return sb.ToString();
        }

        static void Empfange(string name)
        {
            Antwort("EMPFANGSBEREIT\r");
            byte[] neu = new byte[Groesse];
            int gelesen = 0;
            while (gelesen < Groesse)
            {
                int n = ein.Read(neu, gelesen, Groesse - gelesen);
                if (n <= 0) Environment.Exit(0);
                gelesen += n;
            }
            int summe = 0;
            for (int i = 0; i < 256; i++) summe += neu[i];
            if ((summe & 0xFF) != neu[256])
            {
                Antwort("Fehler: Checksumme\r");
                return;
            }
            Block[name] = neu;
            Ereignis(EEPROM_WRITE);
            Antwort("OK\r");
        }

        /// <summary>Writes an event into the ring of slots 1..255; byte 0 points past the newest.</summary>
        static void Ereignis(byte code)
        {
            byte[] e = Block["events"];
            int ptr = e[0] == 0 ? 1 : e[0];
            e[ptr] = code;
            ptr++;
            if (ptr > 255) ptr = 1;
            e[0] = (byte)ptr;
            Pruefsumme(e);
        }

        static void Pruefsumme(byte[] b)
        {
            int summe = 0;
            for (int i = 0; i < 256; i++) summe += b[i];
            b[256] = (byte)summe;
        }

        static string LeseBefehl()
        {
            var sb = new StringBuilder();
            while (true)
            {
                int c = ein.ReadByte();
                if (c < 0) return null;
                if (c == '\r') return sb.ToString();
                if (c != '\n') sb.Append((char)c);
            }
        }

        static void Sende(byte[] b)
        {
            aus.Write(b, 0, b.Length);
            aus.Flush();
        }

        static void Antwort(string text)
        {
            Sende(Encoding.ASCII.GetBytes(text));
        }
    }
}
