using System;
using System.Collections.Generic;
using System.Linq;
using static Torvitec.Utilities.Common.EnumerableHelpers;

namespace PulseStreamerApp.Model.Device
{
    /// <summary>
    /// A digital waveform describes timing data of a periodic or non-periodic digital signal.
    /// It is composed of one or multiple <see cref="DigitalSequenceElement"/> objects. The
    /// digital signal depends on the <see cref="DigitalState"/>, a digital state can be either
    /// <see cref="DigitalState.Low"/> or <see cref="DigitalState.High"/>.
    /// 
    /// Use one of the available create methods to select a specific <see cref="DigitalWaveform"/>.
    /// Use <see cref="AnalogWaveform"/> to define an analog waveform.
    /// 
    /// To set the digital waveforms on the <see cref="WaveformStream"/>, use the
    /// <see cref="WaveformStream.Digital"/> collection. The digital channel index is given by the 0-based index position 
    /// with the collection.
    /// </summary>
    public abstract class DigitalWaveform
    {
        /// <summary>
        /// Defines the digital waveform in terms of one or multiple consecutive digital waveform descriptions (see <see cref="DigitalSequenceElement"/>).  
        /// Use this method after instantiating a digital waveform with the create methods.
        /// 
        /// The function returns a sequence of digital sequence elements. For the analog equivalent check: <see cref="AnalogWaveform.Sequence(long)"/>.
        /// </summary>
        /// <param name="ticks">The returned sequence will have a duration of X clock ticks. The number of clock ticks depend
        /// on the duration of the <see cref="WaveformStream"/>.  
        /// 
        /// The cycle period will be fitted to the supplied ticks. It is not possible to change an infinite duration to a finite 
        /// sequence length and vice versa. </param>
        /// <returns>A sequence series of digital waveform descriptions take by <see cref="DigitalSequenceElement"/></returns>
        public abstract IEnumerable<DigitalSequenceElement> Sequence(long ticks);

        /// <summary>
        /// Returns the period of the digital waveform. If the digital waveform does not have a period
        /// the method returns 0 (this corresponds to an infinitely running waveform). 
        /// This is necessary for synchronizing all digital and analog waveforms on a <see cref="WaveformStream"/> instance.
        /// </summary>
        public abstract long GetPeriod();

        /// <summary>
        /// Creates a constant digital waveform.
        /// </summary>
        /// <param name="state">The <see cref="DigitalState"/> of the waveform.</param>
        public static DigitalWaveform CreateConstant(DigitalState state)
        {
            return new DigitalConstant
            {
                State = state
            };
        }

        /// <summary>
        /// Creates a digital square wave.
        /// </summary>
        /// <param name="period">Period of the wave, given in clock ticks.</param>
        /// <param name="timeOffset">Time offset of the wave in clock ticks. Indicates the initial time of the first waveform cycle.
        /// Indicates the phase offset of the waveform, for digital square waveforms the offset reflects the start of the rising edge (0 or low phase).</param>
        public static DigitalWaveform CreateSquareWave(int period, int timeOffset)
        {
            return new DigitalSquareWave
            {
                Period = period,
                TimeOffset = timeOffset
            };
        }

        /// <summary>
        /// Creates a digital pulse waveform.
        /// </summary>
        /// <param name="period">Period of the wave, given in clock ticks.</param>
        /// <param name="duration">Duration of the digital pulse signal in clock ticks.</param>
        /// <param name="timeOffset">Time offset of the wave in clock ticks. Indicates the initial time of the first waveform cycle.
        /// Indicates the phase offset of the waveform, for digital pulse waveforms the offset reflects the start of the rising edge of the pulse.</param>
        public static DigitalWaveform CreatePulse(int period, int duration, int timeOffset)
        {
            return new DigitalPulse
            {
                Period = period,
                Duration = duration,
                TimeOffset = timeOffset
            };
        }

        /// <summary>
        /// Creates an arbitrary digital waveform, it is quite generic and can be used to construct any other digital wave.
        /// Can be used to interleave one or multiple waveforms with varying period lengths.
        /// Alternatively a custom digital wave can be defined by setting the <see cref="DigitalSequenceElement"/> elements.
        /// </summary>
        /// <param name="cycle">A collection of digital sequence elements of one cycle of the digital wave. It should be noted that
        /// this is the min amount of elements, when the digital wave is used in a <see cref="WaveformStream"/>
        /// the <see cref="DigitalWaveform.Sequence(long)"/> method appends elements so that the stream will run the defined number
        /// of repetitions. The cycle is restricted to 2147483648 clock ticks.</param>
        public static DigitalWaveform CreateArbitrary(IEnumerable<DigitalSequenceElement> cycle)
        {
            return new DigitalArbitrary
            {
                Cycle = cycle
            };
        }
    }

    // digital waveform subclasses
    internal class DigitalConstant : DigitalWaveform
    {
        public DigitalState State { get; set; }

        public override long GetPeriod()
        {
            return 0;
        }

        public override IEnumerable<DigitalSequenceElement> Sequence(long ticks)
        {
            yield return new DigitalSequenceElement { State = State, Ticks = (int)ticks };
        }
    }

    internal class DigitalSquareWave : DigitalWaveform
    {
        public int Period { get; set; }
        public int TimeOffset { get; set; }
        public override long GetPeriod() 
        {
            return Period;
        }

        public override IEnumerable<DigitalSequenceElement> Sequence(long ticks)
        {
            // The leading low segment lasts TimeOffset mod Period ticks, and then the high half
            // begins. A Period of 0 throws.
            long counter = Math.Min(TimeOffset % Period, ticks);
            if (counter != 0)
                yield return new DigitalSequenceElement { State = DigitalState.Low, Ticks = (int)counter };
            DigitalState nextState = DigitalState.High;
            // An odd period gives the high half the extra tick. Example: period 9 produces 5 high
            // and 4 low; period 1 has no low half.
            int halfPeriod = Period / 2;
            while (counter < ticks)
            {
                long increment = Math.Min(nextState == DigitalState.High ? Period - halfPeriod : halfPeriod, ticks - counter);
                counter += increment;
                // next state
                if (increment != 0)
                    yield return new DigitalSequenceElement { State = nextState, Ticks = (int)increment };
                nextState = nextState == DigitalState.Low ? DigitalState.High : DigitalState.Low;
            }
        }
    }

    internal class DigitalPulse : DigitalWaveform
    {
        public int Period { get; set; }
        public int Duration { get; set; }
        public int TimeOffset { get; set; }
        public override long GetPeriod() 
        {
            return Period;
        }

        public override IEnumerable<DigitalSequenceElement> Sequence(long ticks)
        {
            // Low for TimeOffset mod Period ticks, then high for Duration, then low for Period −
            // Duration, repeating.
            long counter = Math.Min(TimeOffset % Period, ticks);
            if (counter != 0)
                yield return new DigitalSequenceElement { State = DigitalState.Low, Ticks = (int)counter };
            DigitalState nextState = DigitalState.High;
            while (counter < ticks)
            {
                // If Duration equals 0 or Period, that side has no ticks and yields no element.
                long increment = Math.Min(nextState == DigitalState.Low ? Period - Duration : Duration, ticks - counter);
                counter += increment;
                // next state
                if (increment != 0)
                    yield return new DigitalSequenceElement { State = nextState, Ticks = (int)increment };
                if (nextState == DigitalState.Low)
                    nextState = DigitalState.High;
                else
                    nextState = DigitalState.Low;
            }
        }
    }

    internal class DigitalArbitrary : DigitalWaveform
    {
        public IEnumerable<DigitalSequenceElement> Cycle { get; set; }

        /// <summary>
        /// The period is the sum of the cycle's ticks, summed as long to avoid int overflow.
        /// </summary>
        public override long GetPeriod() 
        {
            return Cycle.Sum(elem => (long)elem.Ticks);          
        }

        public override IEnumerable<DigitalSequenceElement> Sequence(long ticks)
        {
            long counter = 0;
            // An empty cycle or one with zero total ticks never terminates.
            foreach (var elem in Cycle.Loop()) // NOT optimized for long cycles
            {
                // The final element is cut short so the output ends exactly at ticks.
                long increment = Math.Min(elem.Ticks, ticks - counter);
                yield return new DigitalSequenceElement { State = elem.State, Ticks = (int)increment };
                counter += (int)increment;
                if (counter >= ticks)
                    break;
            }
        }
    }
}
