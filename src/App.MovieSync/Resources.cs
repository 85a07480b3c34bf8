using System.Drawing;
using B3.AppKit;

namespace App.MovieSync
{
  /// <summary>
  /// The program's own resources, embedded beside this class.
  /// </summary>
  public static class Resources
  {
    public static Icon Application
    {
      get { return ApplicationResources.Shared.GetSharedIcon(typeof(Resources), "Application.Icon"); }
    }
  }
}
