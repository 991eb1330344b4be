/*
 * Drives the ZilAyar form against device.py on a pseudo-port, covering refreshing the port list,
 * connecting and setting the clock, refusing old or unknown models, uploading, deleting all alarms
 * and the alarm count. Controls are reached by their field names through Gui.Field, and the
 * device's command log shows what the form sent.
 */
using System;
using System.IO.Ports;
using System.Linq;
using System.Reflection;
using System.Windows.Forms;
using Xunit;

namespace ZilAyar.Tests
{
    public class DeviceTests
    {
        /// <summary>
        /// Two records as the grid shows them: hour, minute and duration, then seven 0/1 flags,
        /// with the records separated by two spaces.
        /// </summary>
        public const string TwoAlarms = "07 30 05 1 1 1 1 1 0 0  12 15 10 1 1 1 1 1 1 1";

        [Fact]
        public void ClickingThePortListFillsItAgain()
        {
            WindowsFormsApp4.ZilAyar form = Gui.Open();
            ComboBox ports = Gui.Do(() => Gui.Field<ComboBox>(form, "comboBox1"));
            // The device starts after the form has filled its list, so its port is missing until
            // the list is clicked.
            using (Device device = new Device(91))
            {
                Assert.DoesNotContain(device.Port, Gui.Do(() => ports.Items.Cast<string>().ToArray()));
                // OnClick is protected, so reflection raises Click the way a user's click would.
                Gui.Do(() => typeof(ComboBox).GetMethod("OnClick", BindingFlags.Instance | BindingFlags.NonPublic).Invoke(ports, new object[] { EventArgs.Empty }));
                Assert.Equal(SerialPort.GetPortNames(), Gui.Do(() => ports.Items.Cast<string>().ToArray()));
                Assert.Contains(device.Port, Gui.Do(() => ports.Items.Cast<string>().ToArray()));
                // After refilling, the list matches SerialPort.GetPortNames in order, and the
                // first name is selected.
                Assert.Equal(SerialPort.GetPortNames()[0], Gui.Do(() => ports.SelectedItem));
            }
            Gui.Do(form.Close);
        }

        [Fact]
        public void ConnectReadsTheTableSetsTheClockAndDisconnectRestoresTheStart()
        {
            using (Session session = new Session(92, TwoAlarms))
            {
                // This is taken after connecting, so the clock the form sent is 0 to 10 seconds
                // earlier.
                DateTime now = DateTime.Now;
                WindowsFormsApp4.ZilAyar form = session.Form;
                Assert.Equal("VMS-01-U ver5", Gui.Do(() => Gui.Field<Label>(form, "materialLabel3").Text));
                Assert.Equal(new[] { "07 30 05 1 1 1 1 1 0 0", "12 15 10 1 1 1 1 1 1 1" }, Gui.Rows(form));
                Assert.True(Gui.Do(() => Gui.Field<GroupBox>(form, "groupBox2").Enabled));
                string[] log = session.Device.Log;
                // The commands arrive in this order: Q, @, the clock, then Q again.
                Assert.Equal(new[] { "Q", "@" }, log.Take(2));
                Assert.Equal("Q", log[3]);
                // The clock arrives as dash-separated numbers ending in '+': seconds, minutes,
                // hours, weekday, day, month and two-digit year, read in that order below.
                int[] clock = log[2].TrimEnd('+').Split(new[] { '-' }, StringSplitOptions.RemoveEmptyEntries).Select(int.Parse).ToArray();
                DateTime sent = new DateTime(2000 + clock[6], clock[5], clock[4], clock[2], clock[1], clock[0]);
                Assert.InRange((now - sent).TotalSeconds, 0, 10);
                // The weekday is DayOfWeek plus one, so Sunday (0) is sent as 1 and Saturday (6)
                // as 7.
                Assert.Equal((int)sent.DayOfWeek + 1, clock[3]);

                // button6 toggles the connection. Disconnecting returns every control checked
                // below to its state before connecting.
                Gui.Click(form, "button6");
                Gui.Do(() =>
                {
                    Assert.False(Gui.Field<SerialPort>(form, "serialPort1").IsOpen);
                    Assert.False(Gui.Field<GroupBox>(form, "groupBox2").Enabled);
                    Assert.False(Gui.Field<DataGridView>(form, "ZilValData").Enabled);
                    Assert.False(Gui.Field<Button>(form, "button4").Enabled);
                    Assert.True(Gui.Field<ComboBox>(form, "comboBox1").Enabled);
                    Assert.Equal("BAĞLAN", Gui.Field<Button>(form, "button6").Text);
                });
            }

            // Replies that reach the program in two reads.
            using (Session session = new Session(92, TwoAlarms, split: true))
            {
                Assert.Equal("VMS-01-U ver5", Gui.Do(() => Gui.Field<Label>(session.Form, "materialLabel3").Text));
                Assert.Equal(2, Gui.Rows(session.Form).Length);
            }
        }

        [Fact]
        public void OldOrUnknownModelsAreRefusedAndThePortCloses()
        {
            // Each pair holds the model the device reports and the message expected. The bare
            // VMS-01-U without ver5 counts as old, and ABC is unknown.
            foreach (string[] answer in new[] { new[] { "VMS-01-U", "Cihaz eski versiondur. Yükseltmek için YÜKLEMELER menüsüne bakınız" }, new[] { "ABC", "Cihaza Bulunamadı. Tekrar Deneyin." } })
            {
                // With connect: false, the test chooses the port and clicks BAĞLAN itself.
                using (Session session = new Session(93, model: answer[0], connect: false))
                {
                    Gui.Do(() => Gui.Field<ComboBox>(session.Form, "comboBox1").SelectedItem = session.Device.Port);
                    Gui.Click(session.Form, "button6");
                    Assert.Equal(answer[1], Gui.Answer());
                    Assert.False(Gui.Do(() => Gui.Field<SerialPort>(session.Form, "serialPort1").IsOpen));
                    Assert.False(Gui.Do(() => Gui.Field<GroupBox>(session.Form, "groupBox2").Enabled));
                }
            }
        }

        [Fact]
        public void UploadSendsEveryFieldAndTheDeviceKeepsTheTable()
        {
            using (Session session = new Session(94, TwoAlarms))
            {
                // Deleting row 0 leaves only the second record, which the upload button (button4)
                // then sends.
                Gui.Select(session.Form, 0);
                Gui.Click(session.Form, "button2");
                Gui.Click(session.Form, "button4");
                Assert.Equal("Yükleme Başaralı.", Gui.Answer());
                // A record goes out as its ten fields joined by '#' and closed by '*'.
                Assert.Equal("12#15#10#1#1#1#1#1#1#1#*", session.Device.Log.Last());

                Gui.Click(session.Form, "button6");
                // Reconnecting reads the table back from the device, which shows that the device
                // stored the upload.
                Gui.Connect(session.Form, session.Device);
                Assert.Equal(new[] { "12 15 10 1 1 1 1 1 1 1" }, Gui.Rows(session.Form));
            }
        }

        [Fact]
        public void DeleteAllAsksFirstThenEmptiesGridAndDevice()
        {
            using (Session session = new Session(95, TwoAlarms))
            {
                Gui.Click(session.Form, "button7");
                // Answering No leaves both the grid and the device untouched, so no k command is
                // logged.
                Assert.Equal("Tüm Veriler Silenecek Emin Misiniz?", Gui.Answer(DialogResult.No));
                Assert.Equal(2, Gui.Rows(session.Form).Length);
                Assert.DoesNotContain("k", session.Device.Log);

                Gui.Click(session.Form, "button7");
                Gui.Answer(DialogResult.Yes);
                Assert.Empty(Gui.Rows(session.Form));
                // k is the delete-all command, and reconnecting afterwards shows that the device
                // kept nothing.
                Assert.Equal("k", session.Device.Log.Last());

                Gui.Click(session.Form, "button6");
                Gui.Connect(session.Form, session.Device);
                Assert.Empty(Gui.Rows(session.Form));
            }
        }

        [Fact]
        public void AlarmCountFollowsTheGridAndAnEmptyTableKeepsUploadOff()
        {
            // No table is given, so the device reports none. button3 then adds one row, and that
            // row alone raises the count to 1 and turns upload on.
            using (Session session = new Session(96))
            {
                System.Threading.Thread.Sleep(300);
                Gui.Do(() =>
                {
                    Assert.Equal("0", Gui.Field<TextBox>(session.Form, "textBox1").Text);
                    Assert.False(Gui.Field<Button>(session.Form, "button4").Enabled);
                    Gui.Field<Button>(session.Form, "button3").PerformClick();
                });
                System.Threading.Thread.Sleep(300);
                Assert.Equal("1", Gui.Do(() => Gui.Field<TextBox>(session.Form, "textBox1").Text));
                Assert.True(Gui.Do(() => Gui.Field<Button>(session.Form, "button4").Enabled));
            }
        }
    }
}
