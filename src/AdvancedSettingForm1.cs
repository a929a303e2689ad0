/*
 * Hosts the lens-calibration and IO-setting controls for one card number: the int constructor
 * starts both with that number, and closing the form clears the calibration flags bWork and bCycle
 * and calls the IO control's CloseForm.
 */
using System.Windows.Forms;

namespace 极耳切割
{
    public partial class AdvancedSettingForm1 : Form
    {
        int iCardNum;
        /// <summary>
        /// Leaves iCardNum at 0 and initializes neither control.
        /// </summary>
        public AdvancedSettingForm1()
        {
            InitializeComponent();
        }
        public AdvancedSettingForm1(int iCard)
        {
            InitializeComponent();
            iCardNum = iCard;
      
            this.userControl_LensCalSetting1.bWork = true;

            this.userControl_LensCalSetting1.InitLensCal(this.iCardNum);

            this.userControl_IOSetting1.InitIOParam(this.iCardNum);
        }
        public void CloseIOThread()
        {
            userControl_IOSetting1.CloseForm();
        }
        private void AdvancedSettingForm1_FormClosed(object sender, FormClosedEventArgs e)
        {

            this.userControl_LensCalSetting1.bWork = false;
            this.userControl_LensCalSetting1.bCycle = false;

            userControl_IOSetting1.CloseForm();
        }
    }
}
