using System.Windows.Forms;

namespace WindowsFormsApp4
{
    /// <summary>
    /// Wiring diagram of the VMS-03-U, opened from BAĞLANTI ŞEMASI.
    /// </summary>
    public partial class Form2 : Form
    {
        public Form2()
        {
            InitializeComponent();
        }
    }
}
