using System.Windows;

namespace Torvitec.Utilities.Dialogs
{
    public static class DialogService
    {
        /// <summary>
        /// Shows the view model in a modal window owned by the main window; the view model's look
        /// comes from the DataTemplate for its type.
        /// </summary>
        public static void ShowDialog(string title, object viewModel)
        {
            var window = new Window
            {
                Title = title,
                Content = viewModel,
                Owner = Application.Current.MainWindow,
                SizeToContent = SizeToContent.WidthAndHeight,
                WindowStartupLocation = WindowStartupLocation.CenterOwner
            };
            if (viewModel is IDialogViewModel dialogViewModel)
                window.Closing += dialogViewModel.OnWindowClosing;
            window.ShowDialog();
        }
    }
}
