/*
 * Tests that starting a Mimic application makes it the shared application and fills in its title,
 * branding, icon, licence, update and report settings. They also check that a build with no
 * assembly file reports an empty version, and that a non-RTM build names its stage in the title
 * and refuses to start once expired.
 */
using System;
using System.IO;
using System.Reflection;

using App.Mimic;
using B3.CoreKit;
using Xunit;

// The tests share Application.Shared and the static settings.
[assembly: CollectionBehavior(DisableTestParallelization = true)]

namespace App.Tests
{
    public class MimicApplicationTests
    {
        private class BetaMimicApplication : MimicApplication
        {
            public override ReleaseStatus ReleaseStatus
            {
                get { return ReleaseStatus.Beta; }
            }
        }

        [Fact]
        public void RtmStartUpSetsUpMimic()
        {
            // Under Mono the CodeBase is "file:///...", whose path MimicApplication trims of its
            // leading '/' (on Windows a drive letter follows), so it is read from the root.
            string directory = Environment.CurrentDirectory;
            Environment.CurrentDirectory = "/";
            var app = new MimicApplication();
            // The working directory is restored even if start-up throws, so the change does not
            // carry over into later tests in the same process.
            try
            {
                app.StartUpShared();
            }
            finally
            {
                Environment.CurrentDirectory = directory;
            }

            // StartUpShared sets Shared only after its expiry check passes.
            Assert.Same(app, B3.AppKit.Application.Shared);
            Assert.Equal("Brightwell Mimic V7", app.Title);
            Assert.Equal(Brand.MIMIC, Branding.Name);
            Assert.Equal(16, app.Icon.Width);
            Assert.Equal(30, app.LicenseController.TrialLength);
            Assert.Equal(19, app.LicenseController.TrialVersion);
            Assert.Equal("8", app.LicenseController.KeyVersion);
            // Assert.Same checks that the licence controller holds the very same wizard icon
            // object, not an equal copy.
            Assert.Same(app.WizardIcon, app.LicenseController.WizardIcon);
            Assert.Equal("Mimic", app.CheckForUpdatesController.RegistryRoot);
            Assert.EndsWith("v=7.0.0", app.DebugReportUrl.ToString());
        }

        [Fact]
        public void RtmStartUpWithoutAssemblyFileReportsNoVersion()
        {
            // An assembly loaded from bytes has no file at its CodeBase, so no version is found.
            var assembly = Assembly.Load(File.ReadAllBytes(typeof(MimicApplication).Assembly.Location));
            // The type is created through reflection because the byte-loaded assembly is a
            // separate copy whose types differ from the referenced ones; writing new
            // MimicApplication() would use the file-backed copy instead.
            var app = (B3.AppKit.Application)Activator.CreateInstance(assembly.GetType("App.Mimic.MimicApplication"));
            app.StartUpShared();

            Assert.EndsWith("v=", app.DebugReportUrl.ToString());
        }

        [Fact]
        public void NonRtmBuildShowsBetaAndExpires()
        {
            // Only ReleaseStatus is overridden, so every other setting comes from
            // MimicApplication.
            var app = new BetaMimicApplication();
            Assert.Equal("Brightwell Mimic V7 (Beta)", app.Title);

            bool disabled = GlobalVariables.DisableDebugUI;
            // With the debug UI disabled, the stage suffix is dropped from the title.
            GlobalVariables.DisableDebugUI = true;
            try
            {
                Assert.Equal("Brightwell Mimic V7", app.Title);
            }
            finally
            {
                GlobalVariables.DisableDebugUI = disabled;
            }

            Assert.Equal(new DateTime(2013, 1, 31), app.ExpiresOn);
            // The expiry date is already past, so StartUpShared's check against DateTime.Now
            // throws before Shared is replaced.
            Assert.Throws<InvalidOperationException>(() => app.StartUpShared());
        }
    }
}
