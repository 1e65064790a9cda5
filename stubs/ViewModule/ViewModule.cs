// Stand-in for FSharp.ViewModule, which NuGet here does not serve: the members the view models
// call, with real property and command notification. Not the library's code.
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Linq;
using System.Threading;
using System.Threading.Tasks;
using System.Windows.Input;

namespace ViewModule
{
    /// <summary>
    /// A property's stored value; setting it notifies the property and its dependants.
    /// </summary>
    public interface INotifyingValue<T>
    {
        T Value { get; set; }
    }

    public interface INotifyCommand : ICommand
    {
        void RaiseCanExecuteChanged();
    }

    /// <summary>
    /// An async command; the token is handed to the command's function on each run.
    /// </summary>
    public interface IAsyncNotifyCommand : INotifyCommand
    {
        CancellationToken CancellationToken { get; set; }
    }

    /// <summary>
    /// Computed properties and the properties they are read from.
    /// </summary>
    public class DependencyTracker
    {
        private readonly Dictionary<string, List<string>> _dependants = new Dictionary<string, List<string>>();

        public void AddPropertyDependency(string property, string dependsOn)
        {
            if (!_dependants.TryGetValue(dependsOn, out var list))
                _dependants[dependsOn] = list = new List<string>();
            list.Add(property);
        }

        internal IEnumerable<string> DependantsOf(string property)
        {
            return _dependants.TryGetValue(property, out var list) ? list : Enumerable.Empty<string>();
        }
    }

    public class ViewModelBase : INotifyPropertyChanged
    {
        private int _runningOperations;

        public ViewModelBase()
        {
            Factory = new ViewModelFactory(this);
            DependencyTracker = new DependencyTracker();
        }

        public event PropertyChangedEventHandler PropertyChanged;

        protected ViewModelFactory Factory { get; }

        protected DependencyTracker DependencyTracker { get; }

        /// <summary>
        /// True while an async command of this view model runs.
        /// </summary>
        public bool OperationExecuting => _runningOperations > 0;

        internal void RaisePropertyChanged(string propertyName)
        {
            PropertyChanged?.Invoke(this, new PropertyChangedEventArgs(propertyName));
            foreach (var dependant in DependencyTracker.DependantsOf(propertyName))
                RaisePropertyChanged(dependant);
        }

        internal void OperationStarted()
        {
            Interlocked.Increment(ref _runningOperations);
            RaisePropertyChanged(nameof(OperationExecuting));
        }

        internal void OperationEnded()
        {
            Interlocked.Decrement(ref _runningOperations);
            RaisePropertyChanged(nameof(OperationExecuting));
        }
    }

    /// <summary>
    /// Makes the backing values and commands of one view model.
    /// </summary>
    public class ViewModelFactory
    {
        private readonly ViewModelBase _owner;

        internal ViewModelFactory(ViewModelBase owner)
        {
            _owner = owner;
        }

        public INotifyingValue<T> Backing<T>(string name, T defaultValue)
        {
            return new NotifyingValue<T>(_owner, name, defaultValue);
        }

        public INotifyCommand CommandSync(Action execute)
        {
            return new Command(_owner, _ => execute(), null, null);
        }

        public INotifyCommand CommandSyncParam<T>(Action<T> execute)
        {
            return new Command(_owner, p => execute((T)p), null, null);
        }

        public INotifyCommand CommandSyncParamChecked<T>(Action<T> execute, Func<T, bool> canExecute, params string[] dependsOn)
        {
            return new Command(_owner, p => execute((T)p), p => canExecute(p is T t ? t : default(T)), dependsOn);
        }

        public IAsyncNotifyCommand CommandAsync(Func<Task> execute)
        {
            return new AsyncCommand(_owner, _ => execute(), null, default(CancellationToken));
        }

        public IAsyncNotifyCommand CommandAsync(Func<CancellationToken, Task> execute, CancellationToken token)
        {
            return new AsyncCommand(_owner, execute, null, token);
        }

        public IAsyncNotifyCommand CommandAsyncChecked(Func<Task> execute, Func<bool> canExecute)
        {
            return new AsyncCommand(_owner, _ => execute(), canExecute, default(CancellationToken));
        }
    }

    internal class NotifyingValue<T> : INotifyingValue<T>
    {
        private readonly ViewModelBase _owner;
        private readonly string _name;
        private T _value;

        public NotifyingValue(ViewModelBase owner, string name, T value)
        {
            _owner = owner;
            _name = name;
            _value = value;
        }

        public T Value
        {
            get => _value;
            set
            {
                if (EqualityComparer<T>.Default.Equals(_value, value))
                    return;
                _value = value;
                _owner.RaisePropertyChanged(_name);
            }
        }
    }

    /// <summary>
    /// Asks again whether it can run whenever a property of its view model changes (or one of
    /// dependsOn, where given), on the thread that made it, as the controls bound to it need.
    /// </summary>
    internal class Command : INotifyCommand
    {
        private readonly Action<object> _execute;
        private readonly Func<object, bool> _canExecute;
        private readonly SynchronizationContext _context = SynchronizationContext.Current;

        public Command(ViewModelBase owner, Action<object> execute, Func<object, bool> canExecute, string[] dependsOn)
        {
            _execute = execute;
            _canExecute = canExecute;
            owner.PropertyChanged += (s, e) =>
            {
                if (dependsOn == null || dependsOn.Length == 0 || dependsOn.Contains(e.PropertyName))
                    RaiseCanExecuteChanged();
            };
        }

        public event EventHandler CanExecuteChanged;

        public virtual bool CanExecute(object parameter) => _canExecute?.Invoke(parameter) ?? true;

        public virtual void Execute(object parameter) => _execute(parameter);

        public void RaiseCanExecuteChanged()
        {
            if (_context == null || _context == SynchronizationContext.Current)
                CanExecuteChanged?.Invoke(this, EventArgs.Empty);
            else
                _context.Post(_ => CanExecuteChanged?.Invoke(this, EventArgs.Empty), null);
        }
    }

    /// <summary>
    /// Runs its function with the current token; it cannot run again until the run has ended, and
    /// a cancelled run ends quietly.
    /// </summary>
    internal class AsyncCommand : Command, IAsyncNotifyCommand
    {
        private readonly ViewModelBase _owner;
        private readonly Func<CancellationToken, Task> _execute;
        private bool _running;

        public AsyncCommand(ViewModelBase owner, Func<CancellationToken, Task> execute, Func<bool> canExecute, CancellationToken token)
            : base(owner, null, canExecute == null ? (Func<object, bool>)null : _ => canExecute(), null)
        {
            _owner = owner;
            _execute = execute;
            CancellationToken = token;
        }

        public CancellationToken CancellationToken { get; set; }

        public override bool CanExecute(object parameter) => !_running && base.CanExecute(parameter);

        public override async void Execute(object parameter)
        {
            _running = true;
            _owner.OperationStarted();
            try
            {
                await _execute(CancellationToken);
            }
            catch (OperationCanceledException)
            {
            }
            finally
            {
                _running = false;
                _owner.OperationEnded();
            }
        }
    }
}

namespace ViewModule.CSharp
{
    /// <summary>
    /// The factory's calls written as static methods, for use through "using static".
    /// </summary>
    public static class Extensions
    {
        public static INotifyingValue<T> Backing<T>(ViewModelFactory factory, string name, T defaultValue)
        {
            return factory.Backing(name, defaultValue);
        }

        public static INotifyCommand CommandSync(ViewModelFactory factory, Action execute)
        {
            return factory.CommandSync(execute);
        }

        public static IAsyncNotifyCommand CommandAsync(ViewModelFactory factory, Func<Task> execute)
        {
            return factory.CommandAsync(execute);
        }
    }
}
