// Stand-in for the maker's MovieSync editor, which can't be had: a plain Windows Forms control.
using System.Windows.Forms;

namespace B3.MimicMovieSyncMdiFullDependencyEditorKit
{
    public class MimicMovieSyncMdiFullDependencyEditor : UserControl
    {
    }
}
