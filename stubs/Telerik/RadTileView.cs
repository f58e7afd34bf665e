// Stands in for Telerik UI for WPF: only what MainWindow uses.
using System.Windows.Controls;
using System.Windows.Markup;

[assembly: XmlnsDefinition("http://schemas.telerik.com/2008/xaml/presentation", "Telerik.Windows.Controls")]

namespace Telerik.Windows.Controls
{
    /// <summary>
    /// Empty here; Telerik's control arranges its items as tiles.
    /// </summary>
    public class RadTileView : ItemsControl
    {
    }
}
