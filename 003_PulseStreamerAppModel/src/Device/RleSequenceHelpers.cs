/*
 * Reads run-length encoded timing data from CSV, one row per run. Each row holds a tick count,
 * then one 0/1 column per digital channel, then one voltage per analog channel. The rows can then
 * be sliced into per-channel arbitrary waveforms. Voltages become ADC counts during parsing, and a
 * bad value is logged and rethrown with the offending text in the message. Rows are produced
 * lazily, so the file stays open and parse errors appear only while a caller enumerates.
 */
using Torvitec.Utilities.Common;
using System;
using System.Collections.Generic;
using System.Globalization;
using System.IO;
using System.Linq;

namespace PulseStreamerApp.Model.Device
{
    // Run length encoded digital/analog data
    public class RleSequenceElement
    {
        /// <summary>
        /// Index i holds digital channel i's state for this run.
        /// </summary>
        public List<DigitalState> Digital { get; set; }
        public List<int> Analog { get; set; }
        /// <summary>
        /// Length of the run in clock ticks, shared by every channel in the row.
        /// </summary>
        public int Ticks { get; set; }
    }

    // Conversions between digital/analog states and data streams
    public static class RleSequenceHelpers
    {
        public static DigitalWaveform DigitalChannelAsWaveform(this IEnumerable<RleSequenceElement> sequence,
            int channelIndex)
        {
            // The projection is not materialized, so each enumeration of the cycle, for the period
            // sum or the sequence, enumerates the source sequence again.
            return DigitalWaveform.CreateArbitrary(
                sequence.Select(
                    elem => new DigitalSequenceElement { State = elem.Digital[channelIndex], Ticks = elem.Ticks }));
        }

        public static AnalogWaveform AnalogChannelAsWaveform(this IEnumerable<RleSequenceElement> sequence,
            int channelIndex)
        {
            return AnalogWaveform.CreateArbitrary(
                sequence.Select(
                    elem => new AnalogSequenceElement { AdcCount = elem.Analog[channelIndex], Ticks = elem.Ticks }));
        }

        // CSV parsing
        static DigitalState ParseDigitalState(string str)
        {
            if (str == "0") return DigitalState.Low;
            if (str == "1") return DigitalState.High;
            // Only the exact strings 0 and 1 are accepted; the caller trims the whole line but not
            // individual columns.
            throw new Exception("Unexpected digital channel value \"" + str + "\".");
        }

        static double ParseVoltage(string str)
        {
            try
            {
                var val = double.Parse(str, CultureInfo.InvariantCulture);
                // Invariant culture makes the dot the decimal separator. Values outside [-1, 1]
                // are rejected here, which keeps the later ADC conversion within range.
                if (Math.Abs(val) > 1.0) throw new Exception("Value out of range.");
                return val;
            }
            catch (Exception e)
            {
                var info = "Unexpected analog channel value \"" + str + "\": " + e.Message;
                Logger.LogError(info, nameof(ParseVoltage));
                Logger.LogException(e, nameof(ParseVoltage));
                throw new Exception(info);
            }
        }

        static int ParseDuration(string str)
        {
            try
            {
                // Any integer parses here, including zero and negative counts.
                return int.Parse(str);
            }
            catch (Exception e)
            {
                var info = "Unexpected duration \"" + str + "\": " + e.Message;
                Logger.LogError(info, nameof(ParseDuration));
                Logger.LogException(e, nameof(ParseDuration));
                throw new Exception(info);
            }
        }

        //
        // LoadCsv
        // handles Run length encoded digital/analog timing data
        //
        public static IEnumerable<RleSequenceElement> LoadCsv(string path, int digitalChannelCount, int analogChannelCount)
        {
            using (StreamReader reader = new StreamReader(path))
                // lazy
            {
                var lineNo = 0;
                // Peek returns -1 at the end of the stream, which ends the loop.
                while (reader.Peek() >= 0)
                {
                    var line = reader.ReadLine();
                    ++lineNo;
                    line = line.Trim();
                    // Comment lines start with # after trimming. Blank lines are not skipped and
                    // go on to the column check.
                    if (line.StartsWith("#"))
                        continue;
                    var cols = line.Split(',').ToArray();
                    // Needs exactly one duration column plus one column per channel. Example: 8
                    // digital and 2 analog channels need 11 columns.
                    if (cols.Length != digitalChannelCount + analogChannelCount + 1)
                    {
                        throw new Exception("Unexpected number of columns in CSV line ." + lineNo + "\n" + line);
                    }

                    // Column 0 is the duration, columns 1 through digitalChannelCount are the
                    // digital states, and the remaining columns are the analog voltages.
                    var entry = new RleSequenceElement
                    {
                        Ticks = ParseDuration(cols[0]),
                        Digital = cols
                            .Skip(1).Take(digitalChannelCount)
                            .Select(col => ParseDigitalState(col))
                            .ToList(),
                        Analog = cols
                            .Skip(digitalChannelCount + 1).Take(analogChannelCount)
                            .Select(col => Conversions.VoltageToAdcCount(ParseVoltage(col)))
                            .ToList()
                    };
                    // Because this is an iterator, the reader is disposed only when enumeration
                    // ends or the enumerator is disposed.
                    yield return entry;
                }
            }
        }
    }
}
