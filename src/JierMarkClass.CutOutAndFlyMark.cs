/*
 * Builds laser-card command buffers for cut-out moves and for section-by-section fly-mark jobs,
 * reads and sets the galvo position, and streams generated data to the card. The two cut-out
 * builders keep one order: command-sign start, power and wave setup, mark start and gate open,
 * object emission through TKPCI_BufferCommand_Object, then gate close, mark end and buffer end.
 * Every builder threads iAddrIndex by reference, so each appended command advances it. CutOut and
 * CutOut_MarkFly2 run a builder between TKPCI_BufferCommand_SetDatas and
 * TKPCI_GetObjectBufferDatas, which fills the shared jmcDatas128K array, then send its rows to the
 * card in 512-byte chunks. GetScanCurPoint2 turns raw scanner counts into field coordinates and
 * GotoScanPos goes the other way, so cut paths can start from where the galvo currently sits.
 */
using System;
using System.Collections.Generic;
using System.Drawing;
using System.Linq;
using System.Threading;
using System.Windows.Forms;

namespace 极耳切割
{
    public partial class JierMarkClass
    {
        /// <summary>
        /// 脉冲切出切片生成
        /// </summary>
        /// <param name="ulCardNumber"></param>
        /// <param name="BufferDatas"></param>
        /// <param name="iAddrIndex"></param>
        /// <param name="para"></param>
        /// <returns></returns>
        public int TKPCI_BufferCommandTask_CutOut(int ulCardNumber, ref byte[] BufferDatas, ref int iAddrIndex, ELW_OPTIC_SETTING para)
        {
            ELW_MARK_PEN jierMarkPen = jmcMarkPen;
            LaserParam jmcLaserParam1 = jmcLaserParam;
            ELW_OPTIC_SETTING jmcOpticParam1 = jmcOpticParam;
            OtherSettingParam jmcOtherSettingParam1 = jmcOtherSettingParam;

            List<TKPCI_Object> tKPCI_Objects = new List<TKPCI_Object>();
            TKPCI_Object TKPCI_Object = new TKPCI_Object();
            TKPCI_ObjectList TKPCI_ObjectList1 = new TKPCI_ObjectList();

            // Encoder state is handed by reference to every power and object command below; its
            // counters and current position start at zero for this buffer.
            TKPCI_Mark_Fly markFly = new TKPCI_Mark_Fly();
            markFly.fCoderCount = 0F;
            markFly.fCoderLen = 0F;
            // fCoder is the maximum line speed divided by 60 and then by 100; a maximum of 6000
            // gives 1. The divisions run before the float cast, so they use the setting's own
            // type.
            markFly.fCoder = (float)(jmcOtherSettingParam.FPipelineSpeedMax / 60 / 100);
            // A zero FCoderMul makes this float division give infinity instead of throwing.
            markFly.fCodermul = 1F / jmcOtherSettingParam.FCoderMul;
            markFly.fCurrx = 0F;
            markFly.fCurry = 0F;

            // This sign start is matched by SetCmdSignEnd at the end of the method, and every
            // command in between is appended at iAddrIndex.
            PCI_Mark_BufferInstruction.TKPCI_BufferCommand_SetCmdSignStart(ulCardNumber, BufferDatas, ref iAddrIndex);

            // Min and max power are equal, and so are min and max frequency, so wave 11 gets a
            // constant cut-out power and frequency whatever the speed.
            TKPCI_SetPower tKPCI_SetPower = new TKPCI_SetPower();
            tKPCI_SetPower.fPowerMin = jmcOtherSettingParam1.FCutOutPower;
            tKPCI_SetPower.fPowerMax = jmcOtherSettingParam1.FCutOutPower;
            tKPCI_SetPower.fFreqMin = jmcOtherSettingParam1.FCutOutFre;
            tKPCI_SetPower.fFreqMax = jmcOtherSettingParam1.FCutOutFre;
            tKPCI_SetPower.pipeSpeed = 1;
            tKPCI_SetPower.pipeSpeedMin = 0;

            TKPCI_BufferCommand_SetPower(11, BufferDatas, ref iAddrIndex, tKPCI_SetPower, markFly, 128);
            // Wave 11 stays selected until the call after the return move selects 0.
            TKPCI_APSelectPower(ulCardNumber, 11, BufferDatas, ref iAddrIndex, 128);

            // The same settings are reused for the ladder on wave 20, now with a minimum line
            // speed of 0.1 and a minimum power of 1, so that ladder spans power 1 up to
            // FCutOutPower.
            tKPCI_SetPower.pipeSpeedMin = 0.1f;
            tKPCI_SetPower.fPowerMin = 1;
            TKPCI_BufferCommand_SetPower_Ladder(20, BufferDatas, ref iAddrIndex, tKPCI_SetPower, markFly);

            PCI_Mark_BufferInstruction.TKPCI_BufferCommand_SetFreq(ulCardNumber, jierMarkPen.fFreq, BufferDatas,
                                                                ref iAddrIndex);

            PCI_Mark_BufferInstruction.TKPCI_BufferCommand_MarkStart(ulCardNumber, BufferDatas, ref iAddrIndex);

            PCI_Mark_BufferInstruction.TKPCI_BufferCommand_MarkGateOpen(ulCardNumber, BufferDatas,
                                                                        ref iAddrIndex);
            PCI_Mark_BufferInstruction.TKPCI_BufferCommand_SetPower(ulCardNumber, jierMarkPen.fPower,
                                                                     BufferDatas, ref iAddrIndex);

            float fCoderX = 0;
            float fCoderY = 0;
            TKPCI_ObjectList1.iWave = 11;
            // The cut starts from wherever the galvo points now, read back as field coordinates;
            // the position is logged to Main1 for card 0 and to Main2 for any other card.
            PointF pf = GetScanCurPoint2();
            if (ulCardNumber == 0) Tools.AddMessage($"振镜位置fX：{pf.X}, fY:{pf.Y}", Log.LogType.Main1, System.Drawing.Color.Green);
            else Tools.AddMessage($"振镜位置fX：{pf.X}, fY:{pf.Y}", Log.LogType.Main2, System.Drawing.Color.Green);

            fCoderX = pf.X;
            fCoderY = pf.Y;
            // First segment: a line at constant X from the current galvo point to Y = fOffsetY, at
            // pen speed 500.
            TKPCI_Object.fLineStartPointX = fCoderX;
            TKPCI_Object.fLineStartPointY = fCoderY;
            TKPCI_Object.fLineEndPointX = fCoderX;
            TKPCI_Object.fLineEndPointY = jmcOpticParam1.fOffsetY;

            TKPCI_Object.Pen.fPower = jierMarkPen.fPower;
            TKPCI_Object.Pen.fFreq = jierMarkPen.fFreq;
            TKPCI_Object.Pen.fSpeed = 500;
            TKPCI_Object.iObjectIndex = 0;
            TKPCI_Object.iType = 2;
            tKPCI_Objects.Add(TKPCI_Object);

            TKPCI_ObjectList1.obj = tKPCI_Objects.ToArray();
            TKPCI_ObjectList1.iObjectCounts = tKPCI_Objects.Count();
            TKPCI_ObjectList1.iWave = 11;
            // This first list is emitted on its own, and a one-unit wait follows before the second
            // list.
            TKPCI_BufferCommand_Object(ulCardNumber, TKPCI_ObjectList1, BufferDatas, ref iAddrIndex, para, ref markFly, true);
            PCI_Mark_BufferInstruction.TKPCI_BufferCommand_WaitTime(ulCardNumber, 1, BufferDatas,
                                                                ref iAddrIndex);

            // The list is emptied but the object variable is reused, so fields set earlier, such
            // as the line points, stay on it; only the fields assigned below change.
            tKPCI_Objects.Clear();
            // Second list, first object: centre 2.5 above fOffsetY, radius 2.5, start angle 270
            // and rotation -180, so its diameter equals the 5-unit gap between fOffsetY and the
            // start of the next line.
            TKPCI_Object.fCenterPointX1 = fCoderX;
            TKPCI_Object.fCenterPointY1 = jmcOpticParam1.fOffsetY + 2.5f;
            TKPCI_Object.fR1 = 2.5f;
            TKPCI_Object.fStartAngle = 270;
            TKPCI_Object.fRotAngle = -180;
            TKPCI_Object.Pen.fPower = jierMarkPen.fPower;
            TKPCI_Object.Pen.fFreq = jierMarkPen.fFreq;
            TKPCI_Object.Pen.fSpeed = 500;
            TKPCI_Object.iObjectIndex = 0;
            TKPCI_Object.iType = 7;
            tKPCI_Objects.Add(TKPCI_Object);

            // Then a line at the same X from fOffsetY + 5 to fOffsetY + FCutOutLH; with fOffsetY 0
            // and FCutOutLH 20 it runs from Y 5 to Y 20.
            TKPCI_Object.fLineStartPointX = fCoderX;
            TKPCI_Object.fLineStartPointY = jmcOpticParam1.fOffsetY + 5;
            TKPCI_Object.fLineEndPointX = fCoderX;
            TKPCI_Object.fLineEndPointY = jmcOpticParam1.fOffsetY + jmcOtherSettingParam.FCutOutLH;
            TKPCI_Object.Pen.fPower = jierMarkPen.fPower;
            TKPCI_Object.Pen.fFreq = jierMarkPen.fFreq;
            TKPCI_Object.Pen.fSpeed = 500;
            TKPCI_Object.iObjectIndex = 0;
            TKPCI_Object.iType = 2;
            tKPCI_Objects.Add(TKPCI_Object);

            TKPCI_ObjectList1.obj = tKPCI_Objects.ToArray();
            TKPCI_ObjectList1.iObjectCounts = tKPCI_Objects.Count();
            TKPCI_ObjectList1.iWave = 11;
            TKPCI_BufferCommand_Object(ulCardNumber, TKPCI_ObjectList1, BufferDatas, ref iAddrIndex, para, ref markFly, true);

            // Gate close and mark end come before the return move, so that move is emitted outside
            // the mark start and end pair.
            PCI_Mark_BufferInstruction.TKPCI_BufferCommand_MarkGateClose(ulCardNumber, BufferDatas, ref iAddrIndex);
            PCI_Mark_BufferInstruction.TKPCI_BufferCommand_MarkEnd(ulCardNumber, BufferDatas, ref iAddrIndex);
            tKPCI_Objects.Clear();
            // The return move starts at the top of the cut-out line and heads to para's offset at
            // speed 3000. With BCutOverEnable its end Y is raised by FCutOverLH; otherwise it ends
            // at the offset itself.
            if (jmcOtherSettingParam1.BCutOverEnable)
            {
                TKPCI_Object.fLineStartPointX = fCoderX;
                TKPCI_Object.fLineStartPointY = jmcOpticParam1.fOffsetY + jmcOtherSettingParam.FCutOutLH;
                TKPCI_Object.fLineEndPointX = para.fOffsetX;
                TKPCI_Object.fLineEndPointY = para.fOffsetY + jmcOtherSettingParam1.FCutOverLH;
                TKPCI_Object.Pen.fPower = jierMarkPen.fPower;
                TKPCI_Object.Pen.fFreq = jierMarkPen.fFreq;
                TKPCI_Object.Pen.fSpeed = 3000;
                TKPCI_Object.iObjectIndex = 0;
                TKPCI_Object.iType = 2;
                tKPCI_Objects.Add(TKPCI_Object);

                TKPCI_ObjectList1.obj = tKPCI_Objects.ToArray();
                TKPCI_ObjectList1.iObjectCounts = tKPCI_Objects.Count();
                TKPCI_BufferCommand_Object(ulCardNumber, TKPCI_ObjectList1, BufferDatas, ref iAddrIndex, para, ref markFly, true);
            }
            else
            {
                TKPCI_Object.fLineStartPointX = fCoderX;
                TKPCI_Object.fLineStartPointY = jmcOpticParam1.fOffsetY + jmcOtherSettingParam.FCutOutLH;
                TKPCI_Object.fLineEndPointX = para.fOffsetX;
                TKPCI_Object.fLineEndPointY = para.fOffsetY;
                TKPCI_Object.Pen.fPower = jierMarkPen.fPower;
                TKPCI_Object.Pen.fFreq = jierMarkPen.fFreq;
                TKPCI_Object.Pen.fSpeed = 3000;
                TKPCI_Object.iObjectIndex = 0;
                TKPCI_Object.iType = 2;
                tKPCI_Objects.Add(TKPCI_Object);

                TKPCI_ObjectList1.obj = tKPCI_Objects.ToArray();
                TKPCI_ObjectList1.iObjectCounts = tKPCI_Objects.Count();
                TKPCI_BufferCommand_Object(ulCardNumber, TKPCI_ObjectList1, BufferDatas, ref iAddrIndex, para, ref markFly, true);
            }
            // Selecting wave 0 replaces the wave 11 chosen at the start, before the sign end and
            // buffer end close the buffer.
            TKPCI_APSelectPower(ulCardNumber, 0, BufferDatas, ref iAddrIndex, 128);
            PCI_Mark_BufferInstruction.TKPCI_BufferCommand_SetCmdSignEnd(ulCardNumber, BufferDatas, ref iAddrIndex);
            PCI_Mark_BufferInstruction.TKPCI_BufferCommandEnd(ulCardNumber, BufferDatas, ref iAddrIndex);


            return 0;
        }
        /// <summary>
        /// 切出
        /// </summary>
        /// <param name="iCardNum"></param>
        public void CutOut(int iCardNum)
        {
            // The card named by jmcCardNum is told to stop before the new buffer is built and
            // sent.
            PCI_Mark_DirectInstruction.TKPCI_SetStop(jmcCardNum);

            Tools.AddMessage(
                $"执行手动切出",
                iCardNum == 0 ? Log.LogType.Main1 : Log.LogType.Main2, System.Drawing.Color.Orange);
            TKPCI_ObjectList TKPCI_ObjectList1 = new TKPCI_ObjectList();
            List<TKPCI_Object> tKPCI_Objects = new List<TKPCI_Object>();
            TKPCI_Object TKPCI_Object = new TKPCI_Object();
            // This local 128K buffer goes to the generator, but the bytes sent to the card later
            // are read from jmcDatas128K, not from this array.
            byte[] BufferDatas = new byte[128 * 1024];
            int iAddrIndex = 0;
            int iDataIndex = 0;

            ELW_OPTIC_SETTING para = jmcOpticParam;
            ELW_MARK_PEN jierMarkPen = jmcMarkPen;
            // Hardware correction is switched on and focus is set to 160 on para, which is then
            // handed to the generator.
            para.bCorrectionHardware = 1;
            para.dFocus = 160;
            // jmcDatas128K is allocated on first use and cleared otherwise; this is done both
            // before generation and again before the readback into it.
            if (jmcDatas128K == null)
            {
                InitArray();
            }
            else
            {
                ClearArray();
            }
            int iTypeNum = 0;
            // SetDatas before the generator and GetDatas with GetObjectBufferDatas after it
            // bracket the generation. GetObjectBufferDatas fills jmcDatas128K and sets iTypeNum,
            // which bounds the send loop.
            PCI_Mark_BufferInstruction.TKPCI_BufferCommand_SetDatas(iCardNum, jmcDatas128K, ref iTypeNum);
            TKPCI_BufferCommandTask_CutOut(iCardNum, ref BufferDatas, ref iAddrIndex, para);
            if (jmcDatas128K == null)
            {
                InitArray();
            }
            else
            {
                ClearArray();
            }
            PCI_Mark_BufferInstruction.TKPCI_BufferCommand_GetDatas(jmcCardNum);
            PCI_Mark_BufferInstruction.TKPCI_GetObjectBufferDatas(jmcCardNum, jmcDatas128K, ref iTypeNum);
            ulong obj = 0;
            byte[] BufferDatas1 = new byte[512];
            // Each of the iTypeNum rows goes out as 256 chunks of 512 bytes, 131072 bytes in all,
            // matching 128 * 1024. Chunk j of row i covers indices 512*j to 512*j+511, so chunk
            // 255 ends at 131071.
            if (iTypeNum > 0)
            {
                for (int i = 0; i < iTypeNum; i++)
                {
                    // Before each row the card state is polled until bit 0 reads clear; this loop
                    // spins without sleeping.
                    PCI_Mark_BufferInstruction.TKPCI_GetCardState(iCardNum, ref obj);
                    while ((obj & 0x01) != 0)
                    {
                        PCI_Mark_BufferInstruction.TKPCI_GetCardState(iCardNum, ref obj);
                    }
                    for (int j = 0; j < 256; j++)
                    {
                        for (int k = 0; k < 512; k++)
                        {
                            // Each chunk overwrites all 512 bytes of BufferDatas1, so no bytes
                            // from the previous chunk carry over.
                            BufferDatas1[k] = jmcDatas128K[i, 512 * j + k];
                        }
                        PCI_Mark_DirectInstruction.TKPCI_SendBufferDatasToCard(iCardNum, BufferDatas1);
                    }
                }
            }

            // This message is logged whether or not any row was sent, for example when iTypeNum is
            // 0.
            Tools.AddMessage("手动停止下发完毕",
                iCardNum == 0 ? Log.LogType.Main1 : Log.LogType.Main2, System.Drawing.Color.Orange);
        }
        /// <summary>
        /// 从64K的振镜内部的信号，获取当前激光内外的坐标
        /// </summary>
        /// <returns></returns>
        public PointF GetScanCurPoint2()
        {
            // The call fills In1 and In2 with the raw scanner channels of card jmcCardNum.
            ELW_OPTIC_SETTING para = jmcOpticParam;
            ushort In1 = 0;
            ushort In2 = 0;
            ushort ADin1 = 0;
            ushort V24 = 0;
            PCI_Mark_DirectInstruction.TKPCI_GetScanXY(jmcCardNum, ref In1, ref In2, ref ADin1, ref V24);

            float fX = 0;
            float fY = 0;
            // The factor is counts per field unit: 32767 * 2 / fAreaSize, divided by a constant
            // just above 1 and scaled by the gain. With fAreaSize 100 and gain 1 it is about
            // 655.3, so a reading of 33422 sits 655 counts above centre and gives about 1.0.
            double koefX = 32767F / para.fAreaSize * 2.0F / 1.000061041 * para.fGainX;
            double koefY = 32767F / para.fAreaSize * 2.0F / 1.000041001 * para.fGainY;
            // Subtracting 32767 centres the unsigned reading; the ushort is promoted to int first,
            // so the difference ranges from -32767 to 32768 without wrapping.
            if (para.bXYFlip == 1)
            {
                // Under bXYFlip the channels swap, with X taken from In2 and Y from In1. The
                // invert flags then follow the raw channels: bXInvert negates fY and bYInvert
                // negates fX. GotoScanPos applies this mapping in reverse.
                fX = (float)((In2 - 32767) / koefX);
                fY = (float)((In1 - 32767) / koefY);
                if (para.bXInvert == 1) fY = -fY;
                if (para.bYInvert == 1) fX = -fX;
            }
            else
            {
                fX = (float)((In1 - 32767) / koefX);
                fY = (float)((In2 - 32767) / koefY);
                if (para.bXInvert == 1) fX = -fX;
                if (para.bYInvert == 1) fY = -fY;
            }

            return new PointF(fX, fY);
        }

        /// <summary>
        /// 从理论值返回实际的值
        /// </summary>
        /// <returns></returns>
        public PointF GetScanCurPoint()
        {
            // The reading and scale match GetScanCurPoint2. Under bXYFlip, however, bXInvert
            // negates fX and bYInvert negates fY here, so the two methods differ only when flip
            // and an invert flag are both set.
            ELW_OPTIC_SETTING para = jmcOpticParam;
            ushort In1 = 0;
            ushort In2 = 0;
            ushort ADin1 = 0;
            ushort V24 = 0;
            PCI_Mark_DirectInstruction.TKPCI_GetScanXY(jmcCardNum, ref In1, ref In2, ref ADin1, ref V24);
            float fX = 0;
            float fY = 0;
            double koefX = 32767F / para.fAreaSize * 2.0F / 1.000061041 * para.fGainX;
            double koefY = 32767F / para.fAreaSize * 2.0F / 1.000041001 * para.fGainY;
            if (para.bXYFlip == 1)
            {
                if (para.bXInvert == 1)
                {
                    fX = -(float)((In2 - 32767) / koefX);
                }
                else
                {
                    fX = (float)((In2 - 32767) / koefX);
                }
                if (para.bYInvert == 1)
                {
                    fY = -(float)((In1 - 32767) / koefY);
                }
                else
                {
                    fY = (float)((In1 - 32767) / koefY);
                }
            }
            else
            {

                if (para.bXInvert == 1)
                {
                    fX = -(float)((In1 - 32767) / koefX);
                }
                else
                {
                    fX = (float)((In1 - 32767) / koefX);
                }
                if (para.bYInvert == 1)
                {
                    fY = -(float)((In2 - 32767) / koefY);
                }
                else
                {
                    fY = (float)((In2 - 32767) / koefY);
                }
            }



            return new PointF(fX, fY);
        }
        /// <summary>
        /// 飞行打标切出
        /// </summary>
        /// <param name="iCardNum"></param>
        /// <param name="bShow"></param>
        public void CutOut_MarkFly_Generate1(int iCardNum, bool bShow = false)
        {
            TKPCI_ObjectList TKPCI_ObjectList1 = new TKPCI_ObjectList();
            List<TKPCI_Object> tKPCI_Objects = new List<TKPCI_Object>();
            TKPCI_Object TKPCI_Object = new TKPCI_Object();

            // This encoder state is built as in TKPCI_BufferCommandTask_CutOut: fCoder comes from
            // the maximum line speed and fCodermul is the reciprocal of FCoderMul.
            TKPCI_Mark_Fly markFly = new TKPCI_Mark_Fly();
            markFly.fCoderCount = 0;
            markFly.fCoderLen = 0;
            markFly.fCoder = (float)(jmcOtherSettingParam.FPipelineSpeedMax / 60 / 100);
            markFly.fCodermul = 1 / jmcOtherSettingParam.FCoderMul;
            markFly.fCurrx = 0;
            markFly.fCurry = 0;

            byte[] BufferDatas = new byte[128 * 1024];
            int iAddrIndex = 0;
            int iDataIndex = 0;

            ELW_OPTIC_SETTING para = jmcOpticParam;
            ELW_MARK_PEN jierMarkPen = jmcMarkPen;
            // Same para adjustments as CutOut: hardware correction on and focus 160.
            para.bCorrectionHardware = 1;
            para.dFocus = 160;
            if (jmcDatas128K == null)
            {
                InitArray();
            }
            else
            {
                ClearArray();
            }
            int iTypeNum = 0;

            PCI_Mark_BufferInstruction.TKPCI_BufferCommand_SetDatas(iCardNum, jmcDatas128K, ref iTypeNum);

            // With bShow set, the path starts from the configured offset and no galvo read
            // happens; otherwise the live galvo position is read and logged.
            float fCoderX = para.fOffsetX;
            float fCoderY = para.fOffsetY;
            if (!bShow)
            {
                PointF pf = GetScanCurPoint2();
                fCoderX = pf.X;
                fCoderY = pf.Y;

                if (iCardNum == 0) Tools.AddMessage($"振镜位置fX：{fCoderX}, fY:{fCoderY}", Log.LogType.Main1,
                    System.Drawing.Color.Green);
                else Tools.AddMessage($"振镜位置fX：{fCoderX}, fY:{fCoderY}", Log.LogType.Main2, System.Drawing.Color.Green);
            }

            // af is the rise from the start point up to Y = fOffsetY + FCutOutLH; when bShow is
            // set, fCoderY equals fOffsetY and af is just FCutOutLH.
            var af = jmcOtherSettingParam.FCutOutLH - fCoderY + para.fOffsetY;
            // On a circle of radius R whose lowest point is the start, the point turned
            // FCutOutAngle from there lies df to the side and bc higher; for R 2 and 45 degrees,
            // bc is about 0.586 and df about 1.414. de is the run a rise of af needs at that
            // angle: af 10 at 45 degrees gives de 10. An angle of 0 or 180 makes the tangent zero.
            var bc = jmcOtherSettingParam.FCutOutR * (1 - (float)Math.Cos(jmcOtherSettingParam.FCutOutAngle * Math.PI / 180f));
            var de = af / (float)Math.Tan(jmcOtherSettingParam.FCutOutAngle * Math.PI / 180f);
            var df = (float)(jmcOtherSettingParam.FCutOutR * Math.Sin(jmcOtherSettingParam.FCutOutAngle * Math.PI / 180f));
            var fStartAngle = 270f;

            // Both objects are cut at twice FBaseCutSpeed.
            jierMarkPen.fSpeed = jmcOtherSettingParam.FBaseCutSpeed * 2;

            // The arc object is added only for a positive radius. With FCutOutR 0, bc and df are
            // also 0, so the path is just the straight line from the start point.
            if (jmcOtherSettingParam.FCutOutR > 0f)
            {
                // The centre sits R above the start point, with start angle 270 and rotation
                // FCutOutAngle; the line start fields are also set to the start point.
                TKPCI_Object.fCenterPointX1 = fCoderX;
                TKPCI_Object.fCenterPointY1 = jmcOtherSettingParam.FCutOutR + fCoderY;
                TKPCI_Object.fR1 = jmcOtherSettingParam.FCutOutR;
                TKPCI_Object.fStartAngle = fStartAngle;
                TKPCI_Object.fRotAngle = jmcOtherSettingParam.FCutOutAngle;
                TKPCI_Object.Pen.fPower = jierMarkPen.fPower;
                TKPCI_Object.Pen.fFreq = jierMarkPen.fFreq;
                TKPCI_Object.Pen.fSpeed = jierMarkPen.fSpeed;
                TKPCI_Object.iObjectIndex = 0;
                TKPCI_Object.iType = 3;
                TKPCI_Object.fLineStartPointX = fCoderX;
                TKPCI_Object.fLineStartPointY = fCoderY;
                tKPCI_Objects.Add(TKPCI_Object);
            }
            // The line begins at offset (df, bc) from the start and ends at (df + de, af), so its
            // X run is de and its Y rise is af - bc.
            TKPCI_Object.fLineStartPointX = df + fCoderX;
            TKPCI_Object.fLineStartPointY = bc + fCoderY;
            TKPCI_Object.fLineEndPointX = df + de + fCoderX;
            TKPCI_Object.fLineEndPointY = af + fCoderY;
            TKPCI_Object.Pen.fPower = jierMarkPen.fPower;
            TKPCI_Object.Pen.fFreq = jierMarkPen.fFreq;
            TKPCI_Object.Pen.fSpeed = jierMarkPen.fSpeed;
            TKPCI_Object.iObjectIndex = 0;
            TKPCI_Object.iType = 1;
            tKPCI_Objects.Add(TKPCI_Object);


            // The list goes out on wave 1 through the fly-mark cut-out builder on jmcCardNum after
            // jmcListPointF is emptied. m receives the address index from before the buffer end
            // command.
            TKPCI_ObjectList1.obj = tKPCI_Objects.ToArray();
            TKPCI_ObjectList1.iObjectCounts = tKPCI_Objects.Count();
            TKPCI_ObjectList1.iWave = 1;
            int m = 0;
            jmcListPointF.Clear();
            TKPCI_BufferCommandTask_CutOut_MarkFly(jmcCardNum, TKPCI_ObjectList1, ref BufferDatas, ref iAddrIndex,
                 para, ref markFly, ref m);
        }
        /// <summary>
        /// 跳胶切出，在跳胶时执行
        /// </summary>
        /// <param name="iCardNum"></param>
        public void CutOut_MarkFly2(int iCardNum)
        {
            // nNumber1 is first set by the initial SetDatas, then overwritten by
            // GetObjectBufferDatas before the send loop reads it.
            int nNumber1 = 0;
            Tools.AddMessage($"{jmcLaserName}跳胶数据生成开始", jmcMainType, Color.Green);
            if (jmcDatas128K == null)
            {
                InitArray();
            }
            else
            {
                ClearArray();
            }
            PCI_Mark_BufferInstruction.TKPCI_BufferCommand_SetDatas(iCardNum, jmcDatas128K, ref nNumber1);
            // This loop busy-waits without sleeping until FormClassParam.fcCutOut is true. The
            // flag is cleared on entry so generation runs once, then set back to true after the
            // loop.
            while (true)
            {
                if (FormClassParam.fcCutOut)
                {
                    FormClassParam.fcCutOut = false;

                    if (jmcDatas128K == null)
                    {
                        InitArray();
                    }
                    else
                    {
                        ClearArray();
                    }
                    PCI_Mark_BufferInstruction.TKPCI_BufferCommand_SetDatas(jmcCardNum, jmcDatas128K, ref nNumber1);
                    // Generation reads the live galvo position, because bShow defaults to false.
                    CutOut_MarkFly_Generate1(iCardNum);
                    PCI_Mark_BufferInstruction.TKPCI_BufferCommand_GetDatas(jmcCardNum);
                    PCI_Mark_BufferInstruction.TKPCI_GetObjectBufferDatas(jmcCardNum, jmcDatas128K, ref nNumber1);
                    break;
                }
            }
            // The flag is restored as soon as the data has been read back, before any row is sent.
            FormClassParam.fcCutOut = true;
            ulong TKCardState = 0;
            byte[] BufferDatas = new byte[512];
            if (nNumber1 > 0)
            {
                for (int i = 0; i < nNumber1; i++)
                {
                    // Unlike CutOut, the wait on bit 0 of the card state sleeps 1 ms between
                    // polls.
                    PCI_Mark_BufferInstruction.TKPCI_GetCardState(jmcCardNum, ref TKCardState);
                    while ((TKCardState & 0x01) != 0)
                    {
                        PCI_Mark_BufferInstruction.TKPCI_GetCardState(jmcCardNum, ref TKCardState);
                        Thread.Sleep(1);
                    }
                    for (int j = 0; j < 256; j++)
                    {
                        for (int k = 0; k < 512; k++)
                        {
                            BufferDatas[k] = jmcDatas128K[i, 512 * j + k];
                        }
                        PCI_Mark_DirectInstruction.TKPCI_SendBufferDatasToCard(jmcCardNum, BufferDatas);
                        Array.Clear(BufferDatas, 0, BufferDatas.Length);
                    }
                }
            }

            Thread.Sleep(10);
            // bCycle is cleared only after every row has been sent and a 10 ms pause has passed.
            bCycle = false;
            Tools.AddMessage($"{jmcLaserName}跳胶切出后回切入起点结束", jmcMainType, Color.Green);
            Tools.AddMessage($"{jmcLaserName}跳胶结束", jmcMainType, Color.Green);
        }

        /// <summary>
        /// Sends the galvo straight to a field point. It applies the invert flags with the channel
        /// mapping GetScanCurPoint2 uses, converts the point to scanner values through
        /// TKPCI_GetCaliXY with jmcOpticParam, and issues a direct move on jmcCardNum.
        /// </summary>
        public void GotoScanPos(PointF point)
        {
            double xx = point.X;
            double yy = point.Y;

            double sx = 0;
            double sy = 0;

            // Under bXYFlip the invert flags act on the opposite axis, bXInvert on yy and bYInvert
            // on xx, matching how GetScanCurPoint2 reads the channels.
            if (jmcOpticParam.bXYFlip == 1)
            {
                if (jmcOpticParam.bXInvert == 1) yy = -yy;
                if (jmcOpticParam.bYInvert == 1) xx = -xx;
            }
            else
            {
                if (jmcOpticParam.bXInvert == 1) xx = -xx;
                if (jmcOpticParam.bYInvert == 1) yy = -yy;
            }
            PCI_Mark_DirectInstruction.TKPCI_GetCaliXY(jmcOpticParam, xx, yy, ref sx, ref sy);
            // The casts drop the fractional part of sx and sy, and the values must lie within 0 to
            // 65535 for the ushort conversion to be meaningful.
            PCI_Mark_DirectInstruction.TKPCI_GotoScanPos(jmcCardNum, (ushort)sx, (ushort)sy, 0, 0);
        }

        /// <summary>
        /// 延振镜在两个坐标之间走直线
        /// </summary>
        /// <param name="end"></param>
        public void ScanMoveIntoPosition2(PointF end)
        {
            //目前振镜所在位置
            PointF start = GetScanCurPoint2();
            //如果目前振镜所在位置不是目标位置
            if (start.X == end.X && start.Y == end.Y) return;
            TKPCI_Line line;
            line.dStartX = start.X;
            line.dStartY = start.Y;
            line.dEndX = end.X;
            line.dEndY = end.Y;
            // The line is walked by direct GotoScanPos calls, one per step, so the motion happens
            // inside this call rather than through a command buffer.
            TKPCI_BufferCommand_Line2(jmcCardNum, line);
        }

        /// <summary>
        /// Steps the galvo along a straight line by calling GotoScanPos once per DF_STEP_LEN;
        /// nothing is appended to a buffer, and the return value is always 0.
        /// </summary>
        public int TKPCI_BufferCommand_Line2(int ulCardNumber, TKPCI_Line line)
        {
            int ret;

            double fXStart = line.dStartX;
            double fYStart = line.dStartY;
            double fXEnd = line.dEndX;
            double fYEnd = line.dEndY;
            double fX = 0;
            double fY = 0;
            double DF_STEP_LEN = 0.001;

            double r = Math.Sqrt((fXEnd - fXStart) * (fXEnd - fXStart) + (fYEnd - fYStart) * (fYEnd - fYStart)); //长度
            // Start and end must differ: a zero length makes stepCount 0, and the step becomes a
            // division by zero. ScanMoveIntoPosition2 returns before this happens when the points
            // are equal. Example: from (0,0) to (0.01,0), stepCount is 10 and the step is 0.001.
            // The loop sends 0.001 to 0.009, and the final call sends 0.010.
            double stepCount = r / DF_STEP_LEN;

            // Dividing the offset by stepCount makes each step exactly DF_STEP_LEN long. With a
            // fractional count, from (0,0) to (0.0105,0): stepCount is 10.5 and steps is 10, so
            // the loop sends 0.001 to 0.009 and the final call sends 0.010.
            fX = (fXEnd - fXStart) / stepCount;
            fY = (fYEnd - fYStart) / stepCount;

            double curX = fXStart + fX;
            double curY = fYStart + fY;
            int steps = (int)stepCount;
            for (int i = 1; i < steps; i++)
            {
                GotoScanPos(new PointF((float)curX, (float)curY));
                curX = curX + fX;
                curY = curY + fY;
            }


            //最后一个点
            GotoScanPos(new PointF((float)curX, (float)curY));

            ret = 0;
            return ret;
        }

        public int TKPCI_BufferCommandTask_CutOut_MarkFly(int ulCardNumber, TKPCI_ObjectList objectList,
            ref byte[] BufferDatas, ref int iAddrIndex, ELW_OPTIC_SETTING para, ref TKPCI_Mark_Fly markFly,
            ref int iDataIndex)
        {
            TKPCI_Object[] markObject = new TKPCI_Object[10];
            ELW_MARK_PEN jierMarkPen = jmcMarkPen;
            LadderParam jierLadderParam = jmcLadderParam;
            OtherSettingParam jmcOtherSettingParam1 = jmcOtherSettingParam;
            // objectList.obj must hold at least one element, since its first entry is read here.
            TKPCI_Object tp = objectList.obj[0];

            PCI_Mark_BufferInstruction.TKPCI_BufferCommand_SetCmdSignStart(ulCardNumber, BufferDatas, ref iAddrIndex);

            // The cut-over power and frequency are set as constant values on the list's own wave,
            // with pipeSpeed 120.
            TKPCI_SetPower tKPCI_SetPower = new TKPCI_SetPower();
            tKPCI_SetPower.fPowerMin = jmcOtherSettingParam1.FCutOverPower;
            tKPCI_SetPower.fPowerMax = jmcOtherSettingParam1.FCutOverPower;
            tKPCI_SetPower.fFreqMin = jmcOtherSettingParam1.FCutOverFre;
            tKPCI_SetPower.fFreqMax = jmcOtherSettingParam1.FCutOverFre;
            tKPCI_SetPower.pipeSpeed = 120;
            tKPCI_SetPower.pipeSpeedMin = 0;

            TKPCI_BufferCommand_SetPower(objectList.iWave, BufferDatas, ref iAddrIndex, tKPCI_SetPower, markFly, 128);

            PCI_Mark_BufferInstruction.TKPCI_BufferCommand_MarkStart(ulCardNumber, BufferDatas, ref iAddrIndex);

            PCI_Mark_BufferInstruction.TKPCI_BufferCommand_MarkGateOpen(ulCardNumber, BufferDatas,
                                                                        ref iAddrIndex);
            TKPCI_BufferCommand_Object(ulCardNumber, objectList, BufferDatas, ref iAddrIndex, para, ref markFly, true);

            PCI_Mark_BufferInstruction.TKPCI_BufferCommand_MarkGateClose(ulCardNumber, BufferDatas, ref iAddrIndex);
            PCI_Mark_BufferInstruction.TKPCI_BufferCommand_MarkEnd(ulCardNumber, BufferDatas, ref iAddrIndex);

            PCI_Mark_BufferInstruction.TKPCI_BufferCommand_SetCmdSignEnd(ulCardNumber, BufferDatas, ref iAddrIndex);

            // iDataIndex records the address before the buffer end command is appended;
            // CutOut_MarkFly_Generate1 receives it through m.
            iDataIndex = iAddrIndex;
            PCI_Mark_BufferInstruction.TKPCI_BufferCommandEnd(ulCardNumber, BufferDatas, ref iAddrIndex);

            return 0;
        }

        /// <summary>
        /// 跳胶打标
        /// </summary>
        /// <param name="ulCardNumber"></param>
        /// <param name="objectList"></param>
        /// <param name="BufferDatas"></param>
        /// <param name="iAddrIndex"></param>
        /// <param name="para"></param>
        /// <param name="markFly"></param>
        /// <param name="bJP"></param>
        /// <returns></returns>
        public int TKPCI_BufferCommandTask_FlyMark(int ulCardNumber, List<List<TKPCI_ObjectList>> objectList,
            ref byte[] BufferDatas, ref int iAddrIndex, ELW_OPTIC_SETTING para, ref TKPCI_Mark_Fly markFly,
            bool bJP = false)
        {
            TKPCI_Object[] markObject = new TKPCI_Object[10];
            ELW_MARK_PEN jierMarkPen = jmcMarkPen;
            LadderParam jierLadderParam = jmcLadderParam;
            MarkHoleParam jmcMarkHoleParam1 = jmcMarkHoleParam;
            JiPianParam2 jmcJiPianParam2_1 = jmcJiPianParam2;
            List<JierSizeParams> jierSizeParams = jmcJiErSizeParams;

            // The scanner is first sent to the configured offset, and the same move is appended
            // again after all sections.
            PCI_Mark_BufferInstruction.TKPCI_BufferCommand_GotoScanPos(ulCardNumber, para.fOffsetX, para.fOffsetY,
                                                                       BufferDatas, ref iAddrIndex, para);

            List<float> TopPointY = new List<float>();
            List<float> TopPointX = new List<float>();

            // topY indexes the first wave-1 list within the first section. When bJP is set, every
            // visited section needs a list at that index, and FindIndex returns -1 if section 0
            // has none.
            int topY = objectList[0].FindIndex(x => x.iWave == 1);

            // i walks the sections from iBeginSection and wraps to 0 after the last one, while j
            // counts exactly objectList.Count visits; with 4 sections and iBeginSection 2 the
            // order is 2, 3, 0, 1. iBeginSection must lie inside the list.
            for (int i = jmcJiPianParam2_1.iBeginSection, j = 0; j < objectList.Count; j++, i++)
            {
                // Encoder counters and the current position are reset at the start of every
                // section.
                markFly.fCoderCount = 0;
                markFly.fCoderLen = 0;
                markFly.fCurrx = 0;
                markFly.fCurry = 0;
                if (bJP)
                {
                    // A section is emitted if it is the starting one, if its wave-1 list's first
                    // object ends at an X or a Y not seen before, or if hole marking targets this
                    // section. X and Y are tracked in separate lists, so a point counts as seen
                    // once its X and its Y have each appeared, even in different sections.
                    if (!(i != jmcJiPianParam2_1.iBeginSection && TopPointY.Contains(objectList[i][topY].obj[0].fLineEndPointY) &&
                    TopPointX.Contains(objectList[i][topY].obj[0].fLineEndPointX)) || jmcMarkHoleParam1.BMHEnable && jmcMarkHoleParam1.IMHSection == i)
                    {
                        TopPointY.Add(objectList[i][topY].obj[0].fLineEndPointY);
                        TopPointX.Add(objectList[i][topY].obj[0].fLineEndPointX);
                        for (int x = 0; x < objectList[i].Count; x++)
                        {
                            TKPCI_BufferCommand_Object(ulCardNumber, objectList[i][x], BufferDatas, ref iAddrIndex, para,
                                                   ref markFly, true);
                        }
                    }
                }
                else
                {
                    // The first section emits output 16, and every later section emits output 8,
                    // before its lists.
                    if (i == jmcJiPianParam2_1.iBeginSection)
                        PCI_Mark_BufferInstruction.TKPCI_BufferCommand_OutPut(ulCardNumber, 0, 16, 16, BufferDatas,
                            ref iAddrIndex);
                    else
                        PCI_Mark_BufferInstruction.TKPCI_BufferCommand_OutPut(ulCardNumber, 0, 8, 8, BufferDatas,
                            ref iAddrIndex);

                    int iTemp = 0;
                    bool bChange = false;
                    // Each wave-5 list is bracketed by an output of 0x80 before it and 0x00 after
                    // it.
                    for (int ii = 0; ii < objectList[i].Count; ii++)
                    {
                        if (objectList[i][ii].iWave == 5)
                        {
                            PCI_Mark_BufferInstruction.TKPCI_BufferCommand_OutPut(ulCardNumber, 0, 128, 0x80,
                                                                                  BufferDatas, ref iAddrIndex);
                        }

                        // bChange is true only when a list's wave differs from the previous
                        // list's; iTemp starts at 0, so waves 1, 1, 3 give true, false, true.
                        if (iTemp != objectList[i][ii].iWave)
                        {
                            iTemp = objectList[i][ii].iWave;
                            bChange = true;
                        }
                        else
                            bChange = false;
                        TKPCI_BufferCommand_Object(ulCardNumber, objectList[i][ii], BufferDatas, ref iAddrIndex, para,
                                                   ref markFly, bChange);

                        if (objectList[i][ii].iWave == 5)
                        {
                            PCI_Mark_BufferInstruction.TKPCI_BufferCommand_OutPut(ulCardNumber, 0, 128, 0x00,
                                                                                  BufferDatas, ref iAddrIndex);
                        }
                    }
                }
                if (i == objectList.Count() - 1)
                {
                    i = -1;
                }
            }
            // After all sections the encoder state is zeroed, fCoder and fCodermul included;
            // markFly is passed by reference, so the caller sees these zeros.
            markFly.fCoderCount = 0;
            markFly.fCoderLen = 0;
            markFly.fCoder = 0;
            markFly.fCodermul = 0;
            markFly.flen1 = 0;
            markFly.flen2 = 0;
            PCI_Mark_BufferInstruction.TKPCI_BufferCommand_GotoScanPos(ulCardNumber, para.fOffsetX, para.fOffsetY,
                                                                       BufferDatas, ref iAddrIndex, para);

            // jmcIAddrIndex keeps the address from before the buffer end command is appended.
            jmcIAddrIndex = iAddrIndex;

            PCI_Mark_BufferInstruction.TKPCI_BufferCommandEnd(ulCardNumber, BufferDatas, ref iAddrIndex);

            return 0;
        }

        public int TKPCI_BufferCommandTask_FlyMark1(int ulCardNumber, List<List<TKPCI_ObjectList>> objectList,
            ref byte[] BufferDatas, ref int iAddrIndex, ELW_OPTIC_SETTING para, ref TKPCI_Mark_Fly markFly, int iTopIndex, bool bStaticCut = false)
        {
            TKPCI_Object[] markObject;
            ELW_MARK_PEN jierMarkPen = jmcMarkPen;
            LadderParam jierLadderParam = jmcLadderParam;
            MarkHoleParam jmcMarkHoleParam1 = jmcMarkHoleParam;
            JiPianParam2 jmcJiPianParam2_1 = jmcJiPianParam2;
            List<JierSizeParams> jierSizeParams = jmcJiErSizeParams;
            PCI_Mark_BufferInstruction.TKPCI_BufferCommand_GotoScanPos(ulCardNumber, para.fOffsetX, para.fOffsetY,
                                                                       BufferDatas, ref iAddrIndex, para);
            // After the move to the offset, output 4 is written with value 0 before any section.
            PCI_Mark_BufferInstruction.TKPCI_BufferCommand_OutPut(ulCardNumber, 0, 4, 0, BufferDatas, ref iAddrIndex);

            // The last list of the last section is replaced by one wave-5 object that runs from
            // fTotalLen of the last size entry beyond fOffsetX back to the offset, at the pen's
            // speed. objectList, its last section and jmcJiErSizeParams must all be non-empty.
            TKPCI_ObjectList jt = objectList[objectList.Count - 1][objectList[objectList.Count - 1].Count - 1];
            markObject = new TKPCI_Object[1];
            markObject[0].fLineStartPointX = jierSizeParams[jierSizeParams.Count - 1].fTotalLen + para.fOffsetX;
            markObject[0].fLineStartPointY = para.fOffsetY;
            markObject[0].fLineEndPointX = para.fOffsetX;
            markObject[0].fLineEndPointY = para.fOffsetY;
            markObject[0].Pen.fPower = jierMarkPen.fPower;
            markObject[0].Pen.fFreq = jierMarkPen.fFreq;
            markObject[0].Pen.fSpeed = jierMarkPen.fSpeed;
            markObject[0].iObjectIndex = 0;
            markObject[0].iType = 6;
            jt.obj = markObject;
            jt.iObjectCounts = 1;
            jt.iWave = 5;
            // Writing jt back at the same index changes the caller's list, so the replacement
            // stays after this method returns.
            objectList[objectList.Count - 1][objectList[objectList.Count - 1].Count - 1] = jt;
            // Sections are emitted in order from 0, each list with bChange true, and encoder
            // counters are reset for every section.
            for (int i = 0; i < objectList.Count; i++)
            {
                markFly.fCoderCount = 0;
                markFly.fCoderLen = 0;
                markFly.fCurrx = 0;
                markFly.fCurry = 0;
                if (bStaticCut)
                {
                    for (int ii = 0; ii < objectList[i].Count; ii++)
                    {
                        TKPCI_BufferCommand_Object(ulCardNumber, objectList[i][ii], BufferDatas, ref iAddrIndex, para,
                                              ref markFly, true);
                    }
                }
                else
                {
                    for (int ii = 0; ii < objectList[i].Count; ii++)
                    {
                        TKPCI_BufferCommand_Object(ulCardNumber, objectList[i][ii], BufferDatas, ref iAddrIndex, para,
                                           ref markFly, true);
                    }
                }
            }
            // The closing matches TKPCI_BufferCommandTask_FlyMark: encoder state zeroed, return to
            // the offset, and jmcIAddrIndex recorded before the buffer end command.
            markFly.fCoderCount = 0;
            markFly.fCoderLen = 0;
            markFly.fCoder = 0;
            markFly.fCodermul = 0;
            markFly.flen1 = 0;
            markFly.flen2 = 0;
            PCI_Mark_BufferInstruction.TKPCI_BufferCommand_GotoScanPos(ulCardNumber, para.fOffsetX, para.fOffsetY,
                                                                       BufferDatas, ref iAddrIndex, para);
            jmcIAddrIndex = iAddrIndex;
            PCI_Mark_BufferInstruction.TKPCI_BufferCommandEnd(ulCardNumber, BufferDatas, ref iAddrIndex);
            return 0;
        }
    }
}
