/*
 * Checks that a PulseStreamerConfig protobuf message survives being written to a stream and parsed
 * back. A fully filled setup must compare equal after the round trip. A message holding only one
 * empty digital channel must come back with the zero member of each enum as its modes and waveform
 * type.
 */
using System.IO;
using Google.Protobuf;
using PulseStreamerApp.Model.File;
using Xunit;

namespace PulseStreamerApp.Tests
{
    public class ConfigFileTests
    {
        /// <summary>
        /// Writes with protobuf's WriteTo, then rewinds the stream before parsing; without the
        /// rewind the parser would start at the end and read an empty message.
        /// </summary>
        private static PulseStreamerConfig WriteAndRead(PulseStreamerConfig config)
        {
            using (var file = new MemoryStream())
            {
                config.WriteTo(file);
                file.Position = 0;
                return PulseStreamerConfig.Parser.ParseFrom(file);
            }
        }

        [Fact]
        public void SetupIsWrittenAndParsedBack()
        {
            var finalState = new SteadyState();
            // The final state holds three digital states, so index 2 exists for the check below,
            // and two analog ADC counts.
            finalState.DigitalChannels.Add(new[] { DigitalState.High, DigitalState.Low, DigitalState.High });
            finalState.AnalogChannels.Add(new[] { 16384, -32767 });
            var pulse = new ArbitraryPulse { Ticks = 10 };
            pulse.DigitalChannels.Add(new[] { DigitalState.Low, DigitalState.High });
            pulse.AnalogChannels.Add(new[] { 8192, 0 });
            var config = new PulseStreamerConfig
            {
                WaveformMode = WaveformMode.ArbitraryWaveforms,
                TriggerMode = TriggerMode.Hardware,
                RepeatIndefinitely = false,
                RepetitionCount = 3,
                FinalState = finalState,
                DigitalChannels = { new DigitalChannelConfig { WaveformType = DigitalWaveformType.DigitalPulse, Period = 40, Duration = 10, TimeOffset = 5 } },
                AnalogChannels = { new AnalogChannelConfig { WaveformType = AnalogWaveformType.AnalogSineWave, Amplitude = 0.5, AmplitudeOffset = -0.25, Period = 80, TimeOffset = 8 } },
                ArbitraryPulses = { pulse }
            };

            var read = WriteAndRead(config);
            // Protobuf message equality compares every field, nested and repeated ones included,
            // so this one assert covers the whole setup; the two asserts below pin single values
            // by index.
            Assert.Equal(config, read);
            Assert.Equal(DigitalState.High, read.FinalState.DigitalChannels[2]);
            Assert.Equal(AnalogWaveformType.AnalogSineWave, read.AnalogChannels[0].WaveformType);

            // The zero values of the schema are the defaults that a file leaves out.
            var defaults = WriteAndRead(new PulseStreamerConfig { DigitalChannels = { new DigitalChannelConfig() } });
            // The empty DigitalChannelConfig is still written as an entry of the repeated field,
            // so index 0 exists after parsing although none of its fields was set.
            Assert.Equal(WaveformMode.BuiltinWaveforms, defaults.WaveformMode);
            Assert.Equal(TriggerMode.Immediate, defaults.TriggerMode);
            Assert.Equal(DigitalWaveformType.DigitalOff, defaults.DigitalChannels[0].WaveformType);
        }
    }
}
