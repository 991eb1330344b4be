using System;
using System.Linq;
using System.Threading;
using System.Windows.Forms;

namespace ZilAyar.Tests
{
    /// <summary>
    /// A device stand-in and a ZilAyar window, connected to it unless asked not to; disposing closes
    /// any message box left open, the window and the stand-in.
    /// </summary>
    sealed class Session : IDisposable
    {
        public readonly Device Device;
        public readonly WindowsFormsApp4.ZilAyar Form;

        public Session(int number, string table = "", string model = "VMS-01-U ver5", bool connect = true)
        {
            Device = new Device(number, table, model);
            Form = Gui.Open();
            try
            {
                if (connect)
                {
                    Gui.Connect(Form, Device);
                }
            }
            catch
            {
                Dispose();
                throw;
            }
        }

        public void Dispose()
        {
            for (int round = 0; round < 20 && Gui.Do(CloseBoxes); round++)
            {
                Thread.Sleep(100);
            }
            Gui.Do(Form.Close);
            Device.Dispose();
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
    }
}
