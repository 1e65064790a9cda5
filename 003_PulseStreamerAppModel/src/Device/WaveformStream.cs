using PulseStreamer;
using Torvitec.Utilities.Common;
using System;
using System.Collections.Generic;
using System.Linq;

// Name Space relates to device specific content not from PulseStreamer

namespace PulseStreamerApp.Model.Device
{
    /// <summary>
    /// A stream is a datatype that consists of waveform descriptions for all channels (I/O).
    /// It can be set into the hardware by streaming provided waveform descriptions to the PulseStreamer hardware.
    /// 
    /// It contains the initial and the final state. 
    /// 
    /// <see cref="DigitalWaveform"/> are waveforms that are either low or high. 
    /// <see cref="AnalogWaveform"/> are waveforms defined in ADC counts (ADC range: [-32768, 32767]).
    /// 
    /// Other stream options are:
    /// RepeatIndefinitely: The sequence will run until stream settings change.
    /// Alternatively for repeating for a fixed number of times, set the property: <see cref="RepeatIndefinitely"/> to false and set the number
    /// of Repetitions to <see cref="RepetitionCount"/>. 
    /// 
    /// The actual stream is provided after adding waveforms and optionally the final state. 
    /// </summary>
    public class WaveformStream
    {
        public List<DigitalWaveform> Digital { get; }
        public List<AnalogWaveform> Analog { get; }
        public SteadyState InitialState { get; set; }
        public SteadyState FinalState { get; set; }
        public SteadyState UnderflowState { get; set; }
        public PulseStreamer.Start Start { get; set; }

        /// <summary>
        /// Loops the sequence, until the stream settings change. 
        /// By default set to true. When overwritten, use <see cref="RepetitionCount"/> to set the number of repetitions.
        /// </summary>
        public bool RepeatIndefinitely { get; set; }

        /// <summary>
        /// Repetitions for the sequence.
        /// The property is only in use when <see cref="RepeatIndefinitely"/> is set to false.
        /// </summary>
        public int RepetitionCount { get; set; }

        public WaveformStream()
        {
            // Every slot holds the same constant instance; this is harmless only because the
            // waveforms are read-only once built. Replace an element rather than mutating it.
            Digital = new List<DigitalWaveform>(Enumerable.Repeat(DigitalWaveform.CreateConstant(DigitalState.Low),8));
            Analog = new List<AnalogWaveform>(Enumerable.Repeat(AnalogWaveform.CreateConstant(0), 2));
            FinalState = new SteadyState();
            // Defaults: start immediately, loop forever, low outputs and 0 V final state.
            Start = Start.Immediate;
            RepeatIndefinitely = true;
            RepetitionCount = 1;
        }

        /// <summary>
        /// Merges all channel sequences into pulses whose boundaries fall wherever any channel
        /// changes. Each channel must supply exactly ticks in total, or a list empties early and
        /// First becomes null. Example: a channel with 3+5 and another with 8 yield pulses of 3 and
        /// 5.
        /// </summary>
        internal IEnumerable<Pulse> GetPulses(long ticks)
        {
            var digitalSeqs = new List<LinkedList<DigitalSequenceElement>>(
Digital.Select(x => new LinkedList<DigitalSequenceElement>(x.Sequence(ticks))));
            var analogSeqs = new List<LinkedList<AnalogSequenceElement>>(
Analog.Select(x => new LinkedList<AnalogSequenceElement>(x.Sequence(ticks).Compact())));

            // Iterate through waveform descriptions and yield results
            var counter = 0;
            while (counter < ticks)
            {
                // Shortest pulse length we need to expect in this round
                var inc = (digitalSeqs.Select(pulses => pulses.First.Value.Ticks)
                    .Concat(
analogSeqs.Select(pulses => pulses.First.Value.Ticks)))
.Min();

                var channels = digitalSeqs
                    .Select((pulses, i) => Tuple.Create(pulses.First.Value.State, (Channel)i))
                    .Where(pulse => pulse.Item1 == DigitalState.High)
                    .Select(pulse => pulse.Item2)
                    .ToList();

                // Only analog channels 0 and 1 are emitted; the Analog list must hold at least two
                // entries.
                int analog0 = analogSeqs[0].First.Value.AdcCount;
                int analog1 = analogSeqs[1].First.Value.AdcCount;

                // The state must be captured before this loop, because heads that are consumed are
                // removed here.
                foreach (var ch in digitalSeqs)
                {
                    // Shorten this pulse
                    ch.First.Value = new DigitalSequenceElement
                    {
                        State = ch.First.Value.State,
                        Ticks = ch.First.Value.Ticks - inc
                    };

                    // Remove pulse if consumed
                    if (ch.First.Value.Ticks == 0)
                        ch.RemoveFirst();
                }

                foreach (var ch in analogSeqs)
                {
                    // Shorten this pulse
                    ch.First.Value = new AnalogSequenceElement
                    {
                        AdcCount = ch.First.Value.AdcCount,
                        Ticks = ch.First.Value.Ticks - inc
                    };

                    // Remove pulse if consumed
                    if (ch.First.Value.Ticks == 0)
                        ch.RemoveFirst();
                }

                counter += inc;

                yield return new Pulse
                {
                    Channels = channels,
                    Ticks = (uint)inc,
                    Analog0 = analog0,
                    Analog1 = analog1
                };
            }
        }
    }
}
