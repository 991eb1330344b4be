/*
 * Runs python3 on stubs/device.py for one pseudo-port, with a given model, table and split flag.
 * The constructor returns only once the script has logged something, Log leaves out that first
 * line, and Dispose stops the script before deleting the log.
 */
using System;
using System.Diagnostics;
using System.IO;
using System.Linq;
using System.Threading;

namespace ZilAyar.Tests
{
    /// <summary>
    /// Runs stubs/device.py on /dev/ttyUSB&lt;number&gt; and reads the commands it logged.
    /// </summary>
    sealed class Device : IDisposable
    {
        public static readonly string Root = FindRoot(AppDomain.CurrentDomain.BaseDirectory);

        public readonly string Port;
        private readonly string log = Path.GetTempFileName();
        private readonly Process process;

        public Device(int number, string table = "", string model = "VMS-01-U ver5", bool split = false)
        {
            Port = "/dev/ttyUSB" + number;
            process = Process.Start(new ProcessStartInfo("python3", $"{Root}/stubs/device.py {number} --model \"{model}\" --table \"{table}\" --log {log}" + (split ? " --split" : "")) { UseShellExecute = false });
            // Path.GetTempFileName creates the file empty, so this loop waits for the script's
            // first logged line.
            while (File.ReadAllText(log) == "")
            {
                Thread.Sleep(50);
            }
        }

        /// <summary>
        /// The commands received so far, one a line.
        /// </summary>
        public string[] Log
        {
            get { return File.ReadAllLines(log).Skip(1).ToArray(); }
        }

        public void Dispose()
        {
            Process.Start("kill", process.Id.ToString()).WaitForExit();
            process.WaitForExit();
            File.Delete(log);
        }

        private static string FindRoot(string folder)
        {
            // TrimEnd('/') keeps a trailing slash from making GetDirectoryName return the same
            // folder. Each call climbs one level until it finds a folder that holds stubs.
            return Directory.Exists(Path.Combine(folder, "stubs")) ? folder : FindRoot(Path.GetDirectoryName(folder.TrimEnd('/')));
        }
    }
}
