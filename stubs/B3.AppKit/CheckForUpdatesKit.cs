// Stand-in for the maker's B3.CheckForUpdatesKit, which can't be had: it keeps the registry root
// for its settings and asks no update server.
namespace B3.CheckForUpdatesKit
{
    public class CheckForUpdatesController
    {
        public CheckForUpdatesController(string registryRoot)
        {
            RegistryRoot = registryRoot;
        }

        public string RegistryRoot { get; private set; }
    }
}
