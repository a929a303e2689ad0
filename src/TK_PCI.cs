/*
 * Builds the command stream for a laser cutting pass on one marking card by appending entries to a
 * caller-supplied byte buffer through the static writers of PCI_Mark_BufferInstruction.
 * TKPCI_BufferCommand_CutOut drives the pass: it writes the power, frequency and speed-follow
 * settings, opens the gate, expands each line or arc object into scanner positions spaced one step
 * apart, and then writes the closing commands. The expanders get their step counts from the pen
 * speed. The MarkFly variants also shift X by an encoder distance carried in a TKPCI_Mark_Fly
 * passed by ref, and the line and fly expanders add preview points to
 * FormClassParam.fcMarkClass[card].jmcListPointF. The numeric setters scale a value, truncate it
 * to int and pack its low 24 bits into three little-endian bytes. Every writer takes the same
 * iAddrIndex by ref, so the order of the calls is the order of the commands they write.
 */
using System;
namespace 极耳切割
{
    public class TK_PCI
    {
        public static int iCommandCounts;

        /// <summary>
        /// Scratch array allocated only while the reference is null, at the start of a cut-out
        /// pass, and zeroed at its end; 1000 × 131072 bytes comes to about 125 MiB.
        /// </summary>
        public static byte[,] dataList;

        /// <summary>
        ///TK_PCI 切割缓存执行指令
        /// </summary>
        /// <returns></returns>
        public static int TKPCI_BufferCommandTask_CutOut(int ulCardNumber, TKPCI_ObjectList objectList, ref byte[] BufferDatas, ref int iAddrIndex
            , ELW_OPTIC_SETTING para)
        {
            // obj is element 0 here, and its pen and start point set the frequency, the power and
            // the first jump below, so obj[0] is read even when iObjectCounts is 0.
            int objCount = objectList.iObjectCounts;
            int index = 0;
            TKPCI_Object obj = objectList.obj[0];
            ELW_MARK_PEN objPen = obj.Pen;

            //*************************设置功率参数***********************************//
            if (dataList == null)
            {
                InitArray();
            }
            int count = 0;
            int num1 = 0;
            LaserParam laserParam = FormClassParam.fcMarkClass[ulCardNumber].jmcLaserParam;
            ELW_OPTIC_SETTING opt = FormClassParam.fcMarkClass[ulCardNumber].jmcOpticParam;
            OtherSettingParam jmcOtherSettingParam = FormClassParam.fcMarkClass[ulCardNumber].jmcOtherSettingParam;
            // Of this encoder state only fCodermul is read by the power and frequency setters
            // below.
            TKPCI_Mark_Fly markFly = new TKPCI_Mark_Fly();
            markFly.fCoderCount = 0;
            markFly.fCoderLen = 0;
            markFly.fCoder = (float)(FormClassParam.fcAdvanceParam.dPipelineSpeed / 60f / 100f);
            // fCodermul is the reciprocal of the card's coder ratio: card 0 uses dCoderRatio1 and
            // any other card dCoderRatio2, so ratio 4 gives 0.25.
            markFly.fCodermul = ulCardNumber == 0 ? (float)(1f / FormClassParam.fcDeviceParam.dCoderRatio1) : (float)(1f / FormClassParam.fcDeviceParam.dCoderRatio2);
            markFly.fCurrx = 0;
            markFly.fCurry = 0;

            // Min and max are set equal for power, frequency and speed, so this first curve holds
            // FCutOutPower and FCutOutFre flat across the whole speed range.
            TKPCI_SetPower setPowerCurve = new TKPCI_SetPower();
            setPowerCurve.fPowerMin = (float)jmcOtherSettingParam.FCutOutPower;
            setPowerCurve.fPowerMax = (float)jmcOtherSettingParam.FCutOutPower;
            setPowerCurve.fFreqMin = (float)jmcOtherSettingParam.FCutOutFre;
            setPowerCurve.fFreqMax = (float)jmcOtherSettingParam.FCutOutFre;
            setPowerCurve.pipeSpeed = (float)jmcOtherSettingParam.FPipelineSpeedMax;
            setPowerCurve.pipeSpeedMin = (float)jmcOtherSettingParam.FPipelineSpeedMax;
            // iWave is first written as the power index inside SetPower and then used again to
            // select the active power.
            TKPCI_BufferCommand_SetPower(ulCardNumber, objectList.iWave, BufferDatas, ref iAddrIndex, setPowerCurve, markFly);
            TKPCI_APSelectPower(ulCardNumber, objectList.iWave, BufferDatas, ref iAddrIndex);

            // The ladder curve keeps the max values but lowers the low-speed end to speed 0.1 and
            // power 1, which the ladder setter scales by 128 (1 → 128) rather than by 255/100; 20
            // is passed as its power index.
            setPowerCurve.pipeSpeedMin = 0.1f;
            setPowerCurve.fPowerMin = 1f;
            TKPCI_BufferCommand_SetPower_Ladder(ulCardNumber, 20, BufferDatas, ref iAddrIndex, setPowerCurve, markFly);

            //*********************************************************************//
            PCI_Mark_BufferInstruction.TKPCI_BufferCommand_SetCmdSignStart(ulCardNumber, BufferDatas, ref iAddrIndex);
            //*************************开始图形处理***************//
            PCI_Mark_BufferInstruction.TKPCI_BufferCommand_SetFreq(ulCardNumber, objPen.fFreq, BufferDatas, ref iAddrIndex);
            // Frequency is written before MarkStart and power after it, then the scanner jumps to
            // the first object's start point; the gate opens only after that jump and is followed
            // by a 500 wait.
            PCI_Mark_BufferInstruction.TKPCI_BufferCommand_MarkStart(ulCardNumber, BufferDatas, ref iAddrIndex);
            //*************************开始打标***********************************//
            PCI_Mark_BufferInstruction.TKPCI_BufferCommand_SetPower(ulCardNumber, objPen.fPower, BufferDatas, ref iAddrIndex);
            PCI_Mark_BufferInstruction.TKPCI_BufferCommand_GotoScanPos(ulCardNumber, obj.fLineStartPointX, obj.fLineStartPointY, BufferDatas, ref iAddrIndex, para);
            //*************************打开激光***********************************//
            PCI_Mark_BufferInstruction.TKPCI_BufferCommand_MarkGateOpen(ulCardNumber, BufferDatas, ref iAddrIndex);
            PCI_Mark_BufferInstruction.TKPCI_BufferCommand_WaitTime(ulCardNumber, 500, BufferDatas, ref iAddrIndex);
            //*************************打标图案***********************************//
            for (int z = 0; z < 1; z++)
            {
                // Objects are visited in array order for iObjectCounts entries; iType 1 becomes a
                // line and iType 3 an arc, while any other type writes nothing but still advances
                // index.
                objCount = objectList.iObjectCounts;
                index = 0;

                while (objCount > 0)
                {
                    obj = objectList.obj[index];
                    if (obj.iType == 1)
                    {
                        TKPCI_Line line;
                        line.dStartX = obj.fLineStartPointX;
                        line.dStartY = obj.fLineStartPointY;
                        line.dEndX = obj.fLineEndPointX;
                        line.dEndY = obj.fLineEndPointY;
                        // Each object is drawn with its own pen's speed, not with the pen of
                        // element 0.
                        TKPCI_BufferCommand_Line(ulCardNumber, line, BufferDatas, ref iAddrIndex, para, obj.Pen);
                    }
                    else if (obj.iType == 3)
                    {
                        TKPCI_Circle circle;
                        circle.fCenterPointX = obj.fCenterPointX1;
                        circle.fCenterPointY = obj.fCenterPointY1;
                        circle.fR = obj.fR1;
                        circle.fStartAngle = obj.fStartAngle;
                        circle.fRotAngle = obj.fRotAngle;
                        TKPCI_BufferCommand_Circle(ulCardNumber, circle, BufferDatas, ref iAddrIndex, para, obj.Pen);
                    }
                    // 标刻循环
                    objCount -= 1;
                    index += 1;
                }
            }
            //****************************关闭激光************************************//
            PCI_Mark_BufferInstruction.TKPCI_BufferCommand_MarkGateClose(ulCardNumber, BufferDatas, ref iAddrIndex);
            //*************************结束图形处理********************************//
            PCI_Mark_BufferInstruction.TKPCI_BufferCommand_MarkEnd(ulCardNumber, BufferDatas, ref iAddrIndex);
            // After MarkEnd the scanner is sent to the optic offset and power selection goes back
            // to index 0 before the end markers are written.
            PCI_Mark_BufferInstruction.TKPCI_BufferCommand_GotoScanPos(ulCardNumber, opt.fOffsetX, opt.fOffsetX, BufferDatas, ref iAddrIndex, para);
            TKPCI_APSelectPower(ulCardNumber, 0, BufferDatas, ref iAddrIndex);
            PCI_Mark_BufferInstruction.TKPCI_BufferCommand_SetCmdSignEnd(ulCardNumber, BufferDatas, ref iAddrIndex);
            //*****************结束TK_PCI打标板卡缓存指令**********************//
            PCI_Mark_BufferInstruction.TKPCI_BufferCommandEnd(ulCardNumber, BufferDatas, ref iAddrIndex);
            // Clear zeroes the whole of dataList, which the null check at the start has allocated
            // by this point.
            Clear();
            return 0;
        }


        /// <summary>
        /// 缓存获取线命令 
        /// </summary>
        /// <param name="ulCardNumber"></param>
        /// <param name="line"></param>
        /// <param name="BufferDatas"></param>
        /// <param name="iAddrIndex"></param>
        /// <param name="opticPara"></param>
        /// <returns></returns>
        public static int TKPCI_BufferCommand_Line
            (int ulCardNumber, TKPCI_Line line, byte[] BufferDatas, ref int iAddrIndex, ELW_OPTIC_SETTING opticPara, ELW_MARK_PEN MarkPen)
        {
            double dStartX = line.dStartX;
            double dStartY = line.dStartY;
            double dEndX = line.dEndX;
            double dEndY = line.dEndY;

            double dLineStepX = 0, dLineStepY = 0;
            // fSpeed/100000 is the distance moved per step, so dLineTime is the number of steps
            // and each step covers the line's delta divided by that count. Example: fSpeed 200000
            // gives 2 per step, so a 10 mm line takes 5 steps of 2.
            double dTemp = ((double)(MarkPen.fSpeed) / 100000);//线速度mm/ms
            double dLineLen = Math.Sqrt((dEndX - dStartX) * (dEndX - dStartX) + (dEndY - dStartY) * (dEndY - dStartY));
            double dLineTime = dLineLen / dTemp; //划过该条mm线所需时间ms
            dLineStepX = (dEndX - dStartX) / dLineTime;
            dLineStepY = (dEndY - dStartY) / dLineTime;

            double dX = dStartX + dLineStepX, dY = dStartY + dLineStepY;

            // iStep truncates the step count; the loop writes points 1 to iStep-1 and the exact
            // end is written afterwards, so 5 steps give 4 intermediate moves plus the end. A
            // zero-length line gives iStep 0 and writes only the end point, so the NaN steps from
            // 0/0 are never sent.
            int iStep = (int)(dLineTime);
            for (int i = 1; i < iStep; i++)
            {
                PCI_Mark_BufferInstruction.TKPCI_BufferCommand_GotoScanPos(ulCardNumber, dX, dY, BufferDatas, ref iAddrIndex, opticPara);
                dX += dLineStepX;
                dY += dLineStepY;
                //添加一个实时图片显示
                FormClassParam.fcMarkClass[ulCardNumber].jmcListPointF.Add(new System.Drawing.PointF((float)dX, (float)dY));

            }

            PCI_Mark_BufferInstruction.TKPCI_BufferCommand_GotoScanPos(ulCardNumber, dEndX, dEndY, BufferDatas, ref iAddrIndex, opticPara);

            return 0;
        }
        /// <summary>
        /// TK_PCI缓存跟随线命令
        /// </summary>
        /// <returns></returns>
        public static int TKPCI_BufferCommand_Line_MarkFly(int ulCardNumber, TKPCI_Line line, byte[] BufferDatas, ref int iAddrIndex, ELW_OPTIC_SETTING opticPara, ELW_MARK_PEN MarkPen, ref TKPCI_Mark_Fly markfly)
        {
            double dStartX = line.dStartX;
            double dStartY = line.dStartY;
            double dEndX = line.dEndX;
            double dEndY = line.dEndY;

            double dLineStepX = 0, dLineStepY = 0;
            double dTemp = ((double)(MarkPen.fSpeed) / 100000);//线速度mm/ms
            double dLineLen = Math.Sqrt((dEndX - dStartX) * (dEndX - dStartX) + (dEndY - dStartY) * (dEndY - dStartY));
            double dLineTime = dLineLen / dTemp; //划过该条mm线所需时间ms
            dLineStepX = (dEndX - dStartX) / dLineTime;
            dLineStepY = (dEndY - dStartY) / dLineTime;

            double dX = dStartX + dLineStepX, dY = dStartY + dLineStepY;

            int iStep = (int)(dLineTime);
            for (int i = 1; i < iStep; i++)
            {
                // Each step increments fCoderCount and sets fCoderLen to count × fCoder, then
                // moves X back by that distance while Y stays unchanged; with fCoder 0.2 the 10th
                // step subtracts 2. The count is not reset here, so the shift keeps growing across
                // calls that share the same markfly.
                markfly.fCoderCount = markfly.fCoderCount + 1;
                markfly.fCoderLen = markfly.fCoderCount * markfly.fCoder;
                markfly.fCurrx = (float)(dX - markfly.fCoderLen);
                markfly.fCurry = (float)dY;
                FormClassParam.fcMarkClass[ulCardNumber].jmcListPointF.Add(new System.Drawing.PointF((float)markfly.fCurrx, (float)dY));
                PCI_Mark_BufferInstruction.TKPCI_BufferCommand_GotoScanPos_MarkFly(ulCardNumber, markfly.fCurrx, markfly.fCurry, BufferDatas, ref iAddrIndex, opticPara, ref markfly);
                dX += dLineStepX;
                dY += dLineStepY;
            }

            // The end point counts as one more step, so its X is shifted by one fCoder more than
            // the last loop point.
            dX = dEndX;
            dY = dEndY;
            markfly.fCoderCount = markfly.fCoderCount + 1;
            markfly.fCoderLen = markfly.fCoderCount * markfly.fCoder;
            markfly.fCurrx = (float)(dX - markfly.fCoderLen);
            markfly.fCurry = (float)dY;
            FormClassParam.fcMarkClass[ulCardNumber].jmcListPointF.Add(new System.Drawing.PointF((float)markfly.fCurrx, (float)dY));
            PCI_Mark_BufferInstruction.TKPCI_BufferCommand_GotoScanPos_MarkFly(ulCardNumber, markfly.fCurrx, markfly.fCurry, BufferDatas, ref iAddrIndex, opticPara, ref markfly);

            return 0;
        }

        /// <summary>
        /// TK_PCI 缓存 跟随圆命令
        /// </summary>
        /// <returns></returns>
        public static int TKPCI_BufferCommand_Circle_MarkFly(int ulCardNumber, TKPCI_Circle circle, byte[] BufferDatas, ref int iAddrIndex, ELW_OPTIC_SETTING opticPara, ELW_MARK_PEN MarkPen, ref TKPCI_Mark_Fly markfly)
        {
            double dCenterPointX = circle.fCenterPointX;
            double dCenterPointY = circle.fCenterPointY;
            double dR = circle.fR;
            double dX = 0, dY = 0;
            double dAngleStep;
            double dCTemp, dSTemp;
            double dCurrAngle = circle.fStartAngle;
            double dTemp = ((double)(MarkPen.fSpeed) / 100000);//线速度mm/ms
            // Arc length is 2πR·|fRotAngle|/360 and dArcTime is its number of steps; dStep keeps
            // the sign of fRotAngle, so a negative rotation walks toward smaller angles. Example:
            // R 10, 90° and 1 per step give 15.71 steps of about 5.73°.
            double dArcLen = Math.PI * dR * 2 * Math.Abs(circle.fRotAngle) / 360.0;
            double dArcTime = dArcLen / dTemp; //毫秒
            double dStep = circle.fRotAngle / dArcTime;
            dAngleStep = circle.fRotAngle / (dArcTime);

            // The first point written is one step past fStartAngle; the start angle itself is
            // never written by this method.
            dCurrAngle += dStep;
            dX = dCenterPointX + dR * (Math.Cos(dCurrAngle * Math.PI / 180));
            dY = dCenterPointY + dR * (Math.Sin(dCurrAngle * Math.PI / 180));

            int iStep = (int)(dArcTime);
            {
                for (int i = 1; i < iStep; i++)
                {
                    // Each arc point gets the same growing encoder shift on X as the fly line, and
                    // it carries on from whatever fCoderCount markfly already holds.
                    markfly.fCoderCount = markfly.fCoderCount + 1;
                    markfly.fCoderLen = markfly.fCoderCount * markfly.fCoder;
                    markfly.fCurrx = (float)(dX - markfly.fCoderLen);
                    markfly.fCurry = (float)dY;
                    FormClassParam.fcMarkClass[ulCardNumber].jmcListPointF.Add(new System.Drawing.PointF((float)markfly.fCurrx, (float)dY));
                    PCI_Mark_BufferInstruction.TKPCI_BufferCommand_GotoScanPos_MarkFly(ulCardNumber, markfly.fCurrx, markfly.fCurry, BufferDatas, ref iAddrIndex, opticPara, ref markfly);
                    dCurrAngle += dStep;
                    dX = dCenterPointX + dR * (Math.Cos(dCurrAngle * Math.PI / 180));
                    dY = dCenterPointY + dR * (Math.Sin(dCurrAngle * Math.PI / 180));
                }
            }

            // The end point is recomputed from start + rotation rather than from the summed dStep,
            // so float error and the truncated iStep do not move the arc's end.
            dCurrAngle = circle.fStartAngle + circle.fRotAngle;
            dX = dCenterPointX + dR * (Math.Cos(dCurrAngle * Math.PI / 180));
            dY = dCenterPointY + dR * (Math.Sin(dCurrAngle * Math.PI / 180));

            // Like the fly line, the end point counts as one more encoder step.
            markfly.fCoderCount = markfly.fCoderCount + 1;
            markfly.fCoderLen = markfly.fCoderCount * markfly.fCoder;
            markfly.fCurrx = (float)(dX - markfly.fCoderLen);
            markfly.fCurry = (float)dY;
            FormClassParam.fcMarkClass[ulCardNumber].jmcListPointF.Add(new System.Drawing.PointF((float)markfly.fCurrx, (float)dY));
            PCI_Mark_BufferInstruction.TKPCI_BufferCommand_GotoScanPos_MarkFly(ulCardNumber, markfly.fCurrx, markfly.fCurry, BufferDatas, ref iAddrIndex, opticPara, ref markfly);

            return 0;
        }


        /// <summary>
        /// TK_PCI缓存命令 画圆
        /// </summary>
        /// <returns></returns>
        public static int TKPCI_BufferCommand_Circle
            (int ulCardNumber, TKPCI_Circle circle, byte[] BufferDatas, ref int iAddrIndex, ELW_OPTIC_SETTING opticPara, ELW_MARK_PEN MarkPen)
        {
            double dCenterPointX = circle.fCenterPointX;
            double dCenterPointY = circle.fCenterPointY;
            double dR = circle.fR;
            double dX = 0, dY = 0;
            double dAngleStep;
            double dCTemp, dSTemp;
            double dCurrAngle = circle.fStartAngle;

            double dTemp = ((double)(MarkPen.fSpeed) / 100000);//线速度mm/ms
            // The step derivation is the same as in the fly arc; positions go straight to
            // GotoScanPos, with no encoder shift and no preview points.
            double dArcLen = Math.PI * dR * 2 * Math.Abs(circle.fRotAngle) / 360.0;
            double dArcTime = dArcLen / dTemp; //毫秒
            double dStep = circle.fRotAngle / dArcTime;
            dAngleStep = circle.fRotAngle / (dArcTime);
            dCurrAngle += dStep;
            dX = dCenterPointX + dR * (Math.Cos(dCurrAngle * Math.PI / 180));
            dY = dCenterPointY + dR * (Math.Sin(dCurrAngle * Math.PI / 180));

            // With 15.71 steps iStep is 15, so 14 intermediate points are written and then the
            // exact end.
            int iStep = (int)(dArcTime);
            {
                for (int i = 1; i < iStep; i++)
                {
                    PCI_Mark_BufferInstruction.TKPCI_BufferCommand_GotoScanPos(ulCardNumber, dX, dY, BufferDatas, ref iAddrIndex, opticPara);
                    dCurrAngle += dStep;
                    dX = dCenterPointX + dR * (Math.Cos(dCurrAngle * Math.PI / 180));
                    dY = dCenterPointY + dR * (Math.Sin(dCurrAngle * Math.PI / 180));
                }
            }

            dCurrAngle = circle.fStartAngle + circle.fRotAngle;
            dX = dCenterPointX + dR * (Math.Cos(dCurrAngle * Math.PI / 180));
            dY = dCenterPointY + dR * (Math.Sin(dCurrAngle * Math.PI / 180));

            PCI_Mark_BufferInstruction.TKPCI_BufferCommand_GotoScanPos(ulCardNumber, dX, dY, BufferDatas, ref iAddrIndex, opticPara);

            return 0;
        }
        /// <summary>
        /// TKPCI_初始化缓存区数组
        /// </summary>
        private static void InitArray()
        {
            // Called only when dataList is null, so an existing allocation is kept and reused.
            dataList = new byte[1000, 131072];
        }
        /// <summary>
        /// TKPCI_清空数组内容
        /// </summary>
        private static void Clear()
        {
            Array.Clear(dataList, 0, dataList.Length);
        }
        /// <summary>
        ///设置功率
        /// </summary>
        /// <returns></returns>
        public static int TKPCI_BufferCommand_SetPower(int iCardNum, int iWave, byte[] BufferDatas, ref int iAddrIndex, TKPCI_SetPower setPower, TKPCI_Mark_Fly markFly)
        {
            // Writes nine settings in a fixed order: power index, both speed ends, both power
            // ends, power-follow ratio, both frequency ends, frequency-follow ratio. The ratio
            // setters work from the same min/max inputs and do not read back what was written.
            TKPCI_APSetPower(iCardNum, iWave, BufferDatas, ref iAddrIndex);//126
            TKPCI_SetMinSpeedFromPower(iCardNum, setPower.pipeSpeedMin, markFly.fCodermul, BufferDatas, ref iAddrIndex);//123
            TKPCI_SetMaxSpeedFromPower(iCardNum, setPower.pipeSpeed, markFly.fCodermul, BufferDatas, ref iAddrIndex);//124
            TKPCI_SetPowerFromMinSpeed(iCardNum, setPower.fPowerMin, BufferDatas, ref iAddrIndex);//120
            TKPCI_SetPowerFromMaxSpeed(iCardNum, setPower.fPowerMax, BufferDatas, ref iAddrIndex);//121
            TKPCI_APPowerForPulse(iCardNum, setPower.fPowerMin, setPower.fPowerMax, setPower.pipeSpeedMin,
                setPower.pipeSpeed, markFly.fCodermul, BufferDatas, ref iAddrIndex);//122
            TKPCI_SetFreqFromMinSpeed(iCardNum, setPower.fFreqMin, BufferDatas, ref iAddrIndex);//18
            TKPCI_SetFreqFromMaxSpeed(iCardNum, setPower.fFreqMax, BufferDatas, ref iAddrIndex);//19
            TKPCI_APFreqForPulse(iCardNum, setPower.fFreqMin, setPower.fFreqMax, setPower.pipeSpeedMin,
                setPower.pipeSpeed, markFly.fCodermul, BufferDatas, ref iAddrIndex);//20

            return 0;
        }
        /// <summary>
        /// 设置功率 最低速功率 16倍
        /// </summary>
        /// <returns></returns>
        public static int TKPCI_BufferCommand_SetPower_Ladder(int iCardNum, int iWave, byte[] BufferDatas, ref int iAddrIndex, TKPCI_SetPower setPower, TKPCI_Mark_Fly markFly)
        {
            TKPCI_APSetPower(iCardNum, iWave, BufferDatas, ref iAddrIndex);//126
            TKPCI_SetMinSpeedFromPower(iCardNum, setPower.pipeSpeedMin, markFly.fCodermul, BufferDatas, ref iAddrIndex);//123
            TKPCI_SetMaxSpeedFromPower(iCardNum, setPower.pipeSpeed, markFly.fCodermul, BufferDatas, ref iAddrIndex);//124
            // The only difference from SetPower is that the low-speed power uses the ×128 ladder
            // scaling; the power-follow ratio still scales fPowerMin by 255/100.
            TKPCI_SetPowerFromMinSpeed_Ladder(iCardNum, setPower.fPowerMin, BufferDatas, ref iAddrIndex);//120
            TKPCI_SetPowerFromMaxSpeed(iCardNum, setPower.fPowerMax, BufferDatas, ref iAddrIndex);//121
            TKPCI_APPowerForPulse(iCardNum, setPower.fPowerMin, setPower.fPowerMax, setPower.pipeSpeedMin,
                setPower.pipeSpeed, markFly.fCodermul, BufferDatas, ref iAddrIndex);//122
            TKPCI_SetFreqFromMinSpeed(iCardNum, setPower.fFreqMin, BufferDatas, ref iAddrIndex);//18
            TKPCI_SetFreqFromMaxSpeed(iCardNum, setPower.fFreqMax, BufferDatas, ref iAddrIndex);//19
            TKPCI_APFreqForPulse(iCardNum, setPower.fFreqMin, setPower.fFreqMax, setPower.pipeSpeedMin,
                setPower.pipeSpeed, markFly.fCodermul, BufferDatas, ref iAddrIndex);//20

            return 0;
        }

        public static int TKPCI_BufferCommand_CoderLine(int ulCardNumber, float flen2, byte[] BufferDatas, ref int iAddrIndex, ELW_OPTIC_SETTING opticPara, ELW_MARK_PEN MarkPen, ref TKPCI_Mark_Fly markfly)
        {
            // Moves from markfly's current position toward (flen1, flen2), with the steps timed by
            // encoder distance rather than by pen speed.
            double dStartX = markfly.fCurrx;
            double dStartY = markfly.fCurry;
            double dEndX = markfly.flen1;
            double dEndY = markfly.flen2;

            double dLineStepX = 0, dLineStepY = 0;
            double dTemp = markfly.fCoder;
            double dLineLen = Math.Sqrt((dEndX - dStartX) * (dEndX - dStartX) + (dEndY - dStartY) * (dEndY - dStartY));
            // The step count is (flen2 argument + fCurrx − flen1) / fCoder; the flen2 argument
            // enters this count, while markfly.flen2 is the end Y. Example: argument 10, fCurrx 5,
            // flen1 3 and fCoder 0.2 give 60 steps.
            double dLineTime = (flen2 + markfly.fCurrx - markfly.flen1) / dTemp; //划过该条mm线所需时间ms
            double a = dLineLen / dLineTime;
            // Only X moves: the whole start-to-end distance is spread over the steps and Y stays
            // fixed, so any Y difference is covered by the final jump.
            dLineStepX = a;
            dLineStepY = 0;
            double dX = 0, dY = 0;
            // When the current X is at or past flen1 the steps go toward negative X, otherwise
            // toward positive X.
            if (markfly.fCurrx >= markfly.flen1)
            {
                dX = dStartX - dLineStepX;
                dY = dStartY - dLineStepY;
            }
            else
            {
                dX = dStartX + dLineStepX;
                dY = dStartY + dLineStepY;
            }
            // The count is rounded here, not truncated, and the encoder counters restart at 0 so
            // that fCoderLen is measured from the start of this line.
            int iStep = (int)Math.Round(dLineTime);
            markfly.fCoderCount = 0;
            markfly.fCoderLen = 0;
            for (int i = 1; i < iStep; i++)
            {
                markfly.fCoderCount = markfly.fCoderCount + 1;
                markfly.fCoderLen = markfly.fCoderCount * markfly.fCoder;
                PCI_Mark_BufferInstruction.TKPCI_BufferCommand_GotoScanPos_MarkFly(ulCardNumber, dX, dY, BufferDatas, ref iAddrIndex, opticPara, ref markfly);
                // The direction test reads markfly.fCurrx again after each GotoScanPos_MarkFly
                // call, which receives markfly by ref.
                if (markfly.fCurrx >= markfly.flen1)
                {
                    dX -= dLineStepX;
                    dY -= dLineStepY;
                }
                else
                {
                    dX += dLineStepX;
                    dY += dLineStepY;
                }
                //添加一个实时图片显示
                if (i == 1) FormClassParam.fcMarkClass[ulCardNumber].jmcListPointF.Add(new System.Drawing.PointF((float)markfly.fCurrx, (float)markfly.fCurry));
                else if (i == iStep - 1) FormClassParam.fcMarkClass[ulCardNumber].jmcListPointF.Add(new System.Drawing.PointF((float)markfly.fCurrx, (float)markfly.fCurry));
                else
                {
                    if (i % 5 == 0)
                        FormClassParam.fcMarkClass[ulCardNumber].jmcListPointF.Add(new System.Drawing.PointF((float)markfly.fCurrx, (float)markfly.fCurry));
                }
            }

            dX = dEndX;
            dY = dEndY;
            // The counters are reset and fCurrx/fCurry set to the end point, so the next fly call
            // starts from here with no encoder shift.
            markfly.fCoderCount = 0;
            markfly.fCoderLen = 0;
            markfly.fCurrx = (float)dEndX;
            markfly.fCurry = (float)dEndY;
            //添加一个实时图片显示
            FormClassParam.fcMarkClass[ulCardNumber].jmcListPointF.Add(new System.Drawing.PointF((float)markfly.fCurrx, (float)markfly.fCurry));
            PCI_Mark_BufferInstruction.TKPCI_BufferCommand_GotoScanPos_MarkFly(ulCardNumber, dEndX, dEndY, BufferDatas, ref iAddrIndex, opticPara, ref markfly);

            return 0;
        }

        /// <summary>
        /// 1.20读取最低功率值 读出来的功率 fPower*FormClassParam.fcMarkClass[iCardNum].jmcLaserParam.iMaxPowerPercent/100 
        /// </summary>
        /// <returns></returns>
        public static int TKPCI_SetPowerFromMinSpeed(int iCardNum, float fPower, byte[] BufferDatas, ref int iAddrIndex, byte type = 0x80)
        {
            // Maps a 0–100 percent to 0–255 and truncates: 50 → 127.5 → 127 → bytes 7F 00 00. Any
            // bits above the low 24 are dropped by the masks.
            float fIndexValue = fPower * 255 / 100;
            int ES_Value = (int)fIndexValue;
            byte[] ES_Datas = new byte[3] {
                Convert.ToByte(ES_Value & 0x000000FF),
                Convert.ToByte((ES_Value & 0x0000FF00)>>8),
                Convert.ToByte((ES_Value & 0x00FF0000)>>16)};
            PCI_Mark_BufferInstruction.TKPCI_BufferCommand_APSetPowerFromMinSpeed(iCardNum, BufferDatas, ref iAddrIndex, ES_Datas, type);
            return 0;
        }
        /// <summary>
        /// 最低速功率16倍
        /// </summary>
        /// <param name="iCardNum"></param>
        /// <param name="fPower"></param>
        /// <param name="BufferDatas"></param>
        /// <param name="iAddrIndex"></param>
        /// <param name="type"></param>
        /// <returns></returns>
        public static int TKPCI_SetPowerFromMinSpeed_Ladder(int iCardNum, float fPower, byte[] BufferDatas, ref int iAddrIndex, byte type = 0x80)
        {
            // Scales by 128 with no percent mapping: fPower 1 → 128 → bytes 80 00 00.
            float fIndexValue = fPower * 128;//8192/64
            int ES_Value = (int)fIndexValue;
            byte[] ES_Datas = new byte[3] {
                Convert.ToByte(ES_Value & 0x000000FF),
                Convert.ToByte((ES_Value & 0x0000FF00)>>8),
                Convert.ToByte((ES_Value & 0x00FF0000)>>16)};
            PCI_Mark_BufferInstruction.TKPCI_BufferCommand_APSetPowerFromMinSpeed(iCardNum, BufferDatas, ref iAddrIndex, ES_Datas, type);
            return 0;
        }
        /// <summary>
        /// 1.21最高速功率值   读出来的功率 fPower*FormClassParam.fcMarkClass[iCardNum].jmcLaserParam.iMaxPowerPercent/100 
        /// </summary>
        /// <returns></returns>
        public static int TKPCI_SetPowerFromMaxSpeed(int iCardNum, float fPower, byte[] BufferDatas, ref int iAddrIndex, byte type = 0x80)
        {
            // Uses the same 255/100 scaling as the low-speed power, but the value goes to the
            // high-speed slot.
            float fIndexValue = fPower * 255 / 100;
            int ES_Value = (int)fIndexValue;
            byte[] ES_Datas = new byte[3] {
                Convert.ToByte(ES_Value & 0x000000FF),
                Convert.ToByte((ES_Value & 0x0000FF00)>>8),
                Convert.ToByte((ES_Value & 0x00FF0000)>>16)};
            PCI_Mark_BufferInstruction.TKPCI_BufferCommand_APSetPowerFromMaxSpeed(iCardNum, BufferDatas, ref iAddrIndex, ES_Datas, type);
            return 0;
        }
        /// <summary>
        /// 1.18最低速频率值 输出频率 fFreq*FormClassParam.fcMarkClass[iCardNum].jmcLaserParam.iMaxQFreq
        /// </summary>
        /// <returns></returns>
        public static int TKPCI_SetFreqFromMinSpeed(int iCardNum, float fFreq, byte[] BufferDatas, ref int iAddrIndex, byte type = 0x80)//输出频率
        {
            //实际输出频率 = 1000000/(FreqPeak × 20nS × 2)
            float fIndexValue = (float)Math.Pow(10, 6) / fFreq / 20 / 2;
            // The period count comes from the formula above: fFreq 25 gives 1e6/25/20/2 = 1000 →
            // bytes E8 03 00.
            int ES_Value = (int)fIndexValue;
            byte[] ES_Datas = new byte[3] {
                Convert.ToByte(ES_Value & 0x000000FF),
                Convert.ToByte((ES_Value & 0x0000FF00)>>8),
                Convert.ToByte((ES_Value & 0x00FF0000)>>16)};
            PCI_Mark_BufferInstruction.TKPCI_BufferCommand_APSetFreqFromMinSpeed(iCardNum, BufferDatas, ref iAddrIndex, ES_Datas, type);
            return 0;
        }
        /// <summary>
        /// 1.19最高速频率值  输出频率 fFreq*FormClassParam.fcMarkClass[iCardNum].jmcLaserParam.iMaxQFreq
        /// </summary>
        /// <returns></returns>
        public static int TKPCI_SetFreqFromMaxSpeed(int iCardNum, float fFreq, byte[] BufferDatas, ref int iAddrIndex, byte type = 0x80)
        {
            //实际输出频率 = 1000000/(FreqPeak × 20nS × 2)
            float fIndexValue = (float)Math.Pow(10, 6) / fFreq / 20 / 2;
            // Uses the same period formula as the low-speed frequency, but the value goes to the
            // high-speed slot.
            int ES_Value = (int)fIndexValue;
            byte[] ES_Datas = new byte[3] {
                Convert.ToByte(ES_Value & 0x000000FF),
                Convert.ToByte((ES_Value & 0x0000FF00)>>8),
                Convert.ToByte((ES_Value & 0x00FF0000)>>16)};
            PCI_Mark_BufferInstruction.TKPCI_BufferCommand_APSetFreqFromMaxSpeed(iCardNum, BufferDatas, ref iAddrIndex, ES_Datas, type);
            return 0;
        }
        /// <summary>
        /// 1.23最低速速度乘子值
        /// </summary>
        /// <returns></returns>
        public static int TKPCI_SetMinSpeedFromPower(int iCardNum, float fPipeLineSpeed, float fCoderMul, byte[] BufferDatas, ref int iAddrIndex, byte type = 0x80)
        {
            // Speed is divided by 60, multiplied by 10, divided by fCoderMul (which multiplies by
            // the coder ratio) and multiplied by 16. Example: speed 120 and fCoderMul 0.5 give
            // 120/60·10/0.5·16 = 640.
            float fIndexValue = fPipeLineSpeed / 60 * 10 / fCoderMul * 16;
            int ES_Value = (int)fIndexValue;
            byte[] ES_Datas = new byte[3] {
                Convert.ToByte(ES_Value & 0x000000FF),
                Convert.ToByte((ES_Value & 0x0000FF00)>>8),
                Convert.ToByte((ES_Value & 0x00FF0000)>>16)};
            PCI_Mark_BufferInstruction.TKPCI_BufferCommand_APSetMinSpeedFromPower(iCardNum, BufferDatas, ref iAddrIndex, ES_Datas, type);
            return 0;
        }
        /// <summary>
        /// 1.24最高速速度乘子值
        /// </summary>
        /// <returns></returns>
        public static int TKPCI_SetMaxSpeedFromPower(int iCardNum, float fPipeLineSpeed, float fCoderMul, byte[] BufferDatas, ref int iAddrIndex, byte type = 0x80)
        {
            // Same scaling as the low-speed end; in CutOut's first curve both ends get
            // FPipelineSpeedMax, so both slots hold the same value.
            float fIndexValue = fPipeLineSpeed / 60 * 10 / fCoderMul * 16;
            int ES_Value = (int)fIndexValue;
            byte[] ES_Datas = new byte[3] {
                Convert.ToByte(ES_Value & 0x000000FF),
                Convert.ToByte((ES_Value & 0x0000FF00)>>8),
                Convert.ToByte((ES_Value & 0x00FF0000)>>16)};
            PCI_Mark_BufferInstruction.TKPCI_BufferCommand_APSetMaxSpeedFromPower(iCardNum, BufferDatas, ref iAddrIndex, ES_Datas, type);
            return 0;
        }

        /// <summary>
        /// 1.22 TK_PCI功率跟随编码器命令
        /// </summary>
        /// <returns></returns>
        public static int TKPCI_APPowerForPulse(int iCardNum, float fPowerMin, float fPowerMax, float fSpeedMin, float fSpeedMax, float fCoderMul, byte[] BufferDatas, ref int iAddrIndex, byte type = 0x80)
        {

            // Divides the speed span, scaled like the speed setters, by the power span, scaled
            // like the power setters; Abs makes the order of the ends irrelevant. Example: speeds
            // 0.1 and 120, fCoderMul 1, powers 1 and 50 give 319.7/124.95 ≈ 2.56 → 2. Equal powers
            // make the divisor 0, and float division then gives infinity or NaN instead of
            // throwing.
            float fIndexValue = (float)Math.Abs((fSpeedMax - fSpeedMin) / 60 * 10 / fCoderMul * 16 / ((fPowerMax - fPowerMin) * 255 / 100));
            int ES_Value = (int)fIndexValue;
            byte[] ES_Datas = new byte[3] {
                Convert.ToByte(ES_Value & 0x000000FF),
                Convert.ToByte((ES_Value & 0x0000FF00)>>8),
                Convert.ToByte((ES_Value & 0x00FF0000)>>16)};

            PCI_Mark_BufferInstruction.TKPCI_BufferCommand_APPowerForPulse(iCardNum, BufferDatas, ref iAddrIndex, ES_Datas, type);
            return 0;
        }
        /// <summary>
        /// 1.22 TK_PCI频率跟随编码器命令
        /// </summary>
        /// <returns></returns>
        public static int TKPCI_APFreqForPulse(int iCardNum, float fFreqMin, float fFreqMax, float fSpeedMin, float fSpeedMax, float fCoderMul, byte[] BufferDatas, ref int iAddrIndex, byte type = 0x80)
        {
            // Divides the same scaled speed span by the difference between the period counts the
            // frequency setters compute for fFreqMax and fFreqMin, with Abs applied to the result.
            float fIndexValue = (float)Math.Abs((fSpeedMax - fSpeedMin) / 60 * 10 / fCoderMul * 16 / ((float)Math.Pow(10, 6) / fFreqMax / 20 / 2 - (float)Math.Pow(10, 6) / fFreqMin / 20 / 2));
            int ES_Value = (int)fIndexValue;
            byte[] ES_Datas = new byte[3] {
                Convert.ToByte(ES_Value & 0x000000FF),
                Convert.ToByte((ES_Value & 0x0000FF00)>>8),
                Convert.ToByte((ES_Value & 0x00FF0000)>>16)};
            PCI_Mark_BufferInstruction.TKPCI_BufferCommand_APFreqForPulse(iCardNum, BufferDatas, ref iAddrIndex, ES_Datas, type);
            return 0;
        }
        /// <summary>
        /// 1.26选择功率值
        /// </summary>
        /// <returns></returns>
        /// 代表T1的外部模拟量值
        public static int TKPCI_APSetPower(int iCardNum, int iPowerIndex, byte[] BufferDatas, ref int iAddrIndex, byte type = 0x80)
        {
            // The power index is written unscaled, as its low three bytes.
            int ES_Value = iPowerIndex;
            byte[] ES_Datas = new byte[3] {
                Convert.ToByte(ES_Value & 0x000000FF),
                Convert.ToByte((ES_Value & 0x0000FF00)>>8),
                Convert.ToByte((ES_Value & 0x00FF0000)>>16)};
            PCI_Mark_BufferInstruction.TKPCI_BufferCommand_APSetPower(iCardNum, BufferDatas, ref iAddrIndex, ES_Datas, type);
            return 0;
        }
        /// <summary>
        /// 选择功率值
        /// 0 代表T1		代表T1的外部模拟量值
        /// 1 代表T2		代表T2的外部模拟量值
        /// >2 无效不设置
        /// </summary>
        /// <returns></returns>
        public static int TKPCI_APSelectPower(int iCardNum, int iPowerIndex, byte[] BufferDatas, ref int iAddrIndex, byte type = 0x80)
        {
            // Written unscaled like APSetPower; CutOut passes iWave at the start and 0 at the end.
            int ES_Value = iPowerIndex;
            byte[] ES_Datas = new byte[3] {
                Convert.ToByte(ES_Value & 0x000000FF),
                Convert.ToByte((ES_Value & 0x0000FF00)>>8),
                Convert.ToByte((ES_Value & 0x00FF0000)>>16)};
            PCI_Mark_BufferInstruction.TKPCI_BufferCommand_APSelectPower(iCardNum, BufferDatas, ref iAddrIndex, ES_Datas, type);
            return 0;
        }
    }
}
