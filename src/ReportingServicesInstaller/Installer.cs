/*
 * Custom install action that, after the base install, reads setup parameters, optionally attaches
 * a database file with osql, optionally deploys a report solution with devenv, then opens a readme
 * and any configured pages in the browser. The attach and deploy processes are each awaited before
 * the next step starts, while the browser windows are launched without waiting. A parameter that
 * cannot be read leaves its step turned off.
 */
using System;
using System.Collections;
using System.ComponentModel;
using System.Configuration.Install;
using System.Diagnostics;
using Microsoft.Win32;

namespace ReportingServicesInstaller
{
    [RunInstaller(true)]
    public class Installer : System.Configuration.Install.Installer
    {
        private System.ComponentModel.Container components = null;

        public Installer()
        {
            // This call is required by the Designer.
            InitializeComponent();
        }
        
        public override void Install(IDictionary stateSaver)
        {
            bool bAttach = false;
            bool bDeploy = false;
            string dbName = string.Empty;
            string dbPath = string.Empty;
            string slnPath = string.Empty;
            string instDir = string.Empty;
            string popup1URL = string.Empty;
            string popup2URL = string.Empty;
            string popup3URL = string.Empty;
            
            base.Install(stateSaver);

            // The first missing or malformed parameter ends this block, so every later value keeps
            // its default: a missing DbName also leaves both flags false.
            try
            {
                instDir = Context.Parameters["InstallDir"].ToString();
                // This is plain concatenation, so InstallDir must end with a separator: C:\Demo\
                // plus Data\Sales.mdf gives C:\Demo\Data\Sales.mdf.
                dbPath = instDir + Context.Parameters["DbPath"].ToString();
                dbName = Context.Parameters["DbName"].ToString();
                slnPath = Context.Parameters["ReportSln"].ToString();
                // Flags pass through int first: "1" gives true and "0" gives false, while text
                // like "true" throws and is caught, leaving the flag false.
                bAttach = Convert.ToBoolean(Convert.ToInt32(Context.Parameters["bAttach"]));
                bDeploy= Convert.ToBoolean(Convert.ToInt32(Context.Parameters["bDeploy"]));
            }
            catch{}

            // This is a separate block so missing popup parameters cannot switch off attach or
            // deploy; any URL left empty is skipped below.
            try
            {
                popup1URL = instDir + Context.Parameters["Popup1"].ToString();
                popup2URL = instDir + Context.Parameters["Popup2"].ToString();
                popup3URL = instDir + Context.Parameters["Popup3"].ToString();
            }
            catch{}

            if (bAttach)
            {
                Process proc = new Process();
                proc.StartInfo.FileName = "osql.exe";
                proc.StartInfo.WindowStyle = ProcessWindowStyle.Hidden;
                // Single quotes are doubled so the names stay valid T-SQL literals, e.g. Sales'01
                // becomes Sales''01.
                proc.StartInfo.Arguments = "-E -S -Q \"EXEC sp_attach_single_file_db @dbname='" + dbName.Replace("'", "''") + "', @physname='" + dbPath.Replace("'", "''") + "'\"";
                proc.StartInfo.UseShellExecute = true;
                proc.Start();
                // The attach finishes before any deployment starts.
                proc.WaitForExit();
            }

            if (bDeploy)
            {
                // The stored directory is prefixed directly to devenv.exe, so it must end with a
                // separator.
                RegistryKey key = Registry.LocalMachine.OpenSubKey(@"Software\Microsoft\VisualStudio\7.1");
                string vsPath = key.GetValue("InstallDir").ToString();
                key.Close();

                Process proc = new Process();
                proc.StartInfo.FileName = vsPath + "devenv.exe";
                // Quoting keeps spaces in the solution path from splitting the argument.
                proc.StartInfo.Arguments = "\"" + instDir + slnPath + "\" /deploy Debug";
                proc.StartInfo.UseShellExecute = true;
                proc.Start();
                proc.WaitForExit();
            }

            // Open readme file
            Process.Start("IExplore.exe", instDir + "Readme.htm");
                
            // Open browser windows
            if (popup1URL!=string.Empty) Process.Start("IExplore.exe", popup1URL);
            if (popup2URL!=string.Empty) Process.Start("IExplore.exe", popup2URL);
            if (popup3URL!=string.Empty) Process.Start("IExplore.exe", popup3URL);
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
