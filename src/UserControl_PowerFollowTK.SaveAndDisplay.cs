/*
 * Draws a fixed-size pole-ear outline into a picture box, converts ten cutting-parameter sets
 * between user inputs and derived laser values, shows the results on labels for each set, and
 * saves the sets to XML. There are two conversion paths. DataConversion takes overlap, energy and
 * speed and derives frequency, limits and power. DataConversion1 takes frequency, power and speed
 * and derives overlap and energy. Each ParamShow or ParamShow1 method converts its own cp field in
 * place, copies it into a fixed slot of listCutParams and rewrites its labels. The confirm button
 * saves that list, calls SetPower on the current card's mark class, and restarts a background
 * thread that later reinitialises the track preview.
 */
using System;
using System.Drawing;
using System.Drawing.Drawing2D;
using System.Reflection;
using System.Windows.Forms;
using System.Xml.Linq;

namespace 极耳切割
{
    public partial class UserControl_PowerFollowTK : UserControl
    {
        #region  draw pole ear

        /// <summary>
        /// 绘制极耳尺寸
        /// </summary>
        private void DrawJiErSize()
        {
            // Everything is drawn onto an off-screen bitmap the size of the picture box, and the
            // bitmap is handed to the box only at the end.
            Bitmap bitmap = new Bitmap(picBox_DrawJiEr.Width, picBox_DrawJiEr.Height);
            Graphics g = Graphics.FromImage(bitmap);
            SolidBrush WhiteBrush = new SolidBrush(Color.White);
            SolidBrush RedBrush = new SolidBrush(Color.Red);
            SolidBrush BlueBrush = new SolidBrush(Color.DodgerBlue);
            SolidBrush BlackBrush = new SolidBrush(Color.Black);
            SolidBrush OrangeBrush = new SolidBrush(Color.DarkOrange);
            SolidBrush PurpleBrush = new SolidBrush(Color.Fuchsia);
            Rectangle rectDraw = picBox_DrawJiEr.DisplayRectangle;
            g.FillRectangle(WhiteBrush, rectDraw);
            Pen RedPen = new Pen(Color.Red, 4);
            Pen BluePen = new Pen(Color.DodgerBlue, 4);
            Pen BlackPen = new Pen(Color.Black, 4);
            Pen OrangePen = new Pen(Color.Orange, 4);
            Pen PurplePen = new Pen(Color.Fuchsia, 4);
            // fBegin is the left margin and fPosY is the baseline of the bottom E segments, at
            // 92.5% of the height. The division is done on integers before the conversion to
            // float, so a 400- or 419-pixel-wide box both give fBegin 10.
            float fBegin = picBox_DrawJiEr.Width / 40;//起点
            float fPosY = picBox_DrawJiEr.Height * 3.7f / 4;
            // Segment sizes are fixed pixel values, so the outline does not scale with the box. It
            // spans about fBegin + 2·fE + 4·fDR + fB ≈ fBegin + 366 pixels and rises 2·fDR + fDL +
            // 2·fA = 315 pixels above the baseline. fDR is the radius of every corner arc, and fC
            // is reused as every arc's 90-degree sweep.
            float fE = 62.999996f;
            float fDR = 30;
            float fDL = 15;
            float fA = 120;
            float fB = 120;
            float fC = 90;
            // 直线E
            PointF pE = new PointF(fBegin, fPosY);
            // The line runs one pixel past fBegin + fE, where the following arc starts, so the two
            // overlap.
            PointF pE1 = new PointF(fBegin + fE + 1, fPosY);
            g.DrawLine(RedPen, pE, pE1);
            g.DrawString("E", new Font("宋体", 15, FontStyle.Bold, GraphicsUnit.Point, 0, true), RedBrush, new PointF(pE.X + (pE1.X - pE.X) / 2 - 20, fPosY + 3));
            // 1/3圆弧 D
            float f1Arc = (float)(fBegin + fE);
            float f1PosY = (float)(fPosY - fDR);
            float fRadius = fDR;
            float startAngle = 90;
            float swepAngle = -fC;
            // GDI+ measures angles clockwise from the positive x axis. Starting at 90 (the bottom
            // of the circle centred at (fBegin + fE, fPosY − fDR)) and sweeping −90 therefore runs
            // counter-clockwise to the circle's right-hand point, which is where line D begins.
            g.DrawArc(BluePen, f1Arc - fRadius, f1PosY - fRadius, fRadius * 2, fRadius * 2, startAngle, swepAngle);
            // 直线D
            PointF pD = new PointF((float)(fBegin + fE + fDR), (float)(fPosY - fDR + 1));
            PointF pD1 = new PointF((float)(fBegin + fE + fDR), (float)(fPosY - fDR - fDL - 20));
            g.DrawLine(BluePen, pD, pD1);
            g.DrawString("D", new Font("宋体", 15, FontStyle.Bold, GraphicsUnit.Point, 0, true), BlueBrush, new PointF(pD1.X - 20, pD1.Y + 15));
            // 直线C
            PointF pC = new PointF((float)(fBegin + fE + fDR), (float)(fPosY - fDR - fDL - 20));
            PointF pC1 = new PointF((float)(fBegin + fE + fDR), (float)(fPosY - fDR - fDL - fA * 2 + 20));
            g.DrawLine(OrangePen, pC, pC1);
            g.DrawString("C", new Font("宋体", 15, FontStyle.Bold, GraphicsUnit.Point, 0, true), OrangeBrush, new PointF(pC1.X - 20, pC1.Y + 30));
            // 1/3圆弧 B：上的逆时针
            PointF pB = new PointF((float)(fBegin + fE + fDR), (float)(fPosY - fDR - fDL - fA * 2 + 20));
            PointF pB1 = new PointF((float)(fBegin + fE + fDR), (float)(fPosY - fDR - fDL - fA * 2));
            g.DrawLine(PurplePen, pB, pB1);
            float fArcM_B = (float)(fBegin + fE + fDR);
            float fArcY_B = (float)(fPosY - fDR - fDL - fA * 2);
            float fRadius_B = fDR;
            float startAngle_B = 180;
            float swepAngle_B = fC;
            // The bounding box's left edge is the line's x, so the circle's centre is fDR to the
            // right of the line's top. Sweeping +90 from 180 goes from the line's top to the
            // circle's highest point, where line A starts.
            g.DrawArc(PurplePen, fArcM_B, fArcY_B - fDR, fRadius_B * 2, fRadius_B * 2, startAngle_B, swepAngle_B);
            g.DrawString("B", new Font("宋体", 15, FontStyle.Bold, GraphicsUnit.Point, 0, true), PurpleBrush, new PointF(pB1.X - 17, pB1.Y - 25));
            // 直线A
            PointF pA = new PointF((float)(fBegin + fE + fDR * 2), (float)(fPosY - fDR * 2 - fDL - fA * 2));
            PointF pA1 = new PointF((float)(fBegin + fE + fDR * 2 + fB), (float)(fPosY - fDR * 2 - fDL - fA * 2));
            g.DrawLine(BlackPen, pA, pA1);
            g.DrawString("A", new Font("宋体", 15, FontStyle.Bold, GraphicsUnit.Point, 0, true), BlackBrush, new PointF(pA.X + (pA1.X - pA.X) / 2 - 8, pA1.Y - 22));
            // 1/3圆弧 B'
            float fArc1X_B1 = (float)(fBegin + fE + fDR * 2 + fB);
            float fArc1Y_B1 = (float)(fPosY - fDR * 2 - fDL - fA * 2);
            float fRadius1_B1 = fDR;
            float StartAngle1_B1 = 270;
            float SwepAngle1_B1 = fC;
            // The centre sits one pixel left of A's end and fDR below it. Sweeping clockwise from
            // 270 (the top) by 90 ends fDR to the right of the centre, at the top of the
            // right-hand vertical line.
            g.DrawArc(PurplePen, (float)(fArc1X_B1 - fDR - 1), fArc1Y_B1, (float)(fRadius1_B1 * 2), fRadius1_B1 * 2, StartAngle1_B1, SwepAngle1_B1);
            // 直线B‘
            PointF pBL = new PointF((float)(fBegin + fE + fDR * 3 + fB), (float)(fPosY - fDR - fDL - fA * 2));
            PointF pBL1 = new PointF((float)(fBegin + fE + fDR * 3 + fB), (float)(fPosY - fDR - fDL - fA * 2 + 20));
            g.DrawLine(PurplePen, pBL, pBL1);
            g.DrawString("B'", new Font("宋体", 15, FontStyle.Bold, GraphicsUnit.Point, 0, true), PurpleBrush, new PointF(pBL.X, pBL.Y - 25));
            // 直线C‘
            PointF pCL = new PointF((float)(fBegin + fE + fDR * 3 + fB), (float)(fPosY - fDR - fDL - fA * 2 + 20));
            PointF pCL1 = new PointF((float)(fBegin + fE + fDR * 3 + fB), (float)(fPosY - fDR - fDL - 20));
            g.DrawLine(OrangePen, pCL, pCL1);
            g.DrawString("C'", new Font("宋体", 15, FontStyle.Bold, GraphicsUnit.Point, 0, true), OrangeBrush, new PointF(pCL.X + 3, pCL.Y + 30));
            // 直线D‘
            PointF pDL = new PointF((float)(fBegin + fE + fDR * 3 + fB), (float)(fPosY - fDR - fDL - 20));
            PointF pDL1 = new PointF((float)(fBegin + fE + fDR * 3 + fB), (float)(fPosY - fDR));
            g.DrawLine(BluePen, pDL, pDL1);
            g.DrawString("D'", new Font("宋体", 15, FontStyle.Bold, GraphicsUnit.Point, 0, true), BlueBrush, new PointF(pDL.X + 3, pDL.Y + 15));
            // 1/3圆弧 D'
            float fArc1X_D1 = (float)(fBegin + fE + fDR * 2 + fB);
            float fArc1Y_D1 = (float)(fPosY - fDR);
            float fRadius1_D1 = fDR;
            float StartAngle1_D1 = 180;
            float SwepAngle1_D1 = -fC;
            // Mirrors arc D: the centre is fDR right of the D' line and one pixel above its
            // bottom. Sweeping −90 from 180 runs from the line round to the lowest point, where
            // the final baseline segment starts.
            g.DrawArc(BluePen, (float)(fArc1X_D1 + fDR - 1), (float)(fArc1Y_D1 - 1 - fDR), (float)(fRadius1_D1 * 2), fRadius1_D1 * 2, StartAngle1_D1, SwepAngle1_D1);
            // 直线F
            PointF pF = new PointF((float)(fBegin + fE + fDR * 4 + fB - 1), (float)(fPosY - 1));
            PointF pF1 = new PointF((float)(fBegin + fE * 2 + fDR * 4 + fB), (float)(fPosY - 1));
            g.DrawLine(RedPen, pF, pF1);
            g.DrawString("E", new Font("宋体", 15, FontStyle.Bold, GraphicsUnit.Point, 0, true), RedBrush, new PointF(pF.X + (pF1.X - pF.X) / 2 + 3, fPosY + 3));
            // Normal size mode shows the bitmap unscaled at the top-left corner, so the pixel
            // coordinates above map one-to-one onto the control.
            picBox_DrawJiEr.SizeMode = PictureBoxSizeMode.Normal;
            picBox_DrawJiEr.Image = bitmap;
         }

        #endregion

        #region data save

        /// <summary>
        /// The list is saved before SetPower and before the refresh thread starts. If WriteXML or
        /// SetPower throws, no new refresh thread is started and the catch block reports the error.
        /// </summary>
        private void btn_Confirm_Click(object sender, EventArgs e)
        {
            try
            {
                btn_Confirm.Enabled = false;
                WriteXML(pfXml);
                FormClassParam.fcMarkClass[iCardNum].SetPower();
                // A refresh still waiting from an earlier click is aborted, so only the newest
                // thread goes on to reinitialise the preview.
                if(thReplaceData != null)
                {
                    thReplaceData.Abort();
                }
                thReplaceData = new System.Threading.Thread(ReplaceData);
                // As a background thread, it does not keep the process alive on exit.
                thReplaceData.IsBackground = true;
                thReplaceData.Start();
                btn_Confirm.Enabled = true;
            }
            catch (Exception ex)
            {
                // Any failure while saving or starting the refresh is shown to the user. The button
                // is re-enabled so the user can try again.
                btn_Confirm.Enabled = true;
                MessageBox.Show(ex.Message);
            }
        }

        private void ReplaceData()
        {
            // Runs off the UI thread. During this iMul-millisecond wait, another Confirm click
            // aborts and replaces the thread. A null track preview ends the thread without doing
            // anything.
            System.Threading.Thread.Sleep(iMul);
            if (FormClassParam.fcMarkClass[iCardNum].jmcTrackPreview != null)
            {
                FormClassParam.fcMarkClass[iCardNum].jmcTrackPreview.InitParam(iCardNum, true);
            }
        }

        /// <summary>
        /// Each entry of listCutParams is written as fourteen values under the section named by its
        /// strName, using the current-culture ToString. Save runs once after every entry is set, so
        /// an exception partway through skips saving for this call.
        /// </summary>
        private void WriteXML(XMLHelper xml)
        {
            // The indexes below follow PowerCutParam's fields, its private backing fields
            // included, in declaration order; adding or moving a field changes which XML key each
            // value is stored under.
            FieldInfo[] fi1 = typeof(PowerCutParam).GetFields(BindingFlags.Instance | BindingFlags.Public | BindingFlags.NonPublic);
            for (int i = 0; i < listCutParams.Count; i++)
            {
                xml.SetParam(fi1[0].Name, listCutParams[i].strName.ToString(), listCutParams[i].strName);//工作台名字
                xml.SetParam(fi1[1].Name, listCutParams[i].BUser.ToString(), listCutParams[i].strName);//是否有效
                xml.SetParam(fi1[2].Name, listCutParams[i].fOverlap.ToString(), listCutParams[i].strName);//重叠率
                xml.SetParam(fi1[3].Name, (listCutParams[i].fEnergy).ToString(), listCutParams[i].strName);//脉冲能量
                xml.SetParam(fi1[4].Name, listCutParams[i].FSpeedM.ToString(), listCutParams[i].strName);//速度M-65
                xml.SetParam(fi1[5].Name, listCutParams[i].FHeight.ToString(), listCutParams[i].strName);//高度
                xml.SetParam(fi1[6].Name, listCutParams[i].fOverlapMax.ToString(), listCutParams[i].strName);//重叠率极限
                xml.SetParam(fi1[7].Name, (listCutParams[i].fEnergyMax).ToString(), listCutParams[i].strName);//脉冲能量极限
                xml.SetParam(fi1[8].Name, listCutParams[i].fSpeedMMax.ToString(), listCutParams[i].strName);//速度极限
                xml.SetParam(fi1[9].Name, listCutParams[i].fHeightMax.ToString(), listCutParams[i].strName);//高度极限
                xml.SetParam(fi1[10].Name, (listCutParams[i].fFre).ToString(), listCutParams[i].strName);//脉冲频率
                xml.SetParam(fi1[11].Name, (listCutParams[i].fPowerPercent).ToString(), listCutParams[i].strName);//功率百分比
                xml.SetParam(fi1[12].Name, listCutParams[i].fPower.ToString(), listCutParams[i].strName);//功率
                xml.SetParam(fi1[13].Name, listCutParams[i].fSpeed.ToString(), listCutParams[i].strName);//速度Speed-6.5
            }
            xml.Save();
        }

        #endregion
        #region 数据转换
        /// <summary>
        /// 频率转换方法
        /// </summary>
        /// <param name="speed"></param>
        /// <param name="overlap"></param>
        /// <returns></returns>
        private float FreConversion(float speed, float overlap)
        {
            // Simplifies to speed · 100 / (fSpotDiameter · (100 − overlap)), because the two 1000
            // factors cancel. Example: speed 500, spot diameter 50 and overlap 50 give
            // 500·100/(50·50) = 20. An overlap of 100 makes the divisor zero.
            return (float)(speed * 1000 * 100 / FormClassParam.fcMarkClass[iCardNum].jmcLaserTypeParam.fSpotDiameter / (100 - overlap) / 1000);

        }

        /// <summary>
        /// 功率百分比转换方法
        /// </summary>
        /// <param name="fre"></param>
        /// <param name="energy"></param>
        /// <returns></returns>
        private float PowerConversion(float fre, float energy)
        {
            // At or below fCenterFre the result is energy as a percentage of fEnergyLimit. Above
            // it, the result also scales by fre / fCenterFre, so the two branches meet at
            // fCenterFre. Example with limit 1 and centre 500: energy 0.5 gives 50 at fre 400 and
            // 100 at fre 1000. Nothing is clamped here.
            if (fre <= ltParam.fCenterFre)
            {
                return (float)(100 * energy / ltParam.fEnergyLimit);
            }
            else
            {
                return (float)(100 * fre * energy / ltParam.fEnergyLimit / ltParam.fCenterFre);
            }
        }

        /// <summary>
        /// 数据转换函数
        /// </summary>
        /// <param name="cp"></param>
        private void DataConversion(ref PowerCutParam cp)
        {
            // Reads the user's overlap, energy and speed and writes the derived limits, frequency,
            // power percentage and power back into cp; fOverlap and fEnergy stay unchanged. The
            // ref parameter makes the writes reach the caller's field, which the ParamShow methods
            // then copy into listCutParams.
            float overlap = cp.fOverlap;
            float energy = cp.fEnergy;
            float speed = cp.fSpeed;
            float spotDiameter = FormClassParam.fcMarkClass[iCardNum].jmcLaserTypeParam.fSpotDiameter;
            //计算重叠率极限
            if (energy != 0 && speed != 0)
            {
                // Rearranged, the subtracted term is 100 · energy · speed / (fEnergyLimit ·
                // fCenterFre · spotDiameter), rounded to one decimal. Example: energy 0.5, speed
                // 500, limit 1, centre 500 and spot 50 give 1, so the limit is 99. When energy or
                // speed is zero, the limit falls back to 0.1.
                cp.fOverlapMax = 100 - (float)Math.Round(100000 / (ltParam.fEnergyLimit * ltParam.fCenterFre * 1000 / energy / speed) / spotDiameter, 1);
            }
            else
            {
                cp.fOverlapMax = 0.1f;
            }
             
            //计算极限频率
            cp.fFre = FreConversion(speed, overlap);
            if (cp.fFre <= ltParam.fCenterFre)
            {
                cp.fEnergyMax = (float)ltParam.fEnergyLimit;
            }
            else
            {
                // Above fCenterFre the allowed energy falls in proportion to fCenterFre / fFre,
                // rounded to two decimals. With limit 1 and centre 500, a frequency of 1000 gives
                // 0.5.
                cp.fEnergyMax = (float)Math.Round(ltParam.fEnergyLimit * ltParam.fCenterFre / cp.fFre, 2);
            }
            //计算极限速度
            if (energy != 0 && speed != 0 && overlap != 0)
            {
                // Rearranged, this is fCenterFre · fEnergyLimit · spotDiameter · (100 − overlap) /
                // (100 · energy · FJiErCutSpeed), rounded to one decimal and capped at 10.
                // Example: centre 500, limit 1, spot 50, overlap 50, energy 0.5 and cut speed 1000
                // give 25, which is capped to 10.
                cp.fSpeedMMax = (float)Math.Round(1000 * ltParam.fCenterFre * ltParam.fEnergyLimit / energy /
                    (100000 / spotDiameter / (100 - overlap)) / osParam.FJiErCutSpeed, 1);
                if (cp.fSpeedMMax > 10)
                {
                    cp.fSpeedMMax = 10;
                }
            }
            else
            {
                cp.fSpeedMMax = 10;
            }
            // Rounded to two decimals and capped at 100, so the power computed below never uses a
            // percentage above 100.
            cp.fPowerPercent = ((float)Math.Round(PowerConversion(cp.fFre, energy), 2) > 100) ? 100f : (float)Math.Round(PowerConversion(cp.fFre, energy), 2);
            cp.fSpeed = speed;
            if (cp.fFre <= ltParam.fCenterFre)
            {
                // At or below fCenterFre, the power scales the percentage by fFre / fCenterFre,
                // and the int cast truncates. Example: frequency 250, centre 500 and 50% give 25.
                // Above the centre, the power is the truncated percentage itself.
                cp.fPower = (int)(cp.fFre / ltParam.fCenterFre * cp.fPowerPercent * 100 / 100);
            }
            else
            {
                cp.fPower = (int)(cp.fPowerPercent * 100 / 100);
            }
        }

        #endregion

       
        #region 功率跟随界面 参数是频率

        /// <summary>
        /// 计算重叠率方法
        /// </summary>
        /// <param name="speed"></param>
        /// <param name="fre"></param>
        /// <returns></returns>
        private float OverlapConversion(float speed, float fre)
        {
            // Inverse of FreConversion, solved for overlap: 100 − speed · 100 / (fSpotDiameter ·
            // fre). Example: speed 500, spot 50 and frequency 20 give 50, matching FreConversion's
            // example. A frequency of 0 makes the divisor zero.
            return (float)(100 - speed * 1000 * 100 / FormClassParam.fcMarkClass[iCardNum].jmcLaserTypeParam.fSpotDiameter / fre / 1000);
        }

        /// <summary>
        /// 计算能量方法
        /// </summary>
        /// <param name="fre"></param>
        /// <param name="power"></param>
        /// <returns></returns>
        private float EnergyConversion(float fre, float power)
        {
            // Inverse of PowerConversion, with power given as 0–100. Example with limit 1 and
            // centre 500: power 50 gives 0.5 at fre 400 and 0.25 at fre 1000, and
            // PowerConversion(1000, 0.25) returns 50 again.
            if (fre <= ltParam.fCenterFre)
            {
                return (float)(power * ltParam.fEnergyLimit / 100);
            }
            else
            {
                return (float)(power * ltParam.fEnergyLimit * ltParam.fCenterFre / fre / 100);
            }
        }


        /// <summary>
        /// 数据转换函数
        /// </summary>
        /// <param name="cp"></param>
        private void DataConversion1(ref PowerCutParam cp)
        {
            // Frequency mode: fFre, fPower and fSpeed are inputs, and overlap and energy are
            // derived from them. The limit fields get fixed values, which the ParamShow1 labels
            // present as a frequency limit in kHz and a percentage.
            float overlap = cp.fOverlap;
            float energy = cp.fEnergy;
            float speed = cp.fSpeed;
            float spotDiameter = FormClassParam.fcMarkClass[iCardNum].jmcLaserTypeParam.fSpotDiameter;
            //计算重叠率极限
            cp.fOverlapMax = 5000;

            //计算极限频率
            cp.fEnergyMax = 100;
            // Uses the stored fFre, so it must already hold the user's frequency.
            cp.fOverlap = OverlapConversion(speed, cp.fFre);

            //计算极限速度
            cp.fSpeedMMax = 10;
            // Here fPowerPercent is a fraction, so fPower 50 becomes 0.5, and the ParamShow1
            // labels multiply it back by 100. DataConversion stores the same field on a 0–100
            // scale.
            cp.fPowerPercent = cp.fPower / 100f;
            // Energy is derived from fPower rather than fPowerPercent, because EnergyConversion
            // expects a 0–100 value.
            cp.fEnergy = EnergyConversion(cp.fFre, cp.fPower);
            cp.fSpeed = speed;
        }

        #endregion

        #region 分切参数显示
        /// <summary>
        /// 突起显示
        /// </summary>
        private void TJParamShow()
        {
            // Every show method follows this pattern. Slots 0 to 9 hold TJ, LJ, LS, LB, LL, MH,
            // RJ, RS, RB and RL in that order. Storing the converted set before updating the
            // labels means WriteXML saves the values behind the labels.
            DataConversion(ref cpTJ);
            listCutParams[0] = cpTJ;
            label_TJOverlapLimit.Text = "O:" + cpTJ.fOverlapMax.ToString() + "%";
            label_TJEnergyLimit.Text = "E:" + cpTJ.fEnergyMax.ToString() + "mj";
            label_TJSpeedMLimit.Text = "S:" + cpTJ.fSpeedMMax.ToString() + "M";
            // f0 rounds the frequency and percentage to whole numbers for display only; the other
            // values use default ToString at full precision.
            label_TJFre.Text = "F:" + cpTJ.fFre.ToString("f0") + "kHZ";
            label_TJPower.Text = "P:" + cpTJ.fPower + "W(" + cpTJ.fPowerPercent.ToString("f0") + "%)";
            label_TJSpeed.Text = "V:" + cpTJ.fSpeed.ToString() + "mm/s";
        }

        /// <summary>
        /// 顶部显示
        /// </summary>
        private void LJParamShow()
        {
            // Slot 1. This set also shows fHeightMax, which DataConversion does not change.
            DataConversion(ref cpLJ);
            listCutParams[1] = cpLJ;
            label_LJOverlapLimit.Text = "O:" + cpLJ.fOverlapMax.ToString() + "%";
            label_LJEnergyLimit.Text = "E:" + cpLJ.fEnergyMax.ToString() + "mj";
            label_LJSpeedMLimit.Text = "S:" + cpLJ.fSpeedMMax.ToString() + "M";
            label_LJFre.Text = "F:" + cpLJ.fFre.ToString("f0") + "kHZ";
            label_LJPower.Text = "P:" + cpLJ.fPower + "W(" + cpLJ.fPowerPercent.ToString("f0") + "%)";
            label_LJSpeed.Text = "V:" + cpLJ.fSpeed.ToString() + "mm/s";
            label_LJHLimit.Text = "H:" + cpLJ.fHeightMax + "mm";
        }

        /// <summary>
        /// 顶部顺时针显示
        /// </summary>
        private void LSParamShow()
        {
            DataConversion(ref cpLS);
            listCutParams[2] = cpLS;
            label_LSOverlapLimit.Text = "O:" + cpLS.fOverlapMax.ToString() + "%";
            label_LSEnergyLimit.Text = "E:" + cpLS.fEnergyMax.ToString() + "mj";
            label_LSSpeedMLimit.Text = "S:" + cpLS.fSpeedMMax.ToString() + "M";
            label_LSFre.Text = "F:" + cpLS.fFre.ToString("f0") + "kHZ";
            label_LSPower.Text = "P:" + cpLS.fPower + "W(" + cpLS.fPowerPercent.ToString("f0") + "%)";
            label_LSSpeed.Text = "V:" + cpLS.fSpeed.ToString() + "mm/s";
        }
        /// <summary>
        /// 顶部逆时针显示
        /// </summary>
        private void LBParamShow()
        {
            // Before converting, fHLimit is set to fJierHeight of the jmcJiErSizeParams entry at
            // index jmcJiPianParam2.iBeginSection for this card.
            fHLimit = FormClassParam.fcMarkClass[iCardNum].jmcJiErSizeParams[FormClassParam.fcMarkClass[iCardNum].jmcJiPianParam2.iBeginSection].fJierHeight;
            DataConversion(ref cpLB);
            listCutParams[3] = cpLB;
            label_LBOverlapLimit.Text = "O:" + cpLB.fOverlapMax.ToString() + "%";
            label_LBEnergyLimit.Text = "E:" + cpLB.fEnergyMax.ToString() + "mj";
            label_LBSpeedMLimit.Text = "S:" + cpLB.fSpeedMMax.ToString() + "M";
            label_LBFre.Text = "F:" + cpLB.fFre.ToString("f0") + "kHZ";
            label_LBPower.Text = "P:" + cpLB.fPower + "W(" + cpLB.fPowerPercent.ToString("f0") + "%)";
            label_LBSpeed.Text = "V:" + cpLB.fSpeed.ToString() + "mm/s";
            label_LBHLimit.Text = "H:" + cpLB.fHeightMax + "mm";
        }
        /// <summary>
        /// 左侧显示
        /// </summary>
        private void LLParamShow()
        {
            DataConversion(ref cpLL);
            listCutParams[4] = cpLL;
            label_LLOverlapLimit.Text = "O:" + cpLL.fOverlapMax.ToString() + "%";
            label_LLEnergyLimit.Text = "E:" + cpLL.fEnergyMax.ToString() + "mj";
            label_LLSpeedMLimit.Text = "S:" + cpLL.fSpeedMMax.ToString() + "M";
            label_LLFre.Text = "F:" + cpLL.fFre.ToString("f0") + "kHZ";
            label_LLPower.Text = "P:" + cpLL.fPower + "W(" + cpLL.fPowerPercent.ToString("f0") + "%)";
            label_LLSpeed.Text = "V:" + cpLL.fSpeed.ToString() + "mm/s";
        }
        /// <summary>
        /// 中心点显示
        /// </summary>
        private void MHParamShow()
        {
            DataConversion(ref cpMH);
            listCutParams[5] = cpMH;
            label_MHOverlapLimit.Text = "O:" + cpMH.fOverlapMax.ToString() + "%";
            label_MHEnergyLimit.Text = "E:" + cpMH.fEnergyMax.ToString() + "mj";
            label_MHSpeedMLimit.Text = "S:" + cpMH.fSpeedMMax.ToString() + "M";
            label_MHFre.Text = "F:" + cpMH.fFre.ToString("f0") + "kHZ";
            label_MHPower.Text = "P:" + cpMH.fPower + "W(" + cpMH.fPowerPercent.ToString("f0") + "%)";
            label_MHSpeed.Text = "V:" + cpMH.fSpeed.ToString() + "mm/s";

        }
        /// <summary>
        /// 底部逆时针显示
        /// </summary>
        private void RJParamShow()
        {
            DataConversion(ref cpRJ);
            listCutParams[6] = cpRJ;
            label_RJOverlapLimit.Text = "O:" + cpRJ.fOverlapMax.ToString() + "%";
            label_RJEnergyLimit.Text = "E:" + cpRJ.fEnergyMax.ToString() + "mj";
            label_RJSpeedMLimit.Text = "S:" + cpRJ.fSpeedMMax.ToString() + "M";
            label_RJFre.Text = "F:" + cpRJ.fFre.ToString("f0") + "kHZ";
            label_RJPower.Text = "P:" + cpRJ.fPower + "W(" + cpRJ.fPowerPercent.ToString("f0") + "%)";
            label_RJSpeed.Text = "V:" + cpRJ.fSpeed.ToString() + "mm/s";
            label_RJHLimit.Text = "H:" + cpRJ.fHeightMax + "mm";
        }
        /// <summary>
        /// 底部顺时针显示
        /// </summary>
        private void RSParamShow()
        {
            DataConversion(ref cpRS);
            listCutParams[7] = cpRS;
            label_RSOverlapLimit.Text = "O:" + cpRS.fOverlapMax.ToString() + "%";
            label_RSEnergyLimit.Text = "E:" + cpRS.fEnergyMax.ToString() + "mj";
            label_RSSpeedMLimit.Text = "S:" + cpRS.fSpeedMMax.ToString() + "M";
            label_RSFre.Text = "F:" + cpRS.fFre.ToString("f0") + "kHZ";
            label_RSPower.Text = "P:" + cpRS.fPower + "W(" + cpRS.fPowerPercent.ToString("f0") + "%)";
            label_RSSpeed.Text = "V:" + cpRS.fSpeed.ToString() + "mm/s";

        }
        /// <summary>
        /// 底部逆时针显示
        /// </summary>
        private void RBParamShow()
        {
            // Same fHLimit update as in LBParamShow, then slot 8 is converted and shown.
            fHLimit = FormClassParam.fcMarkClass[iCardNum].jmcJiErSizeParams[FormClassParam.fcMarkClass[iCardNum].jmcJiPianParam2.iBeginSection].fJierHeight;
            DataConversion(ref cpRB);
            listCutParams[8] = cpRB;
            label_RBOverlapLimit.Text = "O:" + cpRB.fOverlapMax.ToString() + "%";
            label_RBEnergyLimit.Text = "E:" + cpRB.fEnergyMax.ToString() + "mj";
            label_RBSpeedMLimit.Text = "S:" + cpRB.fSpeedMMax.ToString() + "M";
            label_RBFre.Text = "F:" + cpRB.fFre.ToString("f0") + "kHZ";
            label_RBPower.Text = "P:" + cpRB.fPower + "W(" + cpRB.fPowerPercent.ToString("f0") + "%)";
            label_RBSpeed.Text = "V:" + cpRB.fSpeed.ToString() + "mm/s";
            label_RBHLimit.Text = "H:" + cpRB.fHeightMax + "mm";
        }
        /// <summary>
        /// 右侧显示
        /// </summary>
        private void RLParamShow()
        {
            DataConversion(ref cpRL);
            listCutParams[9] = cpRL;
            label_RLOverlapLimit.Text = "O:" + cpRL.fOverlapMax.ToString() + "%";
            label_RLEnergyLimit.Text = "E:" + cpRL.fEnergyMax.ToString() + "mj";
            label_RLSpeedMLimit.Text = "S:" + cpRL.fSpeedMMax.ToString() + "M";
            label_RLFre.Text = "F:" + cpRL.fFre.ToString("f0") + "kHZ";
            label_RLPower.Text = "P:" + cpRL.fPower + "W(" + cpRL.fPowerPercent.ToString("f0") + "%)";
            label_RLSpeed.Text = "V:" + cpRL.fSpeed.ToString() + "mm/s";
        }
        #endregion

        #region 功率跟随界面 参数是频率
        /// <summary>
        /// 突起显示
        /// </summary>
        private void TJParamShow1()
        {
            // Frequency-mode counterpart of TJParamShow. It fills the same slot and reuses the
            // same labels with new meanings: the overlap-limit label shows the fixed frequency
            // limit, and the frequency label shows the derived overlap to two decimals.
            DataConversion1(ref cpTJ);
            listCutParams[0] = cpTJ;
            label_TJOverlapLimit.Text = "F:" + cpTJ.fOverlapMax.ToString() + "kHz";
            label_TJEnergyLimit.Text = "P:" + cpTJ.fEnergyMax.ToString() + "%";
            label_TJSpeedMLimit.Text = "S:" + cpTJ.fSpeedMMax.ToString() + "M";
            label_TJFre.Text = "O:" + cpTJ.fOverlap.ToString("f2") + "%";
            // fPowerPercent is a fraction in this mode, so it is scaled back by 100, and the
            // derived energy is shown in mJ.
            label_TJPower.Text = "P:" + (cpTJ.fPowerPercent * 100).ToString("f0") + "%(" + cpTJ.fEnergy.ToString("f2") + "mj)";
            label_TJSpeed.Text = "V:" + (cpTJ.fSpeed).ToString("f0") + "mm/s";
        }

        /// <summary>
        /// 顶部显示
        /// </summary>
        private void LJParamShow1()
        {
            // Same as TJParamShow1 for slot 1, with the height limit also shown.
            DataConversion1(ref cpLJ);
            listCutParams[1] = cpLJ;
            label_LJOverlapLimit.Text = "F:" + cpLJ.fOverlapMax.ToString() + "kHz";
            label_LJEnergyLimit.Text = "E:" + cpLJ.fEnergyMax.ToString() + "%";
            label_LJSpeedMLimit.Text = "S:" + cpLJ.fSpeedMMax.ToString() + "M";
            label_LJFre.Text = "O:" + cpLJ.fOverlap.ToString("f2") + "%";
            label_LJPower.Text = "P:" + (cpLJ.fPowerPercent * 100).ToString("f0") + "%(" + cpLJ.fEnergy.ToString("f2") + "mj)";
            label_LJSpeed.Text = "V:" + (cpLJ.fSpeed).ToString("f0") + "mm/s";
            label_LJHLimit.Text = "H:" + cpLJ.fHeightMax + "mm";
        }

        /// <summary>
        /// 顶部顺时针显示
        /// </summary>
        private void LSParamShow1()
        {
            DataConversion1(ref cpLS);
            listCutParams[2] = cpLS;
            label_LSOverlapLimit.Text = "F:" + cpLS.fOverlapMax.ToString() + "kHz";
            label_LSEnergyLimit.Text = "E:" + cpLS.fEnergyMax.ToString() + "%";
            label_LSSpeedMLimit.Text = "S:" + cpLS.fSpeedMMax.ToString() + "M";
            label_LSFre.Text = "O:" + cpLS.fOverlap.ToString("f2") + "%";
            label_LSPower.Text = "P:" + (cpLS.fPowerPercent * 100).ToString("f0") + "%(" + cpLS.fEnergy.ToString("f2") + "mj)";
            label_LSSpeed.Text = "V:" + (cpLS.fSpeed).ToString("f0") + "mm/s";
        }
        /// <summary>
        /// 顶部逆时针显示
        /// </summary>
        private void LBParamShow1()
        {
            // Unlike LBParamShow, this path does not refresh fHLimit before converting.
            DataConversion1(ref cpLB);
            listCutParams[3] = cpLB;
            label_LBOverlapLimit.Text = "F:" + cpLB.fOverlapMax.ToString() + "kHz";
            label_LBEnergyLimit.Text = "E:" + cpLB.fEnergyMax.ToString() + "%";
            label_LBSpeedMLimit.Text = "S:" + cpLB.fSpeedMMax.ToString() + "M";
            label_LBFre.Text = "O:" + cpLB.fOverlap.ToString("f2") + "%";
            label_LBPower.Text = "P:" + (cpLB.fPowerPercent * 100).ToString("f0") + "%(" + cpLB.fEnergy.ToString("f2") + "mj)";
            label_LBSpeed.Text = "V:" + (cpLB.fSpeed).ToString("f0") + "mm/s";
            label_LBHLimit.Text = "H:" + cpLB.fHeightMax + "mm";
        }
        /// <summary>
        /// 左侧显示
        /// </summary>
        private void LLParamShow1()
        {
            DataConversion1(ref cpLL);
            listCutParams[4] = cpLL;
            label_LLOverlapLimit.Text = "F:" + cpLL.fOverlapMax.ToString() + "kHz";
            label_LLEnergyLimit.Text = "E:" + cpLL.fEnergyMax.ToString() + "%";
            label_LLSpeedMLimit.Text = "S:" + cpLL.fSpeedMMax.ToString() + "M";
            label_LLFre.Text = "O:" + cpLL.fOverlap.ToString("f2") + "%";
            label_LLPower.Text = "P:" + (cpLL.fPowerPercent * 100).ToString("f0") + "%(" + cpLL.fEnergy.ToString("f2") + "mj)";
            label_LLSpeed.Text = "V:" + (cpLL.fSpeed).ToString("f0") + "mm/s";
        }
        /// <summary>
        /// 中心点显示
        /// </summary>
        private void MHParamShow1()
        {
            DataConversion1(ref cpMH);
            listCutParams[5] = cpMH;
            label_MHOverlapLimit.Text = "F:" + cpMH.fOverlapMax.ToString() + "kHz";
            label_MHEnergyLimit.Text = "E:" + cpMH.fEnergyMax.ToString() + "%";
            label_MHSpeedMLimit.Text = "S:" + cpMH.fSpeedMMax.ToString() + "M";
            label_MHFre.Text = "O:" + cpMH.fOverlap.ToString("f2") + "%";
            label_MHPower.Text = "P:" + (cpMH.fPowerPercent * 100).ToString("f0") + "%(" + cpMH.fEnergy.ToString("f2") + "mj)";
            label_MHSpeed.Text = "V:" + (cpMH.fSpeed).ToString("f0") + "mm/s";

        }

        /// <summary>
        /// 底部逆时针显示
        /// </summary>
        private void RJParamShow1()
        {
            DataConversion1(ref cpRJ);
            listCutParams[6] = cpRJ;
            label_RJOverlapLimit.Text = "F:" + cpRJ.fOverlapMax.ToString() + "kHz";
            label_RJEnergyLimit.Text = "E:" + cpRJ.fEnergyMax.ToString() + "%";
            label_RJSpeedMLimit.Text = "S:" + cpRJ.fSpeedMMax.ToString() + "M";
            label_RJFre.Text = "O:" + cpRJ.fOverlap.ToString("f2") + "%";
            label_RJPower.Text = "P:" + (cpRJ.fPowerPercent * 100).ToString("f0") + "%(" + cpRJ.fEnergy.ToString("f2") + "mj)";
            label_RJSpeed.Text = "V:" + (cpRJ.fSpeed).ToString("f0") + "mm/s";
            label_RJHLimit.Text = "H:" + cpRJ.fHeightMax + "mm";
        }
        /// <summary>
        /// 底部顺时针显示
        /// </summary>
        private void RSParamShow1()
        {
            DataConversion1(ref cpRS);
            listCutParams[7] = cpRS;
            label_RSOverlapLimit.Text = "F:" + cpRS.fOverlapMax.ToString() + "kHz";
            label_RSEnergyLimit.Text = "E:" + cpRS.fEnergyMax.ToString() + "%";
            label_RSSpeedMLimit.Text = "S:" + cpRS.fSpeedMMax.ToString() + "M";
            label_RSFre.Text = "O:" + cpRS.fOverlap.ToString("f2") + "%";
            label_RSPower.Text = "P:" + (cpRS.fPowerPercent * 100).ToString("f0") + "%(" + cpRS.fEnergy.ToString("f2") + "mj)";
            label_RSSpeed.Text = "V:" + (cpRS.fSpeed).ToString("f0") + "mm/s";

        }
        /// <summary>
        /// 底部逆时针显示
        /// </summary>
        private void RBParamShow1()
        {
            // Slot 8. As in LBParamShow1, fHLimit is not refreshed here.
            DataConversion1(ref cpRB);
            listCutParams[8] = cpRB;
            label_RBOverlapLimit.Text = "F:" + cpRB.fOverlapMax.ToString() + "kHz";
            label_RBEnergyLimit.Text = "E:" + cpRB.fEnergyMax.ToString() + "%";
            label_RBSpeedMLimit.Text = "S:" + cpRB.fSpeedMMax.ToString() + "M";
            label_RBFre.Text = "O:" + cpRB.fOverlap.ToString("f2") + "%";
            label_RBPower.Text = "P:" + (cpRB.fPowerPercent * 100).ToString("f0") + "%(" + cpRB.fEnergy.ToString("f2") + "mj)";
            label_RBSpeed.Text = "V:" + (cpRB.fSpeed).ToString("f0") + "mm/s";
            label_RBHLimit.Text = "H:" + cpRB.fHeightMax + "mm";
        }

        #endregion

    }
}
