/*
 * Turns a WaveformStream into device calls. The periods of all digital and analog channels are
 * reduced to one common cycle length, the stream's pulses are built over that many ticks, and the
 * result is sent with the repetition, final-state and start settings. PulseCount uses the same
 * cycle computation, so its count matches what SetWaveformStreamAsync sends.
 */
using PulseStreamer;
using Torvitec.Utilities.Common;
using System.Collections.Generic;
using System.Linq;
using System.Threading;
using System.Threading.Tasks;

namespace PulseStreamerApp.Model.Device
{
    // Helper methods for setting waveform streams and steady states on the device
    // and for computing the common cycle of all channels.
    public static class PulseStreamerHelpers
    {
        public static async Task SetWaveformStreamAsync(
            this PulseStreamerClient client,
            WaveformStream stream,
            CancellationToken cancellationToken = default(CancellationToken))
        {
            // Compute cycle - common to digital and analog
            var cycleTicks = CycleTicks(
                stream.Digital.Select(c => c.GetPeriod()),
                stream.Analog.Select(c => c.GetPeriod()));
            // When RepeatIndefinitely is set, -1 is passed in place of RepetitionCount.
            await client.SetStreamAsync(
                stream.GetPulses(cycleTicks),
                stream.RepeatIndefinitely ? -1 : stream.RepetitionCount,
                stream.FinalState.AsPulse(),
                stream.Start,
                cancellationToken);
        }
        
        public static int PulseCount(this WaveformStream state)
        {
            // Compute cycle - common to digital and analog
            var cycleTicks = CycleTicks(
                state.Digital.Select(c => c.GetPeriod()),
                state.Analog.Select(c => c.GetPeriod()));
            // Builds the full pulse list just to count it, so this costs as much as preparing a
            // real upload.
            return state.GetPulses(cycleTicks).Count();
        }

        public static async Task SetSteadyStateAsync(
            this PulseStreamerClient client,
            SteadyState state,
            CancellationToken cancellationToken = default(CancellationToken))
        {
            await client.SetConstantAsync(state.AsPulse(), cancellationToken);
        }

        //
        // Auxiliary and Internal members
        //
        public static long CycleTicks(
            IEnumerable<long> digitalPeriodTicks,
            IEnumerable<long> analogPeriodTicks)
        {
            // Use least common multiple to compute a common period 
            var lcm = digitalPeriodTicks
                .Where(m => m != 0)
                .Concat(analogPeriodTicks.Where(m => m != 0))
                .Aggregate(
                    1L,
                    (lcm_, next) => LeastCommonMultiple(lcm_, next));
            // Zero periods from constant channels are skipped, so with no periodic channel the
            // seed 1 remains and the result is 32. Example: periods 100 and 8 give 200, then
            // LCM(200, 32) = 800.
            return LeastCommonMultiple(lcm, 32);
        }

        static long GreatestCommonDivisor(long a, long b)
        {
            // Euclid's algorithm by remainders: the larger value is reduced modulo the smaller
            // until one becomes zero, and the other is the GCD. Example: 200 and 32 give 200 % 32
            // = 8, then 32 % 8 = 0, so it returns 8.
            while (a != 0 && b != 0)
            {
                if (a > b)
                    a %= b;
                else
                    b %= a;
            }
            if (a != 0)
                return a;
            return b;
        }

        static long LeastCommonMultiple(long a, long b)
        {
            // Multiplies before dividing, so the product a * b must fit in a long.
            return a * b / GreatestCommonDivisor(a, b);
        }
    }
}
