// Stand-in for the instrument behind the VISA stand-in: a simulated arbitrary-waveform function generator.
// It answers the commands that MainForm sends, prints each one to standard output and keeps what it was sent
// (levels, other settings, the last block's samples) where a test can read it.
using System;
using System.Collections.Generic;
using System.Globalization;
using System.Linq;
using System.Text;

namespace NationalInstruments.VisaNS
{
    public class SimulatedInstrument
    {
        static readonly Dictionary<string, SimulatedInstrument> s_Instruments = new Dictionary<string, SimulatedInstrument>();

        public double High = 0.5, Low = -0.5;
        public readonly Dictionary<string, string> Settings = new Dictionary<string, string>(StringComparer.OrdinalIgnoreCase);
        public short[] Samples;
        string s_Reply;

        // The instrument behind a resource name; it keeps its state from one session to the next.
        public static SimulatedInstrument Get(string resourceName)
        {
            lock (s_Instruments) {
                SimulatedInstrument instrument;
                if (!s_Instruments.TryGetValue(resourceName, out instrument)) {
                    instrument = s_Instruments[resourceName] = new SimulatedInstrument();
                }
                return instrument;
            }
        }

        internal void Command(string message)
        {
            string command = message.Trim();
            Console.WriteLine("VISA stub <- " + command);
            s_Reply = null;
            if (command.EndsWith("?")) {
                s_Reply = Answer(command.Substring(0, command.Length - 1).Trim().ToUpperInvariant());
                return;
            }
            int blank = command.IndexOfAny(new[] { ' ', '\t' });
            if (blank < 0) {
                return;
            }
            string header = command.Substring(0, blank).ToUpperInvariant();
            string value = command.Substring(blank + 1).Trim();
            double level;
            if ((header == "VOLT:HIGH") || (header == "VOLT:LOW")) {
                // As on a real instrument, a level that would put HIGH at or below LOW is refused.
                if (!double.TryParse(value, NumberStyles.Float, CultureInfo.InvariantCulture, out level)) {
                    return;
                }
                if ((header == "VOLT:HIGH") && (Low < level)) {
                    High = level;
                } else if ((header == "VOLT:LOW") && (level < High)) {
                    Low = level;
                }
                return;
            }
            Settings[header] = value;
        }

        string Answer(string header)
        {
            switch (header) {
                case "*IDN": return "SIMULATED,FGX-295,0,1.00\n";
                case "VOLT:HIGH": return High.ToString("G", CultureInfo.InvariantCulture) + "\n";
                case "VOLT:LOW": return Low.ToString("G", CultureInfo.InvariantCulture) + "\n";
            }
            string value;
            return Settings.TryGetValue(header, out value) ? value + "\n" : null;
        }

        internal string Read()
        {
            if (s_Reply == null) {
                throw new TimeoutException("VISA read timed out: the instrument has nothing to send.");
            }
            string reply = s_Reply;
            s_Reply = null;
            return reply;
        }

        // An IEEE 488.2 definite-length block: "<command>,#<n><count>" and count bytes of 16-bit signed samples.
        internal void Block(byte[] data)
        {
            int hash = Array.IndexOf(data, (byte)'#');
            int digits = data[hash + 1] - '0';
            int count = int.Parse(Encoding.ASCII.GetString(data, hash + 2, digits));
            int start = hash + 2 + digits;
            string order;
            bool swap = Settings.TryGetValue("FORM:BORD", out order) && (order.ToUpperInvariant() == "SWAP");
            short[] samples = new short[count / 2];
            for (int i = 0; i < samples.Length; i++) {
                byte first = data[start + (2 * i)], second = data[start + (2 * i) + 1];
                samples[i] = swap ? (short)((second << 8) | first) : (short)((first << 8) | second);
            }
            s_Reply = null;
            Samples = samples;
            Console.WriteLine("VISA stub <- " + Encoding.ASCII.GetString(data, 0, start) + " (" + samples.Length + " samples"
                + ((samples.Length == 0) ? ")" : ", first " + samples[0] + ", last " + samples[samples.Length - 1]
                + ", lowest " + samples.Min() + ", highest " + samples.Max() + ")"));
        }
    }
}
