/*
 * Shows the track of one laser card as a scaled drawing and lets the operator nudge the scan
 * offset and toggle a looping red-light preview. InitParam must run first: it sets iCardNum, the
 * index every other method uses into the shared FormClassParam.fcMarkClass, and creates xmlObj,
 * which the arrow handlers save to. TaskFunc regenerates jmcListPointF and Show turns it into a
 * bitmap. Arrow clicks change the lens offset, save it and restart a background thread that
 * regenerates with a move and then without. The red-light toggle builds card buffer data and
 * streams it from a background thread until bStart is cleared.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using System.Drawing;
using System.Windows.Forms;
using System.Threading;

namespace 极耳切割
{
    public partial class UserControl_TrackPreview : UserControl
    {
        public UserControl_TrackPreview()
        {
            InitializeComponent();

            // The legend colours match the pens in Show: pink for the cut-in overlay, green-yellow
            // for the cut-out overlay and red for the main track.
            label5.ForeColor = Color.Pink;
            label6.ForeColor = Color.GreenYellow;
            label7.ForeColor = Color.Red;
        }

        /// <summary>
        /// Index into FormClassParam.fcMarkClass; 0 is shown as "激光1", any other value as "激光2".
        /// </summary>
        int iCardNum;
        /// <summary>
        /// Offset change per arrow click, in mm, taken from numUD_Step (range 0 to 10000, one
        /// decimal, default 1).
        /// </summary>
        float fStep;
        XMLHelper xmlObj;
        Thread thPre, thPulleyPaging, thRedPre;

        /// <summary>
        /// pulleyStop keeps ThreadFunc waiting while it is set again within each 500 ms pause;
        /// pulleySearchStop is true when no wait cycle started by MyButtonClickEvent is running.
        /// </summary>
        bool pulleyStop = false, pulleySearchStop = true;
        /// <summary>
        /// True while the red-light preview should run; RedPreview's send loop runs until it is
        /// cleared.
        /// </summary>
        bool bStart = false;
        /// <summary>
        /// Registers this control on the card's mark-class entry and opens the parameter XML before
        /// drawing. Any exception ends the method silently, so later steps may not run. If the
        /// handle does not exist yet, the text boxes stay empty and fStep keeps its old value (0 at
        /// first), and the arrow handlers need a number in the text boxes.
        /// </summary>
        public void InitParam(int card, bool bRe = false)
        {
            try
            {
                iCardNum = card;
                FormClassParam.fcMarkClass[iCardNum].jmcTrackPreview = this;
                xmlObj = new XMLHelper(FormClassParam.fcMarkClass[iCardNum].jmcLCPath);

                Preview(bRe);
                if (IsHandleCreated)
                {
                    Invoke((EventHandler)delegate
                    {
                        tbx_OffsetX.Text = FormClassParam.fcMarkClass[iCardNum].jmcOpticParam.fOffsetX.ToString();
                        tbx_OffsetY.Text = FormClassParam.fcMarkClass[iCardNum].jmcOpticParam.fOffsetY.ToString();
                        // While jmcStartPro is set, the red-light toggle is disabled.
                        if (FormClassParam.fcMarkClass[iCardNum].jmcStartPro)
                        {
                            btn_RedLightPre.Enabled = false;
                        }
                    });
                    fStep = (float)numUD_Step.Value;
                }
            }
            catch { }
        }
        /// <summary>
        /// Redraws from freshly generated data without moving the scanner.
        /// </summary>
        public void Preview(bool re)
        {
            TaskFunc(false, re);
        }
        public void ControlStatus(bool bEnable)
        {
            if (IsHandleCreated)
            {
                btn_Down.Enabled = btn_Left.Enabled = btn_Right.Enabled = btn_Up.Enabled = btn_RedLightPre.Enabled = bEnable;
                btn_RedLightPre.Text = "红光预览On";
            }

            // Clearing bStart alone ends RedPreview's loop normally; the Abort stops it at once,
            // so the reset code after RedPreview's loop does not run.
            bStart = false;//关闭红光预览
            if (thRedPre != null)
            {
                thRedPre.Abort();
            }
        }
        /// <summary>
        /// The list is cleared first so Show draws only what DatasTransmit produces in this call;
        /// bMove is passed on as DatasTransmit's third argument.
        /// </summary>
        void TaskFunc(bool bMove = true, bool bReplace = false)
        {
            FormClassParam.fcMarkClass[iCardNum].jmcListPointF.Clear();
            FormClassParam.fcMarkClass[iCardNum].DatasTransmit(iCardNum, true, bMove);
            Show();
        }
        /// <summary>
        /// Can be called from ThreadFunc's background thread, so it first moves itself onto the UI
        /// thread. Nothing is drawn when jmcListPointF is null or empty.
        /// </summary>
        public void Show()
        {
            if (InvokeRequired)
            {
                Invoke((EventHandler)delegate { Show(); });
                return;
            }
            if (FormClassParam.fcMarkClass[iCardNum].jmcListPointF != null && FormClassParam.fcMarkClass[iCardNum].jmcListPointF.Count > 0)
            {
                // Picture-box centre in pixels, using integer halves, e.g. 252×303 gives 126, 151.
                float iX = picBox_Preview.Width / 2, iY = picBox_Preview.Height / 2;
                var bMap = new Bitmap(picBox_Preview.Width, picBox_Preview.Height);
                var g = Graphics.FromImage(bMap);
                var bWhite = new SolidBrush(Color.White); var bBlack = new SolidBrush(Color.Black);
                Rectangle rect = picBox_Preview.DisplayRectangle;
                var pRed = new Pen(Color.Red, 2);
                var pBlue = new Pen(Color.Blue, 2);
                var pBlack1 = new Pen(Color.Black, 1);
                var pPink = new Pen(Color.Pink, 2);
                var pGreenYellow = new Pen(Color.GreenYellow, 2);
                pBlue.DashStyle = System.Drawing.Drawing2D.DashStyle.Dash;

                PointF pf = new PointF();
                PointF[] PointsF = new PointF[1024000];
                PointsF = FormClassParam.fcMarkClass[iCardNum].jmcListPointF.ToArray();

                float iMaxX = PointsF.Max(p => p.X), iMinX = PointsF.Min(p => p.X),
                      iMinY = PointsF.Min(p => p.Y), iMaxY = PointsF.Max(p => p.Y);
                float iWidth = iMaxX - iMinX, iHeight = iMaxY - iMinY;
                // Side effect: the track's centre X and leftmost X, in mm, are stored on the
                // mark-class entry.
                FormClassParam.fcMarkClass[iCardNum].jmcFMidPoint = (iMaxX + iMinX) / 2;//中点X值
                FormClassParam.fcMarkClass[iCardNum].jmcFCutOutStart = iMinX;//起点X值
                if (IsHandleCreated)
                {
                    Invoke((EventHandler)delegate
                     {
                         label_LaserNum.Text = (iCardNum == 0 ? "激光1" : "激光2");
                         label_Preview.Text = "M = " + iWidth.ToString("f3") + "mm, H = " + iHeight.ToString("f3") + "mm";
                     });
                }

                var iOffsetX = (iMaxX - iMinX) / 2.0f;
                // Half of the highest Y, used below to shift the drawing down so the track's Y
                // midpoint sits on the horizontal centre line.
                var iOffsetY = (iMaxY - 0) / 2.0f;
                PointF p1 = new PointF(), p2 = new PointF(), p3 = new PointF(), p4 = new PointF();
                for (int i = 0; i < PointsF.Length; i++)
                {
                    // Five pixels per mm, Y flipped for screen coordinates. Example with 252×303
                    // and maxY 20 (iOffsetY 10): point (2, 20) maps to X = 10+126 = 136, Y =
                    // -100+151+50 = 101; a point at Y 10 lands on 151, the centre line.
                    pf.X = PointsF[i].X * 5 + iX;
                    pf.Y = -PointsF[i].Y * 5 + iY + iOffsetY * 5;
                    PointsF[i] = pf;
                }
                // Bounds are recomputed in pixels for the dimension lines; after the flip iMaxY is
                // the bottom edge of the track.
                iMaxX = PointsF.Max(p => p.X); iMinX = PointsF.Min(p => p.X); iMinY = PointsF.Min(p => p.Y); iMaxY = PointsF.Max(p => p.Y);
                // DrawLines needs at least two points, here and for both overlays.
                g.DrawLines(pRed, PointsF);
                // The overlays reuse jmcListPointF, so once either is enabled the list holds the
                // last overlay's points after Show instead of the main track. They use the main
                // track's iOffsetY so all three line up.
                if (FormClassParam.fcMarkClass[iCardNum].jmcOtherSettingParam.BCutOverEnable)
                {
                    FormClassParam.fcMarkClass[iCardNum].jmcListPointF.Clear();
                    FormClassParam.fcMarkClass[iCardNum].CutOver_MarkFly_Generate(false);//飞行切入区
                    PointsF = FormClassParam.fcMarkClass[iCardNum].jmcListPointF.ToArray();
                    for (int iInt = 0; iInt < PointsF.Length; iInt++)
                    {
                        pf.X = PointsF[iInt].X * 5 + iX;
                        pf.Y = -PointsF[iInt].Y * 5 + iY + iOffsetY * 5;
                        PointsF[iInt] = pf;
                    }
                    g.DrawLines(pPink, PointsF);
                }

                if (FormClassParam.fcMarkClass[iCardNum].jmcOtherSettingParam.BCutOutEnable)
                {
                    FormClassParam.fcMarkClass[iCardNum].jmcListPointF.Clear();
                    FormClassParam.fcMarkClass[iCardNum].CutOut_MarkFly_Generate1(iCardNum, true);//飞行切出区
                    PointsF = FormClassParam.fcMarkClass[iCardNum].jmcListPointF.ToArray();
                    for (int iInt = 0; iInt < PointsF.Length; iInt++)
                    {
                        pf.X = PointsF[iInt].X * 5 + iX;
                        pf.Y = -PointsF[iInt].Y * 5 + iY + iOffsetY * 5;
                        PointsF[iInt] = pf;
                    }
                    g.DrawLines(pGreenYellow, PointsF);
                }

                p1 = new PointF(iMinX, iMaxY + 10);
                p2 = new PointF(iMaxX, iMaxY + 10);
                g.DrawLine(pBlack1, p1, p2);
                p3 = new PointF((iMaxX - iMinX) / 2 + iMinX - 5, iMaxY + 15);
                g.DrawString("M", Font, bBlack, p3);

                p1 = new PointF(iMinX, iMaxY + 5);
                p2 = new PointF(iMinX, iMaxY + 15);
                g.DrawLine(pBlack1, p1, p2);
                p1 = new PointF(iMaxX, iMaxY + 5);
                p2 = new PointF(iMaxX, iMaxY + 15);
                g.DrawLine(pBlack1, p1, p2);

                p1 = new PointF(iMinX - 15, iMaxY);
                p2 = new PointF(iMinX - 15, iMinY);
                g.DrawLine(pBlack1, p1, p2);
                p4 = new PointF(iMinX - 30, (iMaxY - iMinY) / 2 + iMinY - 5);
                g.DrawString("H", Font, bBlack, p4);

                p1 = new PointF(iMinX - 10, iMaxY);
                p2 = new PointF(iMinX - 20, iMaxY);
                g.DrawLine(pBlack1, p1, p2);
                p1 = new PointF(iMinX - 10, iMinY);
                p2 = new PointF(iMinX - 20, iMinY);
                g.DrawLine(pBlack1, p1, p2);

                // Dashed crosshair at the picture centre: the vertical line is X = 0 mm, the
                // horizontal one is the track's Y midpoint.
                g.DrawLine(pBlue, new PointF(0, iY), new PointF(picBox_Preview.Width, iY));
                g.DrawLine(pBlue, new PointF(iX, 0), new PointF(iX, picBox_Preview.Height));
                picBox_Preview.SizeMode = PictureBoxSizeMode.Normal;
                picBox_Preview.Image = bMap;
            }
        }
        /// <summary>
        /// Each call sets pulleyStop again, stretching ThreadFunc's wait by another 500 ms; a new
        /// thread starts only when no earlier cycle is running.
        /// </summary>
        void MyButtonClickEvent(object sender, MouseEventArgs e)
        {
            pulleyStop = true;
            if (pulleySearchStop)
            {
                pulleySearchStop = false;
                PulleyPaging();
            }
        }
        /// <summary>
        /// Only one paging thread runs at a time: a running one is aborted and replaced, so the
        /// latest offset change drives the scanner.
        /// </summary>
        void PulleyPaging()
        {
            if (thPulleyPaging == null || thPulleyPaging.IsAlive == false)
            {
                thPulleyPaging = new Thread(new ThreadStart(ThreadFunc))
                {
                    IsBackground = true
                };
                thPulleyPaging.Start();
            }
            else
            {
                thPulleyPaging.Abort();
                thPulleyPaging = new Thread(new ThreadStart(ThreadFunc))
                {
                    IsBackground = true
                };
                thPulleyPaging.Start();
            }
        }
        /// <summary>
        /// Regenerates with the move flag set, waits while pulleyStop keeps being set, then
        /// regenerates and redraws without the move. When started straight from an arrow click,
        /// pulleyStop is normally false, so the second call follows at once.
        /// </summary>
        void ThreadFunc()
        {
            TaskFunc(true);
            while (pulleyStop)
            {
                pulleyStop = false;
                Thread.Sleep(500);
            }
            TaskFunc(false);
            pulleySearchStop = true;
        }
        /// <summary>
        /// Up raises Y by fStep; Down lowers Y, Left lowers X and Right raises X in the same
        /// pattern. Example: text 1.0 and step 0.5 give 1.5. The value saved to the XML is read
        /// from jmcOpticParam after OpticParamInit, not from DOffsetY.
        /// </summary>
        private void btn_Up_Click(object sender, EventArgs e)
        {
            FormClassParam.fcMarkClass[iCardNum].jmcLensCalParam.DOffsetY += fStep;
            tbx_OffsetY.Text = (float.Parse(tbx_OffsetY.Text) + fStep).ToString("f1");
            FormClassParam.fcMarkClass[iCardNum].OpticParamInit();
            xmlObj.SetParam("dOffsetY", FormClassParam.fcMarkClass[iCardNum].jmcOpticParam.fOffsetY.ToString("f1"));
            xmlObj.Save(); 
            PulleyPaging();
        }
        private void btn_Down_Click(object sender, EventArgs e)
        {
            FormClassParam.fcMarkClass[iCardNum].jmcLensCalParam.DOffsetY -= fStep;
            tbx_OffsetY.Text = (float.Parse(tbx_OffsetY.Text) - fStep).ToString("f1");
            FormClassParam.fcMarkClass[iCardNum].OpticParamInit();
            xmlObj.SetParam("dOffsetY", FormClassParam.fcMarkClass[iCardNum].jmcOpticParam.fOffsetY.ToString("f1"));
            xmlObj.Save(); 
            PulleyPaging();
        }
        private void btn_Left_Click(object sender, EventArgs e)
        {
            FormClassParam.fcMarkClass[iCardNum].jmcLensCalParam.DOffsetX -= fStep;
            tbx_OffsetX.Text = (float.Parse(tbx_OffsetX.Text) - fStep).ToString("f1");
            FormClassParam.fcMarkClass[iCardNum].OpticParamInit();
            xmlObj.SetParam("dOffsetX", FormClassParam.fcMarkClass[iCardNum].jmcOpticParam.fOffsetX.ToString("f1"));
            xmlObj.Save(); 
            PulleyPaging();
        }
        private void btn_Right_Click(object sender, EventArgs e)
        {
            FormClassParam.fcMarkClass[iCardNum].jmcLensCalParam.DOffsetX += fStep;
            tbx_OffsetX.Text = (float.Parse(tbx_OffsetX.Text) + fStep).ToString("f1");
            FormClassParam.fcMarkClass[iCardNum].OpticParamInit();
            xmlObj.SetParam("dOffsetX", FormClassParam.fcMarkClass[iCardNum].jmcOpticParam.fOffsetX.ToString("f1"));
            xmlObj.Save(); 
            PulleyPaging();
        }
        private void numUD_Step_ValueChanged(object sender, EventArgs e)
        {
            fStep = (float)numUD_Step.Value;
        }

        /// <summary>
        /// The button stays disabled while data is prepared; RedPreview re-enables it once its
        /// queue is built.
        /// </summary>
        private void btn_RedLightPre_Click(object sender, EventArgs e)
        {
            try
            {
                bStart = !bStart;
                btn_RedLightPre.Enabled = false;
                // No preview thread alive: start one. A thread is alive: stop it; bStart has just
                // been toggled to false, so the arrow buttons are enabled again.
                if (thRedPre == null || thRedPre.IsAlive == false)
                {
                    PCI_Mark_DirectInstruction.TKPCI_SetStop(iCardNum);
                    FormClassParam.fcDeviceParam.iMarkCount = 0;
                    FormClassParam.fcDeviceParam.bLaser1RedLight = true;
                    FormClassParam.fcMarkClass[iCardNum].jmcListPointF.Clear();
                    // Generates the main track without a move, so jmcListPointF holds the track
                    // InitDatas starts from.
                    FormClassParam.fcMarkClass[iCardNum].DatasTransmit(iCardNum, true, false);
                    if (FormClassParam.fcMarkClass[iCardNum].jmcListJierObj.Count > 0)
                    {
                        thRedPre = new Thread(new ThreadStart(RedPreview))
                        {
                            IsBackground = true
                        };
                        thRedPre.Start();
                        btn_RedLightPre.Text = "红光预览Off";
                        FormClassParam.fcTKForm.UpdateUI(false);
                    }
                    else
                    {
                        bStart = false;
                        btn_Down.Enabled = btn_Up.Enabled = btn_Left.Enabled = btn_Right.Enabled = !bStart;
                        btn_RedLightPre.Text = "红光预览On";
                        FormClassParam.fcTKForm.UpdateUI(true);
                        btn_RedLightPre.Enabled = true;
                        FormClassParam.fcMarkClass[iCardNum].CloseRedLight();
                        FormClassParam.fcMarkClass[iCardNum].ScanMoveIntoPosition2(new PointF(0, 0));
                        PCI_Mark_DirectInstruction.TKPCI_SetStop(iCardNum);
                    }
                }
                else
                {
                    if (thRedPre.IsAlive)
                    {
                        // An aborted RedPreview skips its own reset, so this branch restores the
                        // UI and stops the card itself.
                        thRedPre.Abort();
                    }
                    FormClassParam.fcDeviceParam.bLaser1RedLight = false;
                    PCI_Mark_DirectInstruction.TKPCI_SetStop(iCardNum);
                    btn_Down.Enabled = btn_Up.Enabled = btn_Left.Enabled = btn_Right.Enabled = !bStart;
                    btn_RedLightPre.Text = "红光预览On";
                    FormClassParam.fcTKForm.UpdateUI(true);
                    btn_RedLightPre.Enabled = true;
                    FormClassParam.fcMarkClass[iCardNum].CloseRedLight();
                }
            }
            catch
            {
                btn_RedLightPre.Enabled = true;
                btn_RedLightPre.Text = "红光预览On";
            }
        }
        /// <summary>
        /// Also re-enables the main form's UI, because an aborted preview thread leaves that
        /// undone.
        /// </summary>
        public void Close()
        {
            if (thRedPre != null && thRedPre.IsAlive)
            {
                thRedPre.Abort();
                FormClassParam.fcTKForm.UpdateUI(true);
            }
        }
        /// <summary>
        /// Runs on thRedPre. num is passed by reference to the buffer calls and then used as the
        /// number of 128K rows in jmcDatas128K.
        /// </summary>
        void RedPreview()
        {
            Invoke((EventHandler)delegate
            {
                btn_Left.Enabled = btn_Right.Enabled = btn_Down.Enabled = btn_Up.Enabled = !bStart;
            });
            string dataPath = "";
            dataPath = FormClassParam.fcMarkClass[iCardNum].jmcSchemePath + "\\RedPreview.dat";
            FormClassParam.fcMarkClass[iCardNum].ClearArray();
            int num = 0;
            PCI_Mark_BufferInstruction.TKPCI_BufferCommand_SetDatas(iCardNum, FormClassParam.fcMarkClass[iCardNum].jmcDatas128K, ref num);
            InitDatas();
            PCI_Mark_BufferInstruction.TKPCI_BufferCommand_GetDatas(iCardNum);
            PCI_Mark_BufferInstruction.TKPCI_GetObjectBufferDatas(iCardNum, FormClassParam.fcMarkClass[iCardNum].jmcDatas128K, ref num);
            #region 数据准备
            // Only part of the last row is queued: chunks 0 to len0. Example: jmcIAddrIndex 1300
            // gives len0 = ceil(2.54) = 3, so 4 chunks; with num 2 the queue holds 256 + 4 = 260
            // chunks.
            int len0 = (int)Math.Ceiling(FormClassParam.fcMarkClass[iCardNum].jmcIAddrIndex / 512.0);//512个字节一组
            byte[] sendByte = new byte[512];
            ulong iCardState = 0;
            var queue = new Queue<byte[]>();
            for (var j = 0; j < num; j++)
            {
                // Each row is 256 chunks of 512 bytes, 131072 bytes in all.
                for (var i = 0; i < 256; i++)//512/2
                {
                    sendByte = new byte[512];
                    for (int m = 0; m < 512; m++)
                    {
                        sendByte[m] = FormClassParam.fcMarkClass[iCardNum].jmcDatas128K[j, 512 * i + m];
                    }
                    if (j == num - 1 && i < len0 + 1)
                    {
                        queue.Enqueue(sendByte);
                    }
                    else if (j != num - 1)
                    {
                        queue.Enqueue(sendByte);
                    }
                }
            }
            #endregion
            Invoke((EventHandler)delegate
             {
                 btn_RedLightPre.Enabled = true;
             });
            do
            {
                PCI_Mark_BufferInstruction.TKPCI_GetCardState(iCardNum, ref iCardState);
                // Each chunk sent is put back at the tail, so the queue rotates and the track
                // repeats without a break. With 260 chunks, the next batch of 256 starts at chunk
                // 256. Dequeue throws if num was 0 and the queue is empty.
                if ((iCardState & 0x000001) == 0)//空闲,FIFO缓冲区未满
                {
                    for (int cnt = 0; cnt < 256; cnt++)
                    {
                        sendByte = queue.Dequeue();
                        PCI_Mark_DirectInstruction.TKPCI_SendBufferDatasToCard(iCardNum, sendByte);
                        queue.Enqueue(sendByte);
                    }
                }
                // Polls about once per millisecond until bStart is cleared.
                Thread.Sleep(1);
            } while (bStart);

            Invoke((EventHandler)delegate
            {
                btn_Left.Enabled = btn_Right.Enabled = btn_Down.Enabled = btn_Up.Enabled = !bStart;
            });

            // Leaves jmcDatas128K allocated and cleared for the next use.
            if (FormClassParam.fcMarkClass[iCardNum].jmcDatas128K == null)
            {
                FormClassParam.fcMarkClass[iCardNum].InitArray();
            }
            else
            {
                FormClassParam.fcMarkClass[iCardNum].ClearArray();
            }
        }
        /// <summary>
        /// Moves the scanner to the first track point and builds card buffer commands from the
        /// current jmcListPointF with bCorrectionHardware set to 1. The list must not be empty, or
        /// vecPoint[0] throws.
        /// </summary>
        void InitDatas()
        {
            byte[] pData = new byte[131072];
            int pLen = 0;
            ELW_OPTIC_SETTING pStructOpticSetting = FormClassParam.fcMarkClass[iCardNum].jmcOpticParam;
            pStructOpticSetting.bCorrectionHardware = 1;
            PointF[] vecPoint = FormClassParam.fcMarkClass[iCardNum].jmcListPointF.ToArray();
            FormClassParam.fcMarkClass[iCardNum].ScanMoveIntoPosition2(vecPoint[0]);

            for (int i = 0; i < 131072; i++)
            {
                pData[i] = 0;
            }
            FormClassParam.fcMarkClass[iCardNum].TKPCI_BufferCommandTask1(iCardNum, vecPoint, ref pData, ref pLen, pStructOpticSetting);
        }

        /// <summary>
        /// Show draws by assigning picBox_Preview.Image, so this handler paints nothing.
        /// </summary>
        private void picBox_Preview_Paint(object sender, PaintEventArgs e)
        {

        }
    }
}
