using System.Windows.Forms;

namespace conversor_gdoor
{
    public partial class Form1 : Form
    {
        public Form1()
        {
            InitializeComponent();
        }
    }
}
