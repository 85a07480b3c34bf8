// Stand-in for the maker's B3.LicensingKit, which can't be had: it holds the licence and trial
// settings that the programs set, and accepts no key, so it licenses nothing.
using B3.CoreKit;

namespace B3.LicensingKit
{
    public class LicenseController
    {
        public Url PublicKey { get; set; }
        public Url WizardIcon { get; set; }
        public string ECommercePage { get; set; }
        public string ECommerceSubscriptionPage { get; set; }
        public string RegisterBenefits { get; set; }
        public string TrialLimitations { get; set; }
        public int TrialLength { get; set; }
        public int TrialVersion { get; set; }
        public string KeyVersion { get; set; }
        public string WizardColorTheme { get; set; }
        public Url WizardThemePath { get; set; }
    }
}
