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
        private const string TwoAlarms = "07 30 05 1 1 1 1 1 0 0  12 15 10 1 1 1 1 1 1 1";

        private static string[] Rows(WindowsFormsApp4.ZilAyar form)
        {
            return Gui.Do(() => Gui.Field<DataGridView>(form, "ZilValData").Rows.Cast<DataGridViewRow>().Where(row => !row.IsNewRow)
                .Select(row => string.Join(" ", row.Cells.Cast<DataGridViewCell>().Select(cell => cell.Value is bool day ? (day ? "1" : "0") : cell.Value)))
                .ToArray());
        }

        [Fact]
        public void ClickingThePortListFillsItAgain()
        {
            WindowsFormsApp4.ZilAyar form = Gui.Open();
            ComboBox ports = Gui.Do(() => Gui.Field<ComboBox>(form, "comboBox1"));
            using (Device device = new Device(91))
            {
                Assert.DoesNotContain(device.Port, Gui.Do(() => ports.Items.Cast<string>().ToArray()));
                Gui.Do(() => typeof(ComboBox).GetMethod("OnClick", BindingFlags.Instance | BindingFlags.NonPublic).Invoke(ports, new object[] { EventArgs.Empty }));
                Assert.Equal(SerialPort.GetPortNames(), Gui.Do(() => ports.Items.Cast<string>().ToArray()));
                Assert.Contains(device.Port, Gui.Do(() => ports.Items.Cast<string>().ToArray()));
                Assert.Equal(SerialPort.GetPortNames()[0], Gui.Do(() => ports.SelectedItem));
            }
            Gui.Do(form.Close);
        }

        [Fact]
        public void ConnectReadsTheTableSetsTheClockAndDisconnectRestoresTheStart()
        {
            using (Device device = new Device(92, TwoAlarms))
            {
                WindowsFormsApp4.ZilAyar form = Gui.Open();
                Gui.Connect(form, device);
                DateTime now = DateTime.Now;
                Assert.Equal("VMS-01-U ver5", Gui.Do(() => Gui.Field<Label>(form, "materialLabel3").Text));
                Assert.Equal(new[] { "07 30 05 1 1 1 1 1 0 0", "12 15 10 1 1 1 1 1 1 1" }, Rows(form));
                Assert.True(Gui.Do(() => Gui.Field<GroupBox>(form, "groupBox2").Enabled));
                string[] log = device.Log;
                Assert.Equal(new[] { "Q", "@" }, log.Take(2));
                Assert.Equal("Q", log[3]);
                int[] clock = log[2].TrimEnd('+').Split(new[] { '-' }, StringSplitOptions.RemoveEmptyEntries).Select(int.Parse).ToArray();
                DateTime sent = new DateTime(2000 + clock[6], clock[5], clock[4], clock[2], clock[1], clock[0]);
                Assert.InRange((now - sent).TotalSeconds, 0, 10);
                Assert.Equal((int)sent.DayOfWeek + 1, clock[3]);

                Gui.Click(form, "button6");
                Gui.Do(() =>
                {
                    Assert.False(Gui.Field<SerialPort>(form, "serialPort1").IsOpen);
                    Assert.False(Gui.Field<GroupBox>(form, "groupBox2").Enabled);
                    Assert.False(Gui.Field<DataGridView>(form, "ZilValData").Enabled);
                    Assert.False(Gui.Field<Button>(form, "button4").Enabled);
                    Assert.True(Gui.Field<ComboBox>(form, "comboBox1").Enabled);
                    Assert.Equal("BAĞLAN", Gui.Field<Button>(form, "button6").Text);
                    form.Close();
                });
            }
        }

        [Fact]
        public void OldOrUnknownModelsAreRefusedAndThePortCloses()
        {
            foreach (string[] answer in new[] { new[] { "VMS-01-U", "Cihaz eski versiondur. Yükseltmek için YÜKLEMELER menüsüne bakınız" }, new[] { "ABC", "Cihaza Bulunamadı. Tekrar Deneyin." } })
            {
                using (Device device = new Device(93, model: answer[0]))
                {
                    WindowsFormsApp4.ZilAyar form = Gui.Open();
                    Gui.Do(() => Gui.Field<ComboBox>(form, "comboBox1").SelectedItem = device.Port);
                    Gui.Click(form, "button6");
                    Assert.Equal(answer[1], Gui.Answer());
                    Gui.Do(() =>
                    {
                        Assert.False(Gui.Field<SerialPort>(form, "serialPort1").IsOpen);
                        Assert.False(Gui.Field<GroupBox>(form, "groupBox2").Enabled);
                        form.Close();
                    });
                }
            }
        }

        [Fact]
        public void UploadSendsEveryFieldAndTheDeviceKeepsTheTable()
        {
            using (Device device = new Device(94, TwoAlarms))
            {
                WindowsFormsApp4.ZilAyar form = Gui.Open();
                Gui.Connect(form, device);
                Gui.Do(() => Gui.Field<DataGridView>(form, "ZilValData").Rows[0].Selected = true);
                Gui.Click(form, "button2");
                Gui.Click(form, "button4");
                Assert.Equal("Yükleme Başaralı.", Gui.Answer());
                Assert.Equal("12#15#10#1#1#1#1#1#1#1#*", device.Log.Last());

                Gui.Click(form, "button6");
                Gui.Connect(form, device);
                Assert.Equal(new[] { "12 15 10 1 1 1 1 1 1 1" }, Rows(form));
                Gui.Do(form.Close);
            }
        }

        [Fact]
        public void DeleteAllAsksFirstThenEmptiesGridAndDevice()
        {
            using (Device device = new Device(95, TwoAlarms))
            {
                WindowsFormsApp4.ZilAyar form = Gui.Open();
                Gui.Connect(form, device);
                Gui.Click(form, "button7");
                Assert.Equal("Tüm Veriler Silenecek Emin Misiniz?", Gui.Answer(DialogResult.No));
                Assert.Equal(2, Rows(form).Length);
                Assert.DoesNotContain("k", device.Log);

                Gui.Click(form, "button7");
                Gui.Answer(DialogResult.Yes);
                Assert.Empty(Rows(form));
                Assert.Equal("k", device.Log.Last());

                Gui.Click(form, "button6");
                Gui.Connect(form, device);
                Assert.Empty(Rows(form));
                Gui.Do(form.Close);
            }
        }

        [Fact]
        public void AlarmCountFollowsTheGridAndAnEmptyTableKeepsUploadOff()
        {
            using (Device device = new Device(96))
            {
                WindowsFormsApp4.ZilAyar form = Gui.Open();
                Gui.Connect(form, device);
                System.Threading.Thread.Sleep(300);
                Gui.Do(() =>
                {
                    Assert.Equal("0", Gui.Field<TextBox>(form, "textBox1").Text);
                    Assert.False(Gui.Field<Button>(form, "button4").Enabled);
                    Gui.Field<Button>(form, "button3").PerformClick();
                });
                System.Threading.Thread.Sleep(300);
                Gui.Do(() =>
                {
                    Assert.Equal("1", Gui.Field<TextBox>(form, "textBox1").Text);
                    Assert.True(Gui.Field<Button>(form, "button4").Enabled);
                    form.Close();
                });
            }
        }
    }
}
