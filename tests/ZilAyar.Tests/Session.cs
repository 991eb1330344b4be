using System;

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

        public Session(int number, string table = "", string model = "VMS-01-U ver5", bool connect = true, bool split = false)
        {
            Device = new Device(number, table, model, split);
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
            Gui.Close(Form);
            Device.Dispose();
        }
    }
}
