// Stand-in for the maker's B3.MimicMdiEditorApi, which can't be had: the programs import the
// namespace and use nothing of it.
namespace B3.MimicMdiEditorApi
{
    public static class EditorApi
    {
    }
}
