// Stand-in for NI-VISA's ResourceManager (NationalInstruments.VisaNS), which no registry here serves.
// It finds and opens the simulated instruments of SimulatedInstrument.cs instead of real VISA resources.
using System;
using System.Linq;
using System.Text.RegularExpressions;

namespace NationalInstruments.VisaNS
{
    public class ResourceManager
    {
        static readonly ResourceManager s_Local = new ResourceManager();

        public static ResourceManager GetLocalManager()
        {
            return s_Local;
        }

        // The simulated instruments whose names match the expression: '?' is one character, '*' any run.
        public string[] FindResources(string expression)
        {
            string pattern = "^" + Regex.Escape(expression).Replace("\\?", ".").Replace("\\*", ".*") + "$";
            return ResourceNames().Where(name => Regex.IsMatch(name, pattern, RegexOptions.IgnoreCase)).ToArray();
        }

        public Session Open(string resourceName)
        {
            if (!ResourceNames().Contains(resourceName)) {
                throw new ArgumentException("No such VISA resource: " + resourceName);
            }
            return new MessageBasedSession(SimulatedInstrument.Get(resourceName));
        }

        // VISA_STUB_RESOURCES names the instruments, comma-separated (set but empty: none); unset, one USB instrument.
        static string[] ResourceNames()
        {
            string list = Environment.GetEnvironmentVariable("VISA_STUB_RESOURCES");
            if (list == null) {
                return new[] { "USB0::0x0000::0x0000::SIM001::INSTR" };
            }
            return list.Split(',').Select(name => name.Trim()).Where(name => name.Length != 0).ToArray();
        }
    }
}
