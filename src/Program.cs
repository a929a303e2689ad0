using System;
using System.Windows.Forms;

namespace 极耳切割
{
    static class Program
    {
        [STAThread]
        static void Main()
        {
            Application.EnableVisualStyles();
            Application.SetCompatibleTextRenderingDefault(false);
            // The splash closes itself once it has been shown.
            Application.Run(new InitForm());
            Application.Run(new TKForm());
        }
    }
}
