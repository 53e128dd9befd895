/*
 * Turns the positions of the two trackbars, which share one Scroll handler, into an "adcTiming:"
 * command string, then sends it through mainForm and shows it in label1.
 */
namespace SelleMex
{
    public partial class AdcTiming : System.Windows.Forms.UserControl
    {

        public AdcTiming()
        {
            InitializeComponent();
        }

        private void trackSampleTime_Scroll(object sender, System.EventArgs e)
        {
            int prediv = 0;

            // Pre-divider positions map to multiples of 16384; position 0 sends 0.
            switch (trackPreDiv.Value)
            {
                case 1: prediv = 16384; break;
                case 2: prediv = 32768; break;
                case 3: prediv = 49152; break;
            }

            string s = "adcTiming:" + prediv.ToString() + ":" + trackSampleTime.Value.ToString();
            mainForm.sendCmd(s);
            label1.Text = s;

        }

        public FormOsc mainForm;
    }
}
