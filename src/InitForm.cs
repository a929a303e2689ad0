/*
 * Splash form that closes itself about three seconds after it first appears, waiting on a
 * background task so the UI thread stays free.
 */
using System;
using System.Threading.Tasks;
using System.Windows.Forms;

namespace 极耳切割
{
    public partial class InitForm : Form
    {
        public InitForm()
        {
            InitializeComponent();
        }

        private void InitForm_Shown(object sender, EventArgs e)
        {
            Task.Run(() =>
            {
                System.Threading.Thread.Sleep(3000);
                // Close must run on the UI thread, so the background task hands it back through
                // Invoke.
                this.Invoke((EventHandler)((a, b) =>
                {
                    this.Close();
                }));
            });
        }
    }
}
