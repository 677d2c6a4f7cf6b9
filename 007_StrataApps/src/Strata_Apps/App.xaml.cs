/*
 * Runs a self-installing launcher at startup. It reads three service endpoints from app settings.
 * Unless a debugger is attached or the process already runs from the LocalAppData "Application"
 * folder, it copies its own folder there when that copy is missing or older. It then applies any
 * server update to that folder, starts the installed executable and exits. Unhandled dispatcher
 * exceptions are reported and marked handled.
 */
using System;
using System.Diagnostics;
using System.IO;
using System.Linq;
using System.Reflection;
using System.ServiceModel;
using System.Windows;
using Common.Classes;
using Ionic.Zip;
using Proxy_X.UpdateService;
namespace MealApplications
{

	/// <summary>
	/// Interaction logic for App.xaml
	/// </summary>
	public partial class App : Application
	{
		private void Application_Startup(object sender, StartupEventArgs e)
		{//if not being run from debugger check for updates
			try
			{
				Statics.OnCurrentVersion = true;
				Statics.StrataAppsEndPoint = System.Configuration.ConfigurationManager.AppSettings["StrataAppsEndPoint"];
				Statics.UpdatesEndPoint = System.Configuration.ConfigurationManager.AppSettings["UpdatesEndPoint"];
				Statics.ExportEndPoint = System.Configuration.ConfigurationManager.AppSettings["ExportEndPoint"];

				// Under a debugger the app skips the copy and update steps and just runs from the
				// build folder.
				if (Debugger.IsAttached) return;
				var appDataFolder = Statics.LocalAppData;
				var destinationFolder = Path.Combine(appDataFolder, "Application");
				var startUpPath = Path.GetDirectoryName(Assembly.GetExecutingAssembly().Location);
				// An exact path match means this process is already the installed copy, so normal
				// startup goes on without relaunching.
				if (startUpPath == destinationFolder) return;
				var assembly = Assembly.GetExecutingAssembly();
				string fileName = assembly.ManifestModule.Name;
				Version version = assembly.GetName().Version;

				string versionApp = Path.Combine(destinationFolder, fileName);
				FileVersionInfo fileVersion = null;
				if (File.Exists(versionApp))
					fileVersion = FileVersionInfo.GetVersionInfo(versionApp);
				if (!Directory.Exists(destinationFolder) || fileVersion == null ||
					version > Version.Parse(fileVersion.FileVersion))
				{
					Directory.CreateDirectory(destinationFolder);//just in case
					// Recreates every subfolder first so the file copies below have existing
					// target directories.
					foreach (string s in Directory.GetDirectories(startUpPath, "*", SearchOption.AllDirectories))
						Directory.CreateDirectory(s.Replace(startUpPath, destinationFolder));
					foreach (string s in Directory.GetFiles(startUpPath, "*.*", SearchOption.AllDirectories))
						File.Copy(s, s.Replace(startUpPath, destinationFolder), true);
				}

				//Launch latest
				fileVersion = FileVersionInfo.GetVersionInfo(versionApp);

				if (CheckForUpdates(destinationFolder, fileVersion.FileVersion))
					Process.Start(versionApp);
				else
					MessageBox.Show("Failed to update!");
				// The launcher process always ends here, whether or not the installed copy was
				// started.
				Environment.Exit(0);
			}
			catch (Exception x)
			{
				Statics.HandleError(x, "Error Loading");
			}
		}
		bool CheckForUpdates(string destinationFolder, string version)
		{
			try
			{
				UpdatesServiceClient client = Statics.UpdatesClient;
				var binding = client.ChannelFactory.Endpoint.Binding;
				// The base Binding type does not expose ReaderQuotas, so reflection raises them to
				// the maximum. This lets a large update payload be deserialized.
				binding.GetType().GetProperty("ReaderQuotas").SetValue(binding, System.Xml.XmlDictionaryReaderQuotas.Max, null);
				// No update is reported as success so the caller still launches the current
				// installed version.
				if (!client.UpdateAvailable(String.Empty, String.Empty, Modules.Client, version)) return true;

				byte[] buffer = client.GetUpdate(String.Empty, String.Empty, Modules.Client, version);
				using (var zip = ZipFile.Read(new MemoryStream(buffer)))
				{
					zip.Entries.ToList().ForEach(z =>
					{
						var target = Path.Combine(destinationFolder, z.FileName);
						if (z.IsDirectory) { Directory.CreateDirectory(target); return; }
						Directory.CreateDirectory(Path.GetDirectoryName(target));
						using (var memory = new MemoryStream())
						using (var archive = new FileStream(target, FileMode.Create, FileAccess.Write))
						{
							// Each entry is extracted fully into memory, then written to the file,
							// which FileMode.Create truncates or creates.
							z.Extract(memory);
							memory.WriteTo(archive);
						}
					});
				}
				return true;
			}
			catch (Exception x)
			{
				// Returning false makes startup show the failure message and exit without
				// launching anything.
				EventLog.WriteEntry("Failed to update Strata Apps", x.Message + Environment.NewLine + x.StackTrace);
				return false;
			}
		}

		private void Application_UnhandledException(object sender, System.Windows.Threading.DispatcherUnhandledExceptionEventArgs e)
		{
			try
			{
				Common.Classes.Statics.HandleError(e.Exception,"Critical Error");
				// Marking it handled keeps the application running after the error has been
				// reported.
				e.Handled = true;
			}
			catch (Exception x)
			{
				x.ToString();
			}
		}
	}
}
