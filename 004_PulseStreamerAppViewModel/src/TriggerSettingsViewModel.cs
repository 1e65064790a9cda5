/*
 * Holds trigger settings for the editor: the trigger mode, whether to repeat indefinitely, and a
 * repetition count. They start as `Immediate`, indefinite repetition and a count of 1.
 * `NotRepeatIndefinitely` has no backing value of its own and is reported as changed through a
 * registered dependency.
 */
using ViewModule;
using ViewModule.CSharp;
using PulseStreamerApp.Model.Device;

namespace PulseStreamerApp.ViewModel
{
    public class TriggerSettingsViewModel: ViewModelBase
    {
        private readonly INotifyingValue<TriggerMode> triggerMode;
        private readonly INotifyingValue<bool> repeatIndefinitely;
        private readonly INotifyingValue<int> repetitionCount;

        public TriggerSettingsViewModel()
        {
            this.triggerMode = this.Factory.Backing(
                nameof(TriggerMode),
                defaultValue: TriggerMode.Immediate
            );

            this.repeatIndefinitely = this.Factory.Backing(
                nameof(RepeatIndefinitely),
                defaultValue: true
            );

            // The count is stored as given; nothing here limits it to positive values.
            this.repetitionCount = this.Factory.Backing(
                nameof(RepetitionCount),
                defaultValue: 1
            );

            // `NotRepeatIndefinitely` is computed, so without this registration a change to
            // `RepeatIndefinitely` would not signal that its inverse changed too.
            this.DependencyTracker.AddPropertyDependency(
                nameof(this.NotRepeatIndefinitely),
                nameof(RepeatIndefinitely)
            );
        }

        public TriggerMode TriggerMode
        {
            get => this.triggerMode.Value;
            set => this.triggerMode.Value = value;
        }

        public bool RepeatIndefinitely
        {
            get => this.repeatIndefinitely.Value;
            set => this.repeatIndefinitely.Value = value;
        }

        /// <summary>
        /// The inverse of `RepeatIndefinitely`, for bindings that need the opposite sense; it is
        /// read-only.
        /// </summary>
        public bool NotRepeatIndefinitely => !this.RepeatIndefinitely;

        public int RepetitionCount
        {
            get => this.repetitionCount.Value;
            set => this.repetitionCount.Value = value;
        }
    }
}
