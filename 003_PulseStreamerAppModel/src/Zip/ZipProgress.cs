using System;

namespace PulseStreamerApp.Model.Zip
{
    /// <summary>
    /// Reports progress by calling its action at once, on the reporting thread.
    /// </summary>
    public class ZipProgress<T> : IProgress<T>
    {
        private readonly Action<T> _action;

        public ZipProgress(Action<T> action)
        {
            _action = action;
        }

        public void Report(T value)
        {
            _action(value);
        }
    }
}
