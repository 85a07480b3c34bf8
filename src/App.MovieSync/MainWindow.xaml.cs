/*
 * Sets up the main ribbon window: it starts the application's shared setup, loads the XAML layout,
 * then hosts the full dependency editor in the ribbon window.
 */
using System.Windows;
using System.Windows.Forms.Integration;
using B3.AppKit;
using B3.MimicMovieSyncMdiEditorKit;
using B3.MimicMovieSyncMdiFullDependencyEditorKit;
using Microsoft.Windows.Controls.Ribbon;

namespace App.MovieSync
{
  public partial class MainWindow : CustomRibbonWindow
  {
    public MainWindow()
      : base()
    {
      new MovieSyncApplication().StartUpShared();
      
      InitializeComponent();
      // Needs mRibbon and mFormsHost, which XAML assigns only during InitializeComponent.
      Initialize<MimicMovieSyncMdiFullDependencyEditor>(B3.AppKit.Application.Shared, mRibbon, mFormsHost);

      CommonViewModel.UpdateRecentProjects();
    }
  }
}
