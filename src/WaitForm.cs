/*
 * Shows a "Please wait" box whose dots are animated by a 200 ms timer started on load. The counter
 * starts at 3 and is reset to 1, so after the first tick the text alternates between one and two
 * dots.
 */
using System;
using System.Windows.Forms;

namespace JalriVia
{
    public partial class WaitForm : Form
    {
        private int numberOfDots = 3;

        public WaitForm()
        {
            InitializeComponent();
        }

        private void WaitForm_Load(object sender, EventArgs e)
        {
            timerMessage.Enabled = true;
        }

        private void timerMessage_Tick(object sender, EventArgs e)
        {
            if (numberOfDots >= 3)
            {
                numberOfDots = 1;
            }

            labelMessage.Text = "Please wait";
            for (int ix = 0; ix < numberOfDots; ix++)
            {
                labelMessage.Text += ".";
            }
            numberOfDots++;
        }
    }
}
