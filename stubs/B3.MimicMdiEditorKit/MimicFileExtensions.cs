// Stand-in for the maker's B3.InstallMimicKit, which can't be had: it registers no file types
// with Windows.
namespace B3.InstallMimicKit
{
    public static class MimicFileExtensions
    {
        public static void Install()
        {
        }
    }
}
