/*
 * Creates and starts the shared application object before loading the window's markup. It then
 * hands that shared application, the ribbon and the forms host to Initialize, typed with the MDI
 * editor, and finally refreshes the recent-projects list.
 */
using System.Windows;
using System.Windows.Controls;

using B3.CoreKit;
using B3.LicensingKit;
using B3.MimicMdiEditorKit;
using B3.MimicMdiEditorApi;

using B3.AppKit;
using System.Windows.Forms;
using Microsoft.Windows.Controls.Ribbon;
using System.Windows.Forms.Integration;


namespace App.Mimic
{
	public partial class MainWindow 
	{
		public MainWindow()
		{
            var app = new MimicApplication();
            app.StartUpShared();
            
			InitializeComponent();
            Initialize<MimicMdiEditor>(B3.AppKit.Application.Shared, mRibbon, mFormsHost);

            CommonViewModel.UpdateRecentProjects();
		}
    }
}
