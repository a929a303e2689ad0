/*
 * Lets the user edit one card's LadderParam through sixteen numeric controls. Each time the form
 * becomes visible, the values are copied from the card's shared entry in
 * FormClassParam.fcMarkClass into the controls. Confirm does the reverse: it builds a fresh
 * LadderParam from the controls, stores it on the card, writes it to the card's jmcLPPath file,
 * calls SetPower and closes. Cancel closes without writing anything back.
 */
using System;
using System.Windows.Forms;

namespace 极耳切割
{
    /// <summary>
    /// 功率跟随: edits one card's jmcLadderParam, the five speed steps with their power factors
    /// and the minimum frequencies, and saves it to that card's LadderParam.xml.
    /// </summary>
    public partial class PowerFreParamForm : Form
    {
        /// <summary>
        /// Index into FormClassParam.fcMarkClass that picks the card this form reads and writes; it
        /// is set once in the constructor.
        /// </summary>
        private int iCardNum;

        public PowerFreParamForm(int card)
        {
            InitializeComponent();
            iCardNum = card;
        }

        /// <summary>
        /// The form is shown again each time, so the values are loaded whenever it becomes visible.
        /// </summary>
        private void PowerFreParamForm_VisibleChanged(object sender, EventArgs e)
        {
            // VisibleChanged fires on hide as well as on show, so the values are reloaded only
            // when the form is shown and the controls are left alone when it hides.
            if (!Visible)
            {
                return;
            }
            LadderParam lp = FormClassParam.fcMarkClass[iCardNum].jmcLadderParam;
            // Setting NumericUpDown.Value throws ArgumentOutOfRangeException for a value outside
            // the control's Minimum..Maximum, so each control's range must cover what the card can
            // hold.
            numUD_FirstPipeS.Value = (decimal)lp.fFirstPipeS;
            numUD_FirstPowerM.Value = (decimal)lp.fFirstPowerM;
            numUD_SecondPipeS.Value = (decimal)lp.fSecondPipeS;
            numUD_SecondPowerM.Value = (decimal)lp.fSecondPowerM;
            numUD_ThirdPipeS.Value = (decimal)lp.fThirdPipeS;
            numUD_ThirdPowerM.Value = (decimal)lp.fThirdPowerM;
            numUD_FourthPipeS.Value = (decimal)lp.fFourthPipeS;
            numUD_FourthPowerM.Value = (decimal)lp.fFourthPowerM;
            numUD_FifthPipeS.Value = (decimal)lp.fFifthPipeS;
            numUD_FifthPowerM.Value = (decimal)lp.fFifthPowerM;
            numUD_MinFreA.Value = (decimal)lp.fMinFreA;
            numUD_MinFreB.Value = (decimal)lp.fMinFreB;
            numUD_MinFreC.Value = (decimal)lp.fMinFreC;
            numUD_MinFreD.Value = (decimal)lp.fMinFreD;
            numUD_MinFreE.Value = (decimal)lp.fMinFreE;
            numUD_MinFreMH.Value = (decimal)lp.fMinFreMH;
        }

        private void btn_Confirm_Click(object sender, EventArgs e)
        {
            LadderParam lp = new LadderParam();
            lp.fFirstPipeS = (float)numUD_FirstPipeS.Value;
            lp.fFirstPowerM = (float)numUD_FirstPowerM.Value;
            lp.fSecondPipeS = (float)numUD_SecondPipeS.Value;
            lp.fSecondPowerM = (float)numUD_SecondPowerM.Value;
            lp.fThirdPipeS = (float)numUD_ThirdPipeS.Value;
            lp.fThirdPowerM = (float)numUD_ThirdPowerM.Value;
            lp.fFourthPipeS = (float)numUD_FourthPipeS.Value;
            lp.fFourthPowerM = (float)numUD_FourthPowerM.Value;
            lp.fFifthPipeS = (float)numUD_FifthPipeS.Value;
            lp.fFifthPowerM = (float)numUD_FifthPowerM.Value;
            lp.fMinFreA = (float)numUD_MinFreA.Value;
            lp.fMinFreB = (float)numUD_MinFreB.Value;
            lp.fMinFreC = (float)numUD_MinFreC.Value;
            lp.fMinFreD = (float)numUD_MinFreD.Value;
            lp.fMinFreE = (float)numUD_MinFreE.Value;
            lp.fMinFreMH = (float)numUD_MinFreMH.Value;
            // The steps run in order: the card's copy is replaced, the file is written, SetPower
            // is called, and only then does the form close.
            FormClassParam.fcMarkClass[iCardNum].jmcLadderParam = lp;
            FormXmlManager.SaveLadderParam(FormClassParam.fcMarkClass[iCardNum].jmcLPPath, ref lp);
            FormClassParam.fcMarkClass[iCardNum].SetPower();
            Close();
        }

        private void btn_Cancel_Click(object sender, EventArgs e)
        {
            // The card keeps its old values, and the next show reloads them, discarding anything
            // typed here.
            Close();
        }
    }
}
