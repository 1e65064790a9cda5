// Stand-in for MahApps.Metro, which NuGet here does not serve: only the SplitButton the connect
// window uses, as a plain Button so that its Command works. Not the library's code.
using System.Windows.Controls;
using System.Windows.Markup;

[assembly: XmlnsDefinition("http://metro.mahapps.com/winfx/xaml/controls", "MahApps.Metro.Controls")]

namespace MahApps.Metro.Controls
{
    public class SplitButton : Button
    {
    }
}
