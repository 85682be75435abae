/*
 * Fixed help dialog; its text and Close button all come from InitializeComponent.
 */
using System.Windows.Forms;

namespace selvinia
{
    public partial class FormHelp : Form
    {
        public FormHelp()
        {
            this.InitializeComponent();
        }
    }
}
