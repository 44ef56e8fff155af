/*
 * A dialog whose OK stores the chosen minutes and seconds in Program and sets its flag, which the
 * main form reads after the dialog closes.
 */
using System;
using System.Windows.Forms;

namespace Interaktivni_hra_uzivatele
{
    public partial class TimeSelectForm : Form
    {
        public TimeSelectForm()
        {
            InitializeComponent();
        }

        private void OKButton_Click(object sender, EventArgs e)
        {
            // TimeSpan carries over, so 1:60 becomes 2:00.
            Program.DefaultTimeLimit = new TimeSpan(0, (int)minutyNumericUpDown.Value, (int)sekundyNumericUpDown.Value);
            Program.UserSelectedTime = true;
            DialogResult = DialogResult.OK;
        }

        private void stornoButton_Click(object sender, EventArgs e)
        {
            Program.UserSelectedTime = false;
        }
    }
}
