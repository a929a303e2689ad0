/*
 * Edits the lens calibration and laser settings of one marking card, and runs test marks on that
 * card. InitLensCal binds the control to a card index, clones the card's calibration into
 * lensCalParam and fills every control; from then on each ValueChanged handler writes one field
 * back, and Confirm saves, logs, and pushes the values into the card object. The test buttons
 * start background threads that build a shape with an InitDatas method and read the card's 128 KB
 * packages. The threads write those packages to MarkData.dat, load them back, and stream them to
 * the card in 512-byte chunks, repeating while bCycle is true. Both threads and the UI thread
 * share bCycle, bMark and the card's package array through fields and FormClassParam.
 */
using System;
using System.Collections.Generic;
using System.Drawing;
using System.IO;
using System.Linq;
using System.Text;
using System.Threading;
using System.Windows.Forms;

namespace 极耳切割
{
    public partial class UserControl_LensCalSetting : UserControl
    {
        /// <summary>
        /// Working copy of the card's calibration, made with DeepClone in InitLensCal. The handlers
        /// edit only this copy, and the card's jmcLensCalParam keeps its old values until Confirm
        /// assigns a fresh clone.
        /// </summary>
        private LensCalParam lensCalParam;

        /// <summary>
        /// Taken straight from the card's jmcLaserParam in InitLensCal, with no DeepClone as for
        /// lensCalParam. The five laser handlers edit it, and Confirm writes five of its fields to
        /// the laser XML file and assigns it back to the card.
        /// </summary>
        private LaserParam lsParam;

        /// <summary>
        /// Opened in InitLensCal on the card's lens calibration path (jmcLCPath) and laser path
        /// (jmcLSPath); Confirm writes laser values through xmlLaser.
        /// </summary>
        private XMLHelper xmlLens;
        private XMLHelper xmlLaser;
        /// <summary>
        /// Card index set by InitLensCal. It indexes FormClassParam.fcMarkClass and goes to every
        /// card call; 0 versus any other value picks the ready flag and the log type.
        /// </summary>
        private int iCardNum;

        /// <summary>
        /// Read by the worker threads at the end of each full send pass: while true they send the
        /// same packages again. The cycle checkbox and both test buttons write it on the UI thread.
        /// </summary>
        public bool bCycle = false;//标刻开关
        /// <summary>
        /// Shared by both test buttons: each click flips it, and true means start. A worker thread
        /// sets it back to false only in its UI cleanup, which runs when bWork is true.
        /// </summary>
        private bool bMark = false;//标刻开关
        /// <summary>
        /// thMark runs ThMark (the straight-line test); thLens runs MarkLens with mode 0 (the
        /// rectangle test).
        /// </summary>
        private Thread thMark;
        /// <summary>
        /// The worker threads run their UI cleanup only when this is true: closing laser and red
        /// light, restoring button text, clearing bMark. It starts false and nothing in this file
        /// sets it.
        /// </summary>
        public bool bWork = false;//线程工作暂停
        private Thread thLens;

        /// <summary>
        /// Only builds the controls; the card binding and field setup happen later in InitLensCal.
        /// </summary>
        public UserControl_LensCalSetting()
        {
            InitializeComponent();
        }

        /// <summary>
        /// Saves in a fixed order: calibration file, operation log, laser XML, then the live card
        /// object. The log diff needs the card's old values, so it has to run before those values
        /// are replaced.
        /// </summary>
        private void btn_Confirm_Click(object sender, EventArgs e)
        {
            // Persists the edited clone to the card's calibration file before anything else
            // changes.
            FormXmlManager.SaveLensCalParam(FormClassParam.fcMarkClass[iCardNum].jmcLCPath, ref lensCalParam);

            #region Log记录

            StringBuilder ss = new StringBuilder();
            ss.AppendLine("**********box界面参数修改***********");
            // Compares the card's current parameters, still the old ones at this point, with the
            // edited clone. Moving this below the DeepClone assignment further down would compare
            // two equal objects.
            var operlog = Tools.GetOperateMessage(FormClassParam.fcMarkClass[iCardNum].jmcLensCalParam, lensCalParam);
            // An empty string means no field differed, so nothing is logged. Card 0 logs as
            // LogOperation and every other card as LogOperation2.
            if (!operlog.Equals(""))
            {
                ss.Append(operlog);
                Tools.AddMessage(ss.ToString(), iCardNum == 0 ? Log.LogType.LogOperation : Log.LogType.LogOperation2, Color.Blue);
            }

            #endregion

            #region 保存动态激光器参数至xml文档中
            // The XML keys are the names of the fields at positions 0, 1, 2, 5 and 7 in reflection
            // order. Reordering or inserting fields in LaserParam changes which key each value is
            // written under. Fields at other positions are not written here.
            var fieldsLaser = typeof(LaserParam).GetFields();
            xmlLaser.SetParam(fieldsLaser[0].Name, lsParam.dLaserSpeed.ToString());
            xmlLaser.SetParam(fieldsLaser[1].Name, lsParam.dLaserPower.ToString());
            xmlLaser.SetParam(fieldsLaser[2].Name, lsParam.dLaserFre.ToString());
            xmlLaser.SetParam(fieldsLaser[5].Name, lsParam.dLaserOnDelay.ToString());
            xmlLaser.SetParam(fieldsLaser[7].Name, lsParam.dLaserOffDelay.ToString());
            xmlLaser.Save();
            #endregion

            // The card gets its own deep copy, so later edits in this still-open control do not
            // reach it; OpticParamInit then rebuilds the card's optics from the new values.
            FormClassParam.fcMarkClass[iCardNum].jmcLensCalParam = Tools.DeepClone(lensCalParam);
            FormClassParam.fcMarkClass[iCardNum].OpticParamInit();


            // lsParam is assigned back as it is, then MarkPenInit rebuilds the pen settings from
            // it.
            FormClassParam.fcMarkClass[iCardNum].jmcLaserParam = lsParam;
            FormClassParam.fcMarkClass[iCardNum].MarkPenInit();

        }

        /// <summary>
        /// 自定义的关闭窗体函数
        /// </summary>
        private void FormClose()
        {
            // Closes the host only when this control sits directly in a Form; inside a panel or
            // other container, Parent is not a Form and nothing happens.
            var parentControl = this.Parent as Form;
            if (parentControl != null)
            {
                parentControl.Close();
            }
        }

        /// <summary>
        /// Must run before the user edits anything, because the handlers and buttons use the card
        /// index and the objects set up here.
        /// </summary>
        public void InitLensCal(int num)
        {
            // Each instance of this control serves exactly one card number.
            iCardNum = num;//界面和卡号是一一对应的

            xmlLens = new XMLHelper(FormClassParam.fcMarkClass[iCardNum].jmcLCPath);
            xmlLaser = new XMLHelper(FormClassParam.fcMarkClass[iCardNum].jmcLSPath);

            // The clone has to exist before the controls are filled. Setting Value raises
            // ValueChanged whenever the value differs, and those handlers write into lensCalParam.
            // Each round trip float→decimal→float goes back into the clone.
            lensCalParam = Tools.DeepClone(FormClassParam.fcMarkClass[iCardNum].jmcLensCalParam);

            lsParam = FormClassParam.fcMarkClass[iCardNum].jmcLaserParam;

            bCycle = false;

            #region 初始化数据

            // NumericUpDown.Value throws ArgumentOutOfRangeException outside Minimum..Maximum. The
            // offsets accept -100..100 and the mark range 0..1000. Gain and rotation keep the
            // default 0..100, so a stored negative rotation angle throws here.
            numUD_MarkRange.Value = (decimal)lensCalParam.DMarkRange;
            numUD_OffsetX.Value = (decimal)lensCalParam.DOffsetX;
            numUD_OffsetY.Value = (decimal)lensCalParam.DOffsetY;
            numUD_PercenX.Value = (decimal)lensCalParam.DPercenX;
            numUD_PercenY.Value = (decimal)lensCalParam.DPercenY;

            numUD_RotateAngle.Value = (decimal)lensCalParam.dRotateAngle;
            numUD_RotateX.Value = (decimal)lensCalParam.dRotateX;
            numUD_RotateY.Value = (decimal)lensCalParam.dRotateY;

            // Setting Checked raises CheckedChanged only when the state changes; the handler then
            // copies the same value back.
            chBox_DirectionX.Checked = lensCalParam.BDirectionX;
            chBox_DirectionY.Checked = lensCalParam.BDirectionY;
            chBox_ExchangeXY.Checked = lensCalParam.BExchangeXY;

            numUD_DrumCalPlusX.Value = (decimal)lensCalParam.dDrumCalPlusX;
            numUD_DrumCalPlusY.Value = (decimal)lensCalParam.dDrumCalPlusY;
            numUD_DrumCalMinusX.Value = (decimal)lensCalParam.dDrumCalMinusX;
            numUD_DrumCalMinusY.Value = (decimal)lensCalParam.dDrumCalMinusY;

            numUD_TrapezoidCalMinusX.Value = (decimal)lensCalParam.dTrapezoidCalMinusX;
            numUD_TrapezoidCalMinusY.Value = (decimal)lensCalParam.dTrapezoidCalMinusY;
            numUD_TrapezoidCalPlusX.Value = (decimal)lensCalParam.dTrapezoidCalPlusX;
            numUD_TrapezoidCalPlusY.Value = (decimal)lensCalParam.dTrapezoidCalPlusY;

            numUD_PARACalX.Value = (decimal)lensCalParam.dParallelogramCalX;
            numUD_PARACalY.Value = (decimal)lensCalParam.dParallelogramCalY;

            // Laser limits from the designer: speed 0..10000, frequency 0..5000, power 0..100,
            // on/off delays -1000..1000.
            numUD_LaserSpeed.Value = (decimal)lsParam.dLaserSpeed;
            numUD_LaserFre.Value = (decimal)lsParam.dLaserFre;
            numUD_LaserPower.Value = (decimal)lsParam.dLaserPower;
            numUD_InitialDelay.Value = (decimal)lsParam.dLaserOnDelay;
            numUD_TerminationDelay.Value = (decimal)lsParam.dLaserOffDelay;


            #endregion

            // Both test buttons start enabled only when the card's ready flag on fcTKForm is set:
            // bReady1 for card 0, bReady2 for any other card.
            btn_Lens.Enabled = btn_TryMark.Enabled =
                (iCardNum == 0 ? FormClassParam.fcTKForm.bReady1 : FormClassParam.fcTKForm.bReady2);
        }


        /// <summary>
        /// Each handler from here to the parallelogram pair copies its control into the matching
        /// lensCalParam field as float. Nothing reaches the card or the file until Confirm.
        /// </summary>
        private void numUD_MarkRange_ValueChanged(object sender, EventArgs e)
        {
            lensCalParam.DMarkRange = (float)numUD_MarkRange.Value;
        }

        private void numUD_OffsetX_ValueChanged(object sender, EventArgs e)
        {
            lensCalParam.DOffsetX = (float)numUD_OffsetX.Value;
        }

        private void numUD_OffsetY_ValueChanged(object sender, EventArgs e)
        {
            lensCalParam.DOffsetY = (float)numUD_OffsetY.Value;
        }

        private void numUD_PercenX_ValueChanged(object sender, EventArgs e)
        {
            lensCalParam.DPercenX = (float)numUD_PercenX.Value;
        }

        private void numUD_PercenY_ValueChanged(object sender, EventArgs e)
        {
            lensCalParam.DPercenY = (float)numUD_PercenY.Value;
        }

        private void numUD_RotateAngle_ValueChanged(object sender, EventArgs e)
        {
            lensCalParam.dRotateAngle = (float)numUD_RotateAngle.Value;
        }

        private void numUD_RotateX_ValueChanged(object sender, EventArgs e)
        {
            lensCalParam.dRotateX = (float)numUD_RotateX.Value;
        }

        private void numUD_RotateY_ValueChanged(object sender, EventArgs e)
        {
            lensCalParam.dRotateY = (float)numUD_RotateY.Value;
        }

        /// <summary>
        /// The three axis checkboxes map one-to-one onto the boolean direction and swap fields of
        /// lensCalParam.
        /// </summary>
        private void chBox_DirectionX_CheckedChanged(object sender, EventArgs e)
        {
            lensCalParam.BDirectionX = chBox_DirectionX.Checked;
        }

        private void chBox_DirectionY_CheckedChanged(object sender, EventArgs e)
        {
            lensCalParam.BDirectionY = chBox_DirectionY.Checked;
        }

        private void chBox_ExchangeXY_CheckedChanged(object sender, EventArgs e)
        {
            lensCalParam.BExchangeXY = chBox_ExchangeXY.Checked;
        }

        /// <summary>
        /// The drum, trapezoid and parallelogram handlers follow the same pattern, one field per
        /// control, with each control limited to -100..100.
        /// </summary>
        private void numUD_DrumCalMinusX_ValueChanged(object sender, EventArgs e)
        {
            lensCalParam.dDrumCalMinusX = (float)numUD_DrumCalMinusX.Value;
        }

        private void numUD_DrumCalPlusX_ValueChanged(object sender, EventArgs e)
        {
            lensCalParam.dDrumCalPlusX = (float)numUD_DrumCalPlusX.Value;
        }


        private void numUD_DrumCalMinusY_ValueChanged(object sender, EventArgs e)
        {
            lensCalParam.dDrumCalMinusY = (float)numUD_DrumCalMinusY.Value;
        }

        private void numUD_DrumCalPlusY_ValueChanged(object sender, EventArgs e)
        {
            lensCalParam.dDrumCalPlusY = (float)numUD_DrumCalPlusY.Value;
        }

        private void numUD_TrapezoidCalMinusX_ValueChanged(object sender, EventArgs e)
        {
            lensCalParam.dTrapezoidCalMinusX = (float)numUD_TrapezoidCalMinusX.Value;
        }

        private void numUD_TrapezoidCalMinusY_ValueChanged(object sender, EventArgs e)
        {
            lensCalParam.dTrapezoidCalMinusY = (float)numUD_TrapezoidCalMinusY.Value;
        }

        private void numUD_TrapezoidCalPlusX_ValueChanged(object sender, EventArgs e)
        {
            lensCalParam.dTrapezoidCalPlusX = (float)numUD_TrapezoidCalPlusX.Value;
        }

        private void numUD_TrapezoidCalPlusY_ValueChanged(object sender, EventArgs e)
        {
            lensCalParam.dTrapezoidCalPlusY = (float)numUD_TrapezoidCalPlusY.Value;
        }

        private void numUD_PARACalX_ValueChanged(object sender, EventArgs e)
        {
            lensCalParam.dParallelogramCalX = (float)numUD_PARACalX.Value;
        }

        private void numUD_PARACalY_ValueChanged(object sender, EventArgs e)
        {
            lensCalParam.dParallelogramCalY = (float)numUD_PARACalY.Value;
        }

        /// <summary>
        /// Closes the host form without saving. lensCalParam is a clone, so its edits never reach
        /// the card.
        /// </summary>
        private void btn_Cancel_Click(object sender, EventArgs e)
        {
            FormClose();
        }

        /// <summary>
        /// Sets one output bit on the card: only the bit selected by the mask changes, to 1 or 0
        /// according to bValue.
        /// </summary>
        private void SetIOOutput(int iMask, bool bValue)
        {
            // The mask is shifted as a 32-bit int and then widened, while the value is shifted as
            // 64-bit. For iMask 3, mask and value are both 8 when bValue is true, and the value is
            // 0 when it is false.
            UInt64 u64Mask = (UInt64)(1 << Convert.ToInt32(iMask));
            UInt64 u64Value = (UInt64)(bValue ? 1 : 0) << iMask;

            PCI_Mark_DirectInstruction.TKPCI_SetIOStatus_Out(iCardNum, u64Value, u64Mask);
        }

        /// <summary>
        /// Toggles the straight-line test. The first click starts ThMark; the next click stops the
        /// card and closes the laser and red light.
        /// </summary>
        private void btn_TryMark_Click(object sender, EventArgs e)
        {
            bMark = !bMark;
            // Sent on every click, start or stop, so the card halts whatever it was doing before a
            // new run begins.
            PCI_Mark_DirectInstruction.TKPCI_SetStop(iCardNum);
            if (bMark)
            {
                // Cycle mode is taken from the checkbox at start; the checkbox handler can still
                // change it while the thread runs.
                bCycle = cbx_Cycle.Checked;
                // A thread still alive from an earlier run is aborted before the new one starts,
                // so at most one ThMark thread is tracked in thMark.
                if (thMark == null || !thMark.IsAlive)
                {
                    thMark = new Thread(ThMark);
                    thMark.IsBackground = true;
                    thMark.Start();
                }
                else
                {
                    thMark.Abort();
                    thMark = new Thread(ThMark);
                    thMark.IsBackground = true;
                    thMark.Start();
                }
                // While running, the button reads 停止 and the rectangle button is disabled. Only
                // ThMark's Invoke block restores them, and only when bWork is true.
                btn_TryMark.Text = "停止";
                btn_Lens.Enabled = false;
            }
            else
            {
                // Clearing bCycle makes ThMark leave its send loop after the pass it is in.
                bCycle = false;

                FormClassParam.fcMarkClass[iCardNum].CloseLaser(false);
                FormClassParam.fcMarkClass[iCardNum].CloseRedLight();


            }

        }


        //Mark
        private void ThMark()
        {
            // Worker for the straight-line test: builds the line, reads the card packages, writes
            // them to MarkData.dat, reloads them and sends them, repeating while bCycle is true.
            Thread.Sleep(100);

            //初始化二维数组
            if (FormClassParam.fcMarkClass[iCardNum].jmcDatas128K == null)
            {
                // The card's package array is created on first use; after that, ClearArray is
                // called on the existing one.
                FormClassParam.fcMarkClass[iCardNum].InitArray();
            }
            else
            {
                FormClassParam.fcMarkClass[iCardNum].ClearArray();
            }
            // Passed by ref to SetDatas and later set by GetObjectBufferDatas to the number of 128
            // KB packages produced.
            int iPackage = 0;

            // ThMark and MarkLens use the same file name under the start-up folder.
            string path = Application.StartupPath + "\\MarkData.dat";
            if (System.IO.File.Exists(path))
            {
                // Deleted before new packages are written, so nothing from an earlier run is left
                // in the file.
                System.IO.File.Delete(path);
            }

            //进行内存池申请
            PCI_Mark_BufferInstruction.TKPCI_BufferCommand_SetDatas(
                iCardNum, FormClassParam.fcMarkClass[iCardNum].jmcDatas128K, ref iPackage);


            // Shape building sits between SetDatas, which registers the array, and GetDatas, which
            // reads the result back.
            InitDatas1();//直线校正

            PCI_Mark_BufferInstruction.TKPCI_BufferCommand_GetDatas(iCardNum);

            // Fills rows of jmcDatas128K with the built data and sets iPackage to how many rows
            // were used.
            PCI_Mark_BufferInstruction.TKPCI_GetObjectBufferDatas(iCardNum, FormClassParam.fcMarkClass[iCardNum].jmcDatas128K, ref iPackage);

            byte[] bBuf = new byte[131072];

            if (iPackage > 0)
            {
                for (int i = 0; i < iPackage; i++)
                {
                    // Each row is 0x20000 = 131072 bytes; row i is copied into bBuf and handed to
                    // SaveDatasToDat.
                    for (int j = 0; j < 0x20000; j++)
                    {
                        bBuf[j] = FormClassParam.fcMarkClass[iCardNum].jmcDatas128K[i, j];
                    }

                    PCI_Mark_BufferInstruction.TKPCI_SaveDatasToDat(path, iCardNum, bBuf);
                }
            }


            // The array is cleared again so that the rows sent below come only from what is read
            // back from the file.
            if (FormClassParam.fcMarkClass[iCardNum].jmcDatas128K == null)
            {
                FormClassParam.fcMarkClass[iCardNum].InitArray();
            }
            else
            {
                FormClassParam.fcMarkClass[iCardNum].ClearArray();
            }
            if (System.IO.File.Exists(path))
            {
                byte[] bytes = System.IO.File.ReadAllBytes(path);
                // Counts whole packages only. A 262144-byte file gives 2; a 200000-byte file gives
                // 1, and its last 68928 bytes are not loaded.
                int bytesLength = bytes.Length / (0x20000);
                if (bytesLength > 0)
                {
                    for (int i = 0; i < bytesLength; i++)
                    {
                        for (int j = 0; j < 0x20000; j++)
                        {
                            FormClassParam.fcMarkClass[iCardNum].jmcDatas128K[i, j] = bytes[(0x20000) * i + j];
                        }
                    }
                }

                // The do-while sends every package at least once, then repeats while bCycle is
                // true.
                do
                {
                    byte[] bBuffer = new byte[512];
                    int iCount = 0;
                    UInt64 iState = 0;
                    for (int i = 0; i < bytesLength; i++)
                    {
                        iCount = 0;

                        PCI_Mark_BufferInstruction.TKPCI_GetCardState(iCardNum, ref iState);
                        // Before each package, the loop polls the card until bit 0 of its state is
                        // clear, with no sleep between polls.
                        while ((iState & 1) != 0)
                        {
                            PCI_Mark_BufferInstruction.TKPCI_GetCardState(iCardNum, ref iState);
                            ;
                        }
                        // 256 chunks × 512 bytes = 131072, so one full row goes out in 256 sends,
                        // and bBuffer is reused for each chunk.
                        while (iCount < 256)
                        {
                            for (int j = 0; j < 512; j++)
                            {
                                bBuffer[j] = FormClassParam.fcMarkClass[iCardNum].jmcDatas128K[i, 512 * iCount + j];
                            }
                            iCount++;
                            PCI_Mark_DirectInstruction.TKPCI_SendBufferDatasToCard(iCardNum, bBuffer);
                        }
                    }
                    // 200 ms pause between passes. bCycle is tested only after a full pass, so
                    // unticking cycle mode stops the loop at the end of the current pass.
                    Thread.Sleep(200);
                }
                while (bCycle);//一直执行下去
                // The cleanup touches buttons, so it runs on the UI thread through Invoke; it is
                // skipped entirely when bWork is false.
                if (bWork)
                {
                    this.Invoke(
                     new EventHandler(
                        delegate (object sen, EventArgs eve)
                        {
                            FormClassParam.fcMarkClass[iCardNum].CloseLaser(false);
                            FormClassParam.fcMarkClass[iCardNum].CloseRedLight();

                            btn_TryMark.Text = "试刻直线";
                            btn_Lens.Enabled = true;

                            bMark = false;

                        }
                        )
                        );
                }
            }


        }
        /// <summary>
        /// 矩形数据
        /// </summary>
        private void InitDatas()
        {
            // Builds a closed rectangle of four straight segments, sized by the 幅面X/幅面Y controls
            // and centred on the optic offset.
            TKPCI_ObjectList cutObjList = new TKPCI_ObjectList();

            // Ten slots, of which only the first four are filled. The fields are assigned in place
            // on the array elements.
            TKPCI_Object[] cutDatas = new TKPCI_Object[10];//截取对象实例数组

            byte[] bBuf;
            int iPackage = 0;

            // Offsets, pen power, frequency and speed come from the card object, not from the
            // unsaved values in this control.
            ELW_OPTIC_SETTING jmcOpticParam = FormClassParam.fcMarkClass[iCardNum].jmcOpticParam;
            ELW_MARK_PEN jmcMarkPen = FormClassParam.fcMarkClass[iCardNum].jmcMarkPen;


            float fOffsetX = jmcOpticParam.fOffsetX;
            float fOffsetY = jmcOpticParam.fOffsetY;

            // Set on the local jmcOpticParam that is passed to TKPCI_BufferCommandTask below.
            jmcOpticParam.bCorrectionHardware = 1;
            float fXRange = (float)numUD_XRange.Value;
            float fYRange = (float)numUD_YRange.Value;




            // The segments run left edge upward, top edge rightward, right edge downward, bottom
            // edge leftward. With range 10×10 and offset (1, 0), the corners are x −4..6 and y
            // −5..5.
            cutDatas[0].fLineStartPointX = -fXRange / 2.0f + fOffsetX;
            cutDatas[0].fLineStartPointY = -fYRange / 2.0f + fOffsetY;
            cutDatas[0].fLineEndPointX = -fXRange / 2.0f + fOffsetX;
            cutDatas[0].fLineEndPointY = +fYRange / 2.0f + fOffsetY;
            cutDatas[0].Pen.fPower = jmcMarkPen.fPower;
            cutDatas[0].Pen.fFreq = jmcMarkPen.fFreq;
            cutDatas[0].Pen.fSpeed = jmcMarkPen.fSpeed;
            cutDatas[0].iObjectIndex = 0;
            cutDatas[0].iType = 1;


            // The scanner is moved to the first segment's start point before the data are built.
            FormClassParam.fcMarkClass[iCardNum].ScanMoveIntoPosition2(
                new PointF(cutDatas[0].fLineStartPointX, cutDatas[0].fLineStartPointY));



            cutDatas[1].fLineStartPointX = -fXRange / 2.0f + fOffsetX;
            cutDatas[1].fLineStartPointY = +fYRange / 2.0f + fOffsetY;
            cutDatas[1].fLineEndPointX = +fXRange / 2.0f + fOffsetX;
            cutDatas[1].fLineEndPointY = +fYRange / 2.0f + fOffsetY;
            cutDatas[1].Pen.fPower = jmcMarkPen.fPower;
            cutDatas[1].Pen.fFreq = jmcMarkPen.fFreq;
            cutDatas[1].Pen.fSpeed = jmcMarkPen.fSpeed;
            cutDatas[1].iObjectIndex = 0;
            cutDatas[1].iType = 1;


            cutDatas[2].fLineStartPointX = +fXRange / 2.0f + fOffsetX;
            cutDatas[2].fLineStartPointY = +fYRange / 2.0f + fOffsetY;
            cutDatas[2].fLineEndPointX = +fXRange / 2.0f + fOffsetX;
            cutDatas[2].fLineEndPointY = -fYRange / 2.0f + fOffsetY;
            cutDatas[2].Pen.fPower = jmcMarkPen.fPower;
            cutDatas[2].Pen.fFreq = jmcMarkPen.fFreq;
            cutDatas[2].Pen.fSpeed = jmcMarkPen.fSpeed;
            cutDatas[2].iObjectIndex = 0;
            cutDatas[2].iType = 1;


            cutDatas[3].fLineStartPointX = +fXRange / 2.0f + fOffsetX;
            cutDatas[3].fLineStartPointY = -fYRange / 2.0f + fOffsetY;
            cutDatas[3].fLineEndPointX = -fXRange / 2.0f + fOffsetX;
            cutDatas[3].fLineEndPointY = -fYRange / 2.0f + fOffsetY;
            cutDatas[3].Pen.fPower = jmcMarkPen.fPower;
            cutDatas[3].Pen.fFreq = jmcMarkPen.fFreq;
            cutDatas[3].Pen.fSpeed = jmcMarkPen.fSpeed;
            cutDatas[3].iObjectIndex = 0;
            cutDatas[3].iType = 1;

            // Only the first iObjectCounts of the 1000 slots are filled.
            cutObjList.iObjectCounts = 4;
            cutObjList.obj = new TKPCI_Object[1000];


            //绘出外轮廓;  
            cutObjList.obj[0] = cutDatas[0];
            cutObjList.obj[1] = cutDatas[1];
            cutObjList.obj[2] = cutDatas[2];
            cutObjList.obj[3] = cutDatas[3];


            // A zeroed 128 KB buffer passed by ref to the card object's builder together with
            // iPackage and the optics.
            bBuf = new byte[131072];
            for (int i = 0; i < 0x20000; i++)
            {
                bBuf[i] = 0;
            }
            FormClassParam.fcMarkClass[iCardNum].TKPCI_BufferCommandTask(iCardNum, cutObjList, ref bBuf,
                ref iPackage, jmcOpticParam);

        }

        /// <summary>
        /// 圆角矩形数据
        /// </summary>
        private void InitDatas4()
        {
            // Builds a rectangle whose corners are 90° arcs of radius 3, as four straight edges
            // with an arc after each.
            TKPCI_ObjectList cutObjList = new TKPCI_ObjectList();

            List<TKPCI_Object> cutDatas = new List<TKPCI_Object>();

            byte[] bBuf;
            int iPackage = 0;

            ELW_OPTIC_SETTING jmcOpticParam = FormClassParam.fcMarkClass[iCardNum].jmcOpticParam;
            ELW_MARK_PEN jmcMarkPen = FormClassParam.fcMarkClass[iCardNum].jmcMarkPen;


            float fOffsetX = jmcOpticParam.fOffsetX;
            float fOffsetY = jmcOpticParam.fOffsetY;

            jmcOpticParam.bCorrectionHardware = 1;
            float fXRange = (float)numUD_XRange.Value;
            float fYRange = (float)numUD_YRange.Value;

            //空出四周的间距
            float fCircle = 3;
            // Every arc centre is inset by fCircle on both axes, so each arc's ends meet the
            // nearby edges. For 10×10 at zero offset, the left edge runs y −2..2, and the top-left
            // arc is centred at (−2, 2) and joins the top edge at (−2, 5). Below 6 mm per side,
            // the start and end of each straight edge swap over.
            float fStartX = -fXRange / 2.0f + fOffsetX; //x的初始值
            float fStartY = -fYRange / 2.0f + fCircle + fOffsetY; //y的初始值

            FormClassParam.fcMarkClass[iCardNum].ScanMoveIntoPosition2(
                new PointF(fStartX, fStartY));
            //左上方轨迹
            TKPCI_Object td1 = new TKPCI_Object();
            td1.fLineStartPointX = fStartX;
            td1.fLineStartPointY = fStartY;
            td1.fLineEndPointX = fStartX;
            td1.fLineEndPointY = fYRange / 2.0f - fCircle + fOffsetY;
            // Here the whole pen is assigned, unlike the field-by-field copies in the other
            // builders.
            td1.Pen = jmcMarkPen;
            td1.iObjectIndex = 0;
            td1.iType = 1;

            cutDatas.Add(td1);


            //四个圆角
            TKPCI_Object td2 = new TKPCI_Object();
            td2.fCenterPointX1 = -fXRange / 2 + fCircle + fOffsetX;
            td2.fCenterPointY1 = +fYRange / 2 - fCircle + fOffsetY;
            td2.fR1 = fCircle;
            // Start angles are 90, 0, 270 and 180 for the four corners, each sweeping +90; iType
            // is 1 for every straight segment and 3 for every arc in this file.
            td2.fStartAngle = 90;
            td2.fRotAngle = 90;
            td2.Pen = jmcMarkPen;
            td2.iObjectIndex = 0;
            td2.iType = 3;
            cutDatas.Add(td2);

            //右上方轨迹
            TKPCI_Object td3 = new TKPCI_Object();
            td3.fLineStartPointX = -fXRange / 2 + fCircle + fOffsetX;
            td3.fLineStartPointY = fYRange / 2 + fOffsetY;
            td3.fLineEndPointX = fXRange / 2 - fCircle + fOffsetX;
            td3.fLineEndPointY = fYRange / 2 + fOffsetY;
            td3.Pen = jmcMarkPen;
            td3.iObjectIndex = 0;
            td3.iType = 1;

            cutDatas.Add(td3);


            //四个圆角
            TKPCI_Object td4 = new TKPCI_Object();
            td4.fCenterPointX1 = fXRange / 2 - fCircle + fOffsetX;
            td4.fCenterPointY1 = fYRange / 2 - fCircle + fOffsetY;
            td4.fR1 = fCircle;
            td4.fStartAngle = 0;
            td4.fRotAngle = 90;
            td4.Pen = jmcMarkPen;
            td4.iObjectIndex = 0;
            td4.iType = 3;

            cutDatas.Add(td4);


            //右下方轨迹
            TKPCI_Object td5 = new TKPCI_Object();
            td5.fLineStartPointX = fXRange / 2 + fOffsetX;
            td5.fLineStartPointY = fYRange / 2 - fCircle + fOffsetY;
            td5.fLineEndPointX = fXRange / 2 + fOffsetX;
            td5.fLineEndPointY = -fYRange / 2 + fCircle + fOffsetY;
            td5.Pen = jmcMarkPen;
            td5.iObjectIndex = 0;
            td5.iType = 1;

            cutDatas.Add(td5);


            TKPCI_Object td6 = new TKPCI_Object();
            td6.fCenterPointX1 = fXRange / 2 - fCircle + fOffsetX;
            td6.fCenterPointY1 = -fYRange / 2 + fCircle + fOffsetY;
            td6.fR1 = fCircle;
            td6.fStartAngle = 270;
            td6.fRotAngle = 90;
            td6.Pen = jmcMarkPen;
            td6.iObjectIndex = 0;
            td6.iType = 3;
            cutDatas.Add(td6);

            //左下方轨迹
            TKPCI_Object td7 = new TKPCI_Object();
            td7.fLineStartPointX = fXRange / 2 - fCircle + fOffsetX;
            td7.fLineStartPointY = -fYRange / 2 + fOffsetY;
            td7.fLineEndPointX = -fXRange / 2 + fCircle + fOffsetX;
            td7.fLineEndPointY = -fYRange / 2 + fOffsetY;
            td7.Pen = jmcMarkPen;
            td7.iObjectIndex = 0;
            td7.iType = 1;

            cutDatas.Add(td7);


            //四个圆角
            TKPCI_Object td8 = new TKPCI_Object();
            td8.fCenterPointX1 = -fXRange / 2 + fCircle + fOffsetX;
            td8.fCenterPointY1 = -fYRange / 2 + fCircle + fOffsetY;
            td8.fR1 = fCircle;
            td8.fStartAngle = 180;
            td8.fRotAngle = 90;
            td8.Pen = jmcMarkPen;
            td8.iObjectIndex = 0;
            td8.iType = 3;

            cutDatas.Add(td8);

            cutObjList.iObjectCounts = cutDatas.Count;
            cutObjList.obj = new TKPCI_Object[1000];


            //绘出外轮廓;  
            for (int i = 0; i < cutDatas.Count; i++)
            {
                cutObjList.obj[i] = cutDatas[i];
            }


            bBuf = new byte[131072];
            for (int i = 0; i < 0x20000; i++)
            {
                bBuf[i] = 0;
            }
            FormClassParam.fcMarkClass[iCardNum].TKPCI_BufferCommandTask(iCardNum, cutObjList, ref bBuf,
                ref iPackage, jmcOpticParam);

        }

        /// <summary>
        /// 拐角数据
        /// </summary>
        private void InitDatas11()
        {
            // Builds a rectangle whose four corners have different radii: a1 = 1 bottom-left, a2 =
            // 2 top-left, b1 = 3 top-right, b2 = 4 bottom-right. Every arc sweeps −90 degrees.
            TKPCI_ObjectList cutObjList = new TKPCI_ObjectList();

            List<TKPCI_Object> cutDatas = new List<TKPCI_Object>();

            // One object is reused: fields are overwritten before each Add, and line fields from
            // earlier segments stay set on the arcs.
            TKPCI_Object cutData = new TKPCI_Object();
            byte[] bBuf;
            int iPackage = 0;

            ELW_OPTIC_SETTING jmcOpticParam = FormClassParam.fcMarkClass[iCardNum].jmcOpticParam;
            ELW_MARK_PEN jmcMarkPen = FormClassParam.fcMarkClass[iCardNum].jmcMarkPen;


            float fOffsetX = jmcOpticParam.fOffsetX;
            float fOffsetY = jmcOpticParam.fOffsetY;

            jmcOpticParam.bCorrectionHardware = 1;
            float fXRange = (float)numUD_XRange.Value;
            float fYRange = (float)numUD_YRange.Value;

            //缩小的幅面
            float a1 = 1, a2 = 2, b1 = 3, b2 = 4;


            // For 10×10 at zero offset, the left edge runs x = −5 from y = −4 to y = 3, leaving
            // room for the radius-1 and radius-2 arcs.
            cutData.fLineStartPointX = -fXRange / 2.0f + fOffsetX;
            cutData.fLineStartPointY = -fYRange / 2.0f + a1 + fOffsetY;
            cutData.fLineEndPointX = -fXRange / 2.0f + fOffsetX;
            cutData.fLineEndPointY = + fYRange / 2.0f - a2 + fOffsetY;
            cutData.Pen.fPower = jmcMarkPen.fPower;
            cutData.Pen.fFreq = jmcMarkPen.fFreq;
            cutData.Pen.fSpeed = jmcMarkPen.fSpeed;
            cutData.iObjectIndex = 0;
            cutData.iType = 1;

            cutDatas.Add(cutData);

            //圆角1

            cutData.fCenterPointX1 = -fXRange / 2 + fOffsetX + a2;
            cutData.fCenterPointY1 = fYRange / 2.0f - a2 + fOffsetY;
            cutData.fR1 = a2;
            cutData.fStartAngle = 180;
            cutData.fRotAngle = -90;
            cutData.Pen.fPower = jmcMarkPen.fPower;
            cutData.Pen.fFreq = jmcMarkPen.fFreq;
            cutData.Pen.fSpeed = jmcMarkPen.fSpeed;
            cutData.iObjectIndex = 0;
            cutData.iType = 3;

            cutDatas.Add(cutData);


            cutData.fLineStartPointX = -fXRange / 2.0f + fOffsetX + a2;
            cutData.fLineStartPointY = +fYRange / 2.0f + fOffsetY;
            cutData.fLineEndPointX = +fXRange / 2.0f - b1 + fOffsetX;
            cutData.fLineEndPointY = +fYRange / 2.0f + fOffsetY;
            cutData.Pen.fPower = jmcMarkPen.fPower;
            cutData.Pen.fFreq = jmcMarkPen.fFreq;
            cutData.Pen.fSpeed = jmcMarkPen.fSpeed;
            cutData.iObjectIndex = 0;
            cutData.iType = 1;

            cutDatas.Add(cutData);

            //圆角2
            cutData.fCenterPointX1 = fXRange / 2.0f - b1 + fOffsetX;
            cutData.fCenterPointY1 = fYRange / 2.0f - b1 + fOffsetY;
            cutData.fR1 = b1;
            cutData.fStartAngle = 90;
            cutData.fRotAngle = -90;
            cutData.Pen.fPower = jmcMarkPen.fPower;
            cutData.Pen.fFreq = jmcMarkPen.fFreq;
            cutData.Pen.fSpeed = jmcMarkPen.fSpeed;
            cutData.iObjectIndex = 0;
            cutData.iType = 3;

            cutDatas.Add(cutData);



            cutData.fLineStartPointX = +fXRange / 2.0f + fOffsetX;
            cutData.fLineStartPointY = +fYRange / 2.0f - b1 + fOffsetY;
            cutData.fLineEndPointX = +fXRange / 2.0f + fOffsetX;
            cutData.fLineEndPointY = -fYRange / 2.0f + b2 + fOffsetY;
            cutData.Pen.fPower = jmcMarkPen.fPower;
            cutData.Pen.fFreq = jmcMarkPen.fFreq;
            cutData.Pen.fSpeed = jmcMarkPen.fSpeed;
            cutData.iObjectIndex = 0;
            cutData.iType = 1;

            cutDatas.Add(cutData);

            //圆角3
            cutData.fCenterPointX1 = +fXRange / 2.0f - b2 + fOffsetX;
            cutData.fCenterPointY1 = -fYRange / 2.0f + b2 + fOffsetY;
            cutData.fR1 = b2;
            cutData.fStartAngle = 0;
            cutData.fRotAngle = -90;
            cutData.Pen.fPower = jmcMarkPen.fPower;
            cutData.Pen.fFreq = jmcMarkPen.fFreq;
            cutData.Pen.fSpeed = jmcMarkPen.fSpeed;
            cutData.iObjectIndex = 0;
            cutData.iType = 3;

            cutDatas.Add(cutData);


            cutData.fLineStartPointX = +fXRange / 2.0f - b2 + fOffsetX;
            cutData.fLineStartPointY = -fYRange / 2.0f + fOffsetY;
            cutData.fLineEndPointX = -fXRange / 2.0f + a1 + fOffsetX;
            cutData.fLineEndPointY = -fYRange / 2.0f + fOffsetY;
            cutData.Pen.fPower = jmcMarkPen.fPower;
            cutData.Pen.fFreq = jmcMarkPen.fFreq;
            cutData.Pen.fSpeed = jmcMarkPen.fSpeed;
            cutData.iObjectIndex = 0;
            cutData.iType = 1;

            cutDatas.Add(cutData);

            //圆角4
            cutData.fCenterPointX1 = -fXRange / 2 + a1 + fOffsetX;
            cutData.fCenterPointY1 = -fYRange / 2 + a1 + fOffsetY;
            cutData.fR1 = a1;
            cutData.fStartAngle = 270;
            cutData.fRotAngle = -90;
            cutData.Pen.fPower = jmcMarkPen.fPower;
            cutData.Pen.fFreq = jmcMarkPen.fFreq;
            cutData.Pen.fSpeed = jmcMarkPen.fSpeed;
            cutData.iObjectIndex = 0;
            cutData.iType = 3;

            cutDatas.Add(cutData);


            cutObjList.iObjectCounts = cutDatas.Count;
            // Unlike the other builders, obj is exactly as long as the list, here 8 entries.
            cutObjList.obj = cutDatas.ToArray();


            bBuf = new byte[131072];
            for (int i = 0; i < 0x20000; i++)
            {
                bBuf[i] = 0;
            }
            FormClassParam.fcMarkClass[iCardNum].TKPCI_BufferCommandTask(iCardNum, cutObjList, ref bBuf,
                ref iPackage, jmcOpticParam);


        }
        /// <summary>
        /// 直线数据
        /// </summary>
        private void InitDatas1()
        {
            // Builds the straight-line test: one horizontal segment, always 10 mm long, through
            // the optic offset. The range controls play no part.
            TKPCI_ObjectList cutObjList = new TKPCI_ObjectList();

            TKPCI_Object[] cutDatas = new TKPCI_Object[10];//截取对象实例数组

            byte[] bBuf;
            int iPackage = 0;

            ELW_OPTIC_SETTING jmcOpticParam = FormClassParam.fcMarkClass[iCardNum].jmcOpticParam;
            ELW_MARK_PEN jmcMarkPen = FormClassParam.fcMarkClass[iCardNum].jmcMarkPen;


            jmcOpticParam.bCorrectionHardware = 1;

            // With offset (2, −1), the line runs from (−3, −1) to (7, −1).
            float fXRange = 10;

            float fOffsetX = jmcOpticParam.fOffsetX;
            float fOffsetY = jmcOpticParam.fOffsetY;


            cutDatas[0].fLineStartPointX = -fXRange / 2.0f + fOffsetX;
            cutDatas[0].fLineStartPointY = 0 + fOffsetY;
            cutDatas[0].fLineEndPointX = fXRange / 2.0f + fOffsetX;
            cutDatas[0].fLineEndPointY = 0 + fOffsetY;
            cutDatas[0].Pen.fPower = jmcMarkPen.fPower;
            cutDatas[0].Pen.fFreq = jmcMarkPen.fFreq;
            cutDatas[0].Pen.fSpeed = jmcMarkPen.fSpeed;
            cutDatas[0].iObjectIndex = 0;
            cutDatas[0].iType = 1;

            cutObjList.iObjectCounts = 1;
            cutObjList.obj = new TKPCI_Object[1000];


            //绘出外轮廓;  
            cutObjList.obj[0] = cutDatas[0];


            bBuf = new byte[131072];
            for (int i = 0; i < 0x20000; i++)
            {
                bBuf[i] = 0;
            }
            FormClassParam.fcMarkClass[iCardNum].TKPCI_BufferCommandTask(iCardNum, cutObjList, ref bBuf,
                ref iPackage, jmcOpticParam);

        }
        /// <summary>
        /// 圆数据
        /// </summary>
        private void InitDatas_Circle()
        {
            // Builds one full circle from the bottom-left corner arc of the shared fcJierObject:
            // its centre, radius and start angle, with a 360° sweep.
            TKPCI_ObjectList cutObjList = new TKPCI_ObjectList();

            TKPCI_Object[] cutDatas = new TKPCI_Object[10];//截取对象实例数组

            byte[] bBuf;
            int iPackage = 0;

            ELW_OPTIC_SETTING jmcOpticParam = FormClassParam.fcMarkClass[iCardNum].jmcOpticParam;
            ELW_MARK_PEN jmcMarkPen = FormClassParam.fcMarkClass[iCardNum].jmcMarkPen;


            jmcOpticParam.bCorrectionHardware = 1;


            cutDatas[0].fCenterPointX1 = FormClassParam.fcJierObject.CircleLeftBottomCorner.fCenterPointX;
            cutDatas[0].fCenterPointY1 = FormClassParam.fcJierObject.CircleLeftBottomCorner.fCenterPointY;
            cutDatas[0].fR1 = FormClassParam.fcJierObject.CircleLeftBottomCorner.fR;
            cutDatas[0].fStartAngle = FormClassParam.fcJierObject.CircleLeftBottomCorner.fStartAngle;
            cutDatas[0].fRotAngle = 360;
            cutDatas[0].Pen.fPower = jmcMarkPen.fPower;
            cutDatas[0].Pen.fFreq = jmcMarkPen.fFreq;
            cutDatas[0].Pen.fSpeed = jmcMarkPen.fSpeed;
            cutDatas[0].iObjectIndex = 0;
            cutDatas[0].iType = 3;

            cutObjList.iObjectCounts = 1;
            cutObjList.obj = new TKPCI_Object[1000];


            //绘出外轮廓;  
            cutObjList.obj[0] = cutDatas[0];


            bBuf = new byte[131072];
            for (int i = 0; i < 0x20000; i++)
            {
                bBuf[i] = 0;
            }

            FormClassParam.fcMarkClass[iCardNum].TKPCI_BufferCommandTask(
                iCardNum, cutObjList, ref bBuf, ref iPackage, jmcOpticParam);

        }

        /// <summary>
        /// Toggles the rectangle test, like the line button, but starts MarkLens with mode 0 and on
        /// stop also moves the scanner back.
        /// </summary>
        private void btn_Lens_Click(object sender, EventArgs e)
        {
            bMark = !bMark;
            PCI_Mark_DirectInstruction.TKPCI_SetStop(iCardNum);

            if (bMark)
            {
                bCycle = cbx_Cycle.Checked;

                // A live thLens is aborted before a fresh one starts; the argument 0 selects the
                // rectangle data.
                if (thLens == null || !thLens.IsAlive)
                {
                    thLens = new Thread(new ParameterizedThreadStart(MarkLens));
                    thLens.IsBackground = true;
                    thLens.Start(0);
                }
                else
                {
                    thLens.Abort();
                    thLens = new Thread(new ParameterizedThreadStart(MarkLens));
                    thLens.IsBackground = true;
                    thLens.Start(0);
                }
                btn_Lens.Text = "停止";
                btn_TryMark.Enabled = false;
            }
            else
            {
                bCycle = false;

                // Stop is sent a second time after bCycle is cleared.
                PCI_Mark_DirectInstruction.TKPCI_SetStop(iCardNum);

                FormClassParam.fcMarkClass[iCardNum].CloseLaser(false);
                FormClassParam.fcMarkClass[iCardNum].CloseRedLight();


                // Parks the scanner at (0, 0) after the laser and red light are closed.
                FormClassParam.fcMarkClass[iCardNum].ScanMoveIntoPosition2(
                    new PointF(0, 0));
            }
        }

        /// <summary>
        /// Shared worker for the rectangle (0), InitDatas2 (1) and static-cut (any other value)
        /// tests; after building, it follows the same file round trip and send loop as ThMark.
        /// </summary>
        private void MarkLens(object mode)
        {
            Thread.Sleep(100);
            // mode must be a boxed int; the callers in this file pass 0 and 2.
            int im = (int)mode;

            //初始化二维数组
            int iPackage = 0;

            if (FormClassParam.fcMarkClass[iCardNum].jmcDatas128K == null)
            {
                FormClassParam.fcMarkClass[iCardNum].InitArray();
            }
            else
            {
                FormClassParam.fcMarkClass[iCardNum].ClearArray();
            }
            //进行内存池申请
            PCI_Mark_BufferInstruction.TKPCI_BufferCommand_SetDatas(
                iCardNum, FormClassParam.fcMarkClass[iCardNum].jmcDatas128K, ref iPackage);


            if (im == 0)
            {
                InitDatas();//矩形数据
            }
            else if (im == 1)
            {
                InitDatas2();//圆角校正
            }
            else
            {
                InitDatas3();//静切数据
            }


            // Here the old file is deleted after the shape is built, but still before GetDatas and
            // the writes.
            string path = Application.StartupPath + "\\MarkData.dat";
            if (System.IO.File.Exists(path))
            {
                System.IO.File.Delete(path);
            }
            PCI_Mark_BufferInstruction.TKPCI_BufferCommand_GetDatas(iCardNum);

            PCI_Mark_BufferInstruction.TKPCI_GetObjectBufferDatas(iCardNum, FormClassParam.fcMarkClass[iCardNum].jmcDatas128K, ref iPackage);

            byte[] bBuf = new byte[131072];

            if (iPackage > 0)
            {
                for (int i = 0; i < iPackage; i++)
                {
                    for (int j = 0; j < 0x20000; j++)
                    {
                        bBuf[j] = FormClassParam.fcMarkClass[iCardNum].jmcDatas128K[i, j];
                    }

                    PCI_Mark_BufferInstruction.TKPCI_SaveDatasToDat(path, iCardNum, bBuf);
                }
            }


            if (FormClassParam.fcMarkClass[iCardNum].jmcDatas128K == null)
            {
                FormClassParam.fcMarkClass[iCardNum].InitArray();
            }
            else
            {
                FormClassParam.fcMarkClass[iCardNum].ClearArray();
            }
            if (System.IO.File.Exists(path))
            {
                byte[] bytes = System.IO.File.ReadAllBytes(path);
                // Same whole-package count as in ThMark: any tail shorter than 131072 bytes is
                // ignored.
                int bytesLength = bytes.Length / (0x20000);
                if (bytesLength > 0)
                {
                    for (int i = 0; i < bytesLength; i++)
                    {
                        for (int j = 0; j < 0x20000; j++)
                        {
                            FormClassParam.fcMarkClass[iCardNum].jmcDatas128K[i, j] = bytes[(0x20000) * i + j];
                        }
                    }
                }

                do
                {
                    byte[] bBuffer = new byte[512];
                    int iCount = 0;
                    UInt64 iState = 0;
                    for (int i = 0; i < bytesLength; i++)
                    {
                        iCount = 0;

                        PCI_Mark_BufferInstruction.TKPCI_GetCardState(iCardNum, ref iState);
                        // Waits for bit 0 of the card state to clear before each 128 KB package,
                        // then sends it in 256 chunks of 512 bytes.
                        while ((iState & 1) != 0)
                        {
                            PCI_Mark_BufferInstruction.TKPCI_GetCardState(iCardNum, ref iState);
                            ;
                        }
                        while (iCount < 256)
                        {
                            for (int j = 0; j < 512; j++)
                            {
                                bBuffer[j] = FormClassParam.fcMarkClass[iCardNum].jmcDatas128K[i, 512 * iCount + j];
                            }
                            iCount++;
                            PCI_Mark_DirectInstruction.TKPCI_SendBufferDatasToCard(iCardNum, bBuffer);
                        }
                    }
                    Thread.Sleep(200);
                }
                while (bCycle);//一直执行下去

                // The UI reset runs only when bWork is true; otherwise the button keeps reading 停止
                // and bMark stays true.
                if (bWork)
                {
                    this.Invoke(
                   new EventHandler(
                      delegate (object sen, EventArgs eve)
                      {


                          FormClassParam.fcMarkClass[iCardNum].CloseLaser(false);
                          FormClassParam.fcMarkClass[iCardNum].CloseRedLight();


                          btn_Lens.Text = "标刻矩形";
                          btn_TryMark.Enabled = true;

                          bMark = false;



                      }
                      )
                      );
                }
            }


        }

        /// <summary>
        /// A running worker reads the new value at the end of its current pass.
        /// </summary>
        private void cbx_Cycle_CheckedChanged(object sender, EventArgs e)
        {
            bCycle = cbx_Cycle.Checked;
        }

        /// <summary>
        /// Runs the static-cut data once through MarkLens with mode 2; the button is created
        /// hidden.
        /// </summary>
        private void btn_StaticCut_Click(object sender, EventArgs e)
        {
            // Does nothing while either tracked test thread is alive.
            if ((thMark != null && thMark.IsAlive) || (thLens != null && thLens.IsAlive))
            {
                return;
            }
            // The thread is only a local, so the aliveness checks in the other buttons do not see
            // it, and no button text changes while it runs.
            Thread thSta = new Thread(new ParameterizedThreadStart(MarkLens));
            thSta.IsBackground = true;
            thSta.Start(2);
        }

        /// <summary>
        /// Builds the outline of the first tab shape: seven objects, four corner arcs and the left,
        /// top and right edges. There is no bottom edge.
        /// </summary>
        private void InitDatas2()
        {
            TKPCI_ObjectList cutObjList = new TKPCI_ObjectList();

            TKPCI_Object[] cutDatas = new TKPCI_Object[10];
            //截取对象实例数组
            byte[] bBuf;
            int iPackage = 0;

            // Always reads card 0's optics, pen and size list, and builds for card 0, whatever
            // iCardNum is.
            int iCard = 0;
            ELW_OPTIC_SETTING jmcOpticParam = FormClassParam.fcMarkClass[iCard].jmcOpticParam;

            ELW_MARK_PEN jmcMarkPen = FormClassParam.fcMarkClass[iCard].jmcMarkPen;

            // Card 0's tab object list is cleared and rebuilt from its size parameters, each
            // placed at the optic offset with a last argument of 0.
            FormClassParam.fcMarkClass[iCard].jmcListJierObj.Clear();

            for (int i = 0; i < FormClassParam.fcMarkClass[iCard].jmcJiErSizeParams.Count; i++)
            {
                FormClassParam.fcMarkClass[iCard].jmcListJierObj.Add(FormClassParam.JierSizeDesign(
                    FormClassParam.fcMarkClass[iCard].jmcJiErSizeParams[i],
                    jmcOpticParam.fOffsetX, jmcOpticParam.fOffsetY, 0));
            }

            JierObject jboFirst = new JierObject();
            // Indexing [0] throws ArgumentOutOfRangeException when card 0 has no size parameters.
            jboFirst = FormClassParam.fcMarkClass[iCard].jmcListJierObj[0];

            jmcOpticParam.bCorrectionHardware = 1;


            // The order is bottom-left arc, left edge, top-left arc, top edge, top-right arc,
            // right edge, bottom-right arc; arcs keep the designed start and sweep angles.
            cutDatas[0].fCenterPointX1 = jboFirst.CircleLeftBottomCorner.fCenterPointX;
            cutDatas[0].fCenterPointY1 = jboFirst.CircleLeftBottomCorner.fCenterPointY;
            cutDatas[0].fR1 = jboFirst.CircleLeftBottomCorner.fR;
            cutDatas[0].fStartAngle = jboFirst.CircleLeftBottomCorner.fStartAngle;
            cutDatas[0].fRotAngle = jboFirst.CircleLeftBottomCorner.fRotAngle;
            cutDatas[0].Pen.fPower = jmcMarkPen.fPower;
            cutDatas[0].Pen.fFreq = jmcMarkPen.fFreq;
            cutDatas[0].Pen.fSpeed = jmcMarkPen.fSpeed;
            cutDatas[0].iObjectIndex = 0;
            cutDatas[0].iType = 3;

            cutDatas[1].fLineStartPointX = jboFirst.LineLeft.dStartX;
            cutDatas[1].fLineStartPointY = jboFirst.LineLeft.dStartY;
            cutDatas[1].fLineEndPointX = jboFirst.LineLeft.dEndX;
            cutDatas[1].fLineEndPointY = jboFirst.LineLeft.dEndY;

            cutDatas[1].Pen.fPower = jmcMarkPen.fPower;
            cutDatas[1].Pen.fFreq = jmcMarkPen.fFreq;
            cutDatas[1].Pen.fSpeed = jmcMarkPen.fSpeed;
            cutDatas[1].iObjectIndex = 0;
            cutDatas[1].iType = 1;

            cutDatas[2].fCenterPointX1 = jboFirst.CircleLeftTopCorner.fCenterPointX;
            cutDatas[2].fCenterPointY1 = jboFirst.CircleLeftTopCorner.fCenterPointY;
            cutDatas[2].fR1 = jboFirst.CircleLeftTopCorner.fR;
            cutDatas[2].fStartAngle = jboFirst.CircleLeftTopCorner.fStartAngle;
            cutDatas[2].fRotAngle = jboFirst.CircleLeftTopCorner.fRotAngle;
            cutDatas[2].Pen.fPower = jmcMarkPen.fPower;
            cutDatas[2].Pen.fFreq = jmcMarkPen.fFreq;
            cutDatas[2].Pen.fSpeed = jmcMarkPen.fSpeed;
            cutDatas[2].iObjectIndex = 0;
            cutDatas[2].iType = 3;

            cutDatas[3].fLineStartPointX = jboFirst.LineTop.dStartX;
            cutDatas[3].fLineStartPointY = jboFirst.LineTop.dStartY;
            cutDatas[3].fLineEndPointX = jboFirst.LineTop.dEndX;
            cutDatas[3].fLineEndPointY = jboFirst.LineTop.dEndY;

            cutDatas[3].Pen.fPower = jmcMarkPen.fPower;
            cutDatas[3].Pen.fFreq = jmcMarkPen.fFreq;
            cutDatas[3].Pen.fSpeed = jmcMarkPen.fSpeed;
            cutDatas[3].iObjectIndex = 0;
            cutDatas[3].iType = 1;

            cutDatas[4].fCenterPointX1 = jboFirst.CircleRightTopCorner.fCenterPointX;
            cutDatas[4].fCenterPointY1 = jboFirst.CircleRightTopCorner.fCenterPointY;
            cutDatas[4].fR1 = jboFirst.CircleRightTopCorner.fR;
            cutDatas[4].fStartAngle = jboFirst.CircleRightTopCorner.fStartAngle;
            cutDatas[4].fRotAngle = jboFirst.CircleRightTopCorner.fRotAngle;
            cutDatas[4].Pen.fPower = jmcMarkPen.fPower;
            cutDatas[4].Pen.fFreq = jmcMarkPen.fFreq;
            cutDatas[4].Pen.fSpeed = jmcMarkPen.fSpeed;
            cutDatas[4].iObjectIndex = 0;
            cutDatas[4].iType = 3;

            cutDatas[5].fLineStartPointX = jboFirst.LineRight.dStartX;
            cutDatas[5].fLineStartPointY = jboFirst.LineRight.dStartY;
            cutDatas[5].fLineEndPointX = jboFirst.LineRight.dEndX;
            cutDatas[5].fLineEndPointY = jboFirst.LineRight.dEndY;

            cutDatas[5].Pen.fPower = jmcMarkPen.fPower;
            cutDatas[5].Pen.fFreq = jmcMarkPen.fFreq;
            cutDatas[5].Pen.fSpeed = jmcMarkPen.fSpeed;
            cutDatas[5].iObjectIndex = 0;
            cutDatas[5].iType = 1;

            cutDatas[6].fCenterPointX1 = jboFirst.CircleRightBottomCorner.fCenterPointX;
            cutDatas[6].fCenterPointY1 = jboFirst.CircleRightBottomCorner.fCenterPointY;
            cutDatas[6].fR1 = jboFirst.CircleRightBottomCorner.fR;
            cutDatas[6].fStartAngle = jboFirst.CircleRightBottomCorner.fStartAngle;
            cutDatas[6].fRotAngle = jboFirst.CircleRightBottomCorner.fRotAngle;
            cutDatas[6].Pen.fPower = jmcMarkPen.fPower;
            cutDatas[6].Pen.fFreq = jmcMarkPen.fFreq;
            cutDatas[6].Pen.fSpeed = jmcMarkPen.fSpeed;
            cutDatas[6].iObjectIndex = 0;
            cutDatas[6].iType = 3;

            cutObjList.iObjectCounts = 7;
            cutObjList.obj = new TKPCI_Object[1000];

            //绘出外轮廓;
            for (int i = 0; i < cutObjList.iObjectCounts; i++)
            {
                cutObjList.obj[i] = cutDatas[i];
            }


            bBuf = new byte[131072];
            for (int i = 0; i < 0x20000; i++)
            {
                bBuf[i] = 0;
            }
            FormClassParam.fcMarkClass[iCard].TKPCI_BufferCommandTask(iCard, cutObjList, ref bBuf,
                ref iPackage, jmcOpticParam);

        }

        /// <summary>
        /// 静切数据
        /// </summary>
        private void InitDatas3()
        {
            // Builds the static-cut data from the card's point list and hands it to TK_PCI's
            // cut-out builder instead of the card object's builder.
            TKPCI_ObjectList jmcListCut = new TKPCI_ObjectList();

            byte[] bBuf = new byte[131072];
            int iPackage = 0;

            ELW_OPTIC_SETTING jmcOpticParam = FormClassParam.fcMarkClass[iCardNum].jmcOpticParam;
            ELW_MARK_PEN jmcMarkPen = FormClassParam.fcMarkClass[iCardNum].jmcMarkPen;

            jmcOpticParam.bCorrectionHardware = 1;

            // Fills the card's jmcListPointF, which is read right after.
            FormClassParam.fcMarkClass[iCardNum].DatasTransmit(iCardNum, true, true);

            PointF[] arrPont = FormClassParam.fcMarkClass[iCardNum].jmcListPointF.ToArray();

            List<TKPCI_Object> tkpcilst = new List<TKPCI_Object>();
            TKPCI_Object td;
            // Takes one segment per group of ten points, from point i to i+1. With 25 points, i =
            // 0 and 10 pass (both below 14) and 20 does not, giving 2 segments; fewer than 12
            // points give none.
            for (int i = 0; i < arrPont.Length - 11; i += 10)
            {
                td = new TKPCI_Object();
                td.fLineStartPointX = arrPont[i].X;
                td.fLineStartPointY = arrPont[i].Y;
                td.fLineEndPointX = arrPont[i + 1].X;
                td.fLineEndPointY = arrPont[i + 1].Y;
                td.Pen.fPower = jmcMarkPen.fPower;
                td.Pen.fFreq = jmcMarkPen.fFreq;
                td.Pen.fSpeed = jmcMarkPen.fSpeed;
                td.iObjectIndex = 0;
                td.iType = 1;

                tkpcilst.Add(td);
            }
            jmcListCut.obj = tkpcilst.ToArray();
            jmcListCut.iObjectCounts = tkpcilst.Count();
            // iWave is set only here; the other builders leave it at its default.
            jmcListCut.iWave = 1;

            for (int i = 0; i < 0x20000; i++)
            {
                bBuf[i] = 0;
            }

            TK_PCI.TKPCI_BufferCommandTask_CutOut(iCardNum, jmcListCut, ref bBuf, ref iPackage, jmcOpticParam);
        }

        /// <summary>
        /// Writes a device-wide red light flag for laser 1, whatever card this control serves.
        /// </summary>
        private void cbx_Red1_CheckedChanged(object sender, EventArgs e)
        {
            FormClassParam.fcDeviceParam.bLaser1RedLight = cbx_Red1.Checked;
        }

        /// <summary>
        /// The five laser handlers copy their control into lsParam as float; the values reach XML
        /// and the card only on Confirm.
        /// </summary>
        private void numUD_LaserSpeed_ValueChanged(object sender, EventArgs e)
        {
            lsParam.dLaserSpeed = (float)numUD_LaserSpeed.Value;
        }

        private void numUD_LaserPower_ValueChanged(object sender, EventArgs e)
        {
            lsParam.dLaserPower = (float)numUD_LaserPower.Value;
        }

        private void numUD_LaserFre_ValueChanged(object sender, EventArgs e)
        {
            lsParam.dLaserFre = (float)numUD_LaserFre.Value;
        }

        private void numUD_InitialDelay_ValueChanged(object sender, EventArgs e)
        {
            lsParam.dLaserOnDelay = (float)numUD_InitialDelay.Value;
        }

        private void numUD_TerminationDelay_ValueChanged(object sender, EventArgs e)
        {
            lsParam.dLaserOffDelay = (float)numUD_TerminationDelay.Value;
        }

        /// <summary>
        /// Shows the scanner's current left-head X/Y position as raw counts and in millimetres.
        /// </summary>
        private void button1_Click(object sender, EventArgs e)
        {
            ushort iGalvLX = 0, iGalvLY = 0, iGalvRX = 0, iGalvRY = 0;
            PCI_Mark_DirectInstruction.TKPCI_GetScanXY(iCardNum, ref iGalvLX, ref iGalvLY, ref iGalvRX, ref iGalvRY);

            // Counts per millimetre: 32767 / mark range × 2, divided by a fixed factor, times the
            // gain. With range 100 and gain 1 this is about 655.30, so a raw 33422 gives (33422 −
            // 32767) / 655.30 ≈ 1.000. A zero gain makes the divisor 0.
            double dXCalP = 32767 / lensCalParam.DMarkRange * 2 / 1.000061041 * lensCalParam.DPercenX;
            double dYCalP = 32767 / lensCalParam.DMarkRange * 2 / 1.000041001 * lensCalParam.DPercenY;
            float fpx = 0, fpy = 0;
            // With XY swapped, the raw Y count is scaled as X and the raw X count as Y; the
            // message still shows X0 and Y0 unswapped.
            if(lensCalParam.BExchangeXY)
            {
                fpx = (float)((iGalvLY - 32767) / dXCalP);
                fpy = (float)((iGalvLX - 32767) / dYCalP);
            }
            else
            {
                fpx = (float)((iGalvLX - 32767) / dXCalP);
                fpy = (float)((iGalvLY - 32767) / dYCalP);
            }

            MessageBox.Show("X0:" + iGalvLX + ", Y0:" + iGalvLY + ", X1:" + fpx.ToString("f3") + ", Y1:" + fpy.ToString("f3"));
        }

        /// <summary>
        /// Corner delay in microseconds, stored on the card object as int. InitLensCal does not
        /// load this control, so it shows the designer value 100 until changed.
        /// </summary>
        private void numericUpDown1_ValueChanged(object sender, EventArgs e)
        {
            FormClassParam.fcMarkClass[iCardNum].jmcStaticDelay = (int)numericUpDown1.Value;
        }
    }
}
