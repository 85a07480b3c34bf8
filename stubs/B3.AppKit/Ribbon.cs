// Stand-in for Microsoft's older ribbon library, which NuGet doesn't serve: its Ribbon hands on to
// the framework's System.Windows.Controls.Ribbon.
namespace Microsoft.Windows.Controls.Ribbon
{
    public class Ribbon : System.Windows.Controls.Ribbon.Ribbon
    {
    }
}
