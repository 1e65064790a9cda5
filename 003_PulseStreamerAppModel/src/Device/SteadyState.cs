using PulseStreamer;
using System;
using System.Collections.Generic;
using System.Linq;

namespace PulseStreamerApp.Model.Device
{
    /// <summary>
    /// Container for digital and analog steady states (initial or final state).
    /// All digital channels by default are set to <see cref="DigitalState.Low"/>, all analog channels by default are set to 0.
    /// After instantiating, use the properties: <see cref="Digital"/> and <see cref="Analog"/> to set the desired state.
    /// </summary>
    public class SteadyState
    {
        /// <summary>
        /// Digital steady states. The steady state is represented as a list of <see cref="DigitalState"/>,
        /// whereas the first element represents the digital steady state of channel 0, the second element 
        /// represents channel 1 and so on.
        /// </summary>
        public List<DigitalState> Digital { get; }

        /// <summary>
        /// Analog steady states. The steady state is represented as a list of ints,
        /// whereas the first element represents the analog steady state of channel 0, the second element 
        /// represents channel 1.
        /// </summary>
        public List<int>Analog { get; }

        public SteadyState()
        {
            Digital = new List<DigitalState>(Enumerable.Repeat(DigitalState.Low, 8));
            Analog = new List<int>(Enumerable.Repeat(0, 2));
        }

        /// <summary>
        /// Builds a zero-length pulse; only the set of high channels and the two analog values
        /// matter for constant output.
        /// </summary>
        internal Pulse AsPulse()
        {
            var state = new Pulse
            {
                Channels = Digital
                    .Select((state_, i) => Tuple.Create(state_, (Channel)i))
                    .Where(pulse => pulse.Item1 == DigitalState.High)
                    .Select(pulse => pulse.Item2)
                    .ToList(),
                Analog0 = Analog[0],
                Analog1 = Analog[1],
                Ticks = 0 // not used
            };
            return state;
        }
    }

    /// <summary>
    /// Lets SteadyState's lists be filled as { {index, value}, ... }: each pair sets the entry at
    /// that channel index.
    /// </summary>
    public static class SteadyStateListExtensions
    {
        public static void Add<T>(this List<T> list, int index, T value)
        {
            list[index] = value;
        }
    }
}
