/*
 * Fills a caller-supplied byte buffer with card commands through PCI_Mark_BufferInstruction. One
 * builder writes a full mark job: power and frequency setup, laser or red-light start, a trace of
 * the lines and arcs in an object list, then teardown in mirror order. A second builder traces a
 * point list with the red light only. The encoders between them scale power, frequency and
 * pipeline-speed values into three little-endian bytes. The iAddrIndex cursor is passed by ref
 * through every buffer writer, so the call sequence fixes where each command lands. The last
 * method works out a tab outline as four corner arcs and four lines placed from a start point.
 */
using System;
using System.Drawing;
using System.Linq;

namespace 极耳切割
{
    public partial class JierMarkClass
    {
        /// <summary>
        /// Builds one complete mark job for card ulCardNumber and always returns 0. objectList.obj
        /// must hold at least one entry, because obj[0] is read unconditionally. Its pen and line
        /// start point set up the whole job, while each traced object passes its own pen to the
        /// line or arc writer.
        /// </summary>
        public int TKPCI_BufferCommandTask(int ulCardNumber, TKPCI_ObjectList objectList,ref byte[] BufferDatas,ref int iAddrIndex,ELW_OPTIC_SETTING para)
        {
         
                // i counts the objects still to emit and j indexes them; both are reset before the
                // trace loop.
                int i = objectList.iObjectCounts;
                int j = 0;
                TKPCI_Object obj = objectList.obj[0];
                ELW_MARK_PEN pen= obj.Pen;

                int iSignalsIndex = 0;
                int iInSignalsIndex = 0;
                LaserParam laserParam = this.jmcLaserParam;
                ELW_OPTIC_SETTING opticParam = this.jmcOpticParam;
               
                TKPCI_Mark_Fly fly = new TKPCI_Mark_Fly();

                fly.fCoderCount=0;
                fly.fCoderLen=0;
                // Example: dPipelineSpeed 600 gives 600 / 60 / 100 = 0.1.
                fly.fCoder = (float)(FormClassParam.fcAdvanceParam.dPipelineSpeed / 60f  / 100f);
                // Card 0 takes dCoderRatio1 and any other card number takes dCoderRatio2; a ratio
                // of 4 gives fCodermul 0.25.
                fly.fCodermul = ulCardNumber == 0 ? (float)(1f / FormClassParam.fcDeviceParam.dCoderRatio1) : (float)(1f / FormClassParam.fcDeviceParam.dCoderRatio2);
                fly.fCurrx = 0;
                fly.fCurry =0;
                TKPCI_SetPower setpower = new TKPCI_SetPower();
                // Min and max are both set from the first pen, so this first power command
                // describes a flat setting with no range.
                setpower.fPowerMin = pen.fPower;
                setpower.fPowerMax = pen.fPower;
                setpower.fFreqMin = pen.fFreq;
                setpower.fFreqMax = pen.fFreq;
                setpower.pipeSpeed = 0;
                setpower.pipeSpeedMin = 0;
                // These power setup commands are written ahead of the command-sign start; the same
                // 11 goes to TKPCI_APSelectPower next.
                TKPCI_BufferCommand_SetPower(11, BufferDatas, ref iAddrIndex, setpower, fly, 0x80);
                TKPCI_APSelectPower(ulCardNumber, 11, BufferDatas, ref iAddrIndex, 0x80);
                PCI_Mark_BufferInstruction.TKPCI_BufferCommand_SetCmdSignStart(ulCardNumber, BufferDatas, ref iAddrIndex);
                // setpower is changed after its first write, so the ladder command sees
                // pipeSpeedMin 1 and fPowerMin 1 while the max values stay at the pen's power and
                // frequency.
                setpower.pipeSpeedMin = 1;
                setpower.fPowerMin = 1;
                TKPCI_BufferCommand_SetPower_Ladder(20, BufferDatas, ref iAddrIndex, setpower, fly);

                PCI_Mark_BufferInstruction.TKPCI_BufferCommand_SetFreq(ulCardNumber, pen.fFreq, BufferDatas, ref iAddrIndex);
                // The flag picks red light or real marking; the same flag picks the matching end
                // command after the trace, so both branches must stay paired.
                if (FormClassParam.fcDeviceParam.bLaser1RedLight)
                {
                    PCI_Mark_BufferInstruction.TKPCI_BufferCommand_RedLightStart(ulCardNumber, BufferDatas, ref iAddrIndex);
                }
                else
                {
                    PCI_Mark_BufferInstruction.TKPCI_BufferCommand_MarkStart(ulCardNumber, BufferDatas, ref iAddrIndex);

                }
                PCI_Mark_BufferInstruction.TKPCI_BufferCommand_SetPower(ulCardNumber, pen.fPower, BufferDatas, ref iAddrIndex);
                // The scanner is sent to the first object's line start before the gate opens,
                // whatever that object's type is.
                PCI_Mark_BufferInstruction.TKPCI_BufferCommand_GotoScanPos(ulCardNumber, obj.fLineStartPointX, obj.fLineStartPointY, BufferDatas, ref iAddrIndex, para);
                PCI_Mark_BufferInstruction.TKPCI_BufferCommand_MarkGateOpen(ulCardNumber, BufferDatas, ref iAddrIndex);
                // The laser-on delay is waited after the gate opens and before the first shape is
                // traced.
                PCI_Mark_BufferInstruction.TKPCI_BufferCommand_WaitTime(ulCardNumber, jmcLaserParam.dLaserOnDelay, BufferDatas, ref iAddrIndex);
            // The outer loop runs exactly once, so the object list is traced a single time.
            for (int index = 0; index < 1; index++)
                {
                    i = objectList.iObjectCounts;
                    j = 0;
                    // The loop runs iObjectCounts times whatever the array length, reading obj[0]
                    // up to obj[iObjectCounts - 1].
                    while (i > 0)
                    {
                        obj = objectList.obj[j];

                        // Only types 1 and 3 write anything. Types 0, 2, 4, 5 and 6, and any
                        // unlisted type, are skipped without a command.
                        switch (obj.iType)
                        {

                            case 0://移动
                                break;

                            case 1://直线
                                {
                                    TKPCI_Line line = new TKPCI_Line();

                                    line.dStartX = obj.fLineStartPointX;
                                    line.dStartY = obj.fLineStartPointY;
                                    line.dEndX = obj.fLineEndPointX;
                                    line.dEndY = obj.fLineEndPointY;

                                    // The line uses the object's own pen, not the job pen taken
                                    // from obj[0].
                                    TKPCI_BufferCommand_Line(ulCardNumber, line, BufferDatas, ref iAddrIndex, para,obj.Pen);
                                
                                    // After each line, repeated moves to the end point hold the
                                    // scanner there. With jmcStaticDelay 50, k runs 0 to 4, giving
                                    // five extra GotoScanPos commands; with a value below 10 none
                                    // are added.
                                    for (int k = 0; k < jmcStaticDelay/10; k++)
                                    {
                                        PCI_Mark_BufferInstruction.TKPCI_BufferCommand_GotoScanPos(ulCardNumber, line.dEndX, line.dEndY, BufferDatas, ref iAddrIndex, para);
                                    }
                                }

                                break;

                            case 2://连续折线
                                break;

                            case 3://圆弧
                                {
                                    TKPCI_Circle c = new TKPCI_Circle();
                                    c.fCenterPointX = obj.fCenterPointX1;
                                    c.fCenterPointY = obj.fCenterPointY1;
                                    c.fR = obj.fR1;
                                    c.fStartAngle = obj.fStartAngle;
                                    c.fRotAngle = obj.fRotAngle;
                                    // Arc centre, radius, start angle and sweep are copied from
                                    // the object's first circle fields.
                                    TKPCI_BufferCommand_Circle(ulCardNumber, c, BufferDatas, ref iAddrIndex, para, obj.Pen);
                                }
                                break;

                            case 4://贝塞尔曲线
                                break;

                            case 5://椭圆
                                break;

                            case 6://序列字符串打标
                                break;

                        }

                        i--;
                        j++;
                    }
                }
            // Teardown mirrors startup: the laser-off delay, then the gate closes, then the
            // red-light or mark end is chosen by the same flag as the start.
            PCI_Mark_BufferInstruction.TKPCI_BufferCommand_WaitTime(ulCardNumber, jmcLaserParam.dLaserOffDelay, BufferDatas, ref iAddrIndex);

            PCI_Mark_BufferInstruction.TKPCI_BufferCommand_MarkGateClose(ulCardNumber, BufferDatas, ref iAddrIndex);
                if (FormClassParam.fcDeviceParam.bLaser1RedLight)
                {
                    PCI_Mark_BufferInstruction.TKPCI_BufferCommand_RedLightEnd(ulCardNumber, BufferDatas, ref iAddrIndex);
                }
                else
                {
                    PCI_Mark_BufferInstruction.TKPCI_BufferCommand_MarkEnd(ulCardNumber, BufferDatas, ref iAddrIndex);
                }
                // The cursor is saved before the end command is written, so jmcIAddrIndex points
                // at where that end command begins.
                jmcIAddrIndex = iAddrIndex;
                PCI_Mark_BufferInstruction.TKPCI_BufferCommandEnd(ulCardNumber, BufferDatas, ref iAddrIndex);
           

            return 0;
        }
        /// <summary>
        /// Writes a red-light-only trace that moves the scanner through each point in order, framed
        /// by the laser on and off delays, and always returns 0. An empty array still gets the full
        /// start/end framing with no moves.
        /// </summary>
        public int TKPCI_BufferCommandTask1(int ulCardNumber, PointF[] datas, ref byte[] BufferDatas, ref int iAddrIndex, ELW_OPTIC_SETTING para)
        {
            PCI_Mark_BufferInstruction.TKPCI_BufferCommand_SetCmdSignStart(ulCardNumber, BufferDatas, ref iAddrIndex);
            PCI_Mark_BufferInstruction.TKPCI_BufferCommand_RedLightStart(ulCardNumber, BufferDatas, ref iAddrIndex);
            PCI_Mark_BufferInstruction.TKPCI_BufferCommand_WaitTime(ulCardNumber, jmcLaserParam.dLaserOnDelay, BufferDatas, ref iAddrIndex);
            for (int ii = 0; ii < datas.Count(); ii++)
            {
                PCI_Mark_BufferInstruction.TKPCI_BufferCommand_GotoScanPos(ulCardNumber, datas[ii].X, datas[ii].Y, BufferDatas, ref iAddrIndex, para);
            }
            PCI_Mark_BufferInstruction.TKPCI_BufferCommand_WaitTime(ulCardNumber, jmcLaserParam.dLaserOffDelay, BufferDatas, ref iAddrIndex);

            PCI_Mark_BufferInstruction.TKPCI_BufferCommand_RedLightEnd(ulCardNumber, BufferDatas, ref iAddrIndex);
            jmcIAddrIndex = iAddrIndex;
            PCI_Mark_BufferInstruction.TKPCI_BufferCommandEnd(ulCardNumber, BufferDatas, ref iAddrIndex);
            return 0;
        }
        /// <summary>
        /// Scales a 0–100 power figure onto 0–255 before packing it. For example, 50 gives 127.5,
        /// which truncates to 127 and packs as 0x7F, 0x00, 0x00.
        /// </summary>
        public int TKPCI_SetPowerFromMinSpeed(float fPower, byte[] BufferDatas, ref int iAddrIndex,byte type = 0x80)
        {
            float power = fPower * 255 / 100;
            byte[] powerStr = new byte[3];
           
            // Packing keeps bits 0–7 in byte 0, bits 8–15 in byte 1 and bits 16–23 in byte 2;
            // higher bits are dropped. Every byte is masked to 0–255 first, so Convert.ToByte does
            // not throw even for negative input.
            powerStr[0] = Convert.ToByte(((int)power & 0x00ffff) & 0xff);
            powerStr[1] = Convert.ToByte(((((int)power & 0x00ffff) & 0xffff00) >> 8) & 0xff);
            powerStr[2] = Convert.ToByte(((((int)power & 0xff0000) & 0xff0000) >> 16) & 0xff);

            // The card comes from the jmcCardNum field, not from a parameter, unlike the two job
            // builders.
            PCI_Mark_BufferInstruction.TKPCI_BufferCommand_APSetPowerFromMinSpeed(jmcCardNum, BufferDatas, ref iAddrIndex, powerStr,type);
            return 0;
        }
        public int TKPCI_SetPowerFromMinSpeed_Ladder(float fPower, byte[] BufferDatas, ref int iAddrIndex, byte type = 0x80)
        {
            // This ladder variant multiplies by 128 instead of scaling to 255. For example, 2.5
            // gives 320 = 0x140, which packs as 0x40, 0x01, 0x00.
            float power = fPower * 128;
            byte[] powerStr = new byte[3];

            powerStr[0] = Convert.ToByte(((int)power & 0x00ffff) & 0xff);
            powerStr[1] = Convert.ToByte(((((int)power & 0x00ffff) & 0xffff00) >> 8) & 0xff);
            powerStr[2] = Convert.ToByte(((((int)power & 0xff0000) & 0xff0000) >> 16) & 0xff);

            PCI_Mark_BufferInstruction.TKPCI_BufferCommand_APSetPowerFromMinSpeed(jmcCardNum, BufferDatas, ref iAddrIndex, powerStr, type);
            return 0;
        }
        public int TKPCI_SetPowerFromMaxSpeed(float fPower, byte[] BufferDatas, ref int iAddrIndex,byte type = 0x80)
        {
            // Same 0–255 scaling as the min-speed version, written with the max-speed command
            // instead.
            float power = fPower * 255 / 100;
            byte[] powerStr = new byte[3];
            powerStr[0] = Convert.ToByte(((int)power & 0x00ffff) & 0xff);
            powerStr[1] = Convert.ToByte(((((int)power & 0x00ffff) & 0xffff00) >> 8) & 0xff);
            powerStr[2] = Convert.ToByte(((((int)power & 0xff0000) & 0xff0000) >> 16) & 0xff);

            PCI_Mark_BufferInstruction.TKPCI_BufferCommand_APSetPowerFromMaxSpeed(jmcCardNum, BufferDatas, ref iAddrIndex, powerStr, type);
            return 0;
        }
        public int TKPCI_SetFreqFromMinSpeed(float fFreq, byte[] BufferDatas, ref int iAddrIndex,byte type = 0x80)
        {
            // The frequency is turned into 1,000,000 / fFreq, then divided by 40. For example,
            // fFreq 20 gives 50000, then 1250 = 0x4E2, which packs as 0xE2, 0x04, 0x00.
            float freq = (float)Math.Pow(10, 6) / fFreq;
            freq = freq / 20f / 2f;
            byte[] freqStr = new byte[3];

            freqStr[0] = Convert.ToByte(((int)freq & 0x00ffff) & 0xff);
            freqStr[1] = Convert.ToByte(((((int)freq & 0x00ffff) & 0xffff00) >> 8) & 0xff);
            freqStr[2] = Convert.ToByte(((((int)freq & 0xff0000) & 0xff0000) >> 16) & 0xff);

            PCI_Mark_BufferInstruction.TKPCI_BufferCommand_APSetFreqFromMinSpeed(jmcCardNum, BufferDatas, ref iAddrIndex, freqStr, type);

            return 0;
        }
        public int TKPCI_SetFreqFromMaxSpeed(float fFreq, byte[] BufferDatas, ref int iAddrIndex,byte type = 0x80)
        {
            // Same conversion as the min-speed frequency, sent with the max-speed command.
            float freq = (float)Math.Pow(10, 6) / fFreq;
            byte[] freqStr = new byte[3];
            freq = freq / 20f / 2f;

            freqStr[0] = Convert.ToByte(((int)freq & 0x00ffff) & 0xff);
            freqStr[1] = Convert.ToByte(((((int)freq & 0x00ffff) & 0xffff00) >> 8) & 0xff);
            freqStr[2] = Convert.ToByte(((((int)freq & 0xff0000) & 0xff0000) >> 16) & 0xff);

            PCI_Mark_BufferInstruction.TKPCI_BufferCommand_APSetFreqFromMaxSpeed(jmcCardNum, BufferDatas, ref iAddrIndex, freqStr, type);

            return 0;
        }
        public int TKPCI_SetMinSpeedFromPower(float fPipeLineSpeed, float fCoderMul, byte[] BufferDatas, ref int iAddrIndex, byte type = 0x80)
        {
            // Division and multiplication run left to right. For example, speed 60 with fCoderMul
            // 1 gives 60 / 60 × 10 / 1 × 16 = 160, which packs as 0xA0, 0x00, 0x00.
            float MinSpeed = fPipeLineSpeed/60*10/ fCoderMul*16;

            byte[] minspeedStr = new byte[3];

            minspeedStr[0] = Convert.ToByte(((int)MinSpeed & 0x00ffff) & 0xff);
            minspeedStr[1] = Convert.ToByte(((((int)MinSpeed & 0x00ffff) & 0xffff00) >> 8) & 0xff);
            minspeedStr[2] = Convert.ToByte(((((int)MinSpeed & 0xff0000) & 0xff0000) >> 16) & 0xff);

            PCI_Mark_BufferInstruction.TKPCI_BufferCommand_APSetMinSpeedFromPower(jmcCardNum, BufferDatas,ref iAddrIndex,minspeedStr, type);


            return 0;
        }
        public int TKPCI_SetMaxSpeedFromPower(float fPipeLineSpeed, float fCoderMul, byte[] BufferDatas, ref int iAddrIndex, byte type = 0x80)
        {
            // Same formula as the min-speed value; only the target command differs.
            float MaxSpeed = fPipeLineSpeed / 60 * 10 / fCoderMul * 16;

            byte[] maxspeedStr = new byte[3];

            maxspeedStr[0] = Convert.ToByte(((int)MaxSpeed & 0x00ffff) & 0xff);
            maxspeedStr[1] = Convert.ToByte(((((int)MaxSpeed & 0x00ffff) & 0xffff00) >> 8) & 0xff);
            maxspeedStr[2] = Convert.ToByte(((((int)MaxSpeed & 0xff0000) & 0xff0000) >> 16) & 0xff);

            PCI_Mark_BufferInstruction.TKPCI_BufferCommand_APSetMaxSpeedFromPower(jmcCardNum, BufferDatas, ref iAddrIndex, maxspeedStr, type);
            return 0;
        }
        public int TKPCI_APPowerForPulse(float fPowerMin, float fPowerMax, float fSpeedMin, float fSpeedMax, float fCoderMul, byte[] BufferDatas, ref int iAddrIndex, byte type = 0x80)
        {
            // This is the speed span in the speed-value units divided by the power span in 0–255
            // units, made positive by Math.Abs. For example, speeds 0 and 600 with fCoderMul 1
            // give 1600, and powers 0 and 100 give 255, so 1600 / 255 truncates to 6. Equal powers
            // leave a zero divisor.
            float power = Math.Abs((fSpeedMax - fSpeedMin) / 60 * 10 / fCoderMul*16 / ((fPowerMax - fPowerMin) * 255 / 100));
            byte[] powerStr = new byte[3];
            powerStr[0] = Convert.ToByte(((int)power & 0x00ffff) & 0xff);
            powerStr[1] = Convert.ToByte(((((int)power & 0x00ffff) & 0xffff00) >> 8) & 0xff);
            powerStr[2] = Convert.ToByte(((((int)power & 0xff0000) & 0xff0000) >> 16) & 0xff);

            PCI_Mark_BufferInstruction.TKPCI_BufferCommand_APPowerForPulse(jmcCardNum, BufferDatas, ref iAddrIndex, powerStr, type);
            return 0;
        }
  
        public int TKPCI_APFreqForPulse(float fFreqMin, float fFreqMax, float fSpeedMin, float fSpeedMax, float fCoderMul, byte[] BufferDatas, ref int iAddrIndex, byte type = 0x80)
        {
            // Both frequencies go through the same 1,000,000 / f / 40 conversion. The higher
            // frequency gives the smaller count, so their difference is negative and Math.Abs
            // drops the sign. For example, 40 and 20 give 625 and 1250, and a speed span of 1600
            // gives |1600 / −625| = 2.56, which truncates to 2.
            float freq = (float)Math.Pow(10, 6) / fFreqMax;
            float freq1 = (float)Math.Pow(10, 6) / fFreqMin;
            freq = freq / 20f / 2f;
            freq1 = freq1 / 20f / 2f;
            freq = Math.Abs((fSpeedMax - fSpeedMin) / 60 * 10 / fCoderMul*16 / (freq - freq1));

            byte[] freqStr = new byte[3];

            freqStr[0] = Convert.ToByte(((int)freq & 0x00ffff) & 0xff);
            freqStr[1] = Convert.ToByte(((((int)freq & 0x00ffff) & 0xffff00) >> 8) & 0xff);
            freqStr[2] = Convert.ToByte(((((int)freq & 0xff0000) & 0xff0000) >> 16) & 0xff);

            PCI_Mark_BufferInstruction.TKPCI_BufferCommand_APFreqForPulse(jmcCardNum, BufferDatas, ref iAddrIndex, freqStr, type);
            return 0;
        }

        public int TKPCI_APSetPower(int iPowerIndex, byte[] BufferDatas, ref int iAddrIndex,byte type = 0x80)
        {
            byte[] powerStr = new byte[3];

            // The index is packed unscaled. For example, 11 packs as 0x0B, 0x00, 0x00.
            powerStr[0] = Convert.ToByte((iPowerIndex) & 0xff);
            powerStr[1] = Convert.ToByte((iPowerIndex >> 8) & 0xff);
            powerStr[2] = Convert.ToByte((iPowerIndex >> 16) & 0xff);

          
            PCI_Mark_BufferInstruction.TKPCI_BufferCommand_APSetPower(jmcCardNum, BufferDatas, ref iAddrIndex, powerStr, type);
            

            return 0;
        }

        public int TKPCI_SetFreqFromMinSpeed1(float fFreq, byte[] BufferDatas, ref int iAddrIndex, byte type = 0x80)
        {
            // Unlike TKPCI_SetFreqFromMinSpeed, the value is truncated and packed as given, with
            // no 1,000,000 / f conversion. For example, 300 packs as 0x2C, 0x01, 0x00.
            ulong freq =(ulong)fFreq;
            byte[] freqStr = new byte[3];

            freqStr[0] = Convert.ToByte(((int)freq & 0x00ffff) & 0xff);
            freqStr[1] = Convert.ToByte(((((int)freq & 0x00ffff) & 0xffff00) >> 8) & 0xff);
            freqStr[2] = Convert.ToByte(((((int)freq & 0xff0000) & 0xff0000) >> 16) & 0xff);

            PCI_Mark_BufferInstruction.TKPCI_BufferCommand_APSetFreqFromMinSpeed(jmcCardNum, BufferDatas, ref iAddrIndex, freqStr, type);

            return 0;
        }
        public int TKPCI_SetFreqFromMaxSpeed1(float fFreq, byte[] BufferDatas, ref int iAddrIndex, byte type = 0x80)
        {
            // Raw-value counterpart of TKPCI_SetFreqFromMaxSpeed, with the same truncation and
            // packing.
            ulong freq =(ulong)fFreq;
            byte[] freqStr = new byte[3];
            freqStr[0] = Convert.ToByte(((int)freq & 0x00ffff) & 0xff);
            freqStr[1] = Convert.ToByte(((((int)freq & 0x00ffff) & 0xffff00) >> 8) & 0xff);
            freqStr[2] = Convert.ToByte(((((int)freq & 0xff0000) & 0xff0000) >> 16) & 0xff);

            PCI_Mark_BufferInstruction.TKPCI_BufferCommand_APSetFreqFromMaxSpeed(jmcCardNum, BufferDatas, ref iAddrIndex, freqStr, type);

            return 0;
        }
        public int TKPCI_APFreqForPulse1(float fFreqMin, float fFreqMax, float fSpeedMin, float fSpeedMax, float fCoderMul, byte[] BufferDatas, ref int iAddrIndex, byte type = 0x80)
        {
            // The speed span carries an extra factor of 16 and is divided by the raw frequency
            // span. For example, speeds 0 and 600 with fCoderMul 1 give 25600; frequencies 20 and
            // 120 give a span of 100, so the result is 256, packed as 0x00, 0x01, 0x00.
            ulong freq =(ulong) Math.Abs((fSpeedMax - fSpeedMin) / 60 * 10 / fCoderMul*16 * 16 / (fFreqMax - fFreqMin));

            byte[] freqStr = new byte[3];
 
            freqStr[0] = Convert.ToByte(((int)freq & 0x00ffff) & 0xff);
            freqStr[1] = Convert.ToByte(((((int)freq & 0x00ffff) & 0xffff00) >> 8) & 0xff);
            freqStr[2] = Convert.ToByte(((((int)freq & 0xff0000) & 0xff0000) >> 16) & 0xff);



            PCI_Mark_BufferInstruction.TKPCI_BufferCommand_APFreqForPulse(jmcCardNum, BufferDatas, ref iAddrIndex, freqStr, type);
            return 0;
        }

        /// <summary>
        /// 起始点（X0,Y0)
        /// </summary>
        public JierObject TabSizeDesign无缝切平行四边形_1(JierSizeParams size, float X0 = 0, float Y0 = 0, float offset = 0)
        {
            // Builds the tab outline as a closed chain, starting with the right-top arc, then the
            // right line, right-bottom arc, top line, left-bottom arc, left line and left-top arc,
            // and ending with the end line. Each piece is placed by where the previous one ends,
            // and every point is shifted by (X0, Y0). Angles are in degrees.
            JierObject jierOB = new JierObject();
            float fRadiusLeftBottom = (float)(size.fLeftBottomRadius);
            float fRadiusLeftTop = (float)(size.fLeftTopRadius);
            float fRadiusRightTop = (float)(size.fRightTopRadius);
            float fRadiusRightBottom = (float)(size.fRightBottomRadius);
            float fJierBottomWidth = (float)(size.fJierBottomWidth);
            float fJierTopWidth = size.fJierTopWidth + offset;
            float fJierHeight =(float)(size.fJierHeight);
            float fJierBackLine =size.fJierBackLine;      
            float fStartAngle = 270;
            float fRotAngle =size.fRotAngle;
            float x = 0;
            float y = 0;
            float x1 = 0;
            float y1 = 0;
            // The tangent is taken from the unchanged slant angle before fRotAngle is replaced by
            // its supplement below; the left line uses this tangent later.
            float fAngleRa = (float)Math.Tan(fRotAngle * 3.14159265359f / 180);
            // The right-side pieces work with the supplement of the slant angle; size.fRotAngle is
            // reloaded before the left side is built.
            fRotAngle = 180 - fRotAngle;
            fStartAngle = 90;
            x = 0;
            // The right-top arc centre sits one radius below the height at x = 0; it starts at 90°
            // and sweeps by the negated supplement.
            y = fJierHeight - fRadiusRightTop;
            x1 = fRadiusRightTop * (float)(Math.Sin(fRotAngle * 3.14159265359f / 180));
            y1 = fJierHeight - fRadiusRightTop * (1 - (float)Math.Cos(fRotAngle * 3.14159265359f / 180));
            jierOB.CircleRightTopCorner.fCenterPointX = X0+x;
            jierOB.CircleRightTopCorner.fCenterPointY = Y0+ y;
            jierOB.CircleRightTopCorner.fR = fRadiusRightTop;
            jierOB.CircleRightTopCorner.fStartAngle = fStartAngle;
            jierOB.CircleRightTopCorner.fRotAngle = -fRotAngle;
            x = x1;
            // With fRotAngle holding the supplement, 180 − fRotAngle is the original slant, so
            // both ends of the right line use cos of the slant.
            y = fJierHeight - fRadiusRightTop * (1 + (float)Math.Cos((180 - fRotAngle) * 3.14159265359f / 180));
            y1 = fRadiusRightBottom * (1 + (float)Math.Cos((180 - fRotAngle) * 3.14159265359f / 180));
            // At a 90° slant the line is vertical, so the end x is copied directly instead of
            // dividing by the tangent of 90°.
            if (fRotAngle == 90)
            {
                x1 = x;
            }
            else
            {
                x1 = x - (y - y1) / (float)(Math.Tan((180 - fRotAngle) * 3.14159265359f / 180));
            }
            jierOB.LineRight.dStartX= X0 + x;
            jierOB.LineRight.dStartY = Y0 + y;
            jierOB.LineRight.dEndX = X0 + x1;
            jierOB.LineRight.dEndY = Y0 + y1;
            fStartAngle = 270;
            // The right-bottom arc centre is one radius above y = 0. Its start angle is 270 minus
            // the supplement, and it ends on y = 0, where the top line begins.
            x = x1 + fRadiusRightBottom * (float)(Math.Sin((180 - fRotAngle) * 3.14159265359f / 180));
            y = fRadiusRightBottom;
            x1 = x;
            y1 = 0;
            jierOB.CircleRightBottomCorner.fCenterPointX = X0 + x;
            jierOB.CircleRightBottomCorner.fCenterPointY = Y0 + y;
            jierOB.CircleRightBottomCorner.fR = fRadiusRightBottom;
            jierOB.CircleRightBottomCorner.fStartAngle = -fRotAngle + fStartAngle;
            jierOB.CircleRightBottomCorner.fRotAngle = fRotAngle;
            x = x1;
            y = y1;
            // The top line runs along y = 0 for fJierBackLine.
            x1 = x + fJierBackLine;
            y1 = 0;
            jierOB.LineTop.dStartX = X0 + x;
            jierOB.LineTop.dStartY = Y0 + y;
            jierOB.LineTop.dEndX = X0 + x1;
            jierOB.LineTop.dEndY = Y0 + y1;
            // The left side switches back to the original slant angle.
            fRotAngle = size.fRotAngle;
            fStartAngle = 270;
            x = x1;
            y = fRadiusLeftBottom;
            jierOB.CircleLeftBottomCorner.fCenterPointX = X0 + x;
            jierOB.CircleLeftBottomCorner.fCenterPointY = Y0 + y;
            jierOB.CircleLeftBottomCorner.fR = fRadiusLeftBottom;
            jierOB.CircleLeftBottomCorner.fStartAngle = fStartAngle;
            jierOB.CircleLeftBottomCorner.fRotAngle = fRotAngle;
            x = x + fRadiusLeftBottom * (float)Math.Sin(fRotAngle * 3.14159265359f / 180);
            y = fRadiusLeftBottom * (1 - (float)Math.Cos(fRotAngle * 3.14159265359f / 180));
            if (fRotAngle == 90)
            {
                x1 = x;
            }
            else
            {
                // The left line climbs from the bottom arc's end to the height where the left-top
                // arc begins, and its run is that climb divided by the slant tangent.
                x1 = x + (fJierHeight - y - fRadiusLeftTop * (1 - (float)Math.Cos(fRotAngle * 3.14159265359f / 180))) / fAngleRa;
            }

            y1 = fJierHeight - fRadiusLeftTop * (1 - (float)Math.Cos(fRotAngle * 3.14159265359f / 180));
            jierOB.LineLeft.dStartX = X0 + x;
            jierOB.LineLeft.dStartY = Y0 + y;
            jierOB.LineLeft.dEndX = X0 + x1;
            jierOB.LineLeft.dEndY = Y0 + y1;
            // The left-top arc centre sits one radius right of the left line's end and one radius
            // below the height; it starts at 90° plus the slant and sweeps back by the slant.
            x = x1 + fRadiusLeftTop * (float)(Math.Sin(fRotAngle * Math.PI / 180));
            y = fJierHeight - fRadiusLeftTop;
            fStartAngle = 90;
            jierOB.CircleLeftTopCorner.fCenterPointX = X0 + x;
            jierOB.CircleLeftTopCorner.fCenterPointY = Y0 + y;
            jierOB.CircleLeftTopCorner.fR = fRadiusLeftTop;
            jierOB.CircleLeftTopCorner.fStartAngle = fRotAngle + fStartAngle;
            jierOB.CircleLeftTopCorner.fRotAngle = -fRotAngle;
            // The end line runs from the left-top arc's top point at full height back to x = 0,
            // where the right-top arc starts, closing the outline.
            x1 = 0;
            y = fJierHeight;
            y1 = fJierHeight;
            jierOB.LineEnd.dStartX = X0 + x;
            jierOB.LineEnd.dStartY = Y0 + y;
            jierOB.LineEnd.dEndX = X0 + x1;
            jierOB.LineEnd.dEndY = Y0 + y1;
            return jierOB;
        }
    }
}
