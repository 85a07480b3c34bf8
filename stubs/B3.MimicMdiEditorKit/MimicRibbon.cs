// Stand-in for the ribbon of the maker's Mimic editor, which can't be had.
using Microsoft.Windows.Controls.Ribbon;

namespace B3.MimicMdiEditorKit
{
    public class MimicRibbon : Ribbon
    {
    }
}
