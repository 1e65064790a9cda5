using System;
using System.IO;
using System.Linq;
using System.Threading.Tasks;
using PulseStreamer;
using PulseStreamerApp.Model.Device;
using Xunit;

namespace PulseStreamerApp.Tests
{
    /// <summary>
    /// Steady state, built-in and CSV waveforms streamed through the model to the device stand-in.
    /// </summary>
    public class WaveformStreamTests : StandInTest
    {
        /// <summary>
        /// GetTempFileName creates the empty file at once; it is deleted in Dispose.
        /// </summary>
        private readonly string csvPath = Path.GetTempFileName();

        public WaveformStreamTests() : base("127.0.0.4")
        {
        }

        public override void Dispose()
        {
            base.Dispose();
            File.Delete(csvPath);
        }

        // The analog levels the device gets: ADC counts with the low four bits cleared, sign kept.
        private static int Significant(int adcCount) => Math.Sign(adcCount) * (Math.Abs(adcCount) & 0x7FF0);

        // The device's sequence unrolled to one (digi, ao0, ao1) entry per tick.
        private (uint Digi, int Ao0, int Ao1)[] Ticks() =>
            device.Sequence.Pulse.SelectMany(p => Enumerable.Repeat((p.Digi, p.Ao0, p.Ao1), (int)p.Ticks)).ToArray();

        [Fact]
        public async Task SteadyStateSetsTheConstantOutput()
        {
            // Digital maps a channel index to its state, and Analog maps a channel index to an ADC
            // count.
            var state = new SteadyState
            {
                Digital = { { 2, DigitalState.High }, { 5, DigitalState.High } },
                Analog = { { 1, Conversions.VoltageToAdcCount(-0.5) } }
            };
            await client.SetSteadyStateAsync(state);

            // Channels 2 and 5 high give 4 + 32 = 36, 0b100100; analog 0 was not set and stays 0.
            Assert.Equal(0b100100u, device.Constant.Digi);
            Assert.Equal(0, device.Constant.Ao0);
            // -0.5 V is -16384 counts, which already has its low four bits clear, so it arrives
            // unchanged.
            Assert.Equal(-16384, device.Constant.Ao1);
        }

        [Fact]
        public async Task BuiltinWaveformsStreamOneCommonCycle()
        {
            // Periods 100, 40 and 80, with the constant ignored, give a cycle of lcm(100, 40, 80,
            // 32) = 800 ticks, sent 5 times.
            var stream = new WaveformStream { RepeatIndefinitely = false, RepetitionCount = 5 };
            stream.Digital[0] = DigitalWaveform.CreateSquareWave(100, 0);
            // Period 40, high for 10 ticks from tick 5 of each period, as the (t + 35) % 40 < 10
            // check below traces: at t = 5 it gives 0, at t = 14 it gives 9.
            stream.Digital[1] = DigitalWaveform.CreatePulse(40, 10, 5);
            stream.Analog[0] = AnalogWaveform.CreateSineWave(80, 0, 16000, 0);
            // 1000 counts reach the device as 1000 & 0x7FF0 = 992.
            stream.Analog[1] = AnalogWaveform.CreateConstant(1000);
            // The final state's analog 300 arrives unchanged, unlike the streamed levels, which
            // lose their low four bits.
            stream.FinalState.Digital[2] = DigitalState.High;
            stream.FinalState.Analog[1] = 300;

            await client.SetWaveformStreamAsync(stream);

            var ticks = Ticks();
            Assert.Equal(800, ticks.Length);
            Assert.Equal(5, device.Sequence.NRuns);
            Assert.Equal(4u, device.Sequence.Final.Digi);
            Assert.Equal(300, device.Sequence.Final.Ao1);
            // With no trigger set, the stream starts immediately.
            Assert.Equal(TriggerMessage.Types.Start.Immediate, device.TriggerStart);
            // PulseCount() must predict the number of pulses the device receives.
            Assert.Equal(stream.PulseCount(), device.Sequence.Pulse.Count);
            for (var t = 0; t < ticks.Length; t++)
            {
                // The square wave of period 100 is high for ticks 0 to 49 of each period.
                Assert.Equal(t % 100 < 50, (ticks[t].Digi & 1) != 0);
                Assert.Equal((t + 35) % 40 < 10, (ticks[t].Digi & 2) != 0);
                Assert.Equal(0u, ticks[t].Digi & ~3u);
                // The sine is sampled once per 8 ticks, in the middle of each step: with integer
                // division, t / 8 * 8 + 4 makes ticks 0 to 7 all hold the value at tick 4.
                var sample = (int)Math.Round(16000 * Math.Sin(2 * Math.PI * (t / 8 * 8 + 4) / 80));
                Assert.Equal(Significant(sample), ticks[t].Ao0);
                Assert.Equal(992, ticks[t].Ao1);
            }
            // Equal neighbouring levels are merged into one pulse.
            var pulses = device.Sequence.Pulse;
            Assert.DoesNotContain(Enumerable.Range(1, pulses.Count - 1),
                i => pulses[i].Digi == pulses[i - 1].Digi && pulses[i].Ao0 == pulses[i - 1].Ao0 && pulses[i].Ao1 == pulses[i - 1].Ao1);

            // Only the run count changes, to -1.
            stream.RepeatIndefinitely = true;
            await client.SetWaveformStreamAsync(stream);
            Assert.Equal(-1, device.Sequence.NRuns);
        }

        [Fact]
        public async Task CsvRowsBecomeTheStreamedSequence()
        {
            // The header line starts with #; each row holds ticks, eight digital 0/1 columns and
            // then two analog voltages.
            File.WriteAllLines(csvPath, new[]
            {
                "# ticks, digital 0-7, analog 0-1",
                "10,1,0,0,0,0,0,0,1,0.5,-1",
                "22,0,1,0,0,0,0,0,0,0,0.25"
            });
            // LoadCsv is told 8 digital and 2 analog columns, so a row needs 1 + 8 + 2 = 11
            // fields.
            var rows = RleSequenceHelpers.LoadCsv(csvPath, 8, 2).ToList();
            var stream = new WaveformStream();
            // Each column becomes its own waveform, and the stream combines them again into
            // pulses.
            foreach (var i in Enumerable.Range(0, 8))
                stream.Digital[i] = rows.DigitalChannelAsWaveform(i);
            foreach (var i in Enumerable.Range(0, 2))
                stream.Analog[i] = rows.AnalogChannelAsWaveform(i);

            await client.SetWaveformStreamAsync(stream);

            var pulses = device.Sequence.Pulse;
            Assert.Equal(2, pulses.Count);
            // Row one: digital 0 and 7 give 1 + 128 = 129; 0.5 V is 16384, and -1 V is -32767,
            // which loses its low bits and becomes -32752.
            Assert.Equal((10u, 129u, 16384, -32752), (pulses[0].Ticks, pulses[0].Digi, pulses[0].Ao0, pulses[0].Ao1));
            // 0.25 V gives 32767 × 0.25 = 8191.75, rounded to 8192.
            Assert.Equal((22u, 2u, 0, 8192), (pulses[1].Ticks, pulses[1].Digi, pulses[1].Ao0, pulses[1].Ao1));
        }

        /// <summary>
        /// Ten fields instead of eleven, a digital value of 2, and 1.5 V above the ±1 V range each
        /// fail with the message given.
        /// </summary>
        [Theory]
        [InlineData("10,1,0,0,0,0,0,0,1,0.5", "Unexpected number of columns in CSV line .2")]
        [InlineData("10,1,0,2,0,0,0,0,1,0.5,0", "Unexpected digital channel value \"2\".")]
        [InlineData("10,1,0,0,0,0,0,0,1,0.5,1.5", "Unexpected analog channel value \"1.5\": Value out of range.")]
        public void BadCsvRowsFailWithTheirMessage(string row, string message)
        {
            File.WriteAllLines(csvPath, new[] { "# header", row });
            // ToList reads every row inside the lambda, so an error raised while enumerating is
            // caught; Throws demands exactly Exception, not a derived type.
            var error = Assert.Throws<Exception>(() => RleSequenceHelpers.LoadCsv(csvPath, 8, 2).ToList());
            Assert.StartsWith(message, error.Message);
        }

        [Fact]
        public void CycleIsTheLeastCommonMultipleOfThePeriodsAndOf32()
        {
            // Zero periods are ignored, which leaves the 32-tick minimum; lcm(100, 48, 32) = 2400
            // and lcm(3, 32) = 96.
            Assert.Equal(32, PulseStreamerHelpers.CycleTicks(new long[] { 0, 0 }, new long[] { 0 }));
            Assert.Equal(2400, PulseStreamerHelpers.CycleTicks(new long[] { 100, 0 }, new long[] { 48 }));
            Assert.Equal(96, PulseStreamerHelpers.CycleTicks(new long[] { 3 }, new long[] { 32 }));
        }

        [Fact]
        public void SquareWavesKeepEveryTickAndPulsesNoEmptySteps()
        {
            // The odd period 9 splits into 5 high and 4 low, twice over 18 ticks.
            Assert.Equal(new[] { 5, 4, 5, 4 }, DigitalWaveform.CreateSquareWave(9, 0).Sequence(18).Select(e => e.Ticks));
            // A period of 1 cannot split into two halves, yet the steps still cover exactly 32
            // ticks; Take(64) bounds the enumeration.
            Assert.Equal(32, DigitalWaveform.CreateSquareWave(1, 0).Sequence(32).Take(64).Sum(e => e.Ticks));
            Assert.Equal(32, AnalogWaveform.CreateSquareWave(1, 0, 100, 0).Sequence(32).Take(64).Sum(e => e.Ticks));
            // High before the offset, at the offset it falls to minus the amplitude.
            Assert.Equal(new[] { (3, 100), (5, -100), (4, 100) },
                AnalogWaveform.CreateSquareWave(9, 3, 100, 0).Sequence(12).Select(e => (e.Ticks, e.AdcCount)));
            // A pulse as long as its period, or of zero length, gives two full 10-tick steps over
            // 20 ticks and no empty step.
            Assert.Equal(new[] { 10, 10 }, DigitalWaveform.CreatePulse(10, 10, 0).Sequence(20).Select(e => e.Ticks));
            Assert.Equal(new[] { 10, 10 }, DigitalWaveform.CreatePulse(10, 0, 0).Sequence(20).Select(e => e.Ticks));
        }

        [Fact]
        public void TimeOffsetDelaysTheSampledShapes()
        {
            var shapes = new Func<int, AnalogWaveform>[]
            {
                offset => AnalogWaveform.CreateSineWave(80, offset, 1000, 0),
                offset => AnalogWaveform.CreateTriangleWave(80, offset, 1000, 0),
                offset => AnalogWaveform.CreateSawtoothWave(80, offset, 1000, 0)
            };
            foreach (var shape in shapes)
            {
                var plain = shape(0).Sequence(80).Select(e => e.AdcCount).ToList();
                // Over 80 ticks each shape gives 10 samples of 8 ticks. An offset of 16 ticks is
                // two samples, so the delayed sequence after skipping 2 samples matches the plain
                // one's first 8.
                Assert.Equal(plain.Take(8), shape(16).Sequence(80).Select(e => e.AdcCount).Skip(2));
            }
        }

        [Fact]
        public void VoltagesConvertToAdcCounts()
        {
            // Voltages scale by 32767 and round: 0.5 V gives 16383.5, which becomes 16384, and -1
            // V and -32767 convert both ways.
            Assert.Equal(32767, Conversions.VoltageToAdcCount(1.0));
            Assert.Equal(-32767, Conversions.VoltageToAdcCount(-1.0));
            Assert.Equal(16384, Conversions.VoltageToAdcCount(0.5));
            Assert.Equal(-1.0, Conversions.AdcCountToVoltage(-32767));
            Assert.Equal(DigitalState.High, Conversions.BoolToDigitalState(true));
            Assert.Equal(DigitalState.Low, Conversions.BoolToDigitalState(false));
        }
    }
}
