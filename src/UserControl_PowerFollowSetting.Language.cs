/*
 * Sets the captions of ten parallel label groups on this settings control according to
 * FormClassParam.bModel, opens the pfp dialog from a button, and disposes the designer's
 * components.
 */
using System;
using System.Windows.Forms;

namespace 极耳切割
{
    public partial class UserControl_PowerFollowSetting : UserControl
    {
        public void LanguageExchange()
        {
            // When bModel is true, the labels show overlap rate (%) and pulse energy (mj);
            // otherwise they show frequency (Hz) and power (W).
            if (FormClassParam.bModel)
            {

                // Each chained assignment gives the same caption to ten labels. Both branches must
                // name the same labels, or a label keeps the other mode's text after switching.
                label43.Text = label24.Text = label59.Text = label76.Text = label229.Text = label158.Text = label178.Text = label195.Text = label212.Text = label52.Text = "重叠率:";
                label42.Text = label23.Text = label58.Text = label75.Text = label228.Text = label153.Text = label177.Text = label194.Text = label211.Text = label51.Text = "脉冲能量:";
                label41.Text = label22.Text = label57.Text = label74.Text = label50.Text = label227.Text = label151.Text = label176.Text = label193.Text = label210.Text = "%";


                label45.Text = label62.Text = label27.Text = label10.Text = label33.Text = label181.Text = label164.Text = label79.Text = label215.Text = label198.Text = "mj";


            }
            else
            {
                label43.Text = label24.Text = label59.Text = label76.Text = label229.Text = label158.Text = label178.Text = label195.Text = label212.Text = label52.Text = "频率:";
                label42.Text = label23.Text = label58.Text = label75.Text = label228.Text = label153.Text = label177.Text = label194.Text = label211.Text = label51.Text = "功率:";
                label41.Text = label22.Text = label57.Text = label74.Text = label50.Text = label227.Text = label151.Text = label176.Text = label193.Text = label210.Text = "Hz";

                label198.Text = label181.Text = label164.Text = label79.Text = label215.Text = label45.Text = label62.Text = label27.Text = label10.Text = label33.Text = "W";


            }

        }
        private void btn_PowerFollowing_Click(object sender, EventArgs e)//跟随设置
        {
            // ShowDialog is modal, so this handler returns only after the dialog closes. Its
            // DialogResult is ignored.
            pfp.ShowDialog();
        }

        protected override void Dispose(bool disposing)
        {
            // components is released only on an explicit Dispose call, not from finalization.
            if (disposing && components != null)
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }
    }
}
