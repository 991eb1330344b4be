/*
 * Checks the main window as it first opens, and the diagram menu. Each test opens a form through
 * Gui and runs its assertions and the closing of the form on the UI thread inside one Do call.
 */
using System.IO.Ports;
using System.Linq;
using System.Threading;
using System.Windows.Forms;
using Xunit;

namespace ZilAyar.Tests
{
    public class StartTests
    {
        [Fact]
        public void StartShowsTheLockedWindowWithPortsAndClock()
        {
            WindowsFormsApp4.ZilAyar form = Gui.Open();
            // The pause happens on the test thread, outside Do, so the UI thread keeps handling
            // messages before the form is read.
            Thread.Sleep(500);
            Gui.Do(() =>
            {
                Assert.Equal("VMS-USB V2.0.5", form.Text);
                Assert.False(Gui.Field<GroupBox>(form, "groupBox2").Enabled);
                Assert.False(Gui.Field<DataGridView>(form, "ZilValData").Enabled);
                Assert.False(Gui.Field<Button>(form, "button4").Enabled);
                ComboBox ports = Gui.Field<ComboBox>(form, "comboBox1");
                // Both checks compare against the machine's ports at test time; with no ports,
                // both lists are empty and FirstOrDefault gives null, so SelectedItem must be
                // null.
                Assert.Equal(SerialPort.GetPortNames(), ports.Items.Cast<string>());
                Assert.Equal(SerialPort.GetPortNames().FirstOrDefault(), ports.SelectedItem);
                Assert.NotEqual("", Gui.Field<TextBox>(form, "DtNowTime").Text);
                form.Close();
            });
        }

        [Fact]
        public void DiagramMenuOpensBothWiringWindows()
        {
            WindowsFormsApp4.ZilAyar form = Gui.Open();
            Gui.Do(() =>
            {
                Gui.Field<ToolStripMenuItem>(form, "vMS01UToolStripMenuItem").PerformClick();
                Gui.Field<ToolStripMenuItem>(form, "vMS03UToolStripMenuItem").PerformClick();
                // The windows are looked up by name in OpenForms, so each must be open under that
                // name, or the indexer gives null and the Visible check throws.
                foreach (Form diagram in new Form[] { Application.OpenForms["Form1"], Application.OpenForms["Form2"] })
                {
                    Assert.True(diagram.Visible);
                    Assert.NotNull(diagram.Controls.OfType<PictureBox>().Single().Image);
                    diagram.Close();
                }
                form.Close();
            });
        }
    }
}
