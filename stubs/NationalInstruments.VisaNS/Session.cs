// Stand-in for NI-VISA's Session and MessageBasedSession (NationalInstruments.VisaNS), which no registry here
// serves. A session talks to one simulated instrument (SimulatedInstrument.cs) instead of a real device.
using System;

namespace NationalInstruments.VisaNS
{
    /// <summary>
    /// Routes every write, read and query of a session to one SimulatedInstrument object, with
    /// Query being a write followed by a read. Dispose only sets a flag, and after it any call that
    /// reaches the Instrument getter throws ObjectDisposedException.
    /// </summary>
    public class Session : IDisposable
    {
        readonly SimulatedInstrument s_Instrument;
        bool s_Disposed;

        internal Session(SimulatedInstrument instrument)
        {
            s_Instrument = instrument;
        }

        protected SimulatedInstrument Instrument
        {
            get {
                if (s_Disposed) {
                    throw new ObjectDisposedException(GetType().Name, "The VISA session is closed.");
                }
                return s_Instrument;
            }
        }

        public void Dispose()
        {
            s_Disposed = true;
        }
    }

    public class MessageBasedSession : Session
    {
        internal MessageBasedSession(SimulatedInstrument instrument) : base(instrument)
        {
        }

        public void Write(string command)
        {
            Instrument.Command(command);
        }

        public void Write(byte[] data)
        {
            Instrument.Block(data);
        }

        public string ReadString()
        {
            return Instrument.Read();
        }

        public string Query(string command)
        {
            Write(command);
            return ReadString();
        }
    }
}
