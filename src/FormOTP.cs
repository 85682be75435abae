/*
 * Asks for the one-time code; OTPResult returns the typed code with surrounding whitespace
 * trimmed.
 */
using System.Windows.Forms;

namespace selvinia
{
    public partial class FormOTP : Form
    {
        public string OTPResult => this.TextBoxOTP.Text.Trim();

        public FormOTP()
        {
            this.InitializeComponent();
        }
    }
}
