/*
 * Subclasses the application base to supply fixed identity values: registry root, images, default
 * theme and hosting mode. The title, expiry and several URLs change depending on the release
 * status. The constructor sets branding, localization support and the icon. InitShared first runs
 * the base setup, then builds the license controller with its public key, store pages, wizard
 * appearance, registration and trial texts and trial terms. It also sets the update checker and
 * the help, forum, start-page and bug-report addresses.
 */
using System;

using B3.CoreKit;


using B3.MimicMdiEditorApi;
using B3.InstallMimicKit;
using B3.LicensingKit;
using B3.AppKit;
using B3.CheckForUpdatesKit;
using System.Text;
using System.Diagnostics;
using System.Windows.Forms;

namespace App.Mimic
{
    public class MimicApplication : B3.AppKit.Application
    {
        public override string AboutImageFile
        {
            get { return "resources:Images/MimicAbout.png"; }
        }

        public override string RegistryRoot
        {
            get { return "Mimic"; }
        }

        public override ReleaseStatus ReleaseStatus
        {
            get { return ReleaseStatus.RTM; }
        }

        public override string SplashImageFile
        {
            get { return "resources:Images/Splash.png"; }
        }

        public override string Title
        {
            get
            {
				// The plain title is shown when the debug UI is disabled or the build is RTM; in
				// every other case the beta marker is appended.
				if (GlobalVariables.DisableDebugUI || ReleaseStatus == ReleaseStatus.RTM)
					return "Brightwell Mimic V7";

				return "Brightwell Mimic V7 (Beta)";
            }
        }

        public override bool WpfHosted
        {
            get { return true; }
        }

		public override string DefaultTheme
		{
			get { return "Silver"; }
		}


        public MimicApplication()
        {
            RunSplash = true;
            SupportsLocalization = true;
            SupportsLocalizationEditor = true;
            
            Branding.Name = B3.CoreKit.Brand.MIMIC;

            // Only non-RTM builds get an expiry date, parsed from the literal string with
            // DateTime.MinValue passed as the default argument.
            if (ReleaseStatus != ReleaseStatus.RTM)
                ExpiresOn = Value.GetDateTimeValue("January 31, 2013", DateTime.MinValue);

			Icon = ApplicationResources.Shared.GetSharedIcon(typeof(Resources), "Application.Icon");
        }

        protected override void RegisterFileExtensions()
        {
            MimicFileExtensions.Install();
        }

        protected override void InitShared()
        {
            // The base setup runs before this class assigns its own controllers and URLs.
            base.InitShared();

            Url pub = new Url("resources:Activation/Public.xml");
            LicenseController = new LicenseController();
            LicenseController.PublicKey = pub;
            // The license wizard and the application's WizardIcon property both receive this same
            // icon URL.
            Url wizardIconUrl = new Url("resources:Images/MimicWizard.ico");


			LicenseController.WizardIcon = wizardIconUrl;
			WizardIcon = wizardIconUrl;

            LicenseController.ECommercePage = "https://www.brightwell.example/store/addskutocart.aspx?sku=PMIDNEN0101N00";
            LicenseController.ECommerceSubscriptionPage = "https://www.brightwell.example/store/addskutocart.aspx?sku=PMIDNEN0101N00";

            // Each AppendLine ends its text with a line break, so the blank lines separate the
            // heading from the list and leave a trailing empty line.
            StringBuilder sb = new StringBuilder();
            sb.AppendLine("Until you register your copy of Mimic, you will be unable to take advantage of the following:");
            sb.AppendLine("");
            sb.AppendLine("- Contacting Brightwell’s technical support team for assistance");
            sb.AppendLine("- Using Mimic's tight integration with Brightwell Flare");
            sb.AppendLine("- Receiving important notifications about product upgrades");
            sb.AppendLine("");

            LicenseController.RegisterBenefits = sb.ToString();


            // A fresh builder keeps the benefits text out of the trial-limitations text.
            sb = new StringBuilder();
            sb.AppendLine("In trial mode, all movies will be marked with \"Created with Brightwell Mimic\".");
            LicenseController.TrialLimitations = sb.ToString();

			// Non-RTM builds get a trial length of 40 and RTM builds get 30.
			if (ReleaseStatus != ReleaseStatus.RTM)
				LicenseController.TrialLength = 40;
			else
				LicenseController.TrialLength = 30;
            LicenseController.TrialVersion = 19;
            LicenseController.KeyVersion = "8";

            // The update checker is keyed by the same registry root the application returns.
            CheckForUpdatesController = new CheckForUpdatesController(RegistryRoot);
			VideoTutorialsUrl = new Url("resources:Mimic.mchelpf/Content/Videos/Videos_Mimic.htm");

            GlobalVariables.ApplicationReleaseDate = new DateTime(2014, 5, 16);

            if (ReleaseStatus != ReleaseStatus.RTM)
            {
                StartPageUrl = new Url("http://register.brightwell.example/StartPage/Mimic/Beta_7.0/BrightwellMimic.xml");
                DebugReportUrl = new Url("http://www.brightwell.example/bugs/submit.aspx?p=Mimic&v=7.0%20Beta");
            }
            else
            {
                // The version stays empty when the assembly file cannot be found, so the
                // bug-report URL then carries an empty version.
                string version = String.Empty;
                                
                // The assembly's CodeBase is turned into a path by dropping the scheme and leading
                // slashes, and that path is read for its file version.
                var urlCodeBase = new Url(Shared.GetType().Assembly.CodeBase);
                if (urlCodeBase.DoesFileExist())
                {
                    version = urlCodeBase.ToNoScheme().TrimStart('/');                    
                    version = System.Diagnostics.FileVersionInfo.GetVersionInfo(version).FileVersion;
                }
            

                // Without a three-part file version, the report carries the version as found.
                string[] parts = (version ?? String.Empty).Split('.');
                string versionPart = parts.Length < 3 ? version : string.Format("{0}.{1}.{2}", parts[0], parts[1], parts[2]);


                StartPageUrl = new Url("http://register.brightwell.example/StartPage/Mimic/RTM_7.0/BrightwellMimic.xml");
                DebugReportUrl = new Url("http://www.brightwell.example/bugs/submit.aspx?p=Mimic&v=" + versionPart);
            }

            UserForumsUrl = new Url("http://forums.brightwell.example/");
			HelpGuidesUrl = new Url("resources:Mimic.mchelpf/Content/PDF_Guides/PDF_Guides.htm");
			LicenseController.WizardColorTheme = "#FF16b3e8";
			LicenseController.WizardThemePath = new Url("resources:LicenseUI/");
			
        }
    }
}
