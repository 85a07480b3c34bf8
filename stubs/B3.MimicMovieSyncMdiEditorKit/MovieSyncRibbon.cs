// Stand-in for the ribbon of the maker's MovieSync editor, which can't be had.
using Microsoft.Windows.Controls.Ribbon;

namespace B3.MimicMovieSyncMdiEditorKit
{
    public class MovieSyncRibbon : Ribbon
    {
    }
}
