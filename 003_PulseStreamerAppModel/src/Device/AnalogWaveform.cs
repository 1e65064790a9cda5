using System;
using System.Collections.Generic;
using System.Linq;
using static Torvitec.Utilities.Common.EnumerableHelpers;

namespace PulseStreamerApp.Model.Device
{
    /// <summary>
    /// An analog waveform describes timing data of a periodic or non periodic analog signal.
    /// It is composed of one or multiple <see cref="AnalogSequenceElement"/> objects.
    /// The amplitude of the analog signal is given by ADC counts.
    /// 
    /// Use one of the available create methods to select a specific <see cref="AnalogWaveform"/>.
    /// Use <see cref="DigitalWaveform"/> to create digital waveforms.
    /// 
    /// To set the analog waveform on an <see cref="WaveformStream"/>, use the <see cref="WaveformStream.Analog"/>
    /// collection. The analog channel index is given by the 0-based index within the collection.
    /// </summary>
    public abstract class AnalogWaveform
    {
        /// <summary>
        /// Defines the analog waveform in terms of one or multiple consecutive analog waveform descriptions. 
        /// Use this method after instantiating an analog waveform with the create methods.
        /// 
        /// The function returns a sequence of analog sequence elements. For the digital equivalent check: <see cref="DigitalWaveform.Sequence(long)"/>. 
        /// </summary>
        /// <param name="ticks">The returned sequence will have a duration of X clock ticks. The number of clock ticks depend
        /// on the duration of the <see cref="WaveformStream"/>.  
        /// 
        /// The cycle period will be fitted to the supplied ticks. It is not possible to change an infinite duration to a finite 
        /// sequence length and vice versa. </param>
        /// <returns>A sequence series of analog waveform descriptions take by <see cref="AnalogSequenceElement"/>.</returns>
        public abstract IEnumerable<AnalogSequenceElement> Sequence(long ticks);

        /// <summary>
        /// Returns the period of the analog waveform. If the analog waveform does not have a period
        /// the method returns 0 (this corresponds to an infinitely running waveform). 
        /// This is necessary for synchronizing all digital and analog waveforms on a <see cref="WaveformStream"/> instance.   
        /// </summary>
        public abstract long GetPeriod();

        /// <summary>
        /// Creates a constant analog waveform.
        /// </summary>
        /// <param name="amplitudeOffset">Amplitude offset in ADC counts.</param>
        public static AnalogWaveform CreateConstant(int amplitudeOffset)
        {
            return new AnalogConstant
            {
                AmplitudeOffset = amplitudeOffset
            };
        }

        /// <summary>
        /// Creates an analog sine wave.
        /// </summary>
        /// <param name="period">Period of the wave in clock ticks.</param>
        /// <param name="timeOffset">Time offset of the wave in clock ticks. Indicates the initial time of the first waveform cycle.
        /// Indicates the phase offset of the waveform.</param>
        /// <param name="amplitude">Amplitude of the wave in ADC counts.</param>
        /// <param name="amplitudeOffset">Amplitude offset in ADC counts. Offset is added to the specified amplitude.</param>
        public static AnalogWaveform CreateSineWave(int period, int timeOffset, int amplitude, int amplitudeOffset)
        {
            // The time offset is converted to a phase angle that delays the wave; period must be
            // non-zero. Example: period 100 with offset 25 gives -π/2.
            return new AnalogSineWave
            {
                Amplitude = amplitude,
                AmplitudeOffset = amplitudeOffset,
                Phase = -2 * Math.PI * timeOffset / period,
                Period = period
            };
        }

        /// <summary>
        /// Creates an analog square wave.
        /// </summary>
        /// <param name="period">Period of the wave in clock ticks. Given in clock ticks.</param>
        /// <param name="timeOffset">Time offset of the wave in clock ticks. Indicates the initial time of the first waveform cycle.
        /// Indicates the phase offset of the waveform, for analog square waveforms the offset reflects the start of the 0 phase (at which the voltage changes to -amplitude beginning brom amplitude).</param>
        /// <param name="amplitude">Amplitude of the wave in ADC counts.</param>
        /// <param name="amplitudeOffset">Amplitude offset in ADC counts. Offset is added to the specified amplitude.</param>
        public static AnalogWaveform CreateSquareWave(int period, int timeOffset, int amplitude, int amplitudeOffset)
        {
            return new AnalogSquareWave
            {
                Period = period,
                TimeOffset = timeOffset,
                Amplitude = amplitude,
                AmplitudeOffset = amplitudeOffset
            };
        }

        /// <summary>
        /// Creates an analog triangle wave.
        /// </summary>
        /// <param name="period">Period of the wave in clock ticks. Given in clock ticks.</param>
        /// <param name="timeOffset">Time offset of the wave in clock ticks. Indicates the initial time of the first waveform cycle.
        /// Indicates the phase offset of the waveform, for analog triangle waveforms the offset reflects the start of the rising edge.</param>
        /// <param name="amplitude">Amplitude of the wave in ADC counts.</param>
        /// <param name="amplitudeOffset">Amplitude offset in ADC counts. Offset is added to the specified amplitude.</param>
        public static AnalogWaveform CreateTriangleWave(int period, int timeOffset, int amplitude, int amplitudeOffset)
        {
            // Same phase conversion as the sine wave, so the triangle starts at its rising-edge
            // zero crossing shifted by timeOffset.
            return new AnalogTriangleWave
            {
                Amplitude = amplitude,
                AmplitudeOffset = amplitudeOffset,
                Phase = -2 * Math.PI * timeOffset / period,
                Period = period
            };
        }

        /// <summary>
        /// Creates an analog sawtooth wave.
        /// </summary>
        /// <param name="period">Period of the wave in clock ticks. Given in clock ticks.</param>
        /// <param name="timeOffset">Time offset of the wave in clock ticks. Indicates the initial time of the first waveform cycle.
        /// Indicates the phase offset of the waveform, for analog sawtooth waveforms the offset reflects the start of the rising edge.</param>
        /// <param name="amplitude">Amplitude of the wave in ADC counts.</param>
        /// <param name="amplitudeOffset">Amplitude offset in ADC counts. Offset is added to the specified amplitude.</param>
        public static AnalogWaveform CreateSawtoothWave(int period, int timeOffset, int amplitude, int amplitudeOffset)
        {
            // The phase is stored in radians and converted back to a fraction of a period when
            // sampled.
            return new AnalogSawtoothWave
            {
                Amplitude = amplitude,
                AmplitudeOffset = amplitudeOffset,
                Phase = -2 * Math.PI * timeOffset / period,
                Period = period
            };
        }

        /// <summary>
        /// Creates an analog pulse waveform.
        /// </summary>
        /// <param name="period">Period of the wave in clock ticks.</param>
        /// <param name="duration">Duration of the analog pulse signal in clock ticks.</param>
        /// <param name="timeOffset">Time offset of the wave in clock ticks. Indicates the initial time of the first waveform cycle.
        /// Indicates the phase offset of the waveform, for analog pulse waveforms the offset reflects the start of the pulse.</param>
        /// <param name="amplitude">Amplitude of the wave in ADC counts.</param>
        /// <param name="amplitudeOffset">Amplitude offset in ADC counts. Offset is added to the specified amplitude.</param>
        public static AnalogWaveform CreatePulse(int period, int duration, int timeOffset, int amplitude, int amplitudeOffset)
        {
            return new AnalogPulse
            {
                Period = period,
                Duration = duration,
                TimeOffset = timeOffset,
                Amplitude = amplitude,
                AmplitudeOffset = amplitudeOffset
            };
        }
        
        /// <summary>
        /// Creates an arbitrary analog waveform, it is quite generic and can be used to construct any other analog wave.
        /// Can be used to interleave one or multiple waveforms with varying period lengths.
        /// Alternatively a custom analog wave can be defined by setting the <see cref="AnalogSequenceElement"/> elements.
        /// </summary>
        /// <param name="cycle">A collection of analog sequence elements of one cycle of the analog wave. It should be noted that
        /// this is the min amount of elements, when the analog wave is used in a <see cref="WaveformStream"/>
        /// the <see cref="AnalogWaveform.Sequence(long)"/> method appends elements so that the stream will run the defined number
        /// of repetitions. 
        /// 
        /// In this case the cycle must not exceed 2147483648 clock ticks.</param>
        public static AnalogWaveform CreateArbitrary(IEnumerable<AnalogSequenceElement> cycle)
        {
            // The enumerable is stored as given, not copied; it is enumerated again for every
            // period query and every cycle.
            return new AnalogArbitrary
            {
                Cycle = cycle
            };
        }
    }
    
    // analog waveform subclasses
    internal class AnalogConstant : AnalogWaveform
    {
        public int AmplitudeOffset { get; set; }

        public override long GetPeriod()
        {
            return 0;
        }

        public override IEnumerable<AnalogSequenceElement> Sequence(long ticks)
        {
           // Emits one element covering the entire request; ticks above int.MaxValue overflow the
           // cast.
           yield return new AnalogSequenceElement { AdcCount = AmplitudeOffset, Ticks = (int)ticks };
        }
    }

    internal class AnalogSineWave : AnalogWaveform
    {
        public int Period { get; set; }
        public double Phase { get; set; }
        public int Amplitude { get; set; }
        public int AmplitudeOffset { get; set; }
        public override long GetPeriod() 
        {
            return Period;
        }

        public override IEnumerable<AnalogSequenceElement> Sequence(long ticks)
        {
            // Sampled every 8 ticks at the midpoint of each step, with offset 4. Example: period
            // 80 gives 10 samples per period.
            const int tOffset = 4;
            const int tStep = 8;
            long time = 0;
            // The last element is always 8 ticks long, so the total exceeds ticks unless ticks is
            // a multiple of 8. The multiple of 32 from CycleTicks makes the cycle a multiple of 8.
            while (time < ticks)
            {
                int value = (int)Math.Round(
                Amplitude * Math.Sin(2 * Math.PI * (time + tOffset) / Period + Phase) + AmplitudeOffset);
                yield return new AnalogSequenceElement
                {
                    AdcCount = value, 
                    Ticks = tStep
                };
                time += tStep;
            }
        }
    }

    internal class AnalogSquareWave : AnalogWaveform
    {
        public int Period { get; set; }
        public int TimeOffset { get; set; }
        public int Amplitude { get; set; }
        public int AmplitudeOffset { get; set; }

        public override long GetPeriod()
        {
            return Period;
        }

        public override IEnumerable<AnalogSequenceElement> Sequence(long ticks)
        {
            // Before the first edge the signal is high for TimeOffset mod Period ticks, and the
            // low half starts after that. A Period of 0 throws DivideByZeroException.
            long counter = Math.Min(TimeOffset % Period, ticks);
            if (counter != 0)
                yield return new AnalogSequenceElement { AdcCount = AmplitudeOffset + Amplitude, Ticks = (int)counter };
            bool isHigh = false;
            // An odd period gives the low half the extra tick. Example: period 7 gives 4 low and 3
            // high; period 1 has a high half of no ticks, which Compact drops.
            int halfPeriod = Period / 2;
            while (counter < ticks)
            {
                long increment = Math.Min(isHigh ? halfPeriod : Period - halfPeriod, ticks - counter);
                counter += increment;
                // next state
                yield return new AnalogSequenceElement { AdcCount = isHigh ? AmplitudeOffset + Amplitude : AmplitudeOffset - Amplitude, Ticks = (int)increment };
                isHigh = !isHigh;
            }
        }
    }

    
    internal class AnalogTriangleWave : AnalogWaveform
    {
        public int Period { get; set; }
        public double Phase { get; set; }
        public int Amplitude { get; set; }
        public int AmplitudeOffset { get; set; }
        public override long GetPeriod() 
        {
            return Period;
        }

        public override IEnumerable<AnalogSequenceElement> Sequence(long ticks)
        {
            const int tOffset = 4;
            const int tStep = 8;
            long time = 0;
            while (time < ticks)
            {
                // Asin of sin gives a triangle in [-π/2, π/2], and the 2/π factor scales it to
                // ±Amplitude.
                int value = (int)Math.Round(2 * Amplitude / Math.PI * Math.Asin(Math.Sin(2 * Math.PI * (time + tOffset) / Period + Phase)) + AmplitudeOffset);
                yield return new AnalogSequenceElement
                {
                    AdcCount = value,
                    Ticks = tStep
                };
                time += tStep;
            }
        }
    }

    internal class AnalogSawtoothWave : AnalogWaveform
    {
        public int Period { get; set; }
        public double Phase { get; set; }
        public int Amplitude { get; set; }
        public int AmplitudeOffset { get; set; }
        public override long GetPeriod() 
        {
            return Period;
        }

        public override IEnumerable<AnalogSequenceElement> Sequence(long ticks)
        {
            const int tOffset = 4;
            const int tStep = 8;
            long time = 0;
            double Frac(double x)
            {
                return x - Math.Floor(x);
            }
            while (time < ticks)
            {
                // Ranges from AmplitudeOffset up to, but not including, AmplitudeOffset +
                // Amplitude, unlike the other shapes which swing by ±Amplitude. Example: period 80
                // and offset 0 give a first sample of Amplitude × 4/80.
                int value = (int)Math.Round(Amplitude * Frac((double)(time + tOffset) / Period + Phase / (2 * Math.PI)) + AmplitudeOffset);
                yield return new AnalogSequenceElement
                {
                    AdcCount = value,
                    Ticks = tStep
                };
                time += tStep;
            }
        }
    }

    internal class AnalogPulse : AnalogWaveform
    {
        public int Period { get; set; }
        public int Duration { get; set; }
        public int TimeOffset { get; set; }
        public int Amplitude { get; set; }
        public int AmplitudeOffset { get; set; }
        public override long GetPeriod() 
        {
            return Period;
        }

        public override IEnumerable<AnalogSequenceElement> Sequence(long ticks)
        {
            // Before the first pulse the output sits at AmplitudeOffset for TimeOffset mod Period
            // ticks.
            long counter = Math.Min(TimeOffset % Period, ticks);
            if (counter != 0)
                yield return new AnalogSequenceElement { AdcCount = AmplitudeOffset, Ticks = (int)counter };
            bool isHigh = true;
            while (counter < ticks)
            {
                // Alternates high for Duration and low for Period − Duration. A zero-length side
                // yields a zero-tick element, which the stream merge cannot consume.
                long increment = Math.Min(isHigh ? Duration : Period-Duration, ticks - counter);
                counter += increment;
                yield return new AnalogSequenceElement { AdcCount =  isHigh ? Amplitude + AmplitudeOffset : AmplitudeOffset, Ticks = (int)increment };        
                isHigh = !isHigh;
            }
        }
    }

    internal class AnalogArbitrary : AnalogWaveform
    {
        public IEnumerable<AnalogSequenceElement> Cycle { get; set; }

        public override long GetPeriod() 
        {
            return Cycle.Sum(elem => (long)elem.Ticks);         
        }

        public override IEnumerable<AnalogSequenceElement> Sequence(long ticks)
        {
            long counter = 0;
            // Loop repeats the cycle endlessly; an empty cycle, or one with a zero total, never
            // reaches ticks.
            foreach (var elem in Cycle.Loop())
            {
                // The last element is truncated so the total lands exactly on ticks.
                long increment = Math.Min(elem.Ticks, ticks - counter);
                yield return new AnalogSequenceElement { AdcCount = elem.AdcCount, Ticks = (int)increment };
                counter += increment;
                if (counter >= ticks)
                    break;
            }
        }
    }
}
