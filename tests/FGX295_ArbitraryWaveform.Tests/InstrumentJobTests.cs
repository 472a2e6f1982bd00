/*
 * Checks the instrument side of the form against the simulated device that the VISA session talks
 * to. It covers connecting and disconnecting, the scaled waveform samples, the level and frequency
 * settings, output switching and free commands. The device object is static and shared by every
 * test here. Tests therefore clear the samples or settings they are about to check, or set the
 * levels they start from, before acting.
 */
using System;
using System.Linq;
using NationalInstruments.VisaNS;
using Xunit;

namespace FGX295_ArbitraryWaveform.Tests
{
    public class InstrumentJobTests
    {
        /// <summary>
        /// The resource the simulated device answers to, which Connect is expected to show in the
        /// USB id label.
        /// </summary>
        const string Resource = "USB0::0x0000::0x0000::SIM001::INSTR";
        /// <summary>
        /// Fetched once by resource name, so the tests inspect the same device object that the
        /// form's session writes to.
        /// </summary>
        static readonly SimulatedInstrument Instrument = SimulatedInstrument.Get(Resource);

        static FormDriver Connected()
        {
            // Connect comes before LoadSample, because the send group only becomes enabled once
            // data is loaded while connected.
            FormDriver driver = new FormDriver();
            driver.Click("NiVisa_Connect_bt_Click");
            driver.LoadSample();
            return driver;
        }

        static bool[] InstrumentControlsEnabled(FormDriver driver)
        {
            return new[] { "NiVisa_Cutting_bt", "NiVisa_Send_bt", "NiVisa_Receive_bt", "NiVisa_Fgx295_On_bt", "NiVisa_Fgx295_Off_bt" }
                .Select(control => driver[control].Enabled).ToArray();
        }

        [Fact]
        public void ConnectFindsTheInstrumentAndDisconnectDisablesItsControls()
        {
            using (FormDriver driver = new FormDriver()) {
                driver.Click("NiVisa_Connect_bt_Click");
                Assert.Equal(Resource, driver["NiVisa_UsbId_lbl"].Text);
                Assert.DoesNotContain(false, InstrumentControlsEnabled(driver));
                Assert.False(driver["GraphSendData_grp"].Enabled);
                driver.LoadSample();
                Assert.True(driver["GraphSendData_grp"].Enabled);
                Assert.True(driver["PatternDataSend_bt"].Enabled);

                driver.Click("NiVisa_Cutting_bt_Click");
                Assert.Equal("", driver["NiVisa_UsbId_lbl"].Text);
                Assert.DoesNotContain(true, InstrumentControlsEnabled(driver));
                Assert.False(driver["GraphSendData_grp"].Enabled);

                // .NET deletes a variable set empty, so the only instrument here is one that is not on USB.
                Environment.SetEnvironmentVariable("VISA_STUB_RESOURCES", "GPIB0::1::INSTR");
                try {
                    Assert.Equal("FGX-295 を認識できません", driver.Messages(() => driver.Click("NiVisa_Connect_bt_Click")));
                } finally {
                    // Clearing the variable in finally restores the default device list even when
                    // the assertion fails, so later connects find the USB instrument again.
                    Environment.SetEnvironmentVariable("VISA_STUB_RESOURCES", null);
                }
                Assert.Equal("", driver["NiVisa_UsbId_lbl"].Text);
                Assert.DoesNotContain(true, InstrumentControlsEnabled(driver));
            }
        }

        [Fact]
        public void WaveformSendScalesEachRowOfTheRunOntoTheDacRange()
        {
            using (FormDriver driver = Connected()) {
                driver.Click("PatternDataSend_bt_Click");
                Assert.Equal("NORM", Instrument.Settings["FORM:BORD"]);
                // The five samples are column one's run from No 2 to 6. The range -2..8 has
                // midpoint 3 and half-span 5, so -2 maps to -8191, 8 to 8191 and 3 to about 0.
                Assert.Equal(5, Instrument.Samples.Length);
                Assert.Equal(-8191, Instrument.Samples[1]);
                Assert.Equal(8191, Instrument.Samples[2]);
                Assert.InRange(Instrument.Samples[0], -1, 1);

                driver["LevelFilx_Max_txt"].Text = "18";
                driver["LevelFilx_Min_txt"].Text = "-12";
                driver.Field<System.Windows.Forms.CheckBox>("LevelFilx_chk").Checked = true;
                driver.Click("PatternDataSend_bt_Click");
                Assert.InRange(Instrument.Samples[0], -1, 1);
                // With the fixed range 18..-12, the midpoint is still 3 but the half-span is 15,
                // so -2 gives -5/15 of 8191, about -2730.
                Assert.InRange(Instrument.Samples[1], -2731, -2729);
                Assert.InRange(Instrument.Samples[2], 2729, 2731);

                // A cell edited after the load to far beyond the scaling range is sent as the top of the range.
                driver.Grid[0, 3].Value = "200";
                driver.Click("PatternDataSend_bt_Click");
                // Scaled, 200 would be (200-3)/15 × 8191, about 107575, so the value is limited to
                // 8191.
                Assert.Equal(8191, Instrument.Samples[2]);
            }
        }

        [Fact]
        public void WaveformSendStopsAtACellThatIsNotANumber()
        {
            using (FormDriver driver = Connected()) {
                driver.Grid[0, 3].Value = "x";
                Instrument.Samples = null;
                Instrument.Settings.Remove("FREQUENCY");
                // Row index 3 is reported as No 4. The check runs before any write, so neither
                // samples nor frequency reach the device.
                Assert.StartsWith("4行目に実数値に変換できないデータがあります。", driver.Messages(() => driver.Click("Pattern_Parameters_Send_bt_Click")));
                Assert.Null(Instrument.Samples);
                Assert.False(Instrument.Settings.ContainsKey("FREQUENCY"));
            }
        }

        [Fact]
        public void ParameterSendSetsLevelsThatCrossTheCurrentOnesAndTheFrequency()
        {
            using (FormDriver driver = Connected()) {
                // Each array is the device's current high and low, then the new high and low. The
                // cases cover a new pair wholly below, wholly above and overlapping the current
                // one, and all must end at the new values.
                foreach (double[] levels in new[] { new double[] { 5, 2, 1, 0 }, new double[] { -6, -8, -1, -3 }, new double[] { 2, 1, 1, 0 }, new double[] { -1, -2, 0, -1 } }) {
                    Instrument.High = levels[0];
                    Instrument.Low = levels[1];
                    driver["VoltHighDat_txt"].Text = levels[2].ToString();
                    driver["VoltLowDat_txt"].Text = levels[3].ToString();
                    driver.Click("ParametersDataSend_bt_Click");
                    Assert.Equal(levels[2], Instrument.High);
                    Assert.Equal(levels[3], Instrument.Low);
                }
                // The frequency of 2 is the reciprocal of the 0.5 period that the sample gives.
                Assert.Equal("2", Instrument.Settings["FREQUENCY"]);
                Assert.Equal("USER", Instrument.Settings["FUNC"]);
                Assert.Equal("VOLATILE", Instrument.Settings["FUNC:USER"]);
                Assert.Equal("NORM", Instrument.Settings["OUTPUT:POLARITY"]);

                Instrument.Samples = null;
                Instrument.Settings.Remove("FREQUENCY");
                // The combined button sends both the five samples and the frequency.
                driver.Click("Pattern_Parameters_Send_bt_Click");
                Assert.Equal(5, Instrument.Samples.Length);
                Assert.Equal("2", Instrument.Settings["FREQUENCY"]);
            }
        }

        [Fact]
        public void OnAndOffSwitchTheOutput()
        {
            using (FormDriver driver = Connected()) {
                driver.Click("NiVisa_Fgx295_On_bt_Click");
                Assert.Equal("ON", Instrument.Settings["OUTP"]);
                driver.Click("NiVisa_Fgx295_Off_bt_Click");
                Assert.Equal("OFF", Instrument.Settings["OUTP"]);
            }
        }

        [Fact]
        public void FreeCommandsWriteAndReadBackAndAnUnansweredQueryShowsTheReadError()
        {
            using (FormDriver driver = Connected()) {
                driver.Click("NiVisa_Receive_bt_Click");
                Assert.Contains("FGX-295", driver["NiVisa_ReadData_txt"].Text);

                driver["NiVisa_WriteData_txt"].Text = "PHAS 90";
                driver.Click("NiVisa_Send_bt_Click");
                driver["NiVisa_WriteData_txt"].Text = "phas?";
                driver.Click("NiVisa_Receive_bt_Click");
                // The lower-case query reads back the phase set by the upper-case command.
                Assert.Equal("90", driver["NiVisa_ReadData_txt"].Text);

                driver["NiVisa_WriteData_txt"].Text = "SWE?";
                // A query the device never answers reports the read timeout and leaves the reply
                // box empty.
                Assert.Contains("timed out", driver.Messages(() => driver.Click("NiVisa_Receive_bt_Click")));
                Assert.Equal("", driver["NiVisa_ReadData_txt"].Text);
            }
        }
    }
}
