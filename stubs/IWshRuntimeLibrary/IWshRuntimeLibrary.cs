// Stand-in for IWshRuntimeLibrary, the Windows Script Host object model: a COM library that this
// machine cannot have. It holds only the members the installers call, and Exec starts real processes.
using System.Diagnostics;
using System.IO;

namespace IWshRuntimeLibrary
{
	public enum WshExecStatus
	{
		WshRunning = 0,
		WshFinished = 1,
	}

	public interface WshShell
	{
		WshExec Exec(string Command);
	}

	public class WshShellClass : WshShell
	{
		/// <summary>
		/// Splits the command line as Windows does and starts the program without a shell. A program
		/// that cannot be started throws.
		/// </summary>
		public WshExec Exec(string Command)
		{
			// The program is the quoted first part, or else the text up to the first space.
			int start = Command.StartsWith("\"") ? 1 : 0;
			int end = Command.IndexOf(start == 1 ? '"' : ' ', start);
			if (end < 0)
				end = Command.Length;
			string program = Command.Substring(start, end - start).Replace('\\', '/');
			string arguments = end < Command.Length ? Command.Substring(end + 1).Trim() : string.Empty;

			// Windows finds "devenv" as devenv.exe, and reads a quote left open to the end of the line.
			if (Path.GetExtension(program) == string.Empty)
				program += ".exe";
			if (arguments.Split('"').Length % 2 == 0)
				arguments += "\"";

			ProcessStartInfo info = new ProcessStartInfo(program, arguments);
			info.UseShellExecute = false;
			return new WshExec(Process.Start(info));
		}
	}

	public class WshExec
	{
		private Process process;

		internal WshExec(Process process)
		{
			this.process = process;
		}

		public WshExecStatus Status
		{
			get { return process.HasExited ? WshExecStatus.WshFinished : WshExecStatus.WshRunning; }
		}
	}
}
