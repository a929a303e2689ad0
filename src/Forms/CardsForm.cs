using System.Windows.Forms;

namespace 极耳切割.Forms
{
    /// <summary>
    /// A page of the main window with one panel per card, card 0 on the left.
    /// </summary>
    public partial class CardsForm : Form
    {
        public CardsForm()
        {
            InitializeComponent();
            // Always hosted in the main window's panel, never a window of its own.
            TopLevel = false;
        }

        protected T AddCard<T>(int card, T control) where T : Control
        {
            tableLayout_Cards.Controls.Add(control, card, 1);
            return control;
        }
    }
}
