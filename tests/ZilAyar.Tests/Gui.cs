using System;
using System.Diagnostics;
using System.Linq;
using System.Reflection;
using System.Threading;
using System.Windows.Forms;
using Xunit;

[assembly: CollectionBehavior(DisableTestParallelization = true)]

namespace ZilAyar.Tests
{
    /// <summary>
    /// One UI thread for the whole run, started as Program starts the program; tests create their
    /// windows on it, click through it and answer its message boxes.
    /// </summary>
    static class Gui
    {
        private static readonly Control marshal = Start();

        private static Control Start()
        {
            Control control = null;
            ManualResetEventSlim ready = new ManualResetEventSlim();
            Thread thread = new Thread(() =>
            {
                Application.EnableVisualStyles();
                Application.SetCompatibleTextRenderingDefault(false);
                control = new Control();
                control.CreateControl();
                ready.Set();
                Application.Run();
            }) { IsBackground = true };
            thread.SetApartmentState(ApartmentState.STA);
            thread.Start();
            ready.Wait();
            return control;
        }

        public static T Do<T>(Func<T> func)
        {
            return (T)marshal.Invoke(func);
        }

        public static void Do(Action action)
        {
            marshal.Invoke(action);
        }

        /// <summary>
        /// Runs without waiting, for clicks that open a modal message box.
        /// </summary>
        public static void Post(Action action)
        {
            marshal.BeginInvoke(action);
        }

        public static WindowsFormsApp4.ZilAyar Open()
        {
            return Do(() =>
            {
                WindowsFormsApp4.ZilAyar form = new WindowsFormsApp4.ZilAyar();
                form.Show();
                return form;
            });
        }

        /// <summary>
        /// Clicks a button or menu item as a user does, without waiting for what it opens.
        /// </summary>
        public static void Click(object owner, string name)
        {
            object control = Field<object>(owner, name);
            Post(() => control.GetType().GetMethod("PerformClick").Invoke(control, null));
        }

        /// <summary>
        /// Picks the device's port and connects, answering the two boxes that a good connection
        /// shows; the first stays open a moment, as for a reader, while the table arrives.
        /// </summary>
        public static void Connect(WindowsFormsApp4.ZilAyar form, Device device)
        {
            Do(() => Field<ComboBox>(form, "comboBox1").SelectedItem = device.Port);
            Click(form, "button6");
            Assert.Equal("Cihaza Bağlanıldı..", Answer(pause: 500));
            Assert.Equal("Tüm Veriler Aktarıldı.", Answer());
            Do(() => { });
        }

        /// <summary>
        /// The grid's alarms, without its new row, each as its ten fields with days as 1 or 0.
        /// </summary>
        public static string[] Rows(WindowsFormsApp4.ZilAyar form)
        {
            return Do(() => Field<DataGridView>(form, "ZilValData").Rows.Cast<DataGridViewRow>().Where(row => !row.IsNewRow)
                .Select(row => string.Join(" ", row.Cells.Cast<DataGridViewCell>().Select(cell => cell.Value is bool day ? (day ? "1" : "0") : cell.Value)))
                .ToArray());
        }

        /// <summary>
        /// Selects one row of the grid, as a click on its header does.
        /// </summary>
        public static void Select(WindowsFormsApp4.ZilAyar form, int row)
        {
            Do(() =>
            {
                DataGridView grid = Field<DataGridView>(form, "ZilValData");
                grid.ClearSelection();
                grid.Rows[row].Selected = true;
            });
        }

        /// <summary>
        /// Closes the message boxes that a failed test left open, then the window.
        /// </summary>
        public static void Close(WindowsFormsApp4.ZilAyar form)
        {
            for (int round = 0; round < 20 && Do(CloseBoxes); round++)
            {
                Thread.Sleep(100);
            }
            Do(form.Close);
        }

        private static bool CloseBoxes()
        {
            Form[] boxes = Application.OpenForms.Cast<Form>().Where(form => form.GetType().Name == "MessageBoxForm").ToArray();
            foreach (Form box in boxes)
            {
                box.DialogResult = DialogResult.Cancel;
            }
            return boxes.Length > 0;
        }

        public static T Field<T>(object owner, string name)
        {
            return (T)owner.GetType().GetField(name, BindingFlags.Instance | BindingFlags.NonPublic | BindingFlags.Public).GetValue(owner);
        }

        /// <summary>
        /// Waits for the next message box, answers it after the given pause and returns its text once
        /// it has closed.
        /// </summary>
        public static string Answer(DialogResult result = DialogResult.OK, int pause = 0)
        {
            Stopwatch watch = Stopwatch.StartNew();
            while (watch.Elapsed < TimeSpan.FromSeconds(30))
            {
                Form box = Do(() =>
                {
                    foreach (Form form in Application.OpenForms)
                    {
                        if (form.GetType().Name == "MessageBoxForm" && form.DialogResult == DialogResult.None)
                        {
                            return form;
                        }
                    }
                    return null;
                });
                if (box != null)
                {
                    Thread.Sleep(pause);
                    string text = Do(() =>
                    {
                        box.DialogResult = result;
                        return Field<string>(box, "msgbox_text");
                    });
                    // Once the box is hidden, the code that showed it goes on before the next call.
                    while (Do(() => box.Visible))
                    {
                        Thread.Sleep(20);
                    }
                    return text;
                }
                Thread.Sleep(50);
            }
            throw new TimeoutException("No message box was shown.");
        }
    }
}
