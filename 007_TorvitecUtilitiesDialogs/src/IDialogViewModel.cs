using System.ComponentModel;

namespace Torvitec.Utilities.Dialogs
{
    /// <summary>
    /// A view model shown by DialogService that is asked before its window closes.
    /// </summary>
    public interface IDialogViewModel
    {
        void OnWindowClosing(object sender, CancelEventArgs e);
    }
}
