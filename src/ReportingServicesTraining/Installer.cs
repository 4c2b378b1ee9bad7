using System;
using System.Collections;
using System.ComponentModel;
using System.Configuration.Install;
using System.Threading;

namespace ReportingServicesTraining
{
	/// <summary>
	/// Summary description for Installer.
	/// </summary>
	[RunInstaller(true)]
	public class Installer : System.Configuration.Install.Installer
	{
		/// <summary>
		/// Required designer variable.
		/// </summary>
		private System.ComponentModel.Container components = null;

		public Installer()
		{
			// This call is required by the Designer.
			InitializeComponent();
		}

		/// <summary>
		/// The installation event handler
		/// </summary>
		/// <param name="stateSaver">The state of the installation</param>
		public override void Install(IDictionary stateSaver)
		{
			// Registry access objects
			Microsoft.Win32.RegistryKey rkeyCurrent;

			// Defaults
			bool bAttach = false;
			bool bDeploy = false;

			string sDbName = "Adventure_Works_Cycle_MSCRM.mdf";
			string sDbPath = @"Sample DB\Adventure_Works_Cycle_MSCRM.mdf";
			string sReportSln = @"Report Definition Files\CRM Report Pack.sln";
			string sInstallDir = @"C:\Program Files\Report Packs\";

			string sPopup1 = string.Empty;
			string sPopup2 = string.Empty;
			string sPopup3 = string.Empty;

			base.Install (stateSaver);
			try
			{
				// Get custom action parameters
				sInstallDir = Context.Parameters["InstallDir"].ToString();
				// DbPath is relative to InstallDir and is appended with no separator. For example,
				// "C:\Packs\" plus "Sample DB\x.mdf" gives "C:\Packs\Sample DB\x.mdf".
				sDbPath = sInstallDir + Context.Parameters["DbPath"].ToString();
				sDbName = Context.Parameters["DbName"].ToString();
				sReportSln = Context.Parameters["ReportSln"].ToString();
				
				// The flag is read as an integer and then as a bool, so "0" is false and any other
				// number is true. If a value is missing or not numeric, the flags keep whatever
				// was set before the failure.
				bAttach = Convert.ToBoolean(Convert.ToInt32(Context.Parameters["bAttach"]));
				bDeploy = Convert.ToBoolean(Convert.ToInt32(Context.Parameters["bDeploy"]));
			}
			catch
			{
				// use defaults
			}
			
			// This block is separate so popups are still read when the first block falls back to
			// defaults. A missing PopupN stops the later ones, but the earlier ones stay set.
			try
			{
				sPopup1 = sInstallDir + Context.Parameters["Popup1"].ToString();
				sPopup2 = sInstallDir + Context.Parameters["Popup2"].ToString();
				sPopup3 = sInstallDir + Context.Parameters["Popup3"].ToString();
			}
			catch
			{
			}

			// Open the registry section for Visual Studio
			rkeyCurrent = Microsoft.Win32.Registry.LocalMachine.OpenSubKey(@"Software\Microsoft\VisualStudio\7.1");
			// The value is prefixed directly to "devenv", so the stored folder must end with a
			// backslash.
			String sVsInstallDir = rkeyCurrent.GetValue("InstallDir").ToString();
			rkeyCurrent.Close();

			ArrayList commands = new ArrayList();
			// Attach database if required
			if (bAttach)
				commands.Add(@"osql -E -S -Q ""EXEC SP_ATTACH_SINGLE_FILE_DB @DBNAME='"
					+ sDbName.Replace("'", "''") + @"', @PHYSNAME='" + sDbPath.Replace("'", "''") + @"'""");

			// Deploy report if required
			if (bDeploy)
				commands.Add(sVsInstallDir + @"devenv /deploy Debug """ + sInstallDir + sReportSln);

			// execute the database and report operations
			// and wait for their completion
			RunCommands(commands, true);

			// clear the queue
			commands.Clear();
			
			// Display popups, if any
			if (sPopup1 != string.Empty)
				commands.Add(@"""C:\Program Files\Internet Explorer\IEXPLORE.EXE"" """ + sPopup1 + @"""");
			if (sPopup2 != string.Empty)
				commands.Add(@"""C:\Program Files\Internet Explorer\IEXPLORE.EXE"" """ + sPopup2 + @"""");
			if (sPopup3 != string.Empty)
				commands.Add(@"""C:\Program Files\Internet Explorer\IEXPLORE.EXE"" """ + sPopup3 + @"""");
			// Browser pages are started without waiting, so the install does not block until the
			// windows are closed.
			RunCommands(commands, false);
		}

		/// <summary>
		/// This overload always waits for each command to finish.
		/// </summary>
		public void RunCommands(ArrayList commands)
		{
			RunCommands(commands, true);
		}

		/// <summary>
		/// Run an array of command statements
		/// </summary>
		/// <param name="commands">The array of command to run on the command prompt</param>
		/// <param name="bWaitForExecution">true to wait for the commands to finish executing, false otherwise</param>
		public void RunCommands(ArrayList commands, bool bWaitForExecution)
		{
			IWshRuntimeLibrary.WshExec exec;
			IWshRuntimeLibrary.WshShell WshShell = new IWshRuntimeLibrary.WshShellClass();

			// Commands run one after another in list order, so the database is attached before the
			// report deploy starts.
			for (int i=0; i < commands.Count; i++)
			{
				try
				{
					exec = WshShell.Exec(commands[i].ToString());
					// This polls every 100 ms until the process leaves the running state. It only
					// waits when bWaitForExecution is true.
					while( exec.Status == IWshRuntimeLibrary.WshExecStatus.WshRunning && bWaitForExecution != false )
					{
						System.Threading.Thread.Sleep(100);
					}
				}
				catch (Exception e)
				{
					// A command that is waited for must run, so one that cannot start fails the
					// install. One that is not waited for, such as a browser page, is skipped.
					if (bWaitForExecution)
						throw new InstallException(commands[i].ToString(), e);
				}
			}
		}

		/// <summary>
		/// Clean up any resources being used.
		/// </summary>
		protected override void Dispose( bool disposing )
		{
			if( disposing )
			{
				if(components != null)
				{
					components.Dispose();
				}
			}
			base.Dispose( disposing );
		}

		#region Component Designer generated code
		/// <summary>
		/// Required method for Designer support - do not modify
		/// the contents of this method with the code editor.
		/// </summary>
		private void InitializeComponent()
		{
		}
		#endregion

	}
}
