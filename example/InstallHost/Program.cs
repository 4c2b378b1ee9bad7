// The setup program's part: loads an installer assembly, creates each public [RunInstaller(true)]
// installer in it, hands it the /Name=Value parameters and calls Install.
using System;
using System.Collections;
using System.ComponentModel;
using System.Configuration.Install;
using System.Reflection;

namespace InstallHost
{
    class Program
    {
        /// <summary>
        /// InstallHost &lt;installer assembly&gt; [/Name=Value ...]. An exception from Install ends the
        /// program with it.
        /// </summary>
        static void Main(string[] args)
        {
            foreach (Type type in Assembly.LoadFrom(args[0]).GetExportedTypes())
            {
                RunInstallerAttribute run = (RunInstallerAttribute)Attribute.GetCustomAttribute(type, typeof(RunInstallerAttribute));
                if (run == null || !run.RunInstaller || !typeof(Installer).IsAssignableFrom(type))
                    continue;

                Installer installer = (Installer)Activator.CreateInstance(type);
                installer.Context = new InstallContext();
                for (int i = 1; i < args.Length; i++)
                {
                    int equals = args[i].IndexOf('=');
                    installer.Context.Parameters[args[i].Substring(1, equals - 1)] = args[i].Substring(equals + 1);
                }
                installer.Install(new Hashtable());
            }
        }
    }
}
