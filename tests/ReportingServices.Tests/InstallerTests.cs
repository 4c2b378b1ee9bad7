using System;
using System.Collections;
using System.Configuration.Install;
using System.IO;
using System.Linq;
using System.Threading;
using Microsoft.Win32;
using Xunit;

namespace ReportingServices.Tests
{
    /// <summary>
    /// Runs under stubs/windows, which supplies the stand-ins, the registry key and Internet Explorer's
    /// path. The tests stay in one class so that they run one after another: they share STUBS_LOG,
    /// the registry and the current folder.
    /// </summary>
    public class InstallerTests
    {
        private readonly string log = Path.GetTempFileName();

        public InstallerTests()
        {
            Environment.SetEnvironmentVariable("STUBS_LOG", log);
            // The test host starts in its own folder; C:/Program Files/ lies beside the scratch registry.
            Directory.SetCurrentDirectory(Path.GetDirectoryName(Environment.GetEnvironmentVariable("MONO_REGISTRY_PATH")));
        }

        /// <summary>
        /// Joins the installer as the setup program does: a Context with the parameters, then Install.
        /// </summary>
        private static void Install(Installer installer, params string[] parameters)
        {
            installer.Context = new InstallContext();
            foreach (string parameter in parameters)
            {
                int equals = parameter.IndexOf('=');
                installer.Context.Parameters[parameter.Substring(0, equals)] = parameter.Substring(equals + 1);
            }
            installer.Install(new Hashtable());
        }

        private static readonly string[] Everything = { "InstallDir=/tmp/packs/", "DbPath=Sample DB/Sales.mdf",
            "DbName=O'Neil", "ReportSln=Reports/Sales Pack.sln", "bAttach=1", "bDeploy=1",
            "Popup1=Welcome.htm", "Popup2=Tour.htm", "Popup3=Help.htm" };

        /// <summary>
        /// The stand-ins' lines, once there are count of them: pages open without waiting.
        /// </summary>
        private string[] Lines(int count)
        {
            for (int i = 0; i < 100 && File.ReadAllLines(log).Length < count; i++)
                Thread.Sleep(100);
            return File.ReadAllLines(log);
        }

        private static string[] Pages(params string[] pages)
        {
            return pages.Select(page => "IExplore.exe [" + page + "]").OrderBy(line => line, StringComparer.Ordinal).ToArray();
        }

        private static string[] Sorted(string[] lines, int skip)
        {
            return lines.Skip(skip).OrderBy(line => line, StringComparer.Ordinal).ToArray();
        }

        /// <summary>
        /// Runs action with Visual Studio 7.1's key taken out of the registry, then puts it back.
        /// </summary>
        private static void WithoutVisualStudio(Action action)
        {
            const string name = @"Software\Microsoft\VisualStudio\7.1";
            object folder = Registry.LocalMachine.OpenSubKey(name).GetValue("InstallDir");
            Registry.LocalMachine.DeleteSubKeyTree(name);
            try
            {
                action();
            }
            finally
            {
                using (RegistryKey key = Registry.LocalMachine.CreateSubKey(name))
                    key.SetValue("InstallDir", folder);
            }
        }

        [Fact]
        public void ReportingServicesInstallerAttachesDeploysThenOpensPages()
        {
            Install(new ReportingServicesInstaller.Installer(), Everything);

            string[] lines = Lines(6);
            Assert.Equal("osql.exe [-E] [-S] [-Q] [EXEC sp_attach_single_file_db @dbname='O''Neil', @physname='/tmp/packs/Sample DB/Sales.mdf']", lines[0]);
            Assert.Equal("devenv.exe [/tmp/packs/Reports/Sales Pack.sln] [/deploy] [Debug]", lines[1]);
            Assert.Equal(Pages("/tmp/packs/Readme.htm", "/tmp/packs/Welcome.htm", "/tmp/packs/Tour.htm", "/tmp/packs/Help.htm"), Sorted(lines, 2));
        }

        [Fact]
        public void ReportingServicesInstallerWithoutDbPathOrVisualStudio()
        {
            // A missing DbPath leaves both flags false, so only the pages open.
            Install(new ReportingServicesInstaller.Installer(), "InstallDir=/tmp/packs/", "bAttach=1", "bDeploy=1", "Popup1=Welcome.htm");
            Assert.Equal(Pages("/tmp/packs/Readme.htm", "/tmp/packs/Welcome.htm"), Sorted(Lines(2), 0));

            WithoutVisualStudio(() => Assert.Throws<NullReferenceException>(() => Install(new ReportingServicesInstaller.Installer(),
                "InstallDir=/tmp/packs/", "DbPath=x.mdf", "DbName=x", "ReportSln=x.sln", "bAttach=0", "bDeploy=1")));
        }

        [Fact]
        public void TrainingInstallerAttachesThenDeploysThenOpensPopups()
        {
            Install(new ReportingServicesTraining.Installer(), Everything);

            string[] lines = Lines(5);
            Assert.Equal("osql.exe [-E] [-S] [-Q] [EXEC SP_ATTACH_SINGLE_FILE_DB @DBNAME='O''Neil', @PHYSNAME='/tmp/packs/Sample DB/Sales.mdf']", lines[0]);
            Assert.Equal("devenv.exe [/deploy] [Debug] [/tmp/packs/Reports/Sales Pack.sln]", lines[1]);
            Assert.Equal(Pages("/tmp/packs/Welcome.htm", "/tmp/packs/Tour.htm", "/tmp/packs/Help.htm"), Sorted(lines, 2));
        }

        [Fact]
        public void TrainingInstallerDefaultsAndVisualStudio()
        {
            // With no InstallDir the defaults hold: nothing is attached or deployed.
            Install(new ReportingServicesTraining.Installer(), "Popup1=Welcome.htm");
            Assert.Equal(Pages(@"C:\Program Files\Report Packs\Welcome.htm"), Lines(1));

            // The key is read even with nothing to deploy.
            WithoutVisualStudio(() => Assert.Throws<NullReferenceException>(() => Install(new ReportingServicesTraining.Installer())));
        }

        [Fact]
        public void RunCommandsRunsInOrderWaitsAndStopsAtWhatCannotStart()
        {
            // A command that is waited for and cannot start fails the install; the rest do not run.
            Assert.Throws<InstallException>(() => new ReportingServicesTraining.Installer().RunCommands(new ArrayList { "osql first", "missing second", "devenv third" }));
            Assert.Equal(new[] { "osql.exe [first]" }, File.ReadAllLines(log));

            // One that is not waited for, such as a page, is skipped.
            new ReportingServicesTraining.Installer().RunCommands(new ArrayList { "missing page", "devenv fourth" }, false);
            Assert.Equal(new[] { "osql.exe [first]", "devenv.exe [fourth]" }, Lines(2));
        }
    }
}
