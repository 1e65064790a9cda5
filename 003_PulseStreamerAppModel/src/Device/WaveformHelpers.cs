/*
 * Extension methods that prepare analog sequence elements. Each ADC count is first quantized. Runs
 * of equal counts are then merged, so a sequence has fewer, longer elements.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using PulseStreamer;

namespace PulseStreamerApp.Model.Device
{
    static class WaveformHelpers
    {
        /// <summary>
        /// Keeps the sign, clamps the magnitude to 0x7FFF and clears its low four bits, so 37 gives
        /// 32, -37 gives -32 and 40000 gives 32752.
        /// </summary>
        public static AnalogSequenceElement ZeroInsignificantBits(this AnalogSequenceElement elem)
        {
            return new AnalogSequenceElement
            {
                Ticks = elem.Ticks,
                AdcCount = (Math.Sign(elem.AdcCount) * (Math.Min(Math.Sign(elem.AdcCount) * elem.AdcCount, 0x7FFF) & 0x7FF0)),
            };
        }

        /// <summary>
        /// Lazily quantizes each element, then sums Ticks over consecutive equal counts, so (Ticks,
        /// AdcCount) pairs (10,37),(5,40),(3,0) yield (15,32),(3,0).
        /// </summary>
        public static IEnumerable<AnalogSequenceElement> Compact(this IEnumerable<AnalogSequenceElement> input)
        {
            var e = from elem in input select elem.ZeroInsignificantBits();
            // The run starts at count 0, so leading zero-count elements join it.
            int currentTicks = 0;
            int currentAdc = 0;
            using (var iterator = e.GetEnumerator())
            {
                while (iterator.MoveNext())
                {
                    if (iterator.Current.AdcCount == currentAdc)
                    {
                        currentTicks += iterator.Current.Ticks;
                    }
                    else
                    {
                        // A run totalling zero ticks is dropped.
                        if (currentTicks != 0)
                        {
                            yield return new AnalogSequenceElement
                            {
                                Ticks = currentTicks,
                                AdcCount = currentAdc,
                            };
                        }

                        currentTicks = iterator.Current.Ticks;
                        currentAdc = iterator.Current.AdcCount;
                    }
                }
            }

            if (currentTicks != 0)
            {
                yield return new AnalogSequenceElement
                {
                    Ticks = currentTicks,
                    AdcCount = currentAdc,
                };
            }
        }
    }
}
