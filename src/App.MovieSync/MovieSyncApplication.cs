/*
 * Configures a WPF-hosted, localizable application with a splash screen. It supplies fixed values
 * for the registry root, images, theme and release status, and InitShared sets up update checking
 * and chooses the start-page and bug-report addresses by release status. Because ReleaseStatus
 * always returns RTM here, the RTM branches are the ones taken unless a subclass overrides it.
 */
using System;
using B3.AppKit;
using B3.CheckForUpdatesKit;
using B3.CoreKit;

namespace App.MovieSync
{
  public class MovieSyncApplication : Application
  {
    public override string RegistryRoot
    {
      get { return "MovieSync"; }
    }

    public override String Title
    {
      get
      {
        // With ReleaseStatus fixed at RTM, this first branch returns; the suffixed titles apply
        // only if a subclass changes the status.
        if (GlobalVariables.DisableDebugUI || this.ReleaseStatus == ReleaseStatus.RTM)
          return "TorbeTra MovieSync V5";
        else if (this.ReleaseStatus == ReleaseStatus.EarlyExperience)
          return "TorbeTra MovieSync V5 (Early Experience)";
        else
          return "TorbeTra MovieSync V5 (Beta)";
      }
    }
    public override string AboutImageFile
    {
      get { return "resources:Images/MovieSyncAbout.png"; }
    }
    public override string SplashImageFile
    {
      get { return "resources:Images/MovieSyncSplash.png"; }
    }
    public override ReleaseStatus ReleaseStatus
    {
      get { return ReleaseStatus.RTM; }
    }
    public override Boolean WpfHosted
    {
      get { return true; }
    }
    public override string DefaultTheme
    {
      get { return "Classic"; }
    }

    public MovieSyncApplication()
      : base()
    {
      RunSplash = true;
      SupportsLocalization = true;
      SupportsLocalizationEditor = true;

      Icon = Resources.Application;

      // needed to determine RDLs loaded
      Branding.Name = Brand.MovieSync;
    }

    /// <summary>
    /// Left empty, so this application registers no file extensions here.
    /// </summary>
    protected override void RegisterFileExtensions()
    {
    }

    protected override void InitShared()
    {
      base.InitShared();

      // The update controller is keyed by the same registry root, "MovieSync".
      this.CheckForUpdatesController = new CheckForUpdatesController(RegistryRoot);
      
      GlobalVariables.ApplicationReleaseDate = new DateTime(2014, 5, 16);

      // Non-RTM builds point the start page and bug reports at beta addresses; with RTM fixed, the
      // else branch is used.
      if (this.ReleaseStatus != ReleaseStatus.RTM)
      {
        this.StartPageUrl = new Url("http://register.vendor.example/StartPage/MovieSync/Beta_5.0/TorbeTraMovieSync.xml");
        this.DebugReportUrl = new Url("http://www.vendor.example/bugs/submit.aspx?p=MovieSync&v=5.0%20Beta"); 
      }
      else
      {
        this.StartPageUrl = new Url("http://register.vendor.example/StartPage/MovieSync/RTM_5.0/TorbeTraMovieSync.xml");
        this.DebugReportUrl = new Url("http://www.vendor.example/bugs/submit.aspx?p=MovieSync&v=5.0");
      }

      this.UserForumsUrl = new Url("http://forums.vendor.example/");

      this.HelpGuidesUrl = new Url("resources:MovieSync.mchelpf/Content/PDF_Guides/PDF_Guides.htm");
    }
  }
}
