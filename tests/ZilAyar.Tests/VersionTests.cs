/*
 * Tests the version-check menu item against JSON trees served by a python3 script on the port from
 * the program's FirebaseBasePath setting. Serve writes the tree to a temporary file, starts the
 * script and polls the port until it accepts a connection. It then runs the check and afterwards
 * kills the server and deletes the file. Check clicks the menu item without waiting and returns
 * the text of the next message box it answers. Each test gets a fresh window from the field
 * initializer, which Dispose closes along with any boxes left open.
 */
using System;
using System.Configuration;
using System.Diagnostics;
using System.IO;
using System.Linq;
using System.Net.Sockets;
using System.Threading;
using System.Windows.Forms;
using Xunit;

namespace ZilAyar.Tests
{
    public class VersionTests : IDisposable
    {
        private readonly WindowsFormsApp4.ZilAyar form = Gui.Open();

        public void Dispose()
        {
            Gui.Close(form);
        }

        /// <summary>
        /// Serves the given tree through stubs/firebase.py on the port of the program's setting while
        /// the check runs.
        /// </summary>
        private static void Serve(string tree, Action check)
        {
            string data = Path.GetTempFileName();
            File.WriteAllText(data, tree);
            // The port comes from the setting the program reads, so the script listens where the
            // program asks; a URL without a port gives the scheme's default, such as 80 for http.
            int port = new Uri(ConfigurationManager.AppSettings["FirebaseBasePath"]).Port;
            Process server = Process.Start(new ProcessStartInfo("python3", $"{Device.Root}/stubs/firebase.py --data {data} --port {port} --log /dev/null") { UseShellExecute = false });
            try
            {
                while (!Listening(port))
                {
                    Thread.Sleep(50);
                }
                check();
            }
            finally
            {
                // This cleanup runs in finally, so the port is freed even when the check fails.
                server.Kill();
                server.WaitForExit();
                File.Delete(data);
            }
        }

        private static bool Listening(int port)
        {
            try
            {
                new TcpClient("127.0.0.1", port).Close();
                return true;
            }
            catch (SocketException)
            {
                return false;
            }
        }

        private string Check(DialogResult answer = DialogResult.OK)
        {
            Gui.Click(form, "vMSUSBVersionKontrolToolStripMenuItem");
            return Gui.Answer(answer);
        }

        private static bool BoxOpen()
        {
            return Gui.Do(() => Application.OpenForms.Cast<Form>().Any(form => form.GetType().Name == "MessageBoxForm"));
        }

        [Fact]
        public void SameVersionIsCurrentAndAnotherIsOffered()
        {
            Serve("{\"Program\": {\"vms-usb\": {\"version\": \"2.0.5\", \"link\": \"https://example.com/setup.exe\"}}}", () =>
                Assert.Equal("2.0.5 Program versonu Günceldir", Check()));
            Serve("{\"Program\": {\"vms-usb\": {\"version\": \"2.0.6\", \"link\": \"ftp://example.com/setup.exe\"}}}", () =>
            {
                Assert.Equal("Programın Son versionu: 2.0.6 Yeni versionu indir", Check(DialogResult.Cancel));
                // After the offer is answered with Cancel, no further box may appear.
                Assert.False(BoxOpen());
                Check();
                Assert.Equal("İndirme bağlantısı geçersiz.", Gui.Answer());
            });
        }

        [Fact]
        public void NoRecordOrNoServerIsSaid()
        {
            Serve("{\"Program\": {}}", () => Assert.Equal("Kayıt yok", Check()));
            // This runs after Serve has stopped the server, so nothing is listening on the port.
            Assert.Equal("internet bağlantısı sorunu.", Check());
        }
    }
}
