/*
 * Keeps each cut-parameter set on this panel (cpTJ, cpLJ, cpLS, cpLB, cpLL, cpMH, cpRJ, cpRS,
 * cpRB, cpRL) in step with its numeric boxes and labels as the user edits them. Each overlap,
 * energy and factor handler caps its box at the set's limit. It then writes the value into a field
 * chosen by FormClassParam.bModel and redraws through the matching ParamShow or ParamShow1 method.
 * Most factor and height handlers end with numUDValueChange. Height handlers couple the tab,
 * negative and kill heights of each side so that they add up to fHLimit. Buttons copy one card's
 * parameter list to the other card and save it, or reload the current card from its file.
 */
using System;
using System.Data.SqlTypes;
using System.Windows.Forms;

namespace 极耳切割
{
    public partial class UserControl_PowerFollowSetting : UserControl
    {
        /// <summary>
        /// 右负极参数
        /// </summary>
        private void RBParamShow1()
        {
            // DataConversion1 updates cpRB in place through ref before anything reads it, so the
            // list slot and the labels below show the updated values.
            DataConversion1(ref cpRB);
            // The RB set is kept in slot 8 of listCutParams. RLParamShow1 uses slot 9, so the two
            // refreshers write separate entries.
            listCutParams[8] = cpRB;
            // Limit labels print the raw float with default formatting, while the working values
            // below use fixed decimals.
            label_RBOverlapLimit.Text = "O:" + cpRB.fOverlapMax.ToString() + "Hz";
            label_RBEnergyLimit.Text = "E:" + cpRB.fEnergyMax.ToString() + "W";
            label_RBSpeedMLimit.Text = "S:" + cpRB.fSpeedMMax.ToString() + "M";
            label_RBFre.Text = "F:" + cpRB.fOverlap.ToString("f2") + "%";
            // Power is printed as a whole percent next to the energy with two decimals. For
            // example, fPowerPercent 0.456 and fEnergy 1.2 give "P:46%(1.20mj)".
            label_RBPower.Text = "P:" + ((cpRB.fPowerPercent * 100).ToString("f0")) + "%(" + cpRB.fEnergy.ToString("f2") + "mj)";
            label_RBSpeed.Text = "V:" + cpRB.fSpeed.ToString() + "mm/s";
            // Only this refresher writes a height-limit label, so a new cpRB.fHeightMax becomes
            // visible here.
            label_RBHLimit.Text = "H:" + cpRB.fHeightMax + "mm";
        }
        /// <summary>
        /// 右正极参数
        /// </summary>
        private void RLParamShow1()
        {
            // Follows the same sequence as RBParamShow1 for the RL set: convert cpRL in place,
            // store it in slot 9, then rewrite the RL labels.
            DataConversion1(ref cpRL);
            listCutParams[9] = cpRL;
            label_RLOverlapLimit.Text = "O:" + cpRL.fOverlapMax.ToString() + "Hz";
            label_RLEnergyLimit.Text = "E:" + cpRL.fEnergyMax.ToString() + "W";
            label_RLSpeedMLimit.Text = "S:" + cpRL.fSpeedMMax.ToString() + "M";
            label_RLFre.Text = "F:" + cpRL.fOverlap.ToString("f2") + "%";
            label_RLPower.Text = "P:" + ((cpRL.fPowerPercent * 100).ToString("f0")) + "%(" + cpRL.fEnergy.ToString("f2") + "mj)";
            label_RLSpeed.Text = "V:" + cpRL.fSpeed.ToString() + "mm/s";
        }
        #region 切割全局变量设置
        /// <summary>
        /// 切飞切功率跟随参数界面 极耳功能勾选
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void chbx_TJCutEnable_CheckedChanged(object sender, EventArgs e)
        {
            // Only stores the checkbox state in cpTJ.BUser. No redraw or numUDValueChange follows,
            // so the labels stay as they were.
            cpTJ.BUser = chbx_TJCutEnable.Checked;
        }

        #region 飞切模式---------
        /// <summary>
        /// 飞切功率跟随参数界面 重叠频率
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void numUD_TJOverlap_ValueChanged(object sender, EventArgs e)
        {
            // Only the upper bound is checked; the lower bound is left to the control's own
            // Minimum. Assigning Value raises ValueChanged again, so the nested call stores and
            // shows the capped value first. This call then stores the same value again.
            if (numUD_TJOverlap.Value > (decimal)cpTJ.fOverlapMax)
            {
                numUD_TJOverlap.Value = (decimal)cpTJ.fOverlapMax;
            }
            // bModel decides which field this one box feeds. True writes fOverlap and redraws with
            // TJParamShow; false writes fFre and redraws with TJParamShow1. The field that is not
            // chosen keeps its previous value.
            if (FormClassParam.bModel)
            {
                cpTJ.fOverlap = (float)numUD_TJOverlap.Value;
                TJParamShow();
            }
            else
            {
                cpTJ.fFre = (float)numUD_TJOverlap.Value;
                TJParamShow1();
            }
        }
        /// <summary>
        /// 飞切功率跟随参数界面 加工能量
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void numUD_TJEnergy_ValueChanged(object sender, EventArgs e)
        {
            // The box is capped against fEnergyMax in both modes. In the false branch the value
            // goes to fPower, so fEnergyMax also limits the power field.
            if (numUD_TJEnergy.Value > (decimal)cpTJ.fEnergyMax)
            {
                numUD_TJEnergy.Value = (decimal)cpTJ.fEnergyMax;
            }
            if (FormClassParam.bModel)
            {
                cpTJ.fEnergy = (float)numUD_TJEnergy.Value;
                TJParamShow();
            }
            else
            {
                cpTJ.fPower = (float)numUD_TJEnergy.Value;
                TJParamShow1();
            }
        }
        /// <summary>
        /// 飞切功率跟随参数界面 系数
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void numUD_TJSpeedM_ValueChanged(object sender, EventArgs e)
        {

            // The factor is capped before it is stored, so fSpeed below is derived from the capped
            // value.
            if (numUD_TJSpeedM.Value > (decimal)cpTJ.fSpeedMMax)
            {
                numUD_TJSpeedM.Value = (decimal)cpTJ.fSpeedMMax;
            }

            cpTJ.FSpeedM = ((float)numUD_TJSpeedM.Value);
            // Cut speed is the tab base speed times the factor. For example, FJiErCutSpeed 800 and
            // FSpeedM 1.5 give fSpeed 1200.
            cpTJ.fSpeed = osParam.FJiErCutSpeed * cpTJ.FSpeedM;

            // The factor and speed are written the same way in both modes; only the redraw method
            // differs.
            if (FormClassParam.bModel)
            {
                TJParamShow();
            }
            else
            {
                TJParamShow1();
            }
            // Runs last, after fSpeed and the labels have been updated.
            numUDValueChange();

        }

        #endregion
        #region 激光模式---------
        /// <summary>
        /// 激光功率跟随参数界面 重叠频率
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void numUD_LJOverlap_ValueChanged(object sender, EventArgs e)
        {
            // Follows the TJ overlap pattern for cpLJ: cap at fOverlapMax, write fOverlap or fFre
            // according to bModel, then redraw through LJParamShow or LJParamShow1.
            if (numUD_LJOverlap.Value > (decimal)cpLJ.fOverlapMax)
            {
                numUD_LJOverlap.Value = (decimal)cpLJ.fOverlapMax;
            }
            if (FormClassParam.bModel)
            {
                cpLJ.fOverlap = (float)numUD_LJOverlap.Value;
                LJParamShow();
            }
            else
            {
                cpLJ.fFre = (float)numUD_LJOverlap.Value;
                LJParamShow1();
            }

        }
        /// <summary>
        /// 激光功率跟随参数界面 加工能量
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void numUD_LJEnergy_ValueChanged(object sender, EventArgs e)
        {
            // Caps at cpLJ.fEnergyMax, then sends the value to fEnergy or fPower according to
            // bModel.
            if (numUD_LJEnergy.Value > (decimal)cpLJ.fEnergyMax)
            {
                numUD_LJEnergy.Value = (decimal)cpLJ.fEnergyMax;
            }
            if (FormClassParam.bModel)
            {
                cpLJ.fEnergy = (float)numUD_LJEnergy.Value;
                LJParamShow();
            }
            else
            {
                cpLJ.fPower = (float)numUD_LJEnergy.Value;
                LJParamShow1();
            }
        }
        /// <summary>
        /// 激光功率跟随参数界面 系数
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void numUD_LJSpeedM_ValueChanged(object sender, EventArgs e)
        {

            if (numUD_LJSpeedM.Value > (decimal)cpLJ.fSpeedMMax)
            {
                numUD_LJSpeedM.Value = (decimal)cpLJ.fSpeedMMax;
            }


            cpLJ.FSpeedM = ((float)numUD_LJSpeedM.Value);
            // Uses the same FJiErCutSpeed base as the TJ, LS, RJ and RS sets. For example, base
            // 600 and factor 0.8 give 480.
            cpLJ.fSpeed = osParam.FJiErCutSpeed * cpLJ.FSpeedM;


            if (FormClassParam.bModel)
            {
                LJParamShow();
            }
            else
            {
                LJParamShow1();
            }
            numUDValueChange();

        }
        #endregion
        #region 极耳杀模式---------
        /// <summary>
        /// 极耳杀功率跟随参数界面 重叠频率
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void numUD_LSOverlap_ValueChanged(object sender, EventArgs e)
        {
            // Same cap-then-store pattern for cpLS. Its overlap limit is cpLS.fOverlapMax,
            // independent of the other sets.
            if (numUD_LSOverlap.Value > (decimal)cpLS.fOverlapMax)
            {
                numUD_LSOverlap.Value = (decimal)cpLS.fOverlapMax;
            }
            if (FormClassParam.bModel)
            {
                cpLS.fOverlap = (float)numUD_LSOverlap.Value;
                LSParamShow();
            }
            else
            {
                cpLS.fFre = (float)numUD_LSOverlap.Value;
                LSParamShow1();
            }

        }
        /// <summary>
        /// 极耳杀功率跟随参数界面 加工能量
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void numUD_LSEnergy_ValueChanged(object sender, EventArgs e)
        {
            if (numUD_LSEnergy.Value > (decimal)cpLS.fEnergyMax)
            {
                numUD_LSEnergy.Value = (decimal)cpLS.fEnergyMax;
            }
            if (FormClassParam.bModel)
            {
                cpLS.fEnergy = (float)numUD_LSEnergy.Value;
                LSParamShow();
            }
            else
            {
                cpLS.fPower = (float)numUD_LSEnergy.Value;
                LSParamShow1();
            }
        }
        /// <summary>
        /// 极耳杀功率跟随参数界面 系数
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void numUD_LSSpeedM_ValueChanged(object sender, EventArgs e)
        {

            if (numUD_LSSpeedM.Value > (decimal)cpLS.fSpeedMMax)
            {
                numUD_LSSpeedM.Value = (decimal)cpLS.fSpeedMMax;
            }


            // Stores the capped factor first, because fSpeed on the next line is derived from
            // FSpeedM.
            cpLS.FSpeedM = ((float)numUD_LSSpeedM.Value);
            cpLS.fSpeed = osParam.FJiErCutSpeed * cpLS.FSpeedM;


            // The energy box is capped again here even though only the factor changed. If the box
            // is above fEnergyMax, the assignment raises numUD_LSEnergy_ValueChanged, which stores
            // and redraws before this handler redraws again.
            if (numUD_LSEnergy.Value > (decimal)cpLS.fEnergyMax)
            {
                numUD_LSEnergy.Value = (decimal)cpLS.fEnergyMax;
            }
            if (FormClassParam.bModel)
            {
                LSParamShow();
            }
            else
            {
                LSParamShow1();
            }
            numUDValueChange();
        }
        #endregion
        #region 负极模式---------
        /// <summary>
        /// 负极功率跟随参数界面 重叠频率
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void numUD_LBOverlap_ValueChanged(object sender, EventArgs e)
        {
            // Caps the LB overlap box at cpLB.fOverlapMax before bModel selects fOverlap or fFre.
            if (numUD_LBOverlap.Value > (decimal)cpLB.fOverlapMax)
            {
                numUD_LBOverlap.Value = (decimal)cpLB.fOverlapMax;
            }
            if (FormClassParam.bModel)
            {
                cpLB.fOverlap = (float)numUD_LBOverlap.Value;
                LBParamShow();
            }
            else
            {
                cpLB.fFre = (float)numUD_LBOverlap.Value;
                LBParamShow1();
            }

        }
        /// <summary>
        /// 负极功率跟随参数界面 加工能量
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void numUD_LBEnergy_ValueChanged(object sender, EventArgs e)
        {
            if (numUD_LBEnergy.Value > (decimal)cpLB.fEnergyMax)
            {
                numUD_LBEnergy.Value = (decimal)cpLB.fEnergyMax;
            }
            if (FormClassParam.bModel)
            {
                cpLB.fEnergy = (float)numUD_LBEnergy.Value;
                LBParamShow();
            }
            else
            {
                cpLB.fPower = (float)numUD_LBEnergy.Value;
                LBParamShow1();
            }
        }
        /// <summary>
        /// 负极功率跟随参数界面 系数
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void numUD_LBSpeedM_ValueChanged(object sender, EventArgs e)
        {

            if (numUD_LBSpeedM.Value > (decimal)cpLB.fSpeedMMax)
            {
                numUD_LBSpeedM.Value = (decimal)cpLB.fSpeedMMax;
            }


            cpLB.FSpeedM = ((float)numUD_LBSpeedM.Value);
            // LB scales FBaseCutSpeed rather than FJiErCutSpeed, as do the MH and RB sets. For
            // example, base 500 and factor 2 give 1000.
            cpLB.fSpeed = osParam.FBaseCutSpeed * cpLB.FSpeedM;

            if (FormClassParam.bModel)
            {
                LBParamShow();
            }
            else
            {
                LBParamShow1();
            }
            numUDValueChange();


        }
        #endregion
        #region 切长模式卷绕轴---------
        /// <summary>
        /// 卷绕轴功率跟随参数界面 重叠频率
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void numUD_LLOverlap_ValueChanged(object sender, EventArgs e)
        {
            // Same cap and mode switch for the LL set, redrawn through LLParamShow or
            // LLParamShow1.
            if (numUD_LLOverlap.Value > (decimal)cpLL.fOverlapMax)
            {
                numUD_LLOverlap.Value = (decimal)cpLL.fOverlapMax;
            }
            if (FormClassParam.bModel)
            {
                cpLL.fOverlap = (float)numUD_LLOverlap.Value;
                LLParamShow();
            }
            else
            {
                cpLL.fFre = (float)numUD_LLOverlap.Value;
                LLParamShow1();
            }

        }
        /// <summary>
        /// 卷绕轴功率跟随参数界面 加工能量
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void numUD_LLEnergy_ValueChanged(object sender, EventArgs e)
        {
            if (numUD_LLEnergy.Value > (decimal)cpLL.fEnergyMax)
            {
                numUD_LLEnergy.Value = (decimal)cpLL.fEnergyMax;
            }
            if (FormClassParam.bModel)
            {
                cpLL.fEnergy = (float)numUD_LLEnergy.Value;
                LLParamShow();
            }
            else
            {
                cpLL.fPower = (float)numUD_LLEnergy.Value;
                LLParamShow1();
            }
        }
        /// <summary>
        /// 卷绕轴功率跟随参数界面 系数
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void numUD_LLSpeedM_ValueChanged(object sender, EventArgs e)
        {

            if (numUD_LLSpeedM.Value > (decimal)cpLL.fSpeedMMax)
            {
                numUD_LLSpeedM.Value = (decimal)cpLL.fSpeedMMax;
            }


            cpLL.FSpeedM = ((float)numUD_LLSpeedM.Value);
            // LL speed is the factor times FPipelineSpeedMax times 1000/60. For example, factor
            // 0.5 and FPipelineSpeedMax 60 give 0.5 × 60 × 1000 / 60 = 500. The arithmetic runs
            // left to right in float.
            cpLL.fSpeed = cpLL.FSpeedM * osParam.FPipelineSpeedMax * 1000 / 60;

            // Unlike the other factor handlers except RL, this one does not call numUDValueChange
            // after redrawing.
            if (FormClassParam.bModel)
            {
                LLParamShow();
            }
            else
            {
                LLParamShow1();
            }


        }

        #endregion
        #region MH参数--------
        /// <summary>
        /// MH功率跟随参数界面 重叠频率
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void numUD_MHOverlap_ValueChanged(object sender, EventArgs e)
        {
            // Caps the MH overlap box at cpMH.fOverlapMax, then bModel picks fOverlap with
            // MHParamShow or fFre with MHParamShow1.
            if (numUD_MHOverlap.Value > (decimal)cpMH.fOverlapMax)
            {
                numUD_MHOverlap.Value = (decimal)cpMH.fOverlapMax;
            }
            if (FormClassParam.bModel)
            {
                cpMH.fOverlap = (float)numUD_MHOverlap.Value;
                MHParamShow();
            }
            else
            {
                cpMH.fFre = (float)numUD_MHOverlap.Value;
                MHParamShow1();
            }

        }
        /// <summary>
        /// MH功率跟随参数界面 加工能量
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void numUD_MHEnergy_ValueChanged(object sender, EventArgs e)
        {
            // Energy for the MH set: fEnergyMax caps the box, and the value becomes fEnergy or
            // fPower depending on the mode.
            if (numUD_MHEnergy.Value > (decimal)cpMH.fEnergyMax)
            {
                numUD_MHEnergy.Value = (decimal)cpMH.fEnergyMax;
            }
            if (FormClassParam.bModel)
            {
                cpMH.fEnergy = (float)numUD_MHEnergy.Value;
                MHParamShow();
            }
            else
            {
                cpMH.fPower = (float)numUD_MHEnergy.Value;
                MHParamShow1();
            }
        }
        /// <summary>
        /// MH功率跟随参数界面 系数
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void numUD_MHSpeedM_ValueChanged(object sender, EventArgs e)
        {

            if (numUD_MHSpeedM.Value > (decimal)cpMH.fSpeedMMax)
            {
                numUD_MHSpeedM.Value = (decimal)cpMH.fSpeedMMax;
            }


            cpMH.FSpeedM = ((float)numUD_MHSpeedM.Value);
            // MH speed uses FBaseCutSpeed, the same base as LB and RB.
            cpMH.fSpeed = osParam.FBaseCutSpeed * cpMH.FSpeedM;


            if (FormClassParam.bModel)
            {
                MHParamShow();
            }
            else
            {
                MHParamShow1();
            }
            // Called after the MH redraw, matching the other factor handlers.
            numUDValueChange();


        }
        #endregion
        #endregion //-------------------------------------------------------------------------------------------------------------------------
        #region 极耳高度--------------
        /// <summary>
        /// 右极耳勾选默认
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void chbx_RJDefaultEn_CheckedChanged(object sender, EventArgs e)
        {
            // These four statements set every right-side box to the inverse of the checkbox.
            numUD_RJOverlap.Enabled = numUD_RJEnergy.Enabled = numUD_RJSpeedM.Enabled = !chbx_RJDefaultEn.Checked;
            numUD_RSOverlap.Enabled = numUD_RSEnergy.Enabled = numUD_RSSpeedM.Enabled = !chbx_RJDefaultEn.Checked;
            numUD_RBOverlap.Enabled = numUD_RBEnergy.Enabled = numUD_RBSpeedM.Enabled = !chbx_RJDefaultEn.Checked;
            numUD_RLOverlap.Enabled = numUD_RLEnergy.Enabled = numUD_RLSpeedM.Enabled = !chbx_RJDefaultEn.Checked;
            // These assignments run after the ones above, so the overlap and energy boxes of all
            // four right sets stay disabled whatever the checkbox state. In net effect only the
            // SpeedM boxes follow it. The RS, RB and RL default checkboxes write some of the same
            // Enabled flags, so whichever checkbox changed last decides those boxes.
            numUD_RJOverlap.Enabled = numUD_RJEnergy.Enabled = false;
            numUD_RSOverlap.Enabled = numUD_RSEnergy.Enabled = false;
            numUD_RBOverlap.Enabled = numUD_RBEnergy.Enabled = false;
            numUD_RLOverlap.Enabled = numUD_RLEnergy.Enabled = false;

            // Both right height boxes follow the checkbox. numUD_RSH is left alone because the
            // height handlers assign its value.
            numUD_RJH.Enabled = numUD_RBH.Enabled = !chbx_RJDefaultEn.Checked;

            // Only cpRJ records this flag; cpRS, cpRB and cpRL keep the BUser set by their own
            // checkboxes.
            cpRJ.BUser = chbx_RJDefaultEn.Checked;
            // Only the RJ set is redrawn, although the checkbox changes boxes belonging to all
            // four right sets.
            if (FormClassParam.bModel)
            {
                RJParamShow();
            }
            else
            {
                RJParamShow1();
            }
        }
        /// <summary>
        /// 切割全局设置界面 右极耳切割重叠频率
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void numUD_RJOverlap_ValueChanged(object sender, EventArgs e)
        {
            // Right tab overlap follows the same cap-then-store pattern against cpRJ.fOverlapMax.
            if (numUD_RJOverlap.Value > (decimal)cpRJ.fOverlapMax)
            {
                numUD_RJOverlap.Value = (decimal)cpRJ.fOverlapMax;
            }
            if (FormClassParam.bModel)
            {
                cpRJ.fOverlap = (float)numUD_RJOverlap.Value;
                RJParamShow();
            }
            else
            {
                cpRJ.fFre = (float)numUD_RJOverlap.Value;
                RJParamShow1();
            }
        }
        /// <summary>
        /// 切割全局设置界面 右极耳切割加工能量
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void numUD_RJEnergy_ValueChanged(object sender, EventArgs e)
        {
            // Caps at cpRJ.fEnergyMax. In the false branch the box value lands in fPower rather
            // than fEnergy.
            if (numUD_RJEnergy.Value > (decimal)cpRJ.fEnergyMax)
            {
                numUD_RJEnergy.Value = (decimal)cpRJ.fEnergyMax;
            }
            if (FormClassParam.bModel)
            {
                cpRJ.fEnergy = (float)numUD_RJEnergy.Value;
                RJParamShow();
            }
            else
            {
                cpRJ.fPower = (float)numUD_RJEnergy.Value;
                RJParamShow1();
            }
        }
        /// <summary>
        /// 切割全局设置界面 右极耳跟随系数
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void numUD_RJSpeedM_ValueChanged(object sender, EventArgs e)
        {
            if (numUD_RJSpeedM.Value > (decimal)cpRJ.fSpeedMMax)
            {
                numUD_RJSpeedM.Value = (decimal)cpRJ.fSpeedMMax;
            }
            cpRJ.FSpeedM = ((float)numUD_RJSpeedM.Value);
            // Right tab speed uses the FJiErCutSpeed base. For example, base 1000 and factor 0.9
            // give 900.
            cpRJ.fSpeed = osParam.FJiErCutSpeed * cpRJ.FSpeedM;


            if (FormClassParam.bModel)
            {
                RJParamShow();
            }
            else
            {
                RJParamShow1();
            }
            numUDValueChange();
        }
        /// <summary>
        /// Keeps the right tab height, right negative height and right kill height adding up to
        /// fHLimit. A value above cpRJ.fHeightMax is reverted to the stored FHeight rather than set
        /// to the limit. For example, max 6, stored 4 and entry 7 give back 4, and that assignment
        /// raises this handler again with 4.
        /// </summary>
        private void numUD_RJH_ValueChanged(object sender, EventArgs e)
        {
            if (numUD_RJH.Value > (decimal)cpRJ.fHeightMax)
            {
                numUD_RJH.Value = (decimal)cpRJ.FHeight;
            }
            // FHeight must be stored before the next statement, which derives the RB limit from
            // it.
            cpRJ.FHeight = (float)numUD_RJH.Value;
            // The negative height limit is what remains of fHLimit after the tab height, rounded
            // to one decimal. For example, fHLimit 12 and FHeight 4.5 give 7.5.
            cpRB.fHeightMax = (float)Math.Round(fHLimit - cpRJ.FHeight, 1);
            if (FormClassParam.bModel)
            {
                // Both sets are redrawn because each one's height limit depends on the other's
                // height; RB goes first so its new fHeightMax is shown.
                RBParamShow();
                RJParamShow();
            }
            else
            {
                RBParamShow1();
                RJParamShow1();
            }
            // The kill height takes the remainder; for example, fHLimit 12, tab 4.5 and negative 3
            // give 4.5. Assigning numUD_RSH raises numUD_RSH_ValueChanged, which copies the value
            // into cpRS.FHeight. The result must lie within that control's Minimum and Maximum,
            // since NumericUpDown throws ArgumentOutOfRangeException otherwise.
            numUD_RSH.Value = (decimal)(Math.Round(fHLimit - cpRJ.FHeight - cpRB.FHeight, 1));

            // Runs after every height and limit on the right side has been updated.
            numUDValueChange();
        }

        /// <summary>
        /// 右极耳杀勾选默认
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void chbx_RSDefaultEn_CheckedChanged(object sender, EventArgs e)
        {
            // Enables the three RS boxes when unchecked and records the flag in cpRS.BUser. Unlike
            // the RJ checkbox, it triggers no redraw.
            numUD_RSOverlap.Enabled = numUD_RSEnergy.Enabled = numUD_RSSpeedM.Enabled = !chbx_RSDefaultEn.Checked;
            cpRS.BUser = chbx_RSDefaultEn.Checked;
        }
        /// <summary>
        /// 切割全局设置界面 右极耳杀重叠频率
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void numUD_RSOverlap_ValueChanged(object sender, EventArgs e)
        {
            // Caps the right kill overlap at cpRS.fOverlapMax before the mode chooses fOverlap or
            // fFre.
            if (numUD_RSOverlap.Value > (decimal)cpRS.fOverlapMax)
            {
                numUD_RSOverlap.Value = (decimal)cpRS.fOverlapMax;
            }
            if (FormClassParam.bModel)
            {
                cpRS.fOverlap = (float)numUD_RSOverlap.Value;
                RSParamShow();
            }
            else
            {
                cpRS.fFre = (float)numUD_RSOverlap.Value;
                RSParamShow1();
            }
        }
        /// <summary>
        /// 切割全局设置界面 右极耳杀加工能量
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void numUD_RSEnergy_ValueChanged(object sender, EventArgs e)
        {
            if (numUD_RSEnergy.Value > (decimal)cpRS.fEnergyMax)
            {
                numUD_RSEnergy.Value = (decimal)cpRS.fEnergyMax;
            }
            if (FormClassParam.bModel)
            {
                cpRS.fEnergy = (float)numUD_RSEnergy.Value;
                RSParamShow();
            }
            else
            {
                cpRS.fPower = (float)numUD_RSEnergy.Value;
                RSParamShow1();
            }
        }
        /// <summary>
        /// 右极耳杀跟随参数界面 系数
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void numUD_RSSpeedM_ValueChanged(object sender, EventArgs e)
        {
            if (numUD_RSSpeedM.Value > (decimal)cpRS.fSpeedMMax)
            {
                numUD_RSSpeedM.Value = (decimal)cpRS.fSpeedMMax;
            }
            cpRS.FSpeedM = ((float)numUD_RSSpeedM.Value);
            // Right kill speed uses the FJiErCutSpeed base, like the right tab set.
            cpRS.fSpeed = osParam.FJiErCutSpeed * cpRS.FSpeedM;


            if (FormClassParam.bModel)
            {
                RSParamShow();
            }
            else
            {
                RSParamShow1();
            }
            numUDValueChange();
        }

        private void numUD_RSH_ValueChanged(object sender, EventArgs e)
        {
            // The RJH and RBH handlers assign this box, so this is how their computed kill height
            // reaches cpRS. No cap or redraw happens here.
            cpRS.FHeight = (float)numUD_RSH.Value;
        }

        #endregion
        #region 负极耳--------------
        /// <summary>
        /// 右负极耳勾选默认
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void chbx_RBDefaultEn_CheckedChanged(object sender, EventArgs e)
        {
            // Also toggles numUD_RBH, which chbx_RJDefaultEn sets as well, so the last checkbox
            // changed decides it.
            numUD_RBOverlap.Enabled = numUD_RBEnergy.Enabled = numUD_RBSpeedM.Enabled = numUD_RBH.Enabled = !chbx_RBDefaultEn.Checked;

            cpRB.BUser = chbx_RBDefaultEn.Checked;
        }
        /// <summary>
        /// 切割全局设置界面 右极负重叠频率
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void numUD_RBOverlap_ValueChanged(object sender, EventArgs e)
        {
            // Same overlap cap and mode switch for cpRB, redrawn through RBParamShow or
            // RBParamShow1.
            if (numUD_RBOverlap.Value > (decimal)cpRB.fOverlapMax)
            {
                numUD_RBOverlap.Value = (decimal)cpRB.fOverlapMax;
            }
            if (FormClassParam.bModel)
            {
                cpRB.fOverlap = (float)numUD_RBOverlap.Value;
                RBParamShow();
            }
            else
            {
                cpRB.fFre = (float)numUD_RBOverlap.Value;
                RBParamShow1();
            }
        }
        /// <summary>
        /// 切割全局设置界面 右极负加工能量
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void numUD_RBEnergy_ValueChanged(object sender, EventArgs e)
        {
            if (numUD_RBEnergy.Value > (decimal)cpRB.fEnergyMax)
            {
                numUD_RBEnergy.Value = (decimal)cpRB.fEnergyMax;
            }
            if (FormClassParam.bModel)
            {
                cpRB.fEnergy = (float)numUD_RBEnergy.Value;
                RBParamShow();
            }
            else
            {
                cpRB.fPower = (float)numUD_RBEnergy.Value;
                RBParamShow1();
            }
        }
        /// <summary>
        /// 切割全局设置界面 右负极系数
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void numUD_RBSpeedM_ValueChanged(object sender, EventArgs e)
        {
            if (numUD_RBSpeedM.Value > (decimal)cpRB.fSpeedMMax)
            {
                numUD_RBSpeedM.Value = (decimal)cpRB.fSpeedMMax;
            }
            cpRB.FSpeedM = ((float)numUD_RBSpeedM.Value);
            // Right negative speed uses FBaseCutSpeed, matching the left negative set.
            cpRB.fSpeed = osParam.FBaseCutSpeed * cpRB.FSpeedM;


            if (FormClassParam.bModel)
            {
                RBParamShow();
            }
            else
            {
                RBParamShow1();
            }
            numUDValueChange();

        }
        #endregion
        #region 卷绕轴--------------
        /// <summary>
        /// 右卷绕轴勾选默认
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void chbx_RLDefaultEn_CheckedChanged(object sender, EventArgs e)
        {
            // Enables the three RL boxes when unchecked and stores the flag in cpRL.BUser, with no
            // redraw.
            numUD_RLOverlap.Enabled = numUD_RLEnergy.Enabled = numUD_RLSpeedM.Enabled = !chbx_RLDefaultEn.Checked;

            cpRL.BUser = chbx_RLDefaultEn.Checked;
        }
        /// <summary>
        /// 切割全局设置界面 右卷绕轴重叠频率
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void numUD_RLOverlap_ValueChanged(object sender, EventArgs e)
        {
            // Caps the RL overlap at cpRL.fOverlapMax, then stores it by mode.
            if (numUD_RLOverlap.Value > (decimal)cpRL.fOverlapMax)
            {
                numUD_RLOverlap.Value = (decimal)cpRL.fOverlapMax;
            }
            if (FormClassParam.bModel)
            {
                cpRL.fOverlap = (float)numUD_RLOverlap.Value;
                RLParamShow();
            }
            else
            {
                cpRL.fFre = (float)numUD_RLOverlap.Value;
                RLParamShow1();
            }
        }
        /// <summary>
        /// 切割全局设置界面 右卷绕轴加工能量
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void numUD_RLEnergy_ValueChanged(object sender, EventArgs e)
        {
            if (numUD_RLEnergy.Value > (decimal)cpRL.fEnergyMax)
            {
                numUD_RLEnergy.Value = (decimal)cpRL.fEnergyMax;
            }
            if (FormClassParam.bModel)
            {
                cpRL.fEnergy = (float)numUD_RLEnergy.Value;
                RLParamShow();
            }
            else
            {
                cpRL.fPower = (float)numUD_RLEnergy.Value;
                RLParamShow1();
            }
        }
        /// <summary>
        /// 切割全局设置界面 右卷绕轴系数
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void numUD_RLSpeedM_ValueChanged(object sender, EventArgs e)
        {
            if (numUD_RLSpeedM.Value > (decimal)cpRL.fSpeedMMax)
            {
                numUD_RLSpeedM.Value = (decimal)cpRL.fSpeedMMax;
            }
            cpRL.FSpeedM = ((float)numUD_RLSpeedM.Value);
            // Uses the same pipeline-based formula as the LL set. No numUDValueChange follows the
            // redraw.
            cpRL.fSpeed = cpRL.FSpeedM * osParam.FPipelineSpeedMax * 1000 / 60;
            if (FormClassParam.bModel)
            {
                RLParamShow();
            }
            else
            {
                RLParamShow1();
            }
        }
        #endregion
        #region 结尾--------------
        private void label63_DoubleClick(object sender, EventArgs e)
        {


        }
        #endregion
        #region 分界线
        #region 左极耳--------------
        /// <summary>
        /// Left-side counterpart of numUD_RJH_ValueChanged. It reverts an over-limit entry to the
        /// stored height, derives cpLB.fHeightMax from fHLimit, redraws LB then LJ, and writes the
        /// remainder to numUD_LSH.
        /// </summary>
        private void numUD_LJH_ValueChanged(object sender, EventArgs e)
        {
            if (numUD_LJH.Value > (decimal)cpLJ.fHeightMax)
            {
                numUD_LJH.Value = (decimal)cpLJ.FHeight;
            }
            cpLJ.FHeight = (float)numUD_LJH.Value;
            // For example, fHLimit 12 and a tab height of 5 give a negative limit of 7.
            cpLB.fHeightMax = (float)Math.Round(fHLimit - cpLJ.FHeight, 1);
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
            // Assigning numUD_LSH raises numUD_LSH_ValueChanged, which stores both kill heights.
            // The same Minimum/Maximum rule applies as for numUD_RSH.
            numUD_LSH.Value = (decimal)(Math.Round(fHLimit - cpLJ.FHeight - cpLB.FHeight, 1));
            numUDValueChange();
        }
        /// <summary>
        /// 极耳杀设定
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void numUD_LSH_ValueChanged(object sender, EventArgs e)
        {

            // Copies both kill boxes into their sets, so a left-side change also refreshes
            // cpRS.FHeight from numUD_RSH's current value.
            cpLS.FHeight = (float)numUD_LSH.Value;
            cpRS.FHeight = (float)numUD_RSH.Value;

        }
        #endregion
        #region 左负极
        /// <summary>
        /// Mirrors numUD_LJH_ValueChanged with the roles swapped. The negative height is stored
        /// first and the tab limit cpLJ.fHeightMax is derived from it; for example, fHLimit 12 and
        /// negative 3 give a tab limit of 9.
        /// </summary>
        private void numUD_LBH_ValueChanged(object sender, EventArgs e)
        {
            if (numUD_LBH.Value > (decimal)cpLB.fHeightMax)
            {
                numUD_LBH.Value = (decimal)cpLB.FHeight;
            }
            cpLB.FHeight = (float)numUD_LBH.Value;
            cpLJ.fHeightMax = (float)Math.Round(fHLimit - cpLB.FHeight, 1);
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
            // With tab 5 and negative 3 under fHLimit 12, the kill box becomes 4.
            numUD_LSH.Value = (decimal)(Math.Round(fHLimit - cpLJ.FHeight - cpLB.FHeight, 1));
            numUDValueChange();
        }
        #endregion
        /// <summary>
        /// Asks for OK/Cancel confirmation, then copies the whole parameter list of the card being
        /// edited onto the other card and saves it. Cancel leaves both cards unchanged.
        /// </summary>
        private void btn_Sync_Click(object sender, EventArgs e)
        {
            if (DialogResult.OK == MessageBox.Show("是否确认同步？", "警告", MessageBoxButtons.OKCancel, MessageBoxIcon.Warning))
            {
                // iCardNum 0 copies to card 1; any other value copies card 1 to card 0, so only
                // these two cards are handled.
                if (iCardNum == 0)
                {
                    // The target card's list is replaced by a copy before writing, so WriteXML
                    // saves the copied parameters to the target card's own file, and later edits
                    // on one card leave the other alone.
                    FormClassParam.fcMarkClass[1].jmcCutParamList = Tools.DeepClone(FormClassParam.fcMarkClass[0].jmcCutParamList);
                    // XMLHelper is opened on the target card's jmcPPPath and WriteXML writes
                    // through it, so the source card's file is not rewritten.
                    XMLHelper xh = new XMLHelper(FormClassParam.fcMarkClass[1].jmcPPPath);
                    WriteXML(xh);
                }
                else
                {
                    FormClassParam.fcMarkClass[0].jmcCutParamList = Tools.DeepClone(FormClassParam.fcMarkClass[1].jmcCutParamList);
                    XMLHelper xh = new XMLHelper(FormClassParam.fcMarkClass[0].jmcPPPath);
                    WriteXML(xh);
                }
            }
        }
        /// <summary>
        /// Right-side counterpart of numUD_LBH_ValueChanged. It reverts an over-limit entry to
        /// cpRB.FHeight, sets cpRJ.fHeightMax from the remainder, redraws RJ then RB, and rewrites
        /// numUD_RSH.
        /// </summary>
        private void numUD_RBH_ValueChanged(object sender, EventArgs e)
        {
            if (numUD_RBH.Value > (decimal)cpRB.fHeightMax)
            {
                numUD_RBH.Value = (decimal)cpRB.FHeight;
            }
            cpRB.FHeight = (float)numUD_RBH.Value;
            // For example, fHLimit 12 and a negative height of 2.5 give a tab limit of 9.5.
            cpRJ.fHeightMax = (float)Math.Round(fHLimit - cpRB.FHeight, 1);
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
            numUD_RSH.Value = (decimal)(Math.Round(fHLimit - cpRJ.FHeight - cpRB.FHeight, 1));
            numUDValueChange();
        }
        private void label63_Click(object sender, EventArgs e)
        {
        }
        private void numUD_LJH_MouseClick(object sender, MouseEventArgs e)
        {

        }
        #endregion 分界线

        private void btn_LadderParam_Click(object sender, EventArgs e)
        {

        }

        #region 失去焦点数字框响应鼠标滚轮
        /// <summary>
        /// Up, Down and Enter are passed to numUDMouseWheel with the sender and null event args, so
        /// that method gets only the sender to act on. Other keys get no extra handling here.
        /// </summary>
        private void numUD_LJSpeedM_KeyDown(object sender, KeyEventArgs e)
        {
            if (e.KeyCode == Keys.Up || e.KeyCode == Keys.Down || e.KeyCode == Keys.Enter)
            {
                numUDMouseWheel(sender, null);
            }
        }

        /// <summary>
        /// Uses the same key filter and call as numUD_LJSpeedM_KeyDown, for the TJ factor box.
        /// </summary>
        private void numUD_TJSpeedM_KeyDown(object sender, KeyEventArgs e)
        {
            if (e.KeyCode == Keys.Up || e.KeyCode == Keys.Down || e.KeyCode == Keys.Enter)
            {
                numUDMouseWheel(sender, null);
            }
        }

        private void numUD_RJSpeedM_KeyDown(object sender, KeyEventArgs e)
        {
            if (e.KeyCode == Keys.Up || e.KeyCode == Keys.Down || e.KeyCode == Keys.Enter)
            {
                numUDMouseWheel(sender, null);
            }
        }

        private void numUD_LSSpeedM_KeyDown(object sender, KeyEventArgs e)
        {
            if (e.KeyCode == Keys.Up || e.KeyCode == Keys.Down || e.KeyCode == Keys.Enter)
            {
                numUDMouseWheel(sender, null);
            }
        }

        private void numUD_LBSpeedM_KeyDown(object sender, KeyEventArgs e)
        {
            if (e.KeyCode == Keys.Up || e.KeyCode == Keys.Down || e.KeyCode == Keys.Enter)
            {
                numUDMouseWheel(sender, null);
            }
        }
        private void numUD_LLSpeedM_KeyDown(object sender, KeyEventArgs e)
        {
            if (e.KeyCode == Keys.Up || e.KeyCode == Keys.Down || e.KeyCode == Keys.Enter)
            {
                numUDMouseWheel(sender, null);
            }
        }

        /// <summary>
        /// Same routing for the right kill factor box. Only these three keys reach numUDMouseWheel.
        /// </summary>
        private void numUD_RSSpeedM_KeyDown(object sender, KeyEventArgs e)
        {
            if (e.KeyCode == Keys.Up || e.KeyCode == Keys.Down || e.KeyCode == Keys.Enter)
            {
                numUDMouseWheel(sender, null);
            }
        }

        private void numUD_RBSpeedM_KeyDown(object sender, KeyEventArgs e)
        {
            if (e.KeyCode == Keys.Up || e.KeyCode == Keys.Down || e.KeyCode == Keys.Enter)
            {
                numUDMouseWheel(sender, null);
            }
        }
        private void numUD_RLSpeedM_KeyDown(object sender, KeyEventArgs e)
        {
            if (e.KeyCode == Keys.Up || e.KeyCode == Keys.Down || e.KeyCode == Keys.Enter)
            {
                numUDMouseWheel(sender, null);
            }
        }
        /// <summary>
        /// Height boxes use the same routing as the factor boxes, so pressing Enter in numUD_LJH
        /// also reaches numUDMouseWheel.
        /// </summary>
        private void numUD_LJH_KeyDown(object sender, KeyEventArgs e)
        {
            if (e.KeyCode == Keys.Up || e.KeyCode == Keys.Down || e.KeyCode == Keys.Enter)
            {
                numUDMouseWheel(sender, null);
            }
        }
        private void numUD_LBH_KeyDown(object sender, KeyEventArgs e)
        {
            if (e.KeyCode == Keys.Up || e.KeyCode == Keys.Down || e.KeyCode == Keys.Enter)
            {
                numUDMouseWheel(sender, null);
            }
        }

        /// <summary>
        /// Discards unsaved edits for the current card by reloading its list from the card's
        /// jmcPPPath file and rebuilding the panel.
        /// </summary>
        private void btn_Cancel_Click(object sender, EventArgs e)
        {
            // The edited list is dropped before loading. LoadPowerParam receives the field by ref,
            // so it can fill or replace the new list.
            FormClassParam.fcMarkClass[iCardNum].jmcCutParamList = new System.Collections.Generic.List<PowerCutParam>();
            FormXmlManager.LoadPowerParam(FormClassParam.fcMarkClass[iCardNum].jmcPPPath, ref FormClassParam.fcMarkClass[iCardNum].jmcCutParamList);
            // InitParam runs after the reload, so the boxes and labels show the values read from
            // the file.
            InitParam(iCardNum);
        }

        private void button1_ClientSizeChanged(object sender, EventArgs e)
        {

        }
        #endregion
    }
}
