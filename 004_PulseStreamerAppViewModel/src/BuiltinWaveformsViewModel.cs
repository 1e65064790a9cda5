/*
 * Creates a fixed set of eight digital and two analog channel view models, numbered from 0, when
 * constructed. Both properties are get-only, so the lists themselves are never replaced.
 */
using PulseStreamerApp.Model.Device;
using PulseStreamerApp.Model.File;
using System;
using System.Collections.Generic;
using System.Linq;
using ViewModule;

namespace PulseStreamerApp.ViewModel
{
    public class BuiltinWaveformsViewModel
    {
        public BuiltinWaveformsViewModel()
        {
            DigitalChannels = Enumerable.Range(0, 8).Select(i => new DigitalChannelViewModel() { ChannelIndex = i }).ToList();
            AnalogChannels = Enumerable.Range(0, 2).Select(i => new AnalogChannelViewModel() { ChannelIndex = i }).ToList();
        }


        public List<DigitalChannelViewModel> DigitalChannels { get; }
        public List<AnalogChannelViewModel> AnalogChannels { get; }

    }
}
