// Stand-in for the maker's Mimic editor, which can't be had: a plain Windows Forms control.
using System.Windows.Forms;

namespace B3.MimicMdiEditorKit
{
    public class MimicMdiEditor : UserControl
    {
    }
}
