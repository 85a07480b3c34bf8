// Stand-in for the maker's B3.AppKit, which can't be had: the shared application and ribbon window
// that the programs derive from, with the members that they call.
using System;
using System.Drawing;
using System.Windows.Forms;
using System.Windows.Forms.Integration;

using B3.CheckForUpdatesKit;
using B3.CoreKit;
using B3.LicensingKit;
using Microsoft.Windows.Controls.Ribbon;

namespace B3.AppKit
{
    public abstract class Application
    {
        public static Application Shared { get; private set; }

        public abstract string AboutImageFile { get; }
        public abstract string RegistryRoot { get; }
        public abstract ReleaseStatus ReleaseStatus { get; }
        public abstract string SplashImageFile { get; }
        public abstract string Title { get; }
        public abstract bool WpfHosted { get; }
        public abstract string DefaultTheme { get; }

        public bool RunSplash { get; set; }
        public bool SupportsLocalization { get; set; }
        public bool SupportsLocalizationEditor { get; set; }
        public DateTime ExpiresOn { get; set; } = DateTime.MaxValue;
        public Icon Icon { get; set; }
        public Url WizardIcon { get; set; }
        public LicenseController LicenseController { get; set; }
        public CheckForUpdatesController CheckForUpdatesController { get; set; }
        public Url VideoTutorialsUrl { get; set; }
        public Url StartPageUrl { get; set; }
        public Url DebugReportUrl { get; set; }
        public Url UserForumsUrl { get; set; }
        public Url HelpGuidesUrl { get; set; }

        /// <summary>
        /// Makes this the shared application and sets it up; an expired build does not start.
        /// </summary>
        public void StartUpShared()
        {
            if (DateTime.Now > ExpiresOn)
                throw new InvalidOperationException(string.Format("{0} expired on {1:d}.", Title, ExpiresOn));

            Shared = this;
            InitShared();
            RegisterFileExtensions();
        }

        protected virtual void InitShared()
        {
        }

        protected abstract void RegisterFileExtensions();
    }

    public class ApplicationResources
    {
        public static ApplicationResources Shared { get; } = new ApplicationResources();

        /// <summary>
        /// The icon embedded under the name beside the type.
        /// </summary>
        public Icon GetSharedIcon(Type type, string name)
        {
            return new Icon(type, name);
        }
    }

    public class CustomRibbonWindow : System.Windows.Controls.Ribbon.RibbonWindow
    {
        protected CommonViewModel CommonViewModel { get; private set; }

        /// <summary>
        /// Titles the window, hosts a new editor and gives the ribbon its view model.
        /// </summary>
        protected void Initialize<TEditor>(Application app, Ribbon ribbon, WindowsFormsHost host)
            where TEditor : Control, new()
        {
            Title = app.Title;
            host.Child = new TEditor();
            CommonViewModel = new CommonViewModel();
            ribbon.DataContext = CommonViewModel;
        }
    }

    /// <summary>
    /// Plain stand-in for the editor's view model: it keeps no recent-project list.
    /// </summary>
    public class CommonViewModel
    {
        public void UpdateRecentProjects()
        {
        }
    }
}
