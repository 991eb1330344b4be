// Stand-in for the DataReceived event of System.IO.Ports.SerialPort, which Mono never raises.
// Compiled into the program only when it is not built on Windows (see src/WindowsFormsApp4.csproj):
// a background thread raises the event on each open SerialPort of the open forms that has bytes to read.
using System;
using System.IO.Ports;
using System.Linq;
using System.Reflection;
using System.Runtime.CompilerServices;
using System.Threading;
using System.Windows.Forms;

namespace System.Runtime.CompilerServices
{
    // Not in .NET Framework 4.8; the C# compiler runs methods marked with it when the module loads
    // (here and in CellValidation.cs).
    [AttributeUsage(AttributeTargets.Method, Inherited = false)]
    sealed class ModuleInitializerAttribute : Attribute
    {
    }
}

namespace WindowsFormsApp4
{
    static class SerialEvents
    {
        private const BindingFlags Members = BindingFlags.Instance | BindingFlags.NonPublic | BindingFlags.Public;

        [ModuleInitializer]
        internal static void Start()
        {
            new Thread(Raise) { IsBackground = true, Name = "SerialEvents" }.Start();
        }

        private static void Raise()
        {
            MethodInfo onDataReceived = typeof(SerialPort).GetMethod("OnDataReceived", Members, null, new[] { typeof(SerialDataReceivedEventArgs) }, null);
            object chars = Activator.CreateInstance(typeof(SerialDataReceivedEventArgs), Members, null, new object[] { SerialData.Chars }, null);
            while (true)
            {
                Thread.Sleep(20);
                Form[] forms;
                try
                {
                    forms = Application.OpenForms.Cast<Form>().ToArray();
                }
                catch (InvalidOperationException)
                {
                    continue; // a form opened or closed meanwhile
                }
                foreach (Form form in forms)
                {
                    foreach (FieldInfo field in form.GetType().GetFields(Members))
                    {
                        try
                        {
                            if (field.GetValue(form) is SerialPort port && port.IsOpen && port.BytesToRead > 0)
                            {
                                onDataReceived.Invoke(port, new[] { chars });
                            }
                        }
                        catch (Exception)
                        {
                            // A port that failed or closed meanwhile; the others go on.
                        }
                    }
                }
            }
        }
    }
}
