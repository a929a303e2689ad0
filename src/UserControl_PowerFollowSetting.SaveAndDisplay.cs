/*
 * Draws a fixed, labelled outline into picBox_DrawJiEr, saves the per-style cut parameters to XML,
 * and converts and shows those parameters. Each ...ParamShow method runs DataConversion on its
 * style's PowerCutParam, writes the result back into listCutParams at its PowerCutStyle index, and
 * updates that style's labels. The ...Show1 methods do the same through DataConversion1, which
 * takes frequency and power as inputs instead of overlap and energy. The conversions share the
 * laser limits in ltParam and the spot diameter of the card picked by iCardNum. btn_Confirm_Click
 * writes listCutParams to XML and sets the total power. It then refreshes the preview on a
 * background thread while a second thread waits for it and re-enables the button.
 */
using System;
using System.Drawing;
using System.Drawing.Drawing2D;
using System.Reflection;
using System.Threading;
using System.Windows.Forms;
using System.Xml.Linq;

namespace 极耳切割
{
    public partial class UserControl_PowerFollowSetting : UserControl
    {
        #region 初始化参数设置
        #region 画图
        /// <summary>
        /// Builds a new bitmap the size of the picture box and draws with fixed pixel sizes, so the
        /// figure does not scale with the control. The left half runs E, arc, D, C, B, then an arc
        /// up to A, and the right half mirrors it back down to the second E. Each arc is a quarter
        /// circle of radius rD whose ends meet the neighbouring straight segments only while angle
        /// stays 90.
        /// </summary>
        private void DrawJiErSize()
        {
            Bitmap bmp = new Bitmap(picBox_DrawJiEr.Width, picBox_DrawJiEr.Height);
            Graphics g = Graphics.FromImage(bmp);

            SolidBrush sbWhite = new SolidBrush(Color.White);
            SolidBrush sbRed = new SolidBrush(Color.Red);
            SolidBrush sbBlue = new SolidBrush(Color.DodgerBlue);
            SolidBrush sbBlack = new SolidBrush(Color.Black);
            SolidBrush sbOrange = new SolidBrush(Color.DarkOrange);
            SolidBrush sbFuchsia = new SolidBrush(Color.Fuchsia);
            Rectangle rectDraw = picBox_DrawJiEr.DisplayRectangle;

            g.FillRectangle(sbWhite, rectDraw);

            Pen penRed = new Pen(Color.Red, 4);
            Pen penBlue = new Pen(Color.DodgerBlue, 4);
            Pen penBlack = new Pen(Color.Black, 4);
            Pen penOrange = new Pen(Color.Orange, 4);
            Pen penFuchsia = new Pen(Color.Fuchsia, 4);
            #region 计算
            // Width / 40 is integer division done before the float conversion, so a 500-pixel-wide
            // box gives 12, not 12.5.
            float startX = picBox_DrawJiEr.Width / 40;                    // PicBox画布内的起始点X坐标
            // The baseline sits 92.5% of the way down. For a 400-pixel-high box startY is 370, and
            // the top A line lands 2*rD + dR + 2*dAB = 315 pixels higher, at 55.
            float startY = (float)picBox_DrawJiEr.Height * 3.7f / 4;                  // PicBox画布内的起始点Y坐标
            float wE1 = 62.999996f;             // 图纸长度*比例(画图效果)，工程绘制的E长以实际为准
            float rD = 30f;                // 圆弧半径*比例(画图效果)
            float dR = 15f;                // DABC线段距离边缘的像素，工程绘制的dR近炮距离
            float dAB = 120.0f;        // A版的宽度为整体，工程绘制的AB长以实际为准
            float dBC = 120.0f;        // B版宽度（镜头处的宽度），工程绘制的BC长以实际为准
            float angle = 90.0f;      // 扫描角度（+方向），工程绘制时为扫描角度最大值
            #endregion



            #region E
            PointF pointE1 = new PointF(startX, startY);                                                            //E线
            // Ends one pixel past the point where the following DE arc starts.
            PointF pointE2 = new PointF(startX + wE1 + 1, startY);
            g.DrawLine(penRed, pointE1, pointE2);
            g.DrawString("E", new Font("宋体", 15, FontStyle.Bold, GraphicsUnit.Point, ((byte)(0)), true), sbRed, new PointF(pointE1.X + (pointE2.X - pointE1.X) / 2 - 20, startY + 3));
            #endregion
            #region D'E'
            float rDCenterX = startX + wE1;
            float rDCenterY = startY - rD;
            float rDEX = rD;
            float rDEStartAngle = 90;
            float rDEAngle = -angle;
            // GDI+ measures angles clockwise from the positive x axis with y pointing down.
            // Starting at 90, the bottom of the circle centred at (startX + wE1, startY - rD), and
            // sweeping -90 runs from the end of the E line at (startX + wE1, startY) to the
            // right-hand point (startX + wE1 + rD, startY - rD), where the D line begins.
            g.DrawArc(penBlue, rDCenterX - rDEX, rDCenterY - rDEX, rDEX * 2, rDEX * 2, rDEStartAngle, rDEAngle);          //DE弧
            #endregion
            #region D
            PointF pointD1 = new PointF(startX + wE1 + rD, startY - rD + 1);                                    //与E边持平
            // The vertical side is split into D, C and B segments of different colours. D ends dR
            // + 20 above the arc, C runs to 20 below the B level, and B covers the last 20 pixels
            // up to startY - rD - dR - 2*dAB.
            PointF pointD2 = new PointF(startX + wE1 + rD, startY - rD - dR - 20);
            g.DrawLine(penBlue, pointD1, pointD2);                                                  //DD'
            g.DrawString("D", new Font("宋体", 15, FontStyle.Bold, GraphicsUnit.Point, ((byte)(0)), true), sbBlue, new PointF(pointD2.X - 20, pointD2.Y + 15));
            #endregion
            #region  C'D'
            PointF pointC1 = new PointF(startX + wE1 + rD, startY - rD - dR - 20);            //与边缘持平
            PointF pointC2 = new PointF(startX + wE1 + rD, startY - rD - dR - dAB * 2 + 20);
            g.DrawLine(penOrange, pointC1, pointC2);
            g.DrawString("C", new Font("宋体", 15, FontStyle.Bold, GraphicsUnit.Point, ((byte)(0)), true), sbOrange, new PointF(pointC2.X - 20, pointC2.Y + 30));
            #endregion
            #region B'C'
            PointF pointB1 = new PointF(startX + wE1 + rD, startY - rD - dR - dAB * 2 + 20);
            PointF pointB2 = new PointF(startX + wE1 + rD, startY - rD - dR - dAB * 2);
            g.DrawLine(penFuchsia, pointB1, pointB2);
            #endregion
            #region B'A'弧
            float barCenterX = startX + wE1 + rD;
            float barCenterY = startY - rD - dR - dAB * 2;
            float barR = rD;
            float barStartAngle = 180;
            float barAngle = angle;
            // Unlike the other arcs, this bounding box is not shifted left by the radius, so the
            // circle's centre is (barCenterX + rD, barCenterY). The arc from 180, its left point
            // and equal to pointB2, sweeps +90 to 270, its top point, which is exactly pointA1.
            g.DrawArc(penFuchsia, barCenterX, barCenterY - rD, barR * 2, barR * 2, barStartAngle, barAngle);
            #endregion
            #region B
            g.DrawString("B", new Font("宋体", 15, FontStyle.Bold, GraphicsUnit.Point, ((byte)(0)), true), sbFuchsia, new PointF(pointB2.X - 17, pointB2.Y - 25));

            #endregion
            #region AA' 
            // The A line lies rD above the top of the B segment and spans dBC = 120 pixels, so the
            // right side of the outline sits 2*rD + dBC = 180 pixels right of the left side.
            PointF pointA1 = new PointF(startX + wE1 + rD * 2, startY - rD * 2 - dR - dAB * 2);
            PointF pointA2 = new PointF(startX + wE1 + rD * 2 + dBC, startY - rD * 2 - dR - dAB * 2);
            g.DrawLine(penBlack, pointA1, pointA2);
            g.DrawString("A", new Font("宋体", 15, FontStyle.Bold, GraphicsUnit.Point, ((byte)(0)), true), sbBlack, new PointF(pointA1.X + (pointA2.X - pointA1.X) / 2 - 8, pointA2.Y - 22));
            #endregion
            #region A'B'弧线
            float abCenterX = startX + wE1 + rD * 2 + dBC;
            float abCenterY = startY - rD * 2 - dR - dAB * 2;
            float abR = rD;
            float abrStartAngle = 270;
            float abrAngle = angle;
            // The box starts at abCenterX - rD - 1, which puts the circle's centre at (abCenterX -
            // 1, abCenterY + rD). The arc from 270, its top and one pixel left of pointA2, sweeps
            // 90 to 0, its right point, one pixel left of pointBA1.
            g.DrawArc(penFuchsia, abCenterX - rD - 1, abCenterY, abR * 2, abR * 2, abrStartAngle, abrAngle);
            #endregion
            #region B'C'
            // The right-hand segments repeat the left-hand B, C and D lengths in reverse order at
            // x = startX + wE1 + 3*rD + dBC.
            PointF pointBA1 = new PointF(startX + wE1 + rD * 3 + dBC, startY - rD - dR - dAB * 2);
            PointF pointBA2 = new PointF(startX + wE1 + rD * 3 + dBC, startY - rD - dR - dAB * 2 + 20);
            g.DrawLine(penFuchsia, pointBA1, pointBA2);
            g.DrawString("B'", new Font("宋体", 15, FontStyle.Bold, GraphicsUnit.Point, ((byte)(0)), true), sbFuchsia, new PointF(pointBA1.X, pointBA1.Y - 25));
            #endregion

            #region C'D'
            PointF pointCA1 = new PointF(startX + wE1 + rD * 3 + dBC, startY - rD - dR - dAB * 2 + 20);
            PointF pointCA2 = new PointF(startX + wE1 + rD * 3 + dBC, startY - rD - dR - 20);
            g.DrawLine(penOrange, pointCA1, pointCA2);
            g.DrawString("C'", new Font("宋体", 15, FontStyle.Bold, GraphicsUnit.Point, ((byte)(0)), true), sbOrange, new PointF(pointCA1.X + 3, pointCA1.Y + 30));
            #endregion
            #region D'E'
            PointF pointDA1 = new PointF(startX + wE1 + rD * 3 + dBC, startY - rD - dR - 20);
            PointF pointDA2 = new PointF(startX + wE1 + rD * 3 + dBC, startY - rD);
            g.DrawLine(penBlue, pointDA1, pointDA2);
            g.DrawString("D'", new Font("宋体", 15, FontStyle.Bold, GraphicsUnit.Point, ((byte)(0)), true), sbBlue, new PointF(pointDA1.X + 3, pointDA1.Y + 15));
            #endregion

            #region E'弧
            float eaCenterX = startX + wE1 + rD * 2 + dBC;
            float eaCenterY = startY - rD;
            float eaR = rD;
            float earStartAngle = 180;
            float earAngle = -angle;
            // The box is offset rD - 1 to the right and 1 upward, giving a centre of (startX + wE1
            // + 4*rD + dBC - 1, startY - rD - 1). Starting at 180, its left point next to
            // pointDA2, and sweeping -90 reaches the bottom point, which equals pointE3.
            g.DrawArc(penBlue, eaCenterX + rD - 1, eaCenterY - 1 - rD, eaR * 2, eaR * 2, earStartAngle, earAngle);
            #endregion
            #region  E
            PointF pointE3 = new PointF(startX + wE1 + rD * 4 + dBC - 1, startY - 1);         //E线
            // With the constants above the outline ends 2*wE1 + 4*rD + dBC, about 366 pixels,
            // right of startX, and this E line is drawn one pixel higher than the left one.
            PointF pointE4 = new PointF(startX + wE1 * 2 + rD * 4 + dBC, startY - 1);
            g.DrawLine(penRed, pointE3, pointE4);
            g.DrawString("E", new Font("宋体", 15, FontStyle.Bold, GraphicsUnit.Point, ((byte)(0)), true), sbRed, new PointF(pointE3.X + (pointE4.X - pointE3.X) / 2 + 3, startY + 3));
            #endregion

            #region 图片显示
            // Normal mode shows the bitmap at its own size from the top-left corner, which lines
            // up because the bitmap was created at the box's size.
            picBox_DrawJiEr.SizeMode = PictureBoxSizeMode.Normal;
            picBox_DrawJiEr.Image = bmp;
            #endregion
        }
        #endregion
        /// <summary>
        /// Order matters here: the parameters are written to XML first, then SetPower runs for the
        /// selected card, then the preview is refreshed on a background thread. The button stays
        /// disabled until that thread ends.
        /// </summary>
        private void btn_Confirm_Click(object sender, EventArgs e)
        {
            try
            {
                // Disabling the button keeps a second click from starting another save and refresh
                // while the first is still running.
                btn_Confirm.Enabled = false;

                WriteXML(pfXml);                                                                    // 写XML
                FormClassParam.fcMarkClass[iCardNum].SetPower();                                      // 设置总能量
                // thReplaceData must be assigned before the watcher thread starts, because
                // ButtonStatusChange reads it at once.
                thReplaceData = new Thread(ReplaceData);                                            // 刷新数据
                thReplaceData.IsBackground = true;
                thReplaceData.Start();
                Thread thButtonStatus = new Thread(ButtonStatusChange);
                thButtonStatus.IsBackground = true;
                thButtonStatus.Start();
            }
            catch (Exception ex)
            {
                // A failed save is shown, and the button is re-enabled so the user can try again.
                btn_Confirm.Enabled = true;
                MessageBox.Show(ex.Message);
            }
        }

        /// <summary>
        /// Runs on its own thread, polling every 50 ms until the refresh thread has ended, then
        /// re-enables the confirm button.
        /// </summary>
        private void ButtonStatusChange()
        {
            while (thReplaceData.IsAlive)
            {
                Thread.Sleep(50);
            }
            // Invoke hands the change to the UI thread, since WinForms controls may only be
            // changed from the thread that created them; the call blocks until the UI thread has
            // run it.
            this.Invoke(new EventHandler(delegate { btn_Confirm.Enabled = true; }));
        }
        /// <summary>
        /// Refreshes the track preview of the selected card. When that card has no preview object,
        /// the thread ends at once and ButtonStatusChange re-enables the button on its next poll.
        /// </summary>
        private void ReplaceData()
        {
            if (FormClassParam.fcMarkClass[iCardNum].jmcTrackPreview != null)
            {
                FormClassParam.fcMarkClass[iCardNum].jmcTrackPreview.InitParam(iCardNum, true);
            }
        }
        /// <summary>
        /// Does the same refresh as ReplaceData, but synchronously on the calling thread and
        /// without the null check on jmcTrackPreview.
        /// </summary>
        private void FuncStaticCut()
        {
            FormClassParam.fcMarkClass[iCardNum].jmcTrackPreview.InitParam(iCardNum, true);
        }
        #region XML配置文件操作
        private void WriteXML(XMLHelper xml)
        {
            // Field i of PowerCutParam, its private backing fields included, names the XML entry
            // for the value written beside it, in declaration order.
            FieldInfo[] fis = typeof(PowerCutParam).GetFields(BindingFlags.Instance | BindingFlags.Public | BindingFlags.NonPublic);
            // Every entry in listCutParams gets 14 values, each passed with the entry's strName as
            // the third argument, and the first value is that name itself.
            for (int i = 0; i < listCutParams.Count; i++)
            {
                xml.SetParam(fis[0].Name, listCutParams[i].strName.ToString(), listCutParams[i].strName);
                xml.SetParam(fis[1].Name, listCutParams[i].BUser.ToString(), listCutParams[i].strName);
                xml.SetParam(fis[2].Name, listCutParams[i].fOverlap.ToString(), listCutParams[i].strName);
                xml.SetParam(fis[3].Name, listCutParams[i].fEnergy.ToString(), listCutParams[i].strName);
                xml.SetParam(fis[4].Name, listCutParams[i].FSpeedM.ToString(), listCutParams[i].strName);
                xml.SetParam(fis[5].Name, listCutParams[i].FHeight.ToString(), listCutParams[i].strName);
                xml.SetParam(fis[6].Name, listCutParams[i].fOverlapMax.ToString(), listCutParams[i].strName);
                xml.SetParam(fis[7].Name, listCutParams[i].fEnergyMax.ToString(), listCutParams[i].strName);
                xml.SetParam(fis[8].Name, listCutParams[i].fSpeedMMax.ToString(), listCutParams[i].strName);
                xml.SetParam(fis[9].Name, listCutParams[i].fHeightMax.ToString(), listCutParams[i].strName);
                xml.SetParam(fis[10].Name, listCutParams[i].fFre.ToString(), listCutParams[i].strName);
                xml.SetParam(fis[11].Name, listCutParams[i].fPowerPercent.ToString(), listCutParams[i].strName);
                xml.SetParam(fis[12].Name, listCutParams[i].fPower.ToString(), listCutParams[i].strName);
                xml.SetParam(fis[13].Name, listCutParams[i].fSpeed.ToString(), listCutParams[i].strName);
            }
            // Saving happens once after all entries are set. If any SetParam call throws, Save is
            // not reached and the exception goes to the catch in btn_Confirm_Click.
            xml.Save();
        }
        #endregion
        #region 数据转换函数
        #region 数据转换1
        /***数据转换逻辑*************************
         * 1.速度不变时，频率越高重叠率越大(0-1000)；能量变化重叠率变化小；
         *      频率不变时，能量越大重叠率越大(0-100)；速度变化重叠率变化小；
         * 2.速度不变时，频率越高速度越快；能量变化速度变化小；
         *      频率不变时，能量越大速度越快；速度变化速度变化小；
         * 3.若速度大于设定速度时，以设定速度为准；小于时以该速度为准；调整时以频率设定速度，能量再由频率和速度换算出来；反之相同。
         * 4.重叠率，电压频率、速度、能量任意改变一个其余三个参数均会更换；若速度为0时默认速度为1.5m/s
         * *************************************/
        private float FreConversion(float speed, float overlap)
        {
            // Frequency from speed and overlap; the expression reduces to speed * 100 /
            // (fSpotDiameter * (100 - overlap)). With speed 1, spot diameter 0.05 and overlap 50
            // it gives 40. OverlapConversion is its inverse, and an overlap of 100 makes the
            // divisor zero.
            return speed * 1000 * 100 / FormClassParam.fcMarkClass[iCardNum].jmcLaserTypeParam.fSpotDiameter / (100 - overlap) / 1000;
        }
        private float PowerConversion(float fre, float energy)
        {
            // Converts an energy to a power percentage of fEnergyLimit, scaled up by fre /
            // fCenterFre once fre passes fCenterFre; EnergyConversion is its inverse. With
            // fEnergyLimit 2 and fCenterFre 100, energy 1 gives 50 at frequency 40 and 100 at
            // frequency 200.
            if (fre <= ltParam.fCenterFre)                                                          //小于调Q点，能量与功率比例相同
            {
                return 100 * energy / ltParam.fEnergyLimit;
            }
            else                                                                                //大于调Q点，设置功率=设置键能量*设置频率/调Q朋频率*（功率设置值6/设置频率in_Fmin）
            {
                return 100 * fre * energy / ltParam.fEnergyLimit / ltParam.fCenterFre;
            }
        }
        /// <summary>
        /// Treats fOverlap, fEnergy and fSpeed as inputs and fills in the limits, frequency and
        /// power. The frequency is computed before the energy limit and the power because both
        /// depend on it. The example below uses fEnergyLimit 2, fCenterFre 100, spot diameter 0.05,
        /// energy 1, speed 1 and overlap 50.
        /// </summary>
        private void DataConversion(ref PowerCutParam cp)
        {
            float fOverlap = cp.fOverlap;               //重叠率
            float fPower = cp.fEnergy;                  //能量
            float fSpeed = cp.fSpeed;                   //速度
            float fSpotDiameter = FormClassParam.fcMarkClass[iCardNum].jmcLaserTypeParam.fSpotDiameter;

            #region 先算最大重叠率：限制能量和频率的则按能量限制；限制速度的则按速度限制
            // The zero check keeps energy and speed out of the divisors below; 0.1 is used in
            // their place.
            if (fPower != 0 && fSpeed != 0)
            {
                // Reduces to 100 minus 100 * energy * speed / (fEnergyLimit * fCenterFre *
                // fSpotDiameter), rounded to one decimal. In the example the inner term is 200000,
                // so 100000 / 200000 = 0.5, then 0.5 / 0.05 = 10, and fOverlapMax is 90.
                cp.fOverlapMax = 100 - (float)Math.Round(100000 / (ltParam.fEnergyLimit * ltParam.fCenterFre * 1000 / fPower / fSpeed) / fSpotDiameter, 1);             // 此处1000单位为mm/s
            }
            else
            {
                cp.fOverlapMax = 0.1f;
            }
            #endregion
            #region 再根据重叠率算频率
            // Uses the stored speed and overlap, not the limits just computed; the example gives
            // 40.
            cp.fFre = FreConversion(fSpeed, fOverlap);
            #endregion
            #region 再算频率限制下的最大能量
            // At or below fCenterFre the full fEnergyLimit is allowed. Above it the limit falls by
            // fCenterFre / fFre, so a frequency of 200 halves a limit of 2 to 1, while the
            // example's 40 keeps 2.
            if (cp.fFre <= ltParam.fCenterFre)
            {
                cp.fEnergyMax = ltParam.fEnergyLimit;
            }
            else
            {
                cp.fEnergyMax = (float)Math.Round(ltParam.fEnergyLimit * ltParam.fCenterFre / cp.fFre, 2);
            }
            #endregion
            #region 最后算最大速度
            // If any of energy, speed or overlap is zero, the formula is skipped and the cap of 5
            // is set directly.
            if (fPower != 0 && fSpeed != 0 && fOverlap != 0)
            {
                // Reduces to fCenterFre * fEnergyLimit * fSpotDiameter * (100 - overlap) / (100 *
                // energy), divided by FJiErCutSpeed and rounded to one decimal. The example gives
                // 500 / 100 = 5, and with FJiErCutSpeed 2 the result is 2.5, below the cap of 5.
                cp.fSpeedMMax = (float)Math.Round((1000 * ltParam.fCenterFre * ltParam.fEnergyLimit / fPower / (100000 / fSpotDiameter / (100 - fOverlap))) / osParam.FJiErCutSpeed, 1);          //1000单位为mm/s，1m/s、1.2m/s、1.5m/s、2m/s，最终使用速度为3.6M
                if (cp.fSpeedMMax > 5)
                {
                    cp.fSpeedMMax = 5;
                }
            }
            else
            {
                cp.fSpeedMMax = 5;
            }
            #endregion
            // The percentage is rounded to two decimals and capped at 100; the example gives
            // PowerConversion(40, 1) = 50.
            cp.fPowerPercent = (float)Math.Round(PowerConversion(cp.fFre, fPower), 2) > 100 ? 100 : (float)Math.Round(PowerConversion(cp.fFre, fPower), 2);
            cp.fSpeed = fSpeed;
            #region 正式激光时五阶激光从设定能量按比例计算；正常激光直接按设定能量判断。
            // At or below fCenterFre the power is the percentage scaled by fFre / fCenterFre and
            // cut to an integer, so the example gives (int)(0.4 * 50) = 20. Above it the
            // percentage itself is cut to an integer.
            if (cp.fFre <= ltParam.fCenterFre)
            {
                cp.fPower = (int)(((float)cp.fFre / ltParam.fCenterFre) * cp.fPowerPercent * 100 / 100);             //五阶激光实际功率 = 实际频率/五阶调Q频率×功率设置值*3kw/最大频率in_Fmin（此时3kw激光参数）
            }
            else
            {
                cp.fPower = (int)(cp.fPowerPercent * 100 / 100);                                                       //五阶激光实际功率 = 实际频率/五阶调Q频率×功率设置值*3kw/最大频率in_Fmin（此时3kw激光参数）
            }
            #endregion
        }
        private float OverlapConversion(float speed, float fre)
        {
            // Inverse of FreConversion: overlap = 100 - speed * 100 / (fSpotDiameter * fre). Speed
            // 1, spot 0.05 and frequency 40 give back 50, and a frequency of 0 divides by zero.
            return 100 - speed * 1000 * 100 / FormClassParam.fcMarkClass[iCardNum].jmcLaserTypeParam.fSpotDiameter / fre / 1000;
        }
        private float EnergyConversion(float fre, float power)
        {
            // Inverse of PowerConversion: a power percentage becomes an energy, reduced by
            // fCenterFre / fre above fCenterFre. 50 percent at frequency 40 with fEnergyLimit 2
            // gives 1.
            if (fre <= ltParam.fCenterFre)                 //小于调Q点，能量与功率比例相同
            {
                return (power * ltParam.fEnergyLimit / 100.0f);
            }
            else                                        //大于调Q点，设置功率=设置键能量*设置频率/调Q朋频率*（功率设置值6/设置频率in_Fmin）
            {
                return power * ltParam.fEnergyLimit * ltParam.fCenterFre / fre / 100.0f;
            }
        }
        #endregion
        #region 数据转换2
        /// <summary>
        /// Here fFre, fPower (read as a percentage) and fSpeed are the inputs, and overlap and
        /// energy are derived from them, while the limits get fixed values. With speed 1, frequency
        /// 40, power 50 and the constants above, fOverlap becomes 50, fPowerPercent 0.5 and fEnergy
        /// 1. Any stored overlap and energy are overwritten.
        /// </summary>
        private void DataConversion1(ref PowerCutParam cp)
        {
            float fOverlap = cp.fOverlap;               //重叠率
            float fPower = cp.fEnergy;                  //能量
            float fSpeed = cp.fSpeed;                   //速度
            float fSpotDiameter = FormClassParam.fcMarkClass[iCardNum].jmcLaserTypeParam.fSpotDiameter;

            // These limits do not come from the laser data. 4000 and 100 are fixed, and the
            // ...Show1 methods label them Hz and W.
            cp.fOverlapMax = 4000;
            cp.fEnergyMax = 100;
            cp.fOverlap = OverlapConversion(fSpeed, cp.fFre);
            #region 最后算最大速度
            cp.fSpeedMMax = 5;
            #endregion
            // Stored as a fraction, not a percentage, which is why the ...Show1 labels multiply it
            // by 100.
            cp.fPowerPercent = cp.fPower / 100.0f;
            cp.fEnergy = EnergyConversion(cp.fFre, cp.fPower);
            cp.fSpeed = fSpeed;
        }
        #endregion
        #endregion

        /// <summary>
        /// Recalculates the TJ parameters and writes them back into listCutParams, so WriteXML
        /// saves the converted values. Then refreshes the TJ labels.
        /// </summary>
        private void TJParamShow()
        {
            DataConversion(ref cpTJ);
            listCutParams[(int)PowerCutStyle.TJ] = cpTJ;
            label_TJOverlapLimit.Text = "O:" + cpTJ.fOverlapMax.ToString() + "%";
            label_TJEnergyLimit.Text = "E:" + cpTJ.fEnergyMax.ToString() + "mj";
            label_TJSpeedMLimit.Text = "S:" + cpTJ.fSpeedMMax.ToString() + "M";
            // "f0" rounds the frequency to a whole number, while the limits print with default
            // formatting after their own rounding in DataConversion.
            label_TJFre.Text = "F:" + cpTJ.fFre.ToString("f0") + "kHZ";
            // fPower holds a truncated whole value, so it prints without decimals; the percentage
            // is rounded to a whole number.
            label_TJPower.Text = "P:" + cpTJ.fPower + "W" + "(" + cpTJ.fPowerPercent.ToString("f0") + "%)";
            label_TJSpeed.Text = "V:" + cpTJ.fSpeed.ToString() + "mm/s";
        }
        private void LJParamShow()
        {
            // Same steps as TJParamShow, for the LJ style.
            DataConversion(ref cpLJ);
            listCutParams[(int)PowerCutStyle.LJ] = cpLJ;
            label_LJOverlapLimit.Text = "O:" + cpLJ.fOverlapMax.ToString() + "%";
            label_LJEnergyLimit.Text = "E:" + cpLJ.fEnergyMax.ToString() + "mj";
            label_LJSpeedMLimit.Text = "S:" + cpLJ.fSpeedMMax.ToString() + "M";
            label_LJFre.Text = "F:" + cpLJ.fFre.ToString("f0") + "kHZ";
            label_LJPower.Text = "P:" + cpLJ.fPower + "W" + "(" + cpLJ.fPowerPercent.ToString("f0") + "%)";
            label_LJSpeed.Text = "V:" + cpLJ.fSpeed.ToString() + "mm/s";
            // The LJ, LB, RJ and RB views also show fHeightMax, which DataConversion leaves
            // unchanged.
            label_LJHLimit.Text = "H:" + cpLJ.fHeightMax + "mm";
        }
        private void LSParamShow()
        {
            DataConversion(ref cpLS);
            listCutParams[(int)PowerCutStyle.LS] = cpLS;
            label_LSOverlapLimit.Text = "O:" + cpLS.fOverlapMax.ToString() + "%";
            label_LSEnergyLimit.Text = "E:" + cpLS.fEnergyMax.ToString() + "mj";
            label_LSSpeedMLimit.Text = "S:" + cpLS.fSpeedMMax.ToString() + "M";
            label_LSFre.Text = "F:" + cpLS.fFre.ToString("f0") + "kHZ";
            label_LSPower.Text = "P:" + cpLS.fPower + "W" + "(" + cpLS.fPowerPercent.ToString("f0") + "%)";
            label_LSSpeed.Text = "V:" + cpLS.fSpeed.ToString() + "mm/s";
        }
        private void LBParamShow()
        {
            // Before the conversion runs, fHLimit is refreshed from the size entry selected by
            // jmcJiPianParam2.iBeginSection; RBParamShow does the same.
            fHLimit = FormClassParam.fcMarkClass[iCardNum].jmcJiErSizeParams[FormClassParam.fcMarkClass[iCardNum].jmcJiPianParam2.iBeginSection].fJierHeight;
            DataConversion(ref cpLB);
            listCutParams[(int)PowerCutStyle.LB] = cpLB;
            label_LBOverlapLimit.Text = "O:" + cpLB.fOverlapMax.ToString() + "%";
            label_LBEnergyLimit.Text = "E:" + cpLB.fEnergyMax.ToString() + "mj";
            label_LBSpeedMLimit.Text = "S:" + cpLB.fSpeedMMax.ToString() + "M";
            label_LBFre.Text = "F:" + cpLB.fFre.ToString("f0") + "kHZ";
            label_LBPower.Text = "P:" + cpLB.fPower + "W" + "(" + cpLB.fPowerPercent.ToString("f0") + "%)";
            label_LBSpeed.Text = "V:" + cpLB.fSpeed.ToString() + "mm/s";
            label_LBHLimit.Text = "H:" + cpLB.fHeightMax + "mm";
        }
        private void LLParamShow()
        {
            // Same steps as TJParamShow, for the LL style.
            DataConversion(ref cpLL);
            listCutParams[(int)PowerCutStyle.LL] = cpLL;
            label_LLOverlapLimit.Text = "O:" + cpLL.fOverlapMax.ToString() + "%";
            label_LLEnergyLimit.Text = "E:" + cpLL.fEnergyMax.ToString() + "mj";
            label_LLSpeedMLimit.Text = "S:" + cpLL.fSpeedMMax.ToString() + "M";
            label_LLFre.Text = "F:" + cpLL.fFre.ToString("f0") + "kHZ";
            label_LLPower.Text = "P:" + cpLL.fPower + "W" + "(" + cpLL.fPowerPercent.ToString("f0") + "%)";
            label_LLSpeed.Text = "V:" + cpLL.fSpeed.ToString() + "mm/s";
        }
        private void MHParamShow()
        {
            DataConversion(ref cpMH);
            listCutParams[(int)PowerCutStyle.MH] = cpMH;
            label_MHOverlapLimit.Text = "O:" + cpMH.fOverlapMax.ToString() + "%";
            label_MHEnergyLimit.Text = "E:" + cpMH.fEnergyMax.ToString() + "mj";
            label_MHSpeedMLimit.Text = "S:" + cpMH.fSpeedMMax.ToString() + "M";
            label_MHFre.Text = "F:" + cpMH.fFre.ToString("f0") + "kHZ";
            label_MHPower.Text = "P:" + cpMH.fPower + "W" + "(" + cpMH.fPowerPercent.ToString("f0") + "%)";
            label_MHSpeed.Text = "V:" + cpMH.fSpeed.ToString() + "mm/s";
        }
        private void RJParamShow()
        {
            // Same steps as TJParamShow for RJ, plus the height limit label.
            DataConversion(ref cpRJ);
            listCutParams[(int)PowerCutStyle.RJ] = cpRJ;
            label_RJOverlapLimit.Text = "O:" + cpRJ.fOverlapMax.ToString() + "%";
            label_RJEnergyLimit.Text = "E:" + cpRJ.fEnergyMax.ToString() + "mj";
            label_RJSpeedMLimit.Text = "S:" + cpRJ.fSpeedMMax.ToString() + "M";
            label_RJFre.Text = "F:" + cpRJ.fFre.ToString("f0") + "kHZ";
            label_RJPower.Text = "P:" + cpRJ.fPower + "W" + "(" + cpRJ.fPowerPercent.ToString("f0") + "%)";
            label_RJSpeed.Text = "V:" + cpRJ.fSpeed.ToString() + "mm/s";
            label_RJHLimit.Text = "H:" + cpRJ.fHeightMax + "mm";
        }
        private void RSParamShow()
        {
            DataConversion(ref cpRS);
            listCutParams[(int)PowerCutStyle.RS] = cpRS;
            label_RSOverlapLimit.Text = "O:" + cpRS.fOverlapMax.ToString() + "%";
            label_RSEnergyLimit.Text = "E:" + cpRS.fEnergyMax.ToString() + "mj";
            label_RSSpeedMLimit.Text = "S:" + cpRS.fSpeedMMax.ToString() + "M";
            label_RSFre.Text = "F:" + cpRS.fFre.ToString("f0") + "kHZ";
            label_RSPower.Text = "P:" + cpRS.fPower + "W" + "(" + cpRS.fPowerPercent.ToString("f0") + "%)";
            label_RSSpeed.Text = "V:" + cpRS.fSpeed.ToString() + "mm/s";
        }
        private void RBParamShow()
        {
            // Same fHLimit refresh as in LBParamShow, done before the RB conversion.
            fHLimit = FormClassParam.fcMarkClass[iCardNum].jmcJiErSizeParams[FormClassParam.fcMarkClass[iCardNum].jmcJiPianParam2.iBeginSection].fJierHeight;
            DataConversion(ref cpRB);
            listCutParams[(int)PowerCutStyle.RB] = cpRB;
            label_RBOverlapLimit.Text = "O:" + cpRB.fOverlapMax.ToString() + "%";
            label_RBEnergyLimit.Text = "E:" + cpRB.fEnergyMax.ToString() + "mj";
            label_RBSpeedMLimit.Text = "S:" + cpRB.fSpeedMMax.ToString() + "M";
            label_RBFre.Text = "F:" + cpRB.fFre.ToString("f0") + "kHZ";
            label_RBPower.Text = "P:" + cpRB.fPower + "W" + "(" + cpRB.fPowerPercent.ToString("f0") + "%)";
            label_RBSpeed.Text = "V:" + cpRB.fSpeed.ToString() + "mm/s";
            label_RBHLimit.Text = "H:" + cpRB.fHeightMax + "mm";
        }
        private void RLParamShow()
        {
            DataConversion(ref cpRL);
            listCutParams[(int)PowerCutStyle.RL] = cpRL;
            label_RLOverlapLimit.Text = "O:" + cpRL.fOverlapMax.ToString() + "%";
            label_RLEnergyLimit.Text = "E:" + cpRL.fEnergyMax.ToString() + "mj";
            label_RLSpeedMLimit.Text = "S:" + cpRL.fSpeedMMax.ToString() + "M";
            label_RLFre.Text = "F:" + cpRL.fFre.ToString("f0") + "kHZ";
            label_RLPower.Text = "P:" + cpRL.fPower + "W" + "(" + cpRL.fPowerPercent.ToString("f0") + "%)";
            label_RLSpeed.Text = "V:" + cpRL.fSpeed.ToString() + "mm/s";
        }
        /// <summary>
        /// Display for DataConversion1. The limit labels carry the fixed 4000 and 100 with Hz and
        /// W, the frequency label shows the derived overlap, and the power label shows the
        /// percentage with the derived energy.
        /// </summary>
        private void TJParamShow1()
        {
            DataConversion1(ref cpTJ);
            listCutParams[(int)PowerCutStyle.TJ] = cpTJ;
            label_TJOverlapLimit.Text = "F:" + cpTJ.fOverlapMax.ToString() + "Hz";
            label_TJEnergyLimit.Text = "P:" + cpTJ.fEnergyMax.ToString() + "W";
            label_TJSpeedMLimit.Text = "S:" + cpTJ.fSpeedMMax.ToString() + "M";
            label_TJFre.Text = "O:" + cpTJ.fOverlap.ToString("f2") + "%";
            // fPowerPercent is a fraction here, so it is multiplied by 100 before formatting; 0.5
            // shows as 50%.
            label_TJPower.Text = "P:" + (cpTJ.fPowerPercent * 100).ToString("f0") + "%" + "(" + cpTJ.fEnergy.ToString("f2") + "mj)";
            label_TJSpeed.Text = "V:" + cpTJ.fSpeed.ToString() + "mm/s";
        }
        /// <summary>
        /// Same steps as TJParamShow1, for LJ, with O and E prefixes on the limit labels and the
        /// height limit added.
        /// </summary>
        private void LJParamShow1()
        {
            DataConversion1(ref cpLJ);
            listCutParams[(int)PowerCutStyle.LJ] = cpLJ;
            label_LJOverlapLimit.Text = "O:" + cpLJ.fOverlapMax.ToString() + "Hz";
            label_LJEnergyLimit.Text = "E:" + cpLJ.fEnergyMax.ToString() + "W";
            label_LJSpeedMLimit.Text = "S:" + cpLJ.fSpeedMMax.ToString() + "M";
            label_LJFre.Text = "F:" + cpLJ.fOverlap.ToString("f2") + "%";
            label_LJPower.Text = "P:" + (cpLJ.fPowerPercent * 100).ToString("f0") + "%" + "(" + cpLJ.fEnergy.ToString("f2") + "mj)";
            label_LJSpeed.Text = "V:" + cpLJ.fSpeed.ToString() + "mm/s";
            label_LJHLimit.Text = "H:" + cpLJ.fHeightMax + "mm";
        }
        private void LSParamShow1()
        {
            DataConversion1(ref cpLS);
            listCutParams[(int)PowerCutStyle.LS] = cpLS;
            label_LSOverlapLimit.Text = "O:" + cpLS.fOverlapMax.ToString() + "Hz";
            label_LSEnergyLimit.Text = "E:" + cpLS.fEnergyMax.ToString() + "W";
            label_LSSpeedMLimit.Text = "S:" + cpLS.fSpeedMMax.ToString() + "M";
            label_LSFre.Text = "F:" + cpLS.fOverlap.ToString("f2") + "%";
            label_LSPower.Text = "P:" + (cpLS.fPowerPercent * 100).ToString("f0") + "%" + "(" + cpLS.fEnergy.ToString("f2") + "mj)";
            label_LSSpeed.Text = "V:" + cpLS.fSpeed.ToString() + "mm/s";
        }
        private void LBParamShow1()
        {
            // Same steps as TJParamShow1 for LB, with O and E prefixes and the height limit.
            DataConversion1(ref cpLB);
            listCutParams[(int)PowerCutStyle.LB] = cpLB;
            label_LBOverlapLimit.Text = "O:" + cpLB.fOverlapMax.ToString() + "Hz";
            label_LBEnergyLimit.Text = "E:" + cpLB.fEnergyMax.ToString() + "W";
            label_LBSpeedMLimit.Text = "S:" + cpLB.fSpeedMMax.ToString() + "M";
            label_LBFre.Text = "F:" + cpLB.fOverlap.ToString("f2") + "%";
            label_LBPower.Text = "P:" + (cpLB.fPowerPercent * 100).ToString("f0") + "%" + "(" + cpLB.fEnergy.ToString("f2") + "mj)";
            label_LBSpeed.Text = "V:" + cpLB.fSpeed.ToString() + "mm/s";
            label_LBHLimit.Text = "H:" + cpLB.fHeightMax + "mm";
        }
        private void LLParamShow1()
        {
            // Same steps as TJParamShow1, for the LL style.
            DataConversion1(ref cpLL);
            listCutParams[(int)PowerCutStyle.LL] = cpLL;
            label_LLOverlapLimit.Text = "O:" + cpLL.fOverlapMax.ToString() + "Hz";
            label_LLEnergyLimit.Text = "E:" + cpLL.fEnergyMax.ToString() + "W";
            label_LLSpeedMLimit.Text = "S:" + cpLL.fSpeedMMax.ToString() + "M";
            label_LLFre.Text = "F:" + cpLL.fOverlap.ToString("f2") + "%";
            label_LLPower.Text = "P:" + (cpLL.fPowerPercent * 100).ToString("f0") + "%" + "(" + cpLL.fEnergy.ToString("f2") + "mj)";
            label_LLSpeed.Text = "V:" + cpLL.fSpeed.ToString() + "mm/s";
        }
        private void MHParamShow1()
        {
            DataConversion1(ref cpMH);
            listCutParams[(int)PowerCutStyle.MH] = cpMH;
            label_MHOverlapLimit.Text = "O:" + cpMH.fOverlapMax.ToString() + "Hz";
            label_MHEnergyLimit.Text = "E:" + cpMH.fEnergyMax.ToString() + "W";
            label_MHSpeedMLimit.Text = "S:" + cpMH.fSpeedMMax.ToString() + "M";
            label_MHFre.Text = "F:" + cpMH.fOverlap.ToString("f2") + "%";
            label_MHPower.Text = "P:" + (cpMH.fPowerPercent * 100).ToString("f0") + "%" + "(" + cpMH.fEnergy.ToString("f2") + "mj)";
            label_MHSpeed.Text = "V:" + cpMH.fSpeed.ToString() + "mm/s";
        }
        private void RJParamShow1()
        {
            // Same steps as TJParamShow1 for RJ, including the height limit label.
            DataConversion1(ref cpRJ);
            listCutParams[(int)PowerCutStyle.RJ] = cpRJ;
            label_RJOverlapLimit.Text = "O:" + cpRJ.fOverlapMax.ToString() + "Hz";
            label_RJEnergyLimit.Text = "E:" + cpRJ.fEnergyMax.ToString() + "W";
            label_RJSpeedMLimit.Text = "S:" + cpRJ.fSpeedMMax.ToString() + "M";
            label_RJFre.Text = "F:" + cpRJ.fOverlap.ToString("f2") + "%";
            label_RJPower.Text = "P:" + (cpRJ.fPowerPercent * 100).ToString("f0") + "%" + "(" + cpRJ.fEnergy.ToString("f2") + "mj)";
            label_RJSpeed.Text = "V:" + cpRJ.fSpeed.ToString() + "mm/s";
            label_RJHLimit.Text = "H:" + cpRJ.fHeightMax + "mm";
        }
        private void RSParamShow1()
        {
            // Same steps as TJParamShow1, for the RS style.
            DataConversion1(ref cpRS);
            listCutParams[(int)PowerCutStyle.RS] = cpRS;
            label_RSOverlapLimit.Text = "O:" + cpRS.fOverlapMax.ToString() + "Hz";
            label_RSEnergyLimit.Text = "E:" + cpRS.fEnergyMax.ToString() + "W";
            label_RSSpeedMLimit.Text = "S:" + cpRS.fSpeedMMax.ToString() + "M";
            label_RSFre.Text = "F:" + cpRS.fOverlap.ToString("f2") + "%";
            label_RSPower.Text = "P:" + (cpRS.fPowerPercent * 100).ToString("f0") + "%" + "(" + cpRS.fEnergy.ToString("f2") + "mj)";
            label_RSSpeed.Text = "V:" + cpRS.fSpeed.ToString() + "mm/s";
        }
        #endregion
    }
}
