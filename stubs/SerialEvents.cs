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
                try
                {
                    foreach (Form form in Application.OpenForms.Cast<Form>().ToArray())
                    {
                        foreach (FieldInfo field in form.GetType().GetFields(Members))
                        {
                            if (field.GetValue(form) is SerialPort port && port.IsOpen && port.BytesToRead > 0)
                            {
                                onDataReceived.Invoke(port, new[] { chars });
                            }
                        }
                    }
                }
                catch (Exception)
                {
                    // A form or port that closed meanwhile; the next round sees the new state.
                }
            }
        }
    }
}
