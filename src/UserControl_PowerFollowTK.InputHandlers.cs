/*
 * Handles the input controls of a page that edits per-segment cut parameters held in the cp
 * objects (TJ, LJ, LS, LB, LL, MH, RJ, RS, RB, RL). Each numeric input caps its value at the
 * segment's maximum and writes it into a field picked by FormClassParam.bModel: overlap or energy
 * in mode 1, frequency or power in mode 2. It then redraws that segment through the matching
 * ParamShow or ParamShow1 method. Speed inputs are multipliers turned into an absolute fSpeed from
 * an osParam base speed, and the J and B height inputs of each side limit each other so that, with
 * the S height, they fill fHLimit. Arrow and Enter keys on speed and height inputs go to
 * numUDMouseWheel, and a button copies one card's parameter list to the other card and saves it.
 */
using System;
using System.IO.Ports;
using System.Windows.Forms;

namespace 极耳切割
{
    /// <summary>
    /// 功率跟随-参数设置状态变量
    /// </summary>

    public partial class UserControl_PowerFollowTK : UserControl
    {
        #region 功率跟随-参数设置


        #region 功率跟随-激光段参数显示

        /// <summary>
        /// 激光段主频、能量、速度上下限
        /// </summary>
        private void RLParamShow1()
        {
            // DataConversion1 gets cpRL by reference, so it may change or replace it before
            // anything here reads it. The result is then put in slot 9 of listCutParams, and the
            // labels below read from the same cpRL.
            DataConversion1(ref cpRL);
            this.listCutParams[9] = cpRL;
            // The three limit labels use default float formatting in the current culture with no
            // fixed decimals, so a limit of 100 shows as "F:100kHz" and 12.5 as "E:12.5%".
            label_RLOverlapLimit.Text = "F:" + cpRL.fOverlapMax.ToString() + "kHz";
            label_RLEnergyLimit.Text = "E:" + cpRL.fEnergyMax.ToString() + "%";
            label_RLSpeedMLimit.Text = "S:" + cpRL.fSpeedMMax.ToString() + "M";

            label_RLFre.Text = "O:" + cpRL.fOverlap.ToString("f2") + "%";
            // fPowerPercent is a fraction shown as a whole percent, followed by the energy to two
            // decimals. For example, 0.756 and 1.2 give "P:76%(1.20mj)".
            label_RLPower.Text = "P:" + (cpRL.fPowerPercent * 100.0f).ToString("f0") + "%(" + cpRL.fEnergy.ToString("f2") + "mj)";
            // Speed is rounded to whole mm/s, so 812.6 shows as "V:813mm/s".
            label_RLSpeed.Text = "V:" + cpRL.fSpeed.ToString("f0") + "mm/s";

        }

        #endregion

        #region 切割方式、每段参数更改
        /// <summary>
        /// BUser follows the checkbox directly. No limit check, enabling of inputs or display
        /// refresh is done for this toggle.
        /// </summary>
        private void chbx_TJCutEnable_CheckedChanged(object sender, EventArgs e)
        {
            this.cpTJ.BUser = this.chbx_TJCutEnable.Checked;
        }

        /// <summary>
        /// One control feeds two fields. When bModel is true (mode 1) it is the overlap and
        /// TJParamShow redraws; otherwise it is the frequency and TJParamShow1 redraws. The cap is
        /// fOverlapMax in both modes.
        /// </summary>
        private void numUD_TJOverlap_ValueChanged(object sender, EventArgs e)
        {
            if (numUD_TJOverlap.Value > (decimal)cpTJ.fOverlapMax)
            {
                // Setting Value here raises ValueChanged again. The nested call sees the capped
                // value, stores it and refreshes, and then the outer call stores the same value a
                // second time.
                numUD_TJOverlap.Value = (decimal)cpTJ.fOverlapMax;
            }
            if (FormClassParam.bModel)//模式1
            {
                cpTJ.fOverlap = (float)numUD_TJOverlap.Value;
                TJParamShow();
            }
            else
            {   //模式2
                cpTJ.fFre = (float)numUD_TJOverlap.Value;
                TJParamShow1();
            }
        }
        /// <summary>
        /// In mode 2 the energy input is stored as fPower instead of fEnergy. Only the upper bound
        /// is checked here; the lower bound is whatever the control's Minimum allows.
        /// </summary>
        private void numUD_TJEnergy_ValueChanged(object sender, EventArgs e)
        {
            if ((float)numUD_TJEnergy.Value > cpTJ.fEnergyMax)
            {
                numUD_TJEnergy.Value = (decimal)cpTJ.fEnergyMax;
            }

            if (FormClassParam.bModel)//模式1
            {
                cpTJ.fEnergy = (float)numUD_TJEnergy.Value;
                TJParamShow();
            }
            else
            {   //模式2
                cpTJ.fPower = (float)numUD_TJEnergy.Value;
                TJParamShow1();
            }
        }
        private void numUD_TJSpeedM_ValueChanged(object sender, EventArgs e)
        {
            if ((float)numUD_TJSpeedM.Value > cpTJ.fSpeedMMax)
            {
                numUD_TJSpeedM.Value = (decimal)cpTJ.fSpeedMMax;
            }

            // FSpeedM is a multiplier on the osParam base speed. With FJiErCutSpeed 400 and a
            // multiplier of 1.5, fSpeed becomes 600. The multiplier is stored the same way in both
            // modes; only the redraw method differs.
            cpTJ.FSpeedM = (float)numUD_TJSpeedM.Value;
            cpTJ.fSpeed = osParam.FJiErCutSpeed * cpTJ.FSpeedM;

            if (FormClassParam.bModel)//模式1
            {
                TJParamShow();
            }
            else
            {   //模式2
                TJParamShow1();
            }
            // The speed handlers for TJ, LJ, LS, LB, MH, RJ, RS and RB, and the four linked height
            // handlers, end with numUDValueChange after the redraw. The overlap and energy
            // handlers do not call it.
            this.numUDValueChange();
        }
        /// <summary>
        /// LJ counterpart of the TJ overlap handler: cap at cpLJ.fOverlapMax, then either fOverlap
        /// with LJParamShow or fFre with LJParamShow1, by mode.
        /// </summary>
        private void numUD_LJOverlap_ValueChanged(object sender, EventArgs e)
        {
            if (numUD_LJOverlap.Value > (decimal)cpLJ.fOverlapMax)
            {
                numUD_LJOverlap.Value = (decimal)cpLJ.fOverlapMax;
            }
            if (FormClassParam.bModel)//模式1
            {
                cpLJ.fOverlap = (float)numUD_LJOverlap.Value;
                LJParamShow();
            }
            else
            {   //模式2
                cpLJ.fFre = (float)numUD_LJOverlap.Value;
                LJParamShow1();
            }
        }

        /// <summary>
        /// Compares in decimal after casting the float limit, where the TJ energy handler compares
        /// in float. Both cap at fEnergyMax and reassign Value, which fires this handler once more.
        /// </summary>
        private void numUD_LJEnergy_ValueChanged(object sender, EventArgs e)
        {
            if (numUD_LJEnergy.Value > (decimal)cpLJ.fEnergyMax)
            {
                numUD_LJEnergy.Value = (decimal)cpLJ.fEnergyMax;
            }
            if (FormClassParam.bModel)//模式1
            {
                cpLJ.fEnergy = (float)numUD_LJEnergy.Value;
                LJParamShow();
            }
            else
            {   //模式2
                cpLJ.fPower = (float)numUD_LJEnergy.Value;
                LJParamShow1();
            }
        }

        private void numUD_LJSpeedM_ValueChanged(object sender, EventArgs e)
        {
            if (numUD_LJSpeedM.Value > (decimal)cpLJ.fSpeedMMax)
            {
                numUD_LJSpeedM.Value = (decimal)cpLJ.fSpeedMMax;
            }

            cpLJ.FSpeedM = (float)numUD_LJSpeedM.Value;
            // LJ takes its base from FJiErCutSpeed, as TJ, LS, RJ and RS do.
            cpLJ.fSpeed = osParam.FJiErCutSpeed * cpLJ.FSpeedM;
            if (FormClassParam.bModel)//模式1
            {
                LJParamShow();
            }
            else
            {   //模式2
                LJParamShow1();
            }
            this.numUDValueChange();
        }

        /// <summary>
        /// LS overlap follows the same cap, then mode-dependent store and redraw, as the other
        /// overlap inputs.
        /// </summary>
        private void numUD_LSOverlap_ValueChanged(object sender, EventArgs e)
        {
            if (numUD_LSOverlap.Value > (decimal)cpLS.fOverlapMax)
            {
                numUD_LSOverlap.Value = (decimal)cpLS.fOverlapMax;
            }
            if (FormClassParam.bModel)//模式1
            {
                cpLS.fOverlap = (float)numUD_LSOverlap.Value;
                LSParamShow();
            }
            else
            {   //模式2
                cpLS.fFre = (float)numUD_LSOverlap.Value;
                LSParamShow1();
            }
        }

        /// <summary>
        /// In mode 1 LS energy goes to fEnergy and in mode 2 to fPower, after capping at
        /// fEnergyMax.
        /// </summary>
        private void numUD_LSEnergy_ValueChanged(object sender, EventArgs e)
        {
            if (numUD_LSEnergy.Value > (decimal)cpLS.fEnergyMax)
            {
                numUD_LSEnergy.Value = (decimal)cpLS.fEnergyMax;
            }
            if (FormClassParam.bModel)//模式1
            {
                cpLS.fEnergy = (float)numUD_LSEnergy.Value;
                LSParamShow();
            }
            else
            {   //模式2
                cpLS.fPower = (float)numUD_LSEnergy.Value;
                LSParamShow1();
            }
        }

        private void numUD_LSSpeedM_ValueChanged(object sender, EventArgs e)
        {
            if (numUD_LSSpeedM.Value > (decimal)cpLS.fSpeedMMax)
            {
                numUD_LSSpeedM.Value = (decimal)cpLS.fSpeedMMax;
            }

            cpLS.FSpeedM = (float)numUD_LSSpeedM.Value;
            // The LS multiplier uses the FJiErCutSpeed base. With a base of 400 and a multiplier
            // of 0.8, fSpeed is 320.
            cpLS.fSpeed = osParam.FJiErCutSpeed * cpLS.FSpeedM;

            if (numUD_LSEnergy.Value > (decimal)cpLS.fEnergyMax)
            {
                numUD_LSEnergy.Value = (decimal)cpLS.fEnergyMax;
            }

            if (FormClassParam.bModel)//模式1
            {
                LSParamShow();
            }
            else
            {   //模式2
                LSParamShow1();
            }
            this.numUDValueChange();
        }

        /// <summary>
        /// LB overlap uses the usual cap, then fOverlap or fFre depending on bModel.
        /// </summary>
        private void numUD_LBOverlap_ValueChanged(object sender, EventArgs e)
        {
            if (numUD_LBOverlap.Value > (decimal)cpLB.fOverlapMax)
            {
                numUD_LBOverlap.Value = (decimal)cpLB.fOverlapMax;
            }
            if (FormClassParam.bModel)//模式1
            {
                cpLB.fOverlap = (float)numUD_LBOverlap.Value;
                LBParamShow();
            }
            else
            {   //模式2
                cpLB.fFre = (float)numUD_LBOverlap.Value;
                LBParamShow1();
            }
        }

        /// <summary>
        /// LB energy: the input is capped at cpLB.fEnergyMax before being stored as energy or
        /// power.
        /// </summary>
        private void numUD_LBEnergy_ValueChanged(object sender, EventArgs e)
        {
            if (numUD_LBEnergy.Value > (decimal)cpLB.fEnergyMax)
            {
                numUD_LBEnergy.Value = (decimal)cpLB.fEnergyMax;
            }
            if (FormClassParam.bModel)//模式1
            {
                cpLB.fEnergy = (float)numUD_LBEnergy.Value;
                LBParamShow();
            }
            else
            {   //模式2
                cpLB.fPower = (float)numUD_LBEnergy.Value;
                LBParamShow1();
            }

        }

        private void numUD_LBSpeedM_ValueChanged(object sender, EventArgs e)
        {
            if (numUD_LBSpeedM.Value > (decimal)cpLB.fSpeedMMax)
            {
                numUD_LBSpeedM.Value = (decimal)cpLB.fSpeedMMax;
            }

            cpLB.FSpeedM = (float)numUD_LBSpeedM.Value;
            // LB, MH and RB scale their multiplier by FBaseCutSpeed rather than FJiErCutSpeed. A
            // base of 300 with a multiplier of 2 gives an fSpeed of 600.
            cpLB.fSpeed = osParam.FBaseCutSpeed * cpLB.FSpeedM;
            if (FormClassParam.bModel)//模式1
            {
                LBParamShow();
            }
            else
            {   //模式2
                LBParamShow1();
            }
            this.numUDValueChange();
        }

        /// <summary>
        /// LL overlap follows the shared pattern, redrawing with LLParamShow or LLParamShow1.
        /// </summary>
        private void numUD_LLOverlap_ValueChanged(object sender, EventArgs e)
        {
            if (numUD_LLOverlap.Value > (decimal)cpLL.fOverlapMax)
            {
                numUD_LLOverlap.Value = (decimal)cpLL.fOverlapMax;
            }
            if (FormClassParam.bModel)//模式1
            {
                cpLL.fOverlap = (float)numUD_LLOverlap.Value;
                LLParamShow();
            }
            else
            {   //模式2
                cpLL.fFre = (float)numUD_LLOverlap.Value;
                LLParamShow1();
            }
        }

        /// <summary>
        /// LL energy is capped at fEnergyMax, then stored as fEnergy in mode 1 or fPower in mode 2.
        /// </summary>
        private void numUD_LLEnergy_ValueChanged(object sender, EventArgs e)
        {
            if (numUD_LLEnergy.Value > (decimal)cpLL.fEnergyMax)
            {
                numUD_LLEnergy.Value = (decimal)cpLL.fEnergyMax;
            }
            if (FormClassParam.bModel)//模式1
            {
                cpLL.fEnergy = (float)numUD_LLEnergy.Value;
                LLParamShow();
            }
            else
            {   //模式2
                cpLL.fPower = (float)numUD_LLEnergy.Value;
                LLParamShow1();
            }

        }

        private void numUD_LLSpeedM_ValueChanged(object sender, EventArgs e)
        {
            if (numUD_LLSpeedM.Value > (decimal)cpLL.fSpeedMMax)
            {
                numUD_LLSpeedM.Value = (decimal)cpLL.fSpeedMMax;
            }

            cpLL.FSpeedM = (float)numUD_LLSpeedM.Value;

            // LL and RL derive speed from FPipelineSpeedMax and scale it by 1000/60, as from
            // metres per minute to the mm/s shown on the labels. A multiplier of 0.5 with 60 gives
            // 0.5 × 60 × 1000 / 60 = 500. This handler does not call numUDValueChange.
            cpLL.fSpeed = (float)cpLL.FSpeedM * osParam.FPipelineSpeedMax * 1000 / 60;
            if (FormClassParam.bModel)//模式1
            {
                LLParamShow();
            }
            else
            {   //模式2
                LLParamShow1();
            }
        }
        /// <summary>
        /// MH overlap: cap at cpMH.fOverlapMax, then store and redraw for the current mode.
        /// </summary>
        private void numUD_MHOverlap_ValueChanged(object sender, EventArgs e)
        {
            if (numUD_MHOverlap.Value > (decimal)cpMH.fOverlapMax)
            {
                numUD_MHOverlap.Value = (decimal)cpMH.fOverlapMax;
            }
            if (FormClassParam.bModel)//模式1
            {
                cpMH.fOverlap = (float)numUD_MHOverlap.Value;
                MHParamShow();
            }
            else
            {   //模式2
                cpMH.fFre = (float)numUD_MHOverlap.Value;
                MHParamShow1();
            }
        }

        /// <summary>
        /// MH energy, capped at fEnergyMax and stored as energy or power by mode.
        /// </summary>
        private void numUD_MHEnergy_ValueChanged(object sender, EventArgs e)
        {
            if (numUD_MHEnergy.Value > (decimal)cpMH.fEnergyMax)
            {
                numUD_MHEnergy.Value = (decimal)cpMH.fEnergyMax;
            }
            if (FormClassParam.bModel)//模式1
            {
                cpMH.fEnergy = (float)numUD_MHEnergy.Value;
                MHParamShow();
            }
            else
            {   //模式2
                cpMH.fPower = (float)numUD_MHEnergy.Value;
                MHParamShow1();
            }
        }

        private void numUD_MHSpeedM_ValueChanged(object sender, EventArgs e)
        {
            if (numUD_MHSpeedM.Value > (decimal)cpMH.fSpeedMMax)
            {
                numUD_MHSpeedM.Value = (decimal)cpMH.fSpeedMMax;
            }

            cpMH.FSpeedM = (float)numUD_MHSpeedM.Value;
            // MH uses the FBaseCutSpeed base, like LB and RB.
            cpMH.fSpeed = osParam.FBaseCutSpeed * cpMH.FSpeedM;
            if (FormClassParam.bModel)//模式1
            {
                MHParamShow();
            }
            else
            {   //模式2
                MHParamShow1();
            }
            this.numUDValueChange();
        }
        /// <summary>
        /// 默认参数使能
        /// </summary>
        private void chbx_RJDefaultEn_CheckedChanged(object sender, EventArgs e)
        {
            // After all eight assignments, checking the box disables the RJ, RS and RB speed
            // inputs and the RJ and RB height inputs, and unchecking enables them. The overlap and
            // energy inputs of RJ, RS, RB and RL end up disabled in both states, because the last
            // four lines overwrite them. numUD_RLSpeedM is not touched here.
            numUD_RJOverlap.Enabled = numUD_RJEnergy.Enabled = numUD_RJSpeedM.Enabled = !chbx_RJDefaultEn.Checked;
            numUD_RSOverlap.Enabled = numUD_RSEnergy.Enabled = numUD_RSSpeedM.Enabled = !chbx_RJDefaultEn.Checked;
            numUD_RBOverlap.Enabled = numUD_RBEnergy.Enabled = numUD_RBSpeedM.Enabled = !chbx_RJDefaultEn.Checked;
            numUD_RLOverlap.Enabled = numUD_RLEnergy.Enabled = !chbx_RJDefaultEn.Checked;
            numUD_RJH.Enabled = numUD_RBH.Enabled = !chbx_RJDefaultEn.Checked;
            numUD_RJOverlap.Enabled = numUD_RJEnergy.Enabled = false;
            numUD_RSOverlap.Enabled = numUD_RSEnergy.Enabled = false;
            numUD_RBOverlap.Enabled = numUD_RBEnergy.Enabled = false;
            numUD_RLOverlap.Enabled = numUD_RLEnergy.Enabled = false;

            // Unlike the RS, RB and RL checkboxes, this one also redraws the RJ segment after
            // setting BUser.
            this.cpRJ.BUser = this.chbx_RJDefaultEn.Checked;

            if (FormClassParam.bModel)//模式1
            {
                RJParamShow();
            }
            else
            {   //模式2
                RJParamShow1();
            }
        }

        /// <summary>
        /// RJ overlap input: capped at fOverlapMax, then fOverlap or fFre depending on bModel.
        /// </summary>
        private void numUD_RJOverlap_ValueChanged(object sender, EventArgs e)
        {
            if (numUD_RJOverlap.Value > (decimal)cpRJ.fOverlapMax)
            {
                numUD_RJOverlap.Value = (decimal)cpRJ.fOverlapMax;
            }
            if (FormClassParam.bModel)//模式1
            {
                cpRJ.fOverlap = (float)numUD_RJOverlap.Value;
                RJParamShow();
            }
            else
            {   //模式2
                cpRJ.fFre = (float)numUD_RJOverlap.Value;
                RJParamShow1();
            }
        }

        /// <summary>
        /// RJ energy input: capped at fEnergyMax, then fEnergy in mode 1 or fPower in mode 2.
        /// </summary>
        private void numUD_RJEnergy_ValueChanged(object sender, EventArgs e)
        {
            if (numUD_RJEnergy.Value > (decimal)cpRJ.fEnergyMax)
            {
                numUD_RJEnergy.Value = (decimal)cpRJ.fEnergyMax;
            }
            if (FormClassParam.bModel)//模式1
            {
                cpRJ.fEnergy = (float)numUD_RJEnergy.Value;
                RJParamShow();
            }
            else
            {   //模式2
                cpRJ.fPower = (float)numUD_RJEnergy.Value;
                RJParamShow1();
            }
        }

        private void numUD_RJSpeedM_ValueChanged(object sender, EventArgs e)
        {
            if (numUD_RJSpeedM.Value > (decimal)cpRJ.fSpeedMMax)
            {
                numUD_RJSpeedM.Value = (decimal)cpRJ.fSpeedMMax;
            }

            cpRJ.FSpeedM = (float)numUD_RJSpeedM.Value;
            // The RJ multiplier uses the FJiErCutSpeed base.
            cpRJ.fSpeed = osParam.FJiErCutSpeed * cpRJ.FSpeedM;
            if (FormClassParam.bModel)//模式1
            {
                RJParamShow();
            }
            else
            {   //模式2
                RJParamShow1();
            }
            this.numUDValueChange();
        }

        private void numUD_RJH_ValueChanged(object sender, EventArgs e)
        {
            if (numUD_RJH.Value > (decimal)cpRJ.fHeightMax)
            {
                // A height above fHeightMax is not capped at the maximum but put back to the last
                // stored FHeight. With a maximum of 6.0, a stored 4.0 and an input of 7.0, the
                // control returns to 4.0. That assignment fires this handler again, and the nested
                // call, now in range, updates the linked values.
                numUD_RJH.Value = (decimal)cpRJ.FHeight;
            }

            cpRJ.FHeight = (float)numUD_RJH.Value;
            // RB's height limit is what fHLimit leaves after RJ, rounded to 0.1. An fHLimit of
            // 10.0 and an RJ height of 3.5 give an RB maximum of 6.5. RB is redrawn before RJ.
            cpRB.fHeightMax = (float)Math.Round(fHLimit - cpRJ.FHeight, 1);//按高度进行计算
            if (FormClassParam.bModel)
            {
                RBParamShow();
                RJParamShow();
            }
            else
            {
                RBParamShow1();
                RJParamShow1();
            }
            // RS takes the remaining height. With fHLimit 10.0, RJ 3.5 and RB 2.0 the control is
            // set to 4.5, and numUD_RSH_ValueChanged copies that into cpRS.FHeight. A remainder
            // outside numUD_RSH's Minimum and Maximum makes the Value setter throw
            // ArgumentOutOfRangeException.
            numUD_RSH.Value = (decimal)Math.Round(this.fHLimit - cpRJ.FHeight - cpRB.FHeight, 1);
            this.numUDValueChange();
        }

        private void chbx_RSDefaultEn_CheckedChanged(object sender, EventArgs e)
        {
            // The RS inputs follow the inverse of the checkbox. BUser is updated, but nothing is
            // redrawn.
            numUD_RSOverlap.Enabled = numUD_RSEnergy.Enabled = numUD_RSSpeedM.Enabled = !chbx_RSDefaultEn.Checked;
            this.cpRS.BUser = this.chbx_RSDefaultEn.Checked;
        }

        /// <summary>
        /// RS overlap: capped at fOverlapMax, then stored as overlap or frequency according to
        /// bModel.
        /// </summary>
        private void numUD_RSOverlap_ValueChanged(object sender, EventArgs e)
        {
            if (numUD_RSOverlap.Value > (decimal)cpRS.fOverlapMax)
            {
                numUD_RSOverlap.Value = (decimal)cpRS.fOverlapMax;
            }
            if (FormClassParam.bModel)//模式1
            {
                cpRS.fOverlap = (float)numUD_RSOverlap.Value;
                RSParamShow();
            }
            else
            {   //模式2
                cpRS.fFre = (float)numUD_RSOverlap.Value;
                RSParamShow1();
            }
        }

        /// <summary>
        /// RS energy: capped at fEnergyMax, then stored as energy or power according to bModel.
        /// </summary>
        private void numUD_RSEnergy_ValueChanged(object sender, EventArgs e)
        {
            if (numUD_RSEnergy.Value > (decimal)cpRS.fEnergyMax)
            {
                numUD_RSEnergy.Value = (decimal)cpRS.fEnergyMax;
            }
            if (FormClassParam.bModel)//模式1
            {
                cpRS.fEnergy = (float)numUD_RSEnergy.Value;
                RSParamShow();
            }
            else
            {   //模式2
                cpRS.fPower = (float)numUD_RSEnergy.Value;
                RSParamShow1();
            }
        }

        private void numUD_RSSpeedM_ValueChanged(object sender, EventArgs e)
        {
            if (numUD_RSSpeedM.Value > (decimal)cpRS.fSpeedMMax)
            {
                numUD_RSSpeedM.Value = (decimal)cpRS.fSpeedMMax;
            }

            cpRS.FSpeedM = (float)numUD_RSSpeedM.Value;
            // The RS multiplier uses the FJiErCutSpeed base.
            cpRS.fSpeed = osParam.FJiErCutSpeed * cpRS.FSpeedM;
            if (FormClassParam.bModel)  //模式1
            {
                RSParamShow();
            }
            else
            {   //模式2
                RSParamShow1();
            }
            this.numUDValueChange();
        }

        private void numUD_RSH_ValueChanged(object sender, EventArgs e)
        {
            // Only stores the height: no limit check, redraw or numUDValueChange. It also runs
            // when the RJ or RB height handler writes a new remainder into this control.
            cpRS.FHeight = (float)numUD_RSH.Value;
        }

        private void chbx_RBDefaultEn_CheckedChanged(object sender, EventArgs e)
        {
            // Unlike the RS box, this one also toggles the RB height input.
            numUD_RBOverlap.Enabled = numUD_RBEnergy.Enabled = numUD_RBSpeedM.Enabled = numUD_RBH.Enabled = !chbx_RBDefaultEn.Checked;
            this.cpRB.BUser = this.chbx_RBDefaultEn.Checked;
        }

        /// <summary>
        /// RB overlap: capped at cpRB.fOverlapMax, then the mode decides the field and the redraw
        /// method.
        /// </summary>
        private void numUD_RBOverlap_ValueChanged(object sender, EventArgs e)
        {
            if (numUD_RBOverlap.Value > (decimal)cpRB.fOverlapMax)
            {
                numUD_RBOverlap.Value = (decimal)cpRB.fOverlapMax;
            }
            if (FormClassParam.bModel)//模式1
            {
                cpRB.fOverlap = (float)numUD_RBOverlap.Value;
                RBParamShow();
            }
            else
            {   //模式2
                cpRB.fFre = (float)numUD_RBOverlap.Value;
                RBParamShow1();
            }
        }

        /// <summary>
        /// RB energy: capped at cpRB.fEnergyMax, then stored as fEnergy or fPower.
        /// </summary>
        private void numUD_RBEnergy_ValueChanged(object sender, EventArgs e)
        {
            if (numUD_RBEnergy.Value > (decimal)cpRB.fEnergyMax)
            {
                numUD_RBEnergy.Value = (decimal)cpRB.fEnergyMax;
            }
            if (FormClassParam.bModel)//模式1
            {
                cpRB.fEnergy = (float)numUD_RBEnergy.Value;
                RBParamShow();
            }
            else
            {   //模式2
                cpRB.fPower = (float)numUD_RBEnergy.Value;
                RBParamShow1();
            }
        }

        private void numUD_RBSpeedM_ValueChanged(object sender, EventArgs e)
        {
            if (numUD_RBSpeedM.Value > (decimal)cpRB.fSpeedMMax)
            {
                numUD_RBSpeedM.Value = (decimal)cpRB.fSpeedMMax;
            }

            cpRB.FSpeedM = (float)numUD_RBSpeedM.Value;
            // The RB multiplier uses the FBaseCutSpeed base.
            cpRB.fSpeed = osParam.FBaseCutSpeed * cpRB.FSpeedM;
            if (FormClassParam.bModel)//模式1
            {
                RBParamShow();
            }
            else
            {   //模式2
                RBParamShow1();
            }
            this.numUDValueChange();
        }

        private void chbx_RLDefaultEn_CheckedChanged(object sender, EventArgs e)
        {
            // Besides the overlap and energy inputs, this also toggles numUD_RLSpeedM, which the
            // RJ checkbox leaves alone.
            numUD_RLOverlap.Enabled = numUD_RLEnergy.Enabled = numUD_RLSpeedM.Enabled = !chbx_RLDefaultEn.Checked;
            this.cpRL.BUser = this.chbx_RLDefaultEn.Checked;
        }

        /// <summary>
        /// RL overlap: capped at fOverlapMax, then fOverlap with RLParamShow or fFre with
        /// RLParamShow1.
        /// </summary>
        private void numUD_RLOverlap_ValueChanged(object sender, EventArgs e)
        {
            if (numUD_RLOverlap.Value > (decimal)cpRL.fOverlapMax)
            {
                numUD_RLOverlap.Value = (decimal)cpRL.fOverlapMax;
            }
            if (FormClassParam.bModel)//模式1
            {
                cpRL.fOverlap = (float)numUD_RLOverlap.Value;
                RLParamShow();
            }
            else
            {   //模式2
                cpRL.fFre = (float)numUD_RLOverlap.Value;
                RLParamShow1();
            }
        }

        /// <summary>
        /// RL energy: capped at fEnergyMax, then stored as energy or power by mode.
        /// </summary>
        private void numUD_RLEnergy_ValueChanged(object sender, EventArgs e)
        {
            if (numUD_RLEnergy.Value > (decimal)cpRL.fEnergyMax)
            {
                numUD_RLEnergy.Value = (decimal)cpRL.fEnergyMax;
            }
            if (FormClassParam.bModel)//模式1
            {
                cpRL.fEnergy = (float)numUD_RLEnergy.Value;
                RLParamShow();
            }
            else
            {   //模式2
                cpRL.fPower = (float)numUD_RLEnergy.Value;
                RLParamShow1();
            }
        }

        private void numUD_RLSpeedM_ValueChanged(object sender, EventArgs e)
        {
            if (numUD_RLSpeedM.Value > (decimal)cpRL.fSpeedMMax)
            {
                numUD_RLSpeedM.Value = (decimal)cpRL.fSpeedMMax;
            }

            cpRL.FSpeedM = (float)numUD_RLSpeedM.Value;
            // Same pipeline-based formula as LL. With a multiplier of 1.0 and FPipelineSpeedMax
            // 30, fSpeed is 500. No numUDValueChange call follows.
            cpRL.fSpeed = (float)cpRL.FSpeedM * osParam.FPipelineSpeedMax * 1000 / 60;

            if (FormClassParam.bModel)//模式1
            {
                RLParamShow();
            }
            else
            {   //模式2
                RLParamShow1();
            }
        }
        private void label63_DoubleClick(object sender, EventArgs e)
        {

        }

        private void numUD_LJH_ValueChanged(object sender, EventArgs e)
        {
            if (numUD_LJH.Value > (decimal)cpLJ.fHeightMax)
            {
                // Same rule as the RJ height: an out-of-range entry goes back to the stored LJ
                // height instead of being capped.
                numUD_LJH.Value = (decimal)cpLJ.FHeight;
            }
            cpLJ.FHeight = (float)numUD_LJH.Value;
            // LJ and LB cap each other. Raising LJ lowers LB's maximum to fHLimit minus LJ, and
            // the LB height handler does the reverse.
            cpLB.fHeightMax = (float)Math.Round(fHLimit - cpLJ.FHeight, 1);//按高度进行计算

            if (FormClassParam.bModel)
            {
                LBParamShow();
                LJParamShow();
            }
            else
            {
                LBParamShow1();
                LJParamShow1();
            }

            // LS gets the remainder of fHLimit, and numUD_LSH_ValueChanged stores it in
            // cpLS.FHeight.
            numUD_LSH.Value = (decimal)Math.Round(fHLimit - cpLJ.FHeight - cpLB.FHeight, 1);
            this.numUDValueChange();
        }

        private void numUD_LSH_ValueChanged(object sender, EventArgs e)
        {
            // This handler also copies the RS height from numUD_RSH, which stores it in its own
            // handler too.
            cpLS.FHeight = (float)numUD_LSH.Value;
            cpRS.FHeight = (float)numUD_RSH.Value;
        }

        private void numUD_LBH_ValueChanged(object sender, EventArgs e)
        {
            if (numUD_LBH.Value > (decimal)cpLB.fHeightMax)
            {
                // An LB height above its maximum goes back to the stored cpLB.FHeight, which fires
                // this handler once more with an in-range value.
                numUD_LBH.Value = (decimal)cpLB.FHeight;
            }
            cpLB.FHeight = (float)numUD_LBH.Value;
            // With fHLimit 10.0 and an LB height of 2.5, LJ's maximum becomes 7.5.
            cpLJ.fHeightMax = (float)Math.Round(fHLimit - cpLB.FHeight, 1);//按高度进行计算
            if (FormClassParam.bModel)
            {
                LJParamShow();
                LBParamShow();
            }
            else
            {
                LJParamShow1();
                LBParamShow1();
            }

            // The remainder is computed after both heights are final. With 10.0, 3.0 and 2.5, LSH
            // is set to 4.5.
            numUD_LSH.Value = (decimal)Math.Round(fHLimit - cpLJ.FHeight - cpLB.FHeight, 1);
            this.numUDValueChange();
        }

        private void btn_Sync_Click(object sender, EventArgs e)
        {
            // Only an OK answer goes on; Cancel or closing the box leaves both lists and files
            // unchanged.
            if (DialogResult.OK == MessageBox.Show("是否确认同步？", "警告", MessageBoxButtons.OKCancel, MessageBoxIcon.Warning))
            {
                // Card 0 copies into card 1. Any non-zero iCardNum takes the else branch, which
                // copies card 1 into card 0.
                if (iCardNum == 0)
                {
                    // This replaces the other card's parameter list with a copy of this card's
                    // list, so later edits on one card leave the other alone, and then saves
                    // through an XMLHelper opened on the other card's jmcPPPath. That makes the
                    // target card's own file the one written.
                    FormClassParam.fcMarkClass[1].jmcCutParamList = Tools.DeepClone(FormClassParam.fcMarkClass[0].jmcCutParamList);
                    XMLHelper xml = new XMLHelper(FormClassParam.fcMarkClass[1].jmcPPPath);
                    WriteXML(xml);
                }
                else
                {
                    // Mirror of the branch above: card 1's list is deep-cloned into card 0 and
                    // written through an XMLHelper on card 0's jmcPPPath.
                    FormClassParam.fcMarkClass[0].jmcCutParamList = Tools.DeepClone(FormClassParam.fcMarkClass[1].jmcCutParamList);
                    XMLHelper xml = new XMLHelper(FormClassParam.fcMarkClass[0].jmcPPPath);
                    WriteXML(xml);
                }
            }
        }

        private void numUD_RBH_ValueChanged(object sender, EventArgs e)
        {
            if (numUD_RBH.Value > (decimal)cpRB.fHeightMax)
            {
                // Like the other linked heights, an RB value above fHeightMax returns to the
                // stored RB height rather than to the maximum.
                numUD_RBH.Value = (decimal)cpRB.FHeight;
            }
            cpRB.FHeight = (float)numUD_RBH.Value;
            // RB's height sets RJ's limit. With fHLimit 10.0 and RB 2.0, RJ may go up to 8.0.
            cpRJ.fHeightMax = (float)Math.Round(fHLimit - cpRB.FHeight, 1);//按高度进行计算
            if (FormClassParam.bModel)
            {
                RJParamShow();
                RBParamShow();
            }
            else
            {
                RJParamShow1();
                RBParamShow1();
            }
            // RS gets the remainder after RJ and RB, and its own handler stores it in
            // cpRS.FHeight.
            numUD_RSH.Value = (decimal)Math.Round(fHLimit - cpRJ.FHeight - cpRB.FHeight, 1);

            this.numUDValueChange();
        }

        private void label63_Click(object sender, EventArgs e)
        {

        }

        private void numUD_LJH_MouseClick(object sender, MouseEventArgs e)
        {

        }

        private void numUD_LJSpeedM_KeyDown(object sender, KeyEventArgs e)
        {
            // Up, Down and Return go to numUDMouseWheel with null event args, so that method must
            // not read its second argument on this path. Other keys get no extra handling.
            if (e.KeyCode == Keys.Up || e.KeyCode == Keys.Down || e.KeyCode == Keys.Return)
            {
                numUDMouseWheel(sender, null);
            }
        }

        private void numUD_TJSpeedM_KeyDown(object sender, KeyEventArgs e)
        {
            // Same key routing for the TJ speed input.
            if (e.KeyCode == Keys.Up || e.KeyCode == Keys.Down || e.KeyCode == Keys.Return)
            {
                numUDMouseWheel(sender, null);
            }

        }

        private void numUD_RJSpeedM_KeyDown(object sender, KeyEventArgs e)
        {
            // Same key routing for the RJ speed input.
            if (e.KeyCode == Keys.Up || e.KeyCode == Keys.Down || e.KeyCode == Keys.Return)
            {
                numUDMouseWheel(sender, null);
            }
        }

        private void numUD_LSSpeedM_KeyDown(object sender, KeyEventArgs e)
        {
            // Same key routing for the LS speed input.
            if (e.KeyCode == Keys.Up || e.KeyCode == Keys.Down || e.KeyCode == Keys.Return)
            {
                numUDMouseWheel(sender, null);
            }
        }

        private void numUD_LBSpeedM_KeyDown(object sender, KeyEventArgs e)
        {
            // Same key routing for the LB speed input.
            if (e.KeyCode == Keys.Up || e.KeyCode == Keys.Down || e.KeyCode == Keys.Return)
            {
                numUDMouseWheel(sender, null);
            }

        }

        private void numUD_LLSpeedM_KeyDown(object sender, KeyEventArgs e)
        {
            // Same key routing for the LL speed input.
            if (e.KeyCode == Keys.Up || e.KeyCode == Keys.Down || e.KeyCode == Keys.Return)
            {
                numUDMouseWheel(sender, null);
            }
        }

        private void numUD_RSSpeedM_KeyDown(object sender, KeyEventArgs e)
        {
            // Same key routing for the RS speed input.
            if (e.KeyCode == Keys.Up || e.KeyCode == Keys.Down || e.KeyCode == Keys.Return)
            {
                numUDMouseWheel(sender, null);
            }
        }

        private void numUD_RBSpeedM_KeyDown(object sender, KeyEventArgs e)
        {
            // Same key routing for the RB speed input.
            if (e.KeyCode == Keys.Up || e.KeyCode == Keys.Down || e.KeyCode == Keys.Return)
            {
                numUDMouseWheel(sender, null);
            }
        }

        private void numUD_RLSpeedM_KeyDown(object sender, KeyEventArgs e)
        {
            // Same key routing for the RL speed input.
            if (e.KeyCode == Keys.Up || e.KeyCode == Keys.Down || e.KeyCode == Keys.Return)
            {
                numUDMouseWheel(sender, null);
            }
        }

        private void numUD_LJH_KeyDown(object sender, KeyEventArgs e)
        {
            // Same key routing for the LJ height input.
            if (e.KeyCode == Keys.Up || e.KeyCode == Keys.Down || e.KeyCode == Keys.Return)
            {
                numUDMouseWheel(sender, null);
            }
        }

        private void numUD_LBH_KeyDown(object sender, KeyEventArgs e)
        {
            // Same key routing for the LB height input.
            if (e.KeyCode == Keys.Up || e.KeyCode == Keys.Down || e.KeyCode == Keys.Return)
            {
                numUDMouseWheel(sender, null);
            }
        }

        private void btn_PowerFollowing_Click(object sender, EventArgs e)
        {
            // Opens pfp modally, so this control's UI thread waits here until that form closes.
            pfp.ShowDialog();
        }

        #endregion
        #endregion

        protected override void Dispose(bool disposing)
        {
            // components is null when the designer added no components, so it is disposed only
            // when present and only on an explicit dispose.
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            // The base class releases the control's own handle and child controls in both the
            // disposing and finalizer paths.
            base.Dispose(disposing);
        }

    }
}
