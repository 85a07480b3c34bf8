/*
 * Tests that starting a MovieSync application makes it the shared application and sets its title,
 * branding, icon, update settings, start page and report URL. They also check that a non-RTM build
 * names its stage in the title, using a subclass that takes its ReleaseStatus from the
 * constructor.
 */
using App.MovieSync;
using B3.CoreKit;
using Xunit;

namespace App.Tests
{
    public class MovieSyncApplicationTests
    {
        private class StagedMovieSyncApplication : MovieSyncApplication
        {
            private readonly ReleaseStatus mStatus;

            public StagedMovieSyncApplication(ReleaseStatus status)
            {
                mStatus = status;
            }

            public override ReleaseStatus ReleaseStatus
            {
                get { return mStatus; }
            }
        }

        [Fact]
        public void RtmStartUpSetsUpMovieSync()
        {
            var app = new MovieSyncApplication();
            app.StartUpShared();

            Assert.Same(app, B3.AppKit.Application.Shared);
            Assert.Equal("TorbeTra MovieSync V5", app.Title);
            Assert.Equal(Brand.MovieSync, Branding.Name);
            Assert.Equal(16, app.Icon.Width);
            Assert.Equal("MovieSync", app.CheckForUpdatesController.RegistryRoot);
            Assert.Equal("http://register.vendor.example/StartPage/MovieSync/RTM_5.0/TorbeTraMovieSync.xml", app.StartPageUrl.ToString());
            // The report URL ends in a two-part version here, while the Mimic test expects three
            // parts.
            Assert.EndsWith("v=5.0", app.DebugReportUrl.ToString());
        }

        [Theory]
        [InlineData(ReleaseStatus.EarlyExperience, "TorbeTra MovieSync V5 (Early Experience)")]
        [InlineData(ReleaseStatus.Beta, "TorbeTra MovieSync V5 (Beta)")]
        public void TitleNamesTheReleaseStage(ReleaseStatus status, string title)
        {
            // Only Title is read and StartUpShared is never called, so no expiry check runs for
            // these non-RTM builds.
            Assert.Equal(title, new StagedMovieSyncApplication(status).Title);
        }
    }
}
