/*
 * Backs a per-card settings panel for ten laser cut segments. UpdateUI takes a deep copy of the
 * card's cut-parameter list from FormClassParam.fcMarkClass[iCardNum] and binds its ten entries to
 * the numeric inputs and checkboxes. The ValueChanged and CheckedChanged handlers then write each
 * edit into that copy. btn_Confirm_Click saves the copy to the card's XML path, logs per-segment
 * differences against the card's list, replaces that list with a fresh clone, calls SetPower and
 * starts a background thread that re-initialises an open track preview. InitParam must run before
 * the user edits anything, because the segment fields, pfp and listCutParams are assigned only in
 * UpdateUI. The constructor draws a lettered outline whose colours match the group boxes, and
 * btn_Sync_Click copies one card's list to the other card.
 */
using System;
using System.Collections.Generic;
using System.Drawing;
using System.Threading;
using System.Windows.Forms;

namespace 极耳切割
{
    using LogType = Log.LogType;
    public partial class UserControl_PowerFollowTK1 : UserControl
    {
        /// <summary>
        /// Cleared by the loop in ThreadFunc. Each time another thread sets it back to true during
        /// that loop, the loop waits another 300 ms.
        /// </summary>
        bool pulleyStop = false;
        /// <summary>
        /// Starts true and is set true again by ThreadFunc after the preview has been stopped.
        /// </summary>
        bool pulleySearchStop = true;
        /// <summary>
        /// Index into FormClassParam.fcMarkClass. btn_Sync_Click treats 0 as one card and any other
        /// value as card 1.
        /// </summary>
        private int iCardNum;
        private LaserTypeParam ltParam;
        private OtherSettingParam osParam;
        private XMLHelper pfXml;
        /// <summary>
        /// Each cpXX holds the entry that UpdateUI took from listCutParams at a fixed index: TJ 0
        /// (A), LJ 1 (B), LS 2 (C), LB 3 (D), LL 4 (E), MH 5 (positioning hole), RJ 6 (B'), RS 7
        /// (C'), RB 8 (D'), RL 9 (E'). These match the labels that btn_Confirm_Click writes to the
        /// log.
        /// </summary>
        private PowerCutParam cpTJ;
        private PowerCutParam cpLJ;
        private PowerCutParam cpLS;
        private PowerCutParam cpLB;
        private PowerCutParam cpLL;
        private PowerCutParam cpMH;
        private PowerCutParam cpRJ;
        private PowerCutParam cpRS;
        private PowerCutParam cpRB;
        private PowerCutParam cpRL;
        /// <summary>
        /// UpdateUI reads it from the jmcJiErSizeParams entry selected by
        /// jmcJiPianParam2.iBeginSection.
        /// </summary>
        private float fHLimit;//基材极耳高度借限值，通过定位孔自动属性设置
        private const int iLaserPower = 100;
        /// <summary>
        /// A deep copy of the card's list, so edits stay local until Confirm. It needs at least ten
        /// entries, or the indexing in UpdateUI throws.
        /// </summary>
        private List<PowerCutParam> listCutParams; //记录所有参数
        /// <summary>
        /// The dialog taken from the card in UpdateUI. btn_PowerFollowing_Click needs it to be
        /// assigned.
        /// </summary>
        PowerFreParamForm pfp;
        /// <summary>
        /// Each Confirm aborts the previous thread, if there is one, before starting a new one.
        /// </summary>
        private Thread thReplaceData;//开启线程，自动替换roate等数据
        /// <summary>
        /// OverlapConversion multiplies by this value and then divides it back out, so it changes
        /// the result only through float rounding.
        /// </summary>
        private const int iMul = 1000;

        public UserControl_PowerFollowTK1()
        {
            // InitializeComponent must come first, because DrawJiErSize sizes its bitmap from
            // picBox_DrawJiEr, which exists only after that call.
            InitializeComponent();

            //D&E的距离
            DrawJiErSize();
        }

        //初始化参数界面
        public void InitParam(int iCard)
        {
            try
            {
                // The card index is stored before UpdateUI because every lookup there goes through
                // fcMarkClass[iCardNum].
                iCardNum = iCard;
                //初始化参数
                UpdateUI();
            }
            catch (Exception ex)
            {
                // A failure is shown. The inputs filled before it keep their new values.
                MessageBox.Show(ex.Message);
            }
        }

        /// <summary>
        /// 用户设置全速预览/扫描预览的回调
        /// 确保从用户预览跳转过来后，点击任意一个按钮都可以退出预览
        /// </summary>
        private void ThreadFunc()
        {
            // The body clears the flag, so the loop repeats only if another thread sets pulleyStop
            // to true again during the 300 ms sleep.
            while (pulleyStop)
            {
                pulleyStop = false;
                Thread.Sleep(300);
            }
            // Stopping the preview is skipped when the card has no track preview object.
            // pulleySearchStop is set either way.
            if (FormClassParam.fcMarkClass[iCardNum].jmcTrackPreview != null)
            {
                FormClassParam.fcMarkClass[iCardNum].jmcTrackPreview.Preview(false);
            }
            pulleySearchStop = true;
        }

        //更新界面，初始化界面
        public void UpdateUI()
        {
            osParam = FormClassParam.fcMarkClass[iCardNum].jmcOtherSettingParam;
            ltParam = FormClassParam.fcMarkClass[iCardNum].jmcLaserTypeParam;
            // The handlers below edit this copy. The card's list changes only when
            // btn_Confirm_Click clones the copy back.
            listCutParams = Tools.DeepClone(FormClassParam.fcMarkClass[iCardNum].jmcCutParamList);
            pfXml = new XMLHelper(FormClassParam.fcMarkClass[iCardNum].jmcPPPath);
            pfp = FormClassParam.fcMarkClass[iCardNum].jmcPfpForm;
            // Throws if iBeginSection is outside the range of jmcJiErSizeParams.
            fHLimit = FormClassParam.fcMarkClass[iCardNum].jmcJiErSizeParams[FormClassParam.fcMarkClass[iCardNum].jmcJiPianParam2.iBeginSection].fJierHeight;

            // These assignments must come before the control updates below. Setting Value or
            // Checked raises the change handlers, and those write into the cpXX fields and the
            // listCutParams slots.
            cpTJ = listCutParams[0];
            cpLJ = listCutParams[1];
            cpLS = listCutParams[2];
            cpLB = listCutParams[3];
            cpLL = listCutParams[4];
            cpMH = listCutParams[5];
            cpRJ = listCutParams[6];
            cpRS = listCutParams[7];
            cpRB = listCutParams[8];
            cpRL = listCutParams[9];

            chbx_TJCutEnable.Checked = cpTJ.BUser;
            // A value outside the designer's range of -100000 to 100000 makes the Value setter
            // throw ArgumentOutOfRangeException, which InitParam catches.
            numUD_TJPowerPercent.Value = (decimal)cpTJ.fPowerPercent;
            numUD_TJFrequency.Value = (decimal)cpTJ.fFre;
            numUD_TJSpeedM.Value = (decimal)cpTJ.FSpeedM;

            numUD_LJH.Value = (decimal)cpLJ.FHeight;
            numUD_LJPowerPercent.Value = (decimal)cpLJ.fPowerPercent;
            numUD_LJFrequency.Value = (decimal)cpLJ.fFre;
            numUD_LJSpeedM.Value = (decimal)cpLJ.FSpeedM;

            numUD_LSH.Value = (decimal)cpLS.FHeight;
            numUD_LSPowerPercent.Value = (decimal)cpLS.fPowerPercent;
            numUD_LSFrequency.Value = (decimal)cpLS.fFre;
            numUD_LSSpeedM.Value = (decimal)cpLS.FSpeedM;

            numUD_LBH.Value = (decimal)cpLB.FHeight;
            numUD_LBPowerPercent.Value = (decimal)cpLB.fPowerPercent;
            numUD_LBFrequency.Value = (decimal)cpLB.fFre;
            numUD_LBSpeedM.Value = (decimal)cpLB.FSpeedM;

            numUD_LLPowerPercent.Value = (decimal)cpLL.fPowerPercent;
            numUD_LLFrequency.Value = (decimal)cpLL.fFre;
            numUD_LLSpeedM.Value = (decimal)cpLL.FSpeedM;

            numUD_MHPowerPercent.Value = (decimal)cpMH.fPowerPercent;
            numUD_MHFrequency.Value = (decimal)cpMH.fFre;
            numUD_MHSpeedM.Value = (decimal)cpMH.FSpeedM;


            // CheckedChanged fires only when the value actually changes. If cpRJ.BUser equals the
            // current state, the Enabled states of the right-side inputs are not recomputed.
            chbx_RJDefaultEn.Checked = cpRJ.BUser;
            numUD_RJH.Value = (decimal)cpRJ.FHeight;
            numUD_RJPowerPercent.Value = (decimal)cpRJ.fPowerPercent;
            numUD_RJFrequency.Value = (decimal)cpRJ.fFre;
            numUD_RJSpeedM.Value = (decimal)cpRJ.FSpeedM;

            numUD_RSH.Value = (decimal)cpRS.FHeight;
            numUD_RSPowerPercent.Value = (decimal)cpRS.fPowerPercent;
            numUD_RSFrequency.Value = (decimal)cpRS.fFre;
            numUD_RSSpeedM.Value = (decimal)cpRS.FSpeedM;


            numUD_RBH.Value = (decimal)cpRB.FHeight;
            numUD_RBPowerPercent.Value = (decimal)cpRB.fPowerPercent;
            numUD_RBFrequency.Value = (decimal)cpRB.fFre;
            numUD_RBSpeedM.Value = (decimal)cpRB.FSpeedM;

            numUD_RLPowerPercent.Value = (decimal)cpRL.fPowerPercent;
            numUD_RLFrequency.Value = (decimal)cpRL.fFre;
            numUD_RLSpeedM.Value = (decimal)cpRL.FSpeedM;

            // Called after the copy is bound. btn_Confirm_Click calls it again after the card's
            // list has been replaced.
            FormClassParam.fcMarkClass[iCardNum].SetPower();
        }

        //设置极耳模型
        private void DrawJiErSize()
        {
            //画图
            Bitmap bitmap = new Bitmap(picBox_DrawJiEr.Width, picBox_DrawJiEr.Height);
            Graphics graphics = Graphics.FromImage(bitmap);

            // The colours match the group boxes' ForeColor: red E, DodgerBlue D, orange C, fuchsia
            // B and black A. This keys each letter in the drawing to its parameter panel.
            SolidBrush bgbrush = new SolidBrush(Color.White);
            SolidBrush brush1 = new SolidBrush(Color.Red);
            SolidBrush brush2 = new SolidBrush(Color.DodgerBlue);
            SolidBrush brush3 = new SolidBrush(Color.Black);
            SolidBrush brush4 = new SolidBrush(Color.DarkOrange);
            SolidBrush brush5 = new SolidBrush(Color.Fuchsia);
            Rectangle rect1 = picBox_DrawJiEr.DisplayRectangle;
            graphics.FillRectangle(bgbrush, rect1);
            //线
            Pen pen1 = new Pen(Color.Red, 4);
            Pen pen2 = new Pen(Color.DodgerBlue, 4);
            Pen pen3 = new Pen(Color.Black, 4);
            Pen pen4 = new Pen(Color.Orange, 4);
            Pen pen5 = new Pen(Color.Fuchsia, 4);
            //左
            float fOriginX, fOriginY;
            // With the designer's 350x367 picture box, Width / 40 is integer division (350 / 40 =
            // 8). fOriginY = 367 * 3.7 / 4 ≈ 339.5, which is the baseline of both E segments.
            fOriginX = picBox_DrawJiEr.Width / 40;
            fOriginY = picBox_DrawJiEr.Height * 3.7f / 4;
            //红线
            float fECX = 62.999996f;
            float fCircleR = 30;
            float fECY = 15;
            float fBCY = 120;
            float fAB = 120;
            float fCircle90 = 90;
            PointF point1 = new PointF(fOriginX, fOriginY);
            PointF point2 = new PointF(fOriginX + fECX + 1, fOriginY);
            graphics.DrawLine(pen1, point1, point2);
            //E
            graphics.DrawString("E", new Font("宋体", 15f, FontStyle.Bold, GraphicsUnit.Point, 0, true), brush1, new PointF(point1.X + (point2.X - point1.X) / 2 - 20, fOriginY + 3));
            //circle1
            float fDX, fDY;
            fDX = fOriginX + fECX;
            fDY = fOriginY - fCircleR;
            float fCircle1R = fCircleR;
            float fCircle1Angle1 = 90;
            float fCircle1Angle2 = -fCircle90;
            // GDI+ angles run clockwise from the +x axis. Starting at 90 with a sweep of -90, the
            // arc goes from the bottom of the circle centred at (≈71, ≈309.5) to its right side.
            // That joins the end of the left E line to the foot of D at x ≈ 101.
            graphics.DrawArc(pen2, fDX - fCircle1R, fDY - fCircle1R, fCircle1R * 2, fCircle1R * 2, fCircle1Angle1, fCircle1Angle2);
            //D
            PointF point3 = new PointF(fOriginX + fECX + fCircleR, fOriginY - fCircleR + 1);
            PointF point4 = new PointF(fOriginX + fECX + fCircleR, fOriginY - fCircleR - fECY - 20);
            graphics.DrawLine(pen2, point3, point4);
            graphics.DrawString("D", new Font("宋体", 15f, FontStyle.Bold, GraphicsUnit.Point, 0, true), brush2, new PointF(point4.X - 20, point4.Y + fECY));
            //AC
            PointF point5 = new PointF(fOriginX + fECX + fCircleR, fOriginY - fCircleR - fECY - 20);
            PointF point6 = new PointF(fOriginX + fECX + fCircleR, fOriginY - fCircleR - fECY - fAB * 2 + 20);
            graphics.DrawLine(pen4, point5, point6);
            graphics.DrawString("C", new Font("宋体", 15f, FontStyle.Bold, GraphicsUnit.Point, 0, true), brush4, new PointF(point6.X - 20, point6.Y + 30));
            //circle2
            PointF point7 = new PointF(fOriginX + fECX + fCircleR, fOriginY - fCircleR - fECY - fAB * 2 + 20);
            PointF point8 = new PointF(fOriginX + fECX + fCircleR, fOriginY - fCircleR - fECY - fAB * 2);
            graphics.DrawLine(pen5, point7, point8);
            float fCx, fCy;
            fCx = fOriginX + fECX + fCircleR;
            fCy = fOriginY - fCircleR - fECY - fAB * 2;
            float fCircle2R = fCircleR;
            float fCircle2Angle1 = 180;
            float fCircle2Angle2 = fCircle90;
            // The bounding square starts at (≈101, ≈24.5) with side 60, so its centre is (≈131,
            // ≈54.5). Sweeping 90 clockwise from 180 runs from the top of the B stub to the left
            // end of A at y ≈ 24.5.
            graphics.DrawArc(pen5, fCx, fCy - fCircleR, fCircle2R * 2, fCircle2R * 2, fCircle2Angle1, fCircle2Angle2);
            graphics.DrawString("B", new Font("宋体", 15f, FontStyle.Bold, GraphicsUnit.Point, 0, true), brush5, new PointF(point8.X - 17, point8.Y - 25));
            //A
            PointF point9 = new PointF(fOriginX + fECX + fCircleR * 2, fOriginY - fCircleR * 2 - fECY - fAB * 2);
            PointF point10 = new PointF(fOriginX + fECX + fCircleR * 2 + 120, fOriginY - fCircleR * 2 - fECY - fAB * 2);
            // A runs horizontally from x ≈ 131 to x ≈ 251 along the top edge.
            graphics.DrawLine(pen3, point9, point10);
            graphics.DrawString("A", new Font("宋体", 15f, FontStyle.Bold, GraphicsUnit.Point, 0, true), brush3, new PointF(point9.X + (point10.X - point9.X) / 2 - 8, point10.Y - 22));
            //circle3
            float fCircle3R = fCircleR;
            float fCircle3Angle1 = 270;
            float fCircle3Angle2 = fCircle90;
            // The centre is (≈250, ≈54.5). The arc runs from 270 (the top, at the right end of A)
            // clockwise to 0 (the right side), ending at x ≈ 280 beside the B' stub.
            graphics.DrawArc(pen5, fOriginX + fECX + fCircleR * 2 + 120 - fCircle3R - 1, fOriginY - fCircleR * 2 - fECY - fAB * 2, fCircle3R * 2, fCircle3R * 2, fCircle3Angle1, fCircle3Angle2);
            //B'
            PointF point13 = new PointF(fOriginX + fECX + fCircleR * 3 + 120, fOriginY - fCircleR - fECY - fAB * 2);
            PointF point14 = new PointF(fOriginX + fECX + fCircleR * 3 + 120, fOriginY - fCircleR - fECY - fAB * 2 + 20);
            graphics.DrawLine(pen5, point13, point14);
            graphics.DrawString("B'", new Font("宋体", 15f, FontStyle.Bold, GraphicsUnit.Point, 0, true), brush5, new PointF(point13.X, point13.Y - 25));
            //A'C'
            PointF point15 = new PointF(fOriginX + fECX + fCircleR * 3 + 120, fOriginY - fCircleR - fECY - fAB * 2 + 20);
            PointF point16 = new PointF(fOriginX + fECX + fCircleR * 3 + 120, fOriginY - fCircleR - fECY - 20);
            graphics.DrawLine(pen4, point15, point16);
            graphics.DrawString("C'", new Font("宋体", 15f, FontStyle.Bold, GraphicsUnit.Point, 0, true), brush4, new PointF(point15.X + 3, point15.Y + 30));
            PointF point17 = new PointF(fOriginX + fECX + fCircleR * 3 + 120, fOriginY - fCircleR - fECY - 20);
            PointF point18 = new PointF(fOriginX + fECX + fCircleR * 3 + 120, fOriginY - fCircleR);
            graphics.DrawLine(pen2, point17, point18);
            graphics.DrawString("D'", new Font("宋体", 15f, FontStyle.Bold, GraphicsUnit.Point, 0, true), brush2, new PointF(point17.X + 3, point17.Y + 15));
            //circle4
            float fCircle4R = fCircleR;
            float fCircle4Angle1 = 180;
            float fCircle4Angle2 = -fCircle90;
            float fOX1 = fOriginX + fECX + fCircleR * 2 + 120;
            float fOY1 = fOriginY - fCircleR;
            // The centre is (≈310, ≈308.5). The arc sweeps back 90 from 180 (the left side, at the
            // foot of D') to the bottom, where the right E line starts at x ≈ 310 and runs about
            // 63 pixels to x ≈ 374.
            graphics.DrawArc(pen2, fOX1 + fCircle4R - 1, fOY1 - fCircle4R - 1, fCircle4R * 2, fCircle4R * 2, fCircle4Angle1, fCircle4Angle2);
            PointF point19 = new PointF(fOriginX + fECX + fCircleR * 4 + 120 - 1, fOriginY - 1);
            PointF point20 = new PointF(fOriginX + fECX * 2 + fCircleR * 4 + 120, fOriginY - 1);
            graphics.DrawLine(pen1, point19, point20);
            graphics.DrawString("E", new Font("宋体", 15f, FontStyle.Bold, GraphicsUnit.Point, 0, true), brush1, new PointF(point19.X + (point20.X - point19.X) / 2 + 3, fOriginY + 3));

            // Normal mode places the bitmap 1:1 at the top-left, so the pixel coordinates above
            // are the on-screen ones.
            picBox_DrawJiEr.SizeMode = PictureBoxSizeMode.Normal;
            picBox_DrawJiEr.Image = bitmap;
        }

        /// <summary>
        /// 确认参数
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void btn_Confirm_Click(object sender, EventArgs e)
        {
            try
            {
                // Re-enabled on both the success path and the exception path.
                btn_Confirm.Enabled = false;
                // The edited copy is saved first. If saving throws, the card's list is left
                // unchanged and the catch shows the error. Because it is passed by ref,
                // SavePowerParam may replace listCutParams.
                FormXmlManager.SavePowerParam(FormClassParam.fcMarkClass[iCardNum].jmcPPPath, ref listCutParams);
                string ss = "";
                System.Text.StringBuilder builder = new System.Text.StringBuilder();
                builder.AppendLine("**********切割参数界面修改**********");
                bool message = false;
                for (int i = 0; i < listCutParams.Count; i++)
                {
                    // Maps the list index to the segment name used in the log. An index past 9
                    // keeps the previous label, because ss is not reset on each pass.
                    switch (i)
                    {
                        case 0:
                            ss = "A段";
                            break;
                        case 1:
                            ss = "B段";
                            break;
                        case 2:
                            ss = "C段";
                            break;
                        case 3:
                            ss = "D段";
                            break;
                        case 4:
                            ss = "E段";
                            break;
                        case 5:
                            ss = "定位孔";
                            break;
                        case 6:
                            ss = "B'段";
                            break;
                        case 7:
                            ss = "C'段";
                            break;
                        case 8:
                            ss = "D'段";
                            break;
                        case 9:
                            ss = "E'段";
                            break;
                        default:
                            break;
                    }
                    // Compares the card's current entry with the edited one. This has to run
                    // before the card's list is replaced a few lines below, or both sides would be
                    // equal.
                    string mes = Tools.GetOperateMessage(FormClassParam.fcMarkClass[iCardNum].jmcCutParamList[i], listCutParams[i], ss);
                    if (!mes.Equals(""))
                    {
                        builder.Append(mes);
                        message = true;
                    }
                }
                // The log entry is written only when at least one segment produced a message. Card
                // 0 logs to TK3FunctionSetting and every other card to TK3FunctionSetting2.
                if (message)
                {
                    Tools.AddMessage(builder.ToString(), iCardNum == 0 ? LogType.TK3FunctionSetting : LogType.TK3FunctionSetting2, Color.Blue);
                }
                // Assigns a fresh clone, so later edits in this panel do not reach the card's list
                // until the next Confirm.
                FormClassParam.fcMarkClass[iCardNum].jmcCutParamList = Tools.DeepClone(listCutParams);
                //控件（使用的是FormClassParam类的控件）属性赋值
                FormClassParam.fcMarkClass[iCardNum].SetPower();
                if (thReplaceData != null)
                {
                    thReplaceData.Abort();
                }
                //替换数据（rotate和动态函数）
                thReplaceData = new Thread(ReplaceData);
                // Runs as a background thread, so it does not keep the process alive on exit.
                thReplaceData.IsBackground = true;
                thReplaceData.Start();
                btn_Confirm.Enabled = true;
                // Reached only after the save, log and apply steps all succeed.
                FormClassParam.fcBoolWriteCIPMes = true;
            }
            catch (Exception ex)
            {
                btn_Confirm.Enabled = true;
                MessageBox.Show("参数保存失败：" + ex.Message, "错误", MessageBoxButtons.OK, MessageBoxIcon.Error);
            }
        }

        /// <summary>
        /// 功率跟随参数保存应用后，重新计算跟随的数据及动态预览
        /// </summary>
        private void ReplaceData()
        {
            // Runs on the thread started by Confirm. It does nothing unless the main track preview
            // form exists and is visible. If it is, it pauses 300 ms and then re-initialises the
            // card's preview with the new parameters.
            if (Params.Form.main.trackPreviewForm != null && Params.Form.main.trackPreviewForm.Visible)
            {
                Thread.Sleep(300);
                if (FormClassParam.fcMarkClass[iCardNum].jmcTrackPreview != null)
                {
                    FormClassParam.fcMarkClass[iCardNum].jmcTrackPreview.InitParam(iCardNum, true);
                }
            }

        }

        //重叠率计算(重叠率 = (切割宽度（标刻激光半径10 um * 2）- 脉宽 * 速度)/切割宽度)
        private float OverlapConversion(float speed, float fre)
        {
            // iMul cancels out, leaving 100 - speed * 100 / (fSpotDiameter * fre). For example,
            // speed 1000, diameter 20 and fre 100 give 100 - 100000 / 2000 = 50. The spot diameter
            // is read through FormClassParam, not ltParam. A zero diameter or frequency gives
            // Infinity or NaN rather than an exception.
            return 100 - speed * iMul * 100 / FormClassParam.fcMarkClass[iCardNum].jmcLaserTypeParam.fSpotDiameter / fre / iMul;
        }

        //脉冲能量计算 能量 = 功率 * 能量限值 / 频率（kHz）
        private float EnergyConversion(float fre, float power)
        {
            // At or below the centre frequency, energy depends only on power; above it, energy
            // falls off by fCenterFre / fre. For example, with power 50, fEnergyLimit 2 and
            // fCenterFre 100, fre 80 gives 50 * 2 / 100 = 1 and fre 200 gives 50 * 2 * 100 / 200 /
            // 100 = 0.5. It needs ltParam, which is set in UpdateUI.
            if (fre <= ltParam.fCenterFre)
            {
                return power * ltParam.fEnergyLimit / 100;
            }
            else
            {
                return power * ltParam.fEnergyLimit * ltParam.fCenterFre / fre / 100;
            }
        }

        /// <summary>
        /// 勾选是否进行切割
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void chbx_TJCutEnable_CheckedChanged(object sender, EventArgs e)
        {
            // Stores the A-segment cut flag in cpTJ.BUser, the same field that UpdateUI reads to
            // set the box.
            cpTJ.BUser = chbx_TJCutEnable.Checked;
        }

        /// <summary>
        /// 右极耳用户定义参数/默认参数选择属性改变
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void chbx_RJDefaultEn_CheckedChanged(object sender, EventArgs e)
        {
            //极耳，渐变切割功率，频率
            numUD_RJPowerPercent.Enabled = numUD_RJFrequency.Enabled = numUD_RJSpeedM.Enabled = !chbx_RJDefaultEn.Checked;
            //渐变切割功率，频率，速度
            numUD_RSPowerPercent.Enabled = numUD_RSFrequency.Enabled = numUD_RSSpeedM.Enabled = !chbx_RJDefaultEn.Checked;
            //基材功率，频率，速度
            numUD_RBPowerPercent.Enabled = numUD_RBFrequency.Enabled = numUD_RBSpeedM.Enabled = !chbx_RJDefaultEn.Checked;
            //极耳切割功率，频率
            numUD_RLPowerPercent.Enabled = numUD_RLFrequency.Enabled = !chbx_RJDefaultEn.Checked;
            //高度；功率，频率默认关闭
            numUD_RJH.Enabled = numUD_RBH.Enabled = !chbx_RJDefaultEn.Checked;
            // The block above sets every right-side input to the opposite of the check, and these
            // lines then force power and frequency off in all four right groups. Ticked, the box
            // disables the RJ, RS and RB speed inputs and both height inputs; unticked, it enables
            // them. Power and frequency stay disabled in both cases, and numUD_RLSpeedM is not
            // changed here.
            numUD_RJPowerPercent.Enabled = numUD_RJFrequency.Enabled = false;
            numUD_RSPowerPercent.Enabled = numUD_RSFrequency.Enabled = false;
            numUD_RBPowerPercent.Enabled = numUD_RBFrequency.Enabled = false;
            numUD_RLPowerPercent.Enabled = numUD_RLFrequency.Enabled = false;
            // The flag is kept in BUser, and cpRJ is stored back into slot 6 (B').
            cpRJ.BUser = chbx_RJDefaultEn.Checked;
            listCutParams[6] = cpRJ;
        }

        /// <summary>
        /// 右渐变用户定义参数/默认参数选择属性改变
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void chbx_RSDefaultEn_CheckedChanged(object sender, EventArgs e)
        {
            //渐变切割功率，频率，速度
            numUD_RSPowerPercent.Enabled = numUD_RSFrequency.Enabled = numUD_RSSpeedM.Enabled = !chbx_RSDefaultEn.Checked;
            // The box is created hidden in the designer, so a user cannot tick it unless it is
            // made visible. When it changes, it toggles the three C' inputs and stores the flag in
            // cpRS.
            cpRS.BUser = chbx_RSDefaultEn.Checked;
        }
        /// <summary>
        /// 右基材用户定义参数/默认参数选择属性改变
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void chbx_RBDefaultEn_CheckedChanged(object sender, EventArgs e)
        {
            //基材，速度，高度
            numUD_RBPowerPercent.Enabled = numUD_RBFrequency.Enabled = numUD_RBSpeedM.Enabled = numUD_RBH.Enabled = !chbx_RBDefaultEn.Checked;
            // Also created hidden. It toggles all four D' inputs, height included, and stores the
            // flag in cpRB.
            cpRB.BUser = chbx_RBDefaultEn.Checked;
        }
        /// <summary>
        /// 右直线用户定义参数/默认参数选择属性改变
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void chbx_RLDefaultEn_CheckedChanged(object sender, EventArgs e)
        {
            //极耳切割功率，频率
            numUD_RLPowerPercent.Enabled = numUD_RLFrequency.Enabled = numUD_RLSpeedM.Enabled = !chbx_RLDefaultEn.Checked;
            // Also created hidden. It toggles the three E' inputs and stores the flag in cpRL.
            cpRL.BUser = chbx_RLDefaultEn.Checked;
        }

        /// <summary>
        /// 同步参数，打开时需注意是否要同步保存，同步后会立即保存为文件
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void btn_Sync_Click(object sender, EventArgs e)
        {
            // Copies the card's list from FormClassParam, not the edited copy in this panel, so
            // edits that have not been confirmed are not synced. Card 0 copies to card 1, and any
            // other index copies card 1 to card 0. The target is written to its own XML path
            // straight away.
            if (DialogResult.OK == MessageBox.Show("是否确认同步？", "警告", MessageBoxButtons.OKCancel, MessageBoxIcon.Warning))
            {
                if (iCardNum == 0)
                {
                    FormClassParam.fcMarkClass[1].jmcCutParamList = Tools.DeepClone(FormClassParam.fcMarkClass[0].jmcCutParamList);
                    FormXmlManager.SavePowerParam(FormClassParam.fcMarkClass[1].jmcPPPath, ref FormClassParam.fcMarkClass[1].jmcCutParamList);
                }
                else
                {
                    FormClassParam.fcMarkClass[0].jmcCutParamList = Tools.DeepClone(FormClassParam.fcMarkClass[1].jmcCutParamList);
                    FormXmlManager.SavePowerParam(FormClassParam.fcMarkClass[0].jmcPPPath, ref FormClassParam.fcMarkClass[0].jmcCutParamList);
                }
            }
        }

        /// <summary>
        /// numUD排除上下方向键的按键事件
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void numUD_LJSpeedM_KeyDown(object sender, KeyEventArgs e)
        {
            if (e.KeyCode == Keys.Up || e.KeyCode == Keys.Down || e.KeyCode == Keys.Return)
            {

            }
        }

        private void numUD_TJSpeedM_KeyDown(object sender, KeyEventArgs e)
        {
            if (e.KeyCode == Keys.Up || e.KeyCode == Keys.Down || e.KeyCode == Keys.Return)
            {

            }
        }

        private void numUD_RJSpeedM_KeyDown(object sender, KeyEventArgs e)
        {
            if (e.KeyCode == Keys.Up || e.KeyCode == Keys.Down || e.KeyCode == Keys.Return)
            {

            }
        }

        private void numUD_LSSpeedM_KeyDown(object sender, KeyEventArgs e)
        {
            if (e.KeyCode == Keys.Up || e.KeyCode == Keys.Down || e.KeyCode == Keys.Return)
            {

            }
        }

        private void numUD_LBSpeedM_KeyDown(object sender, KeyEventArgs e)
        {
            if (e.KeyCode == Keys.Up || e.KeyCode == Keys.Down || e.KeyCode == Keys.Return)
            {

            }
        }

        private void numUD_LLSpeedM_KeyDown(object sender, KeyEventArgs e)
        {
            if (e.KeyCode == Keys.Up || e.KeyCode == Keys.Down || e.KeyCode == Keys.Return)
            {

            }
        }

        private void numUD_RSSpeedM_KeyDown(object sender, KeyEventArgs e)
        {
            if (e.KeyCode == Keys.Up || e.KeyCode == Keys.Down || e.KeyCode == Keys.Return)
            {

            }
        }

        private void numUD_RBSpeedM_KeyDown(object sender, KeyEventArgs e)
        {
            if (e.KeyCode == Keys.Up || e.KeyCode == Keys.Down || e.KeyCode == Keys.Return)
            {

            }
        }

        private void numUD_RLSpeedM_KeyDown(object sender, KeyEventArgs e)
        {
            if (e.KeyCode == Keys.Up || e.KeyCode == Keys.Down || e.KeyCode == Keys.Return)
            {

            }
        }

        private void numUD_LJH_KeyDown(object sender, KeyEventArgs e)
        {
            if (e.KeyCode == Keys.Up || e.KeyCode == Keys.Down || e.KeyCode == Keys.Return)
            {

            }
        }

        private void numUD_LBH_KeyDown(object sender, KeyEventArgs e)
        {
            if (e.KeyCode == Keys.Up || e.KeyCode == Keys.Down || e.KeyCode == Keys.Return)
            {

            }
        }
        public void LanguageExchange()
        {
            // When bModel is true, the ten groups switch to overlap-rate and pulse-energy captions
            // with an mj unit; when false, they show power and frequency with kHz. The percent
            // labels read % in both modes. Each chain sets one label per group: A, B, C, D, E, the
            // positioning hole and the four right groups. Only captions change, and the numeric
            // inputs keep their values.
            if (FormClassParam.bModel)
            {
                label43.Text = label52.Text = label24.Text = label59.Text = label76.Text = label158.Text = 
                    label178.Text = label195.Text = label212.Text = label229.Text = "重叠率:";
                label42.Text = label51.Text = label23.Text = label58.Text = label75.Text = label153.Text =
                    label177.Text = label194.Text = label211.Text = label228.Text = "脉冲能量:";
                label41.Text = label50.Text = label22.Text = label57.Text = label74.Text = label151.Text =
                    label176.Text = label193.Text = label210.Text = label227.Text = "%";
                label33.Text = label45.Text = label27.Text = label10.Text = label62.Text = label198.Text =
                    label79.Text = label164.Text = label181.Text = label215.Text = "mj";
            }
            else
            {
                label43.Text = label52.Text = label24.Text = label59.Text = label76.Text = label158.Text =
                    label178.Text = label195.Text = label212.Text = label229.Text = "功率:";
                label42.Text = label51.Text = label23.Text = label58.Text = label75.Text = label153.Text =
                    label177.Text = label194.Text = label211.Text = label228.Text = "频率:";
                label41.Text = label50.Text = label22.Text = label57.Text = label74.Text = label151.Text =
                    label176.Text = label193.Text = label210.Text = label227.Text = "%";
                label33.Text = label45.Text = label27.Text = label10.Text = label62.Text = label198.Text =
                    label79.Text = label164.Text = label181.Text = label215.Text = "kHz";
            }
        }
        /// <summary>
        /// 跳转到高级功率跟随界面
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void btn_PowerFollowing_Click(object sender, EventArgs e)
        {
            // Shown modally. pfp comes from UpdateUI, so InitParam must have run first.
            pfp.ShowDialog();
        }

        #region 参数变动调整
        /// <summary>
        /// Each handler casts the decimal value to float and stores it in the matching cpXX field.
        /// Most speed and height handlers also assign the cpXX variable back into its listCutParams
        /// slot.
        /// </summary>
        private void numUD_TJPowerPercent_ValueChanged(object sender, EventArgs e)
        {
            cpTJ.fPowerPercent = (float)numUD_TJPowerPercent.Value;
        }

        private void numUD_TJFrequency_ValueChanged(object sender, EventArgs e)
        {
            cpTJ.fFre = (float)numUD_TJFrequency.Value;
        }

        private void numUD_TJSpeedM_ValueChanged(object sender, EventArgs e)
        {
            cpTJ.FSpeedM = (float)numUD_TJSpeedM.Value;
            listCutParams[0] = cpTJ;
        }

        // 左极耳
        private void numUD_LJPowerPercent_ValueChanged(object sender, EventArgs e)
        {
            cpLJ.fPowerPercent = (float)numUD_LJPowerPercent.Value;
        }

        private void numUD_LJFrequency_ValueChanged(object sender, EventArgs e)
        {
            cpLJ.fFre = (float)numUD_LJFrequency.Value;
        }

        private void numUD_LJSpeedM_ValueChanged(object sender, EventArgs e)
        {
            cpLJ.FSpeedM = (float)numUD_LJSpeedM.Value;
            listCutParams[1] = cpLJ;
        }

        private void numUD_LJH_ValueChanged(object sender, EventArgs e)
        {
            cpLJ.FHeight = (float)numUD_LJH.Value;
            listCutParams[1] = cpLJ;
        }

        //左渐变
        private void numUD_LSPowerPercent_ValueChanged(object sender, EventArgs e)
        {
            cpLS.fPowerPercent = (float)numUD_LSPowerPercent.Value;
        }

        private void numUD_LSFrequency_ValueChanged(object sender, EventArgs e)
        {
            cpLS.fFre = (float)numUD_LSFrequency.Value;
        }

        private void numUD_LSSpeedM_ValueChanged(object sender, EventArgs e)
        {
            cpLS.FSpeedM = (float)numUD_LSSpeedM.Value;
            listCutParams[2] = cpLS;

        }

        private void numUD_LSH_ValueChanged(object sender, EventArgs e)
        {
            cpLS.FHeight = (float)numUD_LSH.Value;
            listCutParams[2] = cpLS;
        }

        //左基材
        private void numUD_LBPowerPercent_ValueChanged(object sender, EventArgs e)
        {
            cpLB.fPowerPercent = (float)numUD_LBPowerPercent.Value;

        }

        private void numUD_LBFrequency_ValueChanged(object sender, EventArgs e)
        {
            cpLB.fFre = (float)numUD_LBFrequency.Value;
        }

        private void numUD_LBSpeedM_ValueChanged(object sender, EventArgs e)
        {
            cpLB.FSpeedM = (float)numUD_LBSpeedM.Value;
            listCutParams[3] = cpLB;

        }

        private void numUD_LBH_ValueChanged(object sender, EventArgs e)
        {
            cpLB.FHeight = (float)numUD_LBH.Value;
            listCutParams[3] = cpLB;
        }


        //左极耳直线
        private void numUD_LLPowerPercent_ValueChanged(object sender, EventArgs e)
        {
            cpLL.fPowerPercent = (float)numUD_LLPowerPercent.Value;

        }

        private void numUD_LLFrequency_ValueChanged(object sender, EventArgs e)
        {
            cpLL.fFre = (float)numUD_LLFrequency.Value;
        }

        private void numUD_LLSpeedM_ValueChanged(object sender, EventArgs e)
        {
            cpLL.FSpeedM = (float)numUD_LLSpeedM.Value;
            listCutParams[4] = cpLL;

        }

        //定位孔
        private void numUD_MHPowerPercent_ValueChanged(object sender, EventArgs e)
        {
            cpMH.fPowerPercent = (float)numUD_MHPowerPercent.Value;
        }

        private void numUD_MHFrequency_ValueChanged(object sender, EventArgs e)
        {
            cpMH.fFre = (float)numUD_MHFrequency.Value;
        }

        private void numUD_MHSpeedM_ValueChanged(object sender, EventArgs e)
        {
            cpMH.FSpeedM = (float)numUD_MHSpeedM.Value;

            // Slot 5 holds the positioning-hole entry.
            listCutParams[5] = cpMH;
        }

        //右极耳
        private void numUD_RJPowerPercent_ValueChanged(object sender, EventArgs e)
        {
            cpRJ.fPowerPercent = (float)numUD_RJPowerPercent.Value;
        }

        private void numUD_RJFrequency_ValueChanged(object sender, EventArgs e)
        {
            cpRJ.fFre = (float)numUD_RJFrequency.Value;

        }

        private void numUD_RJSpeedM_ValueChanged(object sender, EventArgs e)
        {
            cpRJ.FSpeedM = (float)numUD_RJSpeedM.Value;
            listCutParams[6] = cpRJ;
        }

        private void numUD_RJH_ValueChanged(object sender, EventArgs e)
        {
            cpRJ.FHeight = (float)numUD_RJH.Value;
            listCutParams[6] = cpRJ;
        }

        private void numUD_RSPowerPercent_ValueChanged(object sender, EventArgs e)
        {
            cpRS.fPowerPercent = (float)numUD_RSPowerPercent.Value;
        }

        private void numUD_RSFrequency_ValueChanged(object sender, EventArgs e)
        {
            cpRS.fFre = (float)numUD_RSFrequency.Value;
        }

        private void numUD_RSSpeedM_ValueChanged(object sender, EventArgs e)
        {
            cpRS.FSpeedM = (float)numUD_RSSpeedM.Value;
        }

        private void numUD_RSH_ValueChanged(object sender, EventArgs e)
        {
            cpRS.FHeight = (float)numUD_RSH.Value;
        }

        private void numUD_RBPowerPercent_ValueChanged(object sender, EventArgs e)
        {
            cpRB.fPowerPercent = (float)numUD_RBPowerPercent.Value;
        }

        private void numUD_RBFrequency_ValueChanged(object sender, EventArgs e)
        {
            cpRB.fFre = (float)numUD_RBFrequency.Value;
        }

        private void numUD_RBSpeedM_ValueChanged(object sender, EventArgs e)
        {
            cpRB.FSpeedM = (float)numUD_RBSpeedM.Value;
        }

        private void numUD_RBH_ValueChanged(object sender, EventArgs e)
        {
            cpRB.FHeight = (float)numUD_RBH.Value;
            // Stores cpRB back into slot 8 (D').
            listCutParams[8] = cpRB;
        }

        private void numUD_RLPowerPercent_ValueChanged(object sender, EventArgs e)
        {
            cpRL.fPowerPercent = (float)numUD_RLPowerPercent.Value;
        }

        private void numUD_RLFrequency_ValueChanged(object sender, EventArgs e)
        {
            cpRL.fFre = (float)numUD_RLFrequency.Value;
        }

        private void numUD_RLSpeedM_ValueChanged(object sender, EventArgs e)
        {
            cpRL.FSpeedM = (float)numUD_RLSpeedM.Value;
        }


        #endregion





    }
}
