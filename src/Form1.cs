using System.Windows.Forms;

namespace WindowsFormsApp4
{
    /// <summary>
    /// Wiring diagram of the VMS-01-U, opened from BAĞLANTI ŞEMASI.
    /// </summary>
    public partial class Form1 : Form
    {
        public Form1()
        {
            InitializeComponent();
        }
    }
}
