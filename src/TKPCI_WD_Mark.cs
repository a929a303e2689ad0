/*
 * Builds command sequences for a TKPCI card by appending encoded commands to a caller-owned byte
 * buffer through TKPCI_NativeMethods, and also reads or sets card I/O and scan positions. Each
 * Mark_BufferCommand_ method takes the card number, the buffer and a ref write index, and passes
 * them to one or more native Buffer calls in a fixed order. It returns 0, or -1 as soon as a
 * native call returns a negative value, so the later commands of that method are not queued.
 * Callers chain these methods on the same buffer and index, so the order of calls becomes the
 * order of commands. Mark_GetIOStatus_In, Mark_SetIOStatus_Out, Mark_GetIOStatus_Out and
 * Mark_GetScanXY call native functions that take no buffer.
 */
using System;
using static 极耳切割.TKPCI_NativeMethods;

namespace 极耳切割
{
    public class TKPCI_WD_Mark
    {
        public static int g_iCardNumber = 0;
        public static bool g_bCardIsReady = false;
        public static int[] g_iWLDDoc = new int[30];

        #region 初始化卡
        //初始化卡
        public static int wdInitialize()
        {
            int iRet = 0;

            return iRet;
            
        }
        //单卡情况iTKCardNumber = 0
        public static int Initialize(int iTKCardNumber)
        {
            // BaseDirectory ends with a directory separator, so plain concatenation puts
            // Settings.xml directly in the application folder.
            string xmlPath = AppDomain.CurrentDomain.BaseDirectory;
            xmlPath = xmlPath + "Settings.xml";

            return 0;
        }
        #endregion

        #region 指令缓存操作 加载等待动作缓存指令，此时指令不会被执行

        /// <summary>
        /// Queues a command-sign marker with type 0x81 and run flag 0. The byType and iRun
        /// arguments are overwritten before the call, so whatever the caller passes has no effect.
        /// Mark_BufferCommand_SetCmdSignEnd sends the same type with run flag 1.
        /// </summary>
        public static int Mark_BufferCommand_SetCmdSignStart(int iCardNumber, Byte byType, int iRun, Byte[] BufferDatas, ref int iAddrIndex)
        {
            try
            {
                byType = 0x81;
                iRun = 0x00;
                int iRetVal = TKPCI_NativeMethods.TKPCI_BufferSetCmdSign(iCardNumber, byType, iRun, BufferDatas, ref iAddrIndex);
                if (iRetVal < 0)
                {
                    return -1;
                }
            }
            catch (Exception e)
            {

            }

            return 0;
        }


        /// <summary>
        /// Identical to Mark_BufferCommand_SetCmdSignStart except for the run flag of 1, and it
        /// likewise ignores the incoming byType and iRun.
        /// </summary>
        public static int Mark_BufferCommand_SetCmdSignEnd(int iCardNumber, Byte byType, int iRun, Byte[] BufferDatas, ref int iAddrIndex)
        {
            try
            {
                byType = 0x81;
                iRun = 0x01;
                int iRetVal = TKPCI_NativeMethods.TKPCI_BufferSetCmdSign(iCardNumber, byType, iRun, BufferDatas, ref iAddrIndex);
                if (iRetVal < 0)
                {
                    return -1;
                }
            }
            catch (Exception e)
            {

            }

            return 0;
        }

        /// <summary>
        /// Queues two separate output writes on group 3, first with mask and value 0x40, then with
        /// mask and value 0x08, in that order. If the first native call fails, the second write is
        /// never queued.
        /// </summary>
        public static int Mark_BufferCommand_MarkStart(int iCardNumber, Byte[] BufferDatas, ref int iAddrIndex)
        {
            try
            {
                Byte byType = 0x80;
                Byte byGroup = 0x03;
                Byte byMask = 0x40;
                Byte byOutputDatas = 0x40;

                int iRetVal = TKPCI_NativeMethods.TKPCI_BufferSetOutput(iCardNumber, byType, byGroup, byMask, byOutputDatas, BufferDatas, ref iAddrIndex);
                if (iRetVal < 0)
                {
                    return -1;
                }

                byMask = 0x08;
                byOutputDatas = 0x08;

                iRetVal = TKPCI_NativeMethods.TKPCI_BufferSetOutput(iCardNumber, byType, byGroup, byMask, byOutputDatas, BufferDatas, ref iAddrIndex);
                if (iRetVal < 0)
                {
                    return -1;
                }
            }
            catch (Exception e)
            {

            }

            return 0;
        }


        /// <summary>
        /// Queues one output write on group 3 with mask and value 0x10, the same command that
        /// Mark_BufferCommand_MarkGateOpen builds.
        /// </summary>
        public static int Mark_BufferCommand_MarkStartLX(int iCardNumber, Byte[] BufferDatas, ref int iAddrIndex)
        {
            try
            {
                Byte byType = 0x80;
                Byte byGroup = 0x03;
                Byte byMask = 0x10;
                Byte byOutputDatas = 0x10;

                int iRetVal = TKPCI_NativeMethods.TKPCI_BufferSetOutput(iCardNumber, byType, byGroup, byMask, byOutputDatas, BufferDatas, ref iAddrIndex);
                if (iRetVal < 0)
                {
                    return -1;
                }
            }
            catch (Exception e)
            {

            }

            return 0;
        }

        /// <summary>
        /// Writes value 0 under mask 0x08 on group 3. Only bit 0x08 is addressed; the 0x40 write
        /// made by Mark_BufferCommand_MarkStart has no matching write here.
        /// </summary>
        public static int Mark_BufferCommand_MarkEnd(int iCardNumber, Byte[] BufferDatas, ref int iAddrIndex)
        {
            try
            {
                Byte byType = 0x80;
                Byte byGroup = 0x03;
                Byte byMask = 0x08;
                Byte byOutputDatas = 0x00;

                int iRetVal = TKPCI_NativeMethods.TKPCI_BufferSetOutput(iCardNumber, byType, byGroup, byMask, byOutputDatas, BufferDatas, ref iAddrIndex);
                if (iRetVal < 0)
                {
                    return -1;
                }
            }
            catch (Exception e)
            {

            }

            return 0;
        }


        /// <summary>
        /// Queues three commands in order: a DAC write of 0 on group 0, then an output write with
        /// mask 0x08 and value 0, then a second DAC write of 0 on group 0. Byte byGroup is still
        /// 0x00 when the output write is made.
        /// </summary>
        public static int Mark_BufferCommand_MarkEndLX(int iCardNumber, Byte[] BufferDatas, ref int iAddrIndex)
        {
            try
            {
                Byte byType = 0x80;
                Byte byGroup = 0x00;
                UInt16 usDatas = 0x0000;

                int iRetVal = TKPCI_NativeMethods.TKPCI_BufferSetDAC(iCardNumber, byType, byGroup, usDatas, BufferDatas, ref iAddrIndex);
                if (iRetVal < 0)
                {
                    return -1;
                }

                // byGroup1 goes into the mask position of TKPCI_BufferSetOutput, while byGroup
                // stays in the group position.
                Byte byGroup1 = 0x08;
                Byte byOutputDatas = 0x00;

                iRetVal = TKPCI_NativeMethods.TKPCI_BufferSetOutput(iCardNumber, byType, byGroup, byGroup1, byOutputDatas, BufferDatas, ref iAddrIndex);
                if (iRetVal < 0)
                {
                    return -1;
                }
                byType = 0x80;
                byGroup = 0x00;
                usDatas = 0x00;

                iRetVal = TKPCI_NativeMethods.TKPCI_BufferSetDAC(iCardNumber, byType, byGroup, usDatas, BufferDatas, ref iAddrIndex);
                if (iRetVal < 0)
                {
                    return -1;
                }
            }
            catch (Exception e)
            {

            }

            return 0;
        }

        /// <summary>
        /// Queues five commands: the power byte on output group 2 under mask 0xFF, time value 1000
        /// on time group 1, bit 0x01 of output group 3 set and then cleared, and time value 10 on
        /// time group 1.
        /// </summary>
        public static int Mark_BufferCommand_SetPower(int iCardNumber, float fPower, Byte[] BufferDatas, ref int iAddrIndex)
        {
            try
            {
                // Scales a percentage to a byte range by multiplying by 2.55 and truncating, so 10
                // gives 25 and 50 gives 127. The Byte cast below keeps only the low 8 bits, so 150
                // gives 382, which is sent as 126.
                UInt16 sPower = (UInt16)(fPower * 2.55);
                Byte byType = 0x80;
                Byte byGroup = 0x02;
                Byte byMask = 0xFF;
                Byte byOutputDatas = (Byte)sPower;

                int iRetVal = TKPCI_NativeMethods.TKPCI_BufferSetOutput(iCardNumber, byType, byGroup, byMask, byOutputDatas, BufferDatas, ref iAddrIndex);
                if (iRetVal < 0)
                {
                    return -1;
                }
                byType = 0x80;
                byGroup = 0x01;
                int iDatas = 1000;

                iRetVal = TKPCI_NativeMethods.TKPCI_BufferSetTime(iCardNumber, byType, byGroup, iDatas, BufferDatas, ref iAddrIndex);
                if (iRetVal < 0)
                {
                    return -1;
                }
                byType = 0x80;
                byGroup = 0x03;
                byMask = 0x01;
                byOutputDatas = 0x01;
                iRetVal = TKPCI_NativeMethods.TKPCI_BufferSetOutput(iCardNumber, byType, byGroup, byMask, byOutputDatas, BufferDatas, ref iAddrIndex);
                if (iRetVal < 0)
                {
                    return -1;
                }
                byType = 0x80;
                byGroup = 0x03;
                byMask = 0x01;
                byOutputDatas = 0x00;

                iRetVal = TKPCI_NativeMethods.TKPCI_BufferSetOutput(iCardNumber, byType, byGroup, byMask, byOutputDatas, BufferDatas, ref iAddrIndex);
                if (iRetVal < 0)
                {
                    return -1;
                }
                byType = 0x80;
                byGroup = 0x01;
                iDatas = 10;

                iRetVal = TKPCI_NativeMethods.TKPCI_BufferSetTime(iCardNumber, byType, byGroup, iDatas, BufferDatas, ref iAddrIndex);
                if (iRetVal < 0)
                {
                    return -1;
                }
            }
            catch (Exception e)
            {

            }
            return 0;
        }

        /// <summary>
        /// Has the same five-step shape as Mark_BufferCommand_SetPower, but the power goes out as a
        /// 16-bit value through TKPCI_BufferSetDAC on group 0 rather than as a byte on output group
        /// 2. The time writes and the set-then-clear of bit 0x01 on group 3 are unchanged.
        /// </summary>
        public static int Mark_BufferCommand_SetPowerLX(int iCardNumber, float fPower, Byte[] BufferDatas, ref int iAddrIndex)
        {
            try
            {
                // Scales 0–100 to 0–65535 in float arithmetic and truncates, so 100 gives 65535
                // and 50 gives 32767.5, sent as 32767.
                UInt16 sPower = (UInt16)(fPower * 65535f / 100.0f);
                Byte byType = 0x80;
                Byte byGroup = 0x00;
                Byte byMask = 0xFF;
                UInt16 byOutputDatas = sPower;

                int iRetVal = TKPCI_NativeMethods.TKPCI_BufferSetDAC(iCardNumber, byType, byGroup, byOutputDatas, BufferDatas, ref iAddrIndex);
                if (iRetVal < 0)
                {
                    return -1;
                }
                byType = 0x80;
                byGroup = 0x01;
                int iDatas = 1000;

                iRetVal = TKPCI_NativeMethods.TKPCI_BufferSetTime(iCardNumber, byType, byGroup, iDatas, BufferDatas, ref iAddrIndex);
                if (iRetVal < 0)
                {
                    return -1;
                }
                byType = 0x80;
                byGroup = 0x03;
                byMask = 0x01;
                Byte byOutputDatas11 = 0x01;
                iRetVal = TKPCI_NativeMethods.TKPCI_BufferSetOutput(iCardNumber, byType, byGroup, byMask, byOutputDatas11, BufferDatas, ref iAddrIndex);
                if (iRetVal < 0)
                {
                    return -1;
                }
                byType = 0x80;
                byGroup = 0x03;
                byMask = 0x01;
                byOutputDatas11 = 0x00;

                iRetVal = TKPCI_NativeMethods.TKPCI_BufferSetOutput(iCardNumber, byType, byGroup, byMask, byOutputDatas11, BufferDatas, ref iAddrIndex);
                if (iRetVal < 0)
                {
                    return -1;
                }
                byType = 0x80;
                byGroup = 0x01;
                iDatas = 10;

                iRetVal = TKPCI_NativeMethods.TKPCI_BufferSetTime(iCardNumber, byType, byGroup, iDatas, BufferDatas, ref iAddrIndex);
                if (iRetVal < 0)
                {
                    return -1;
                }
            }
            catch (Exception e)
            {

            }

            return 0;
        }

        /// <summary>
        /// Turns a frequency into a count using 50000 / fFreq / 2 − 1, truncated toward zero, and
        /// queues that same count on time groups 1 and 2. For example, 20 gives 2500 / 2 − 1 =
        /// 1249, and 30 gives 833.33 − 1 = 832.33, which is sent as 832.
        /// </summary>
        public static int Mark_BufferCommand_SetFreq(int iCardNumber, float fFreq, Byte[] BufferDatas, ref int iAddrIndex)
        {
            try
            {
                Byte byType = 0x80;
                Byte byGroup = 0x01;
                int iDatas = (int)(50000.0 / fFreq / 2.0 - 1);

                int iRetVal = TKPCI_NativeMethods.TKPCI_BufferSetTime(iCardNumber, byType, byGroup, iDatas, BufferDatas, ref iAddrIndex);
                if (iRetVal < 0)
                {
                    return -1;
                }

                byGroup = 0x02;
                iDatas = (int)(50000.0 / fFreq / 2.0 - 1);
                iRetVal = TKPCI_NativeMethods.TKPCI_BufferSetTime(iCardNumber, byType, byGroup, iDatas, BufferDatas, ref iAddrIndex);
                if (iRetVal < 0)
                {
                    return -1;
                }
            }
            catch (Exception e)
            {

            }

            return 0;
        }

        /// <summary>
        /// Converts a field position to card coordinates and queues one XY command with type 0x80
        /// and byType 0. A bCorrectionHardware value of 1 selects TKPCI_GetCaliXY, and any other
        /// value selects TKPCI_GetNoCaliXY. A negative result from either returns -1 before
        /// anything is queued.
        /// </summary>
        public static int Mark_BufferCommand_GotoScanPos(int iCardNumber, double dScanPosX, double dScanPosY, Byte[] BufferDatas, ref int iAddrIndex, ELW_OPTIC_SETTING opticPara)
        {
            try
            {
                double dGetX = 0;
                double dGetY = 0;
                int iRetVal = -1;
                if (opticPara.bCorrectionHardware == 1)
                {
                    iRetVal = TKPCI_NativeMethods.TKPCI_GetCaliXY(opticPara, dScanPosX, dScanPosY, ref dGetX, ref dGetY);
                    if (iRetVal < 0)
                    {
                        return -1;
                    }
                }
                else
                {
                    iRetVal = TKPCI_NativeMethods.TKPCI_GetNoCaliXY(opticPara, dScanPosX, dScanPosY, ref dGetX, ref dGetY);
                    if (iRetVal < 0)
                    {
                        return -1;
                    }
                }

                // The inversion flips the converted coordinates, not the input position, and only
                // the value 1 triggers it.
                if (opticPara.bXInvert == 1)
                {
                    dGetX = -dGetX;
                }
                else
                {
                }
                if (opticPara.bYInvert == 1)
                {
                    dGetY = -dGetY;
                }
                else
                {
                }
                byte byType = 0;
                byte type = 0x80;
                // The int cast truncates toward zero, so 123.7 becomes 123 and -123.7 becomes
                // -123.
                int datasX = (int)dGetX;
                int datasY = (int)dGetY;

                iRetVal = TKPCI_NativeMethods.TKPCI_BufferSetXY(iCardNumber, type, byType, datasX, datasY, BufferDatas, ref iAddrIndex);
                if (iRetVal < 0)
                {
                    return -1;
                }
            }
            catch (Exception e)
            {

            }
            return 0;
        }

        /// <summary>
        /// Uses the same conversion and inversion as Mark_BufferCommand_GotoScanPos, but first
        /// queues an encoder wait with byType 0x00, so the XY command comes after the wait in the
        /// buffer. markfly is passed by ref but is only read.
        /// </summary>
        public static int Mark_BufferCommand_GotoScanPos_MarkFly(int iCardNumber, double dScanPosX, double dScanPosY, Byte[] BufferDatas, ref int iAddrIndex, ELW_OPTIC_SETTING opticPara, ref TKPCI_Mark_Fly markfly)
        {
            try
            {
                double dGetX = 0;
                double dGetY = 0;
                // The wait count is |fCoder / fCodermul| × fCoderCount, truncated to int. For
                // example, fCoder 8, fCodermul 4 and fCoderCount 100 give 2 × 100 = 200. The
                // absolute value drops the sign of the quotient, but a negative fCoderCount still
                // yields a negative count.
                int dCoder = (int)(Math.Abs(markfly.fCoder / markfly.fCodermul) * markfly.fCoderCount);
                int iRetVal = -1;
                if (opticPara.bCorrectionHardware == 1)
                {
                    iRetVal = TKPCI_NativeMethods.TKPCI_GetCaliXY(opticPara, dScanPosX, dScanPosY, ref dGetX, ref dGetY);
                    if (iRetVal < 0)
                    {
                        return -1;
                    }
                }
                else
                {
                    iRetVal = TKPCI_NativeMethods.TKPCI_GetNoCaliXY(opticPara, dScanPosX, dScanPosY, ref dGetX, ref dGetY);
                    if (iRetVal < 0)
                    {
                        return -1;
                    }
                }

                if (opticPara.bXInvert == 1)
                {
                    dGetX = -dGetX;
                }
                else
                {
                }
                if (opticPara.bYInvert == 1)
                {
                    dGetY = -dGetY;
                }
                else
                {
                }
                Byte byType = 0x00;
                int datas = dCoder;

                iRetVal = TKPCI_NativeMethods.TKPCI_BufferSetCoderWait(iCardNumber, byType, datas, BufferDatas, ref iAddrIndex);
                if (iRetVal < 0)
                {
                    return -1;
                }


                byType = 0x00;
                Byte byType1 = 0x80;
                int datasX = (int)dGetX;
                int datasY = (int)dGetY;

                iRetVal = TKPCI_NativeMethods.TKPCI_BufferSetXY(iCardNumber, byType1, byType, datasX, datasY, BufferDatas, ref iAddrIndex);
                if (iRetVal < 0)
                {
                    return -1;
                }
            }
            catch (Exception e)
            {

            }
            return 0;
        }

        /// <summary>
        /// Sets mask and value 0x10 on output group 3. Mark_BufferCommand_MarkGateClose writes 0
        /// under the same mask.
        /// </summary>
        public static int Mark_BufferCommand_MarkGateOpen(int iCardNumber, Byte[] BufferDatas, ref int iAddrIndex)
        {
            try
            {
                Byte byType = 0x80;
                Byte byGroup = 0x03;
                Byte byMask = 0x10;
                Byte byOutputDatas = 0x10;

                int iRetVal = TKPCI_NativeMethods.TKPCI_BufferSetOutput(iCardNumber, byType, byGroup, byMask, byOutputDatas, BufferDatas, ref iAddrIndex);
                if (iRetVal < 0)
                {
                    return -1;
                }
            }
            catch (Exception e)
            {

            }

            return 0;
        }

        /// <summary>
        /// Writes value 0 under mask 0x10 on group 3, addressing the bit that
        /// Mark_BufferCommand_MarkGateOpen and Mark_BufferCommand_MarkStartLX set.
        /// </summary>
        public static int Mark_BufferCommand_MarkGateClose(int iCardNumber, Byte[] BufferDatas, ref int iAddrIndex)
        {
            try
            {
                Byte byType = 0x80;
                Byte byGroup = 0x03;
                Byte byMask = 0x10;
                Byte byOutputDatas = 0x00;

                int iRetVal = TKPCI_NativeMethods.TKPCI_BufferSetOutput(iCardNumber, byType, byGroup, byMask, byOutputDatas, BufferDatas, ref iAddrIndex);
                if (iRetVal < 0)
                {
                    return -1;
                }
            }
            catch (Exception e)
            {

            }

            return 0;
        }
        #endregion

        #region IO
        /// <summary>
        /// Reads the input word into ulGetInStatus through TKPCI_GetInput, without using a command
        /// buffer. A negative native result maps to -1.
        /// </summary>
        public static int Mark_GetIOStatus_In(int iCardNumber, ref UInt64 ulGetInStatus)
        {
            try
            {
                int iRetVal = TKPCI_NativeMethods.TKPCI_GetInput(iCardNumber, ref ulGetInStatus);
                if (iRetVal < 0)
                {
                    return -1;
                }
            }
            catch (Exception e)
            {

            }

            return 0;
        }

        /// <summary>
        /// The wrapper takes the value before the mask, but TKPCI_SetOutput receives the mask first
        /// and the value second; keep that order when editing the call.
        /// </summary>
        public static int Mark_SetIOStatus_Out(int iCardNumber, UInt64 ulSetIOVar, UInt64 ulMaskVar)
        {
            try
            {
                int iRetVal = TKPCI_NativeMethods.TKPCI_SetOutput(iCardNumber, ulMaskVar, ulSetIOVar);
                if (iRetVal < 0)
                {
                    return -1;
                }
            }
            catch (Exception e)
            { }

            return 0;
        }

        /// <summary>
        /// Reads the current output word into ulGetOutStatus through TKPCI_GetOutput, without using
        /// a command buffer.
        /// </summary>
        public static int Mark_GetIOStatus_Out(int iCardNumber, ref UInt64 ulGetOutStatus)
        {
            try
            {
                int iRetVal = TKPCI_NativeMethods.TKPCI_GetOutput(iCardNumber, ref ulGetOutStatus);
                if (iRetVal < 0)
                {
                    return -1;
                }
            }
            catch (Exception e)
            {

            }

            return 0;
        }


        /// <summary>
        /// A general buffered output write in which the group, mask and value come from the caller.
        /// byType is always sent as 0x80, whatever the argument holds.
        /// </summary>
        public static int Mark_BufferCommand_SetOutPut(int iCardNumber, Byte byType, Byte byGroup, Byte byMask, Byte byOutputDatas, Byte[] BufferDatas, ref int iAddrIndex)
        {
            try
            {
                byType = 0x80;
                int iRetVal = TKPCI_NativeMethods.TKPCI_BufferSetOutput(iCardNumber, byType, byGroup, byMask, byOutputDatas, BufferDatas, ref iAddrIndex);
                if (iRetVal < 0)
                {
                    return -1;
                }
            }
            catch (Exception e)
            {

            }

            return 0;
        }
        #endregion

        #region 红色指示光开启关闭
        /// <summary>
        /// Sets mask and value 0x20 on output group 3 with a single buffered write.
        /// Mark_BufferCommand_RedLightEnd writes 0 under the same mask.
        /// </summary>
        public static int Mark_BufferCommand_RedLightStart(int iCardNumber, Byte[] BufferDatas, ref int iAddrIndex)
        {
            try
            {
                Byte byType = 0x80;
                Byte byGroup = 0x03;
                Byte byMask = 0x20;
                Byte byOutputDatas = 0x20;

                int iRetVal = TKPCI_NativeMethods.TKPCI_BufferSetOutput(iCardNumber, byType, byGroup, byMask, byOutputDatas, BufferDatas, ref iAddrIndex);
                if (iRetVal < 0)
                {
                    return -1;
                }
            }
            catch (Exception e)
            {

            }

            return 0;
        }

        public static int Mark_BufferCommand_RedLightEnd(int iCardNumber, Byte[] BufferDatas, ref int iAddrIndex)
        {
            try
            {
                Byte byType = 0x80;
                Byte byGroup = 0x03;
                Byte byMask = 0x20;
                Byte byOutputDatas = 0x00;

                int iRetVal = TKPCI_NativeMethods.TKPCI_BufferSetOutput(iCardNumber, byType, byGroup, byMask, byOutputDatas, BufferDatas, ref iAddrIndex);
                if (iRetVal < 0)
                {
                    return -1;
                }
            }
            catch (Exception e)
            {

            }

            return 0;
        }
        #endregion
        /// <summary>
        /// Reads two X/Y pairs, suffixes 0 and 1, as unsigned 16-bit values through TKPCI_GetXY,
        /// without using a command buffer.
        /// </summary>
        public static int Mark_GetScanXY(int iCardNumber, ref UInt16 usScanPosX0, ref UInt16 usScanPosY0, ref UInt16 usScanPosX1, ref UInt16 usScanPosY1)
        {
            try
            {
                int iRetVal = TKPCI_NativeMethods.TKPCI_GetXY(iCardNumber, ref usScanPosX0, ref usScanPosY0, ref usScanPosX1, ref usScanPosY1);
                if (iRetVal < 0)
                {
                    return -1;
                }
            }
            catch (Exception e)
            { 
            }
            return 0;
        }

        #region  动态标刻

        /// <summary>
        /// Queues the encoder scale with type 0x80, passing the full 64-bit ulCoderScaleDatas
        /// through unchanged.
        /// </summary>
        public static int Mark_BufferCommand_BufferSetCoderScale(int iCardNumber, UInt64 ulCoderScaleDatas, Byte[] BufferDatas, ref int iAddrIndex)
        {
            try
            {
                Byte byType = 0x80;

                int iRetVal = TKPCI_NativeMethods.TKPCI_BufferSetCoderScale(iCardNumber, byType, ulCoderScaleDatas, BufferDatas, ref iAddrIndex);
                if (iRetVal < 0)
                {
                    return -1;
                }
            }
            catch (Exception e)
            { 
            }

            return 0;
        }

        /// <summary>
        /// Queues an encoder wait with byType 0x00 and the caller's count. This is the same native
        /// call that Mark_BufferCommand_GotoScanPos_MarkFly makes before its XY move.
        /// </summary>
        public static int Mark_BufferCommand_BufferSetCoderWait(int iCardNumber, int iCoderD, Byte[] BufferDatas, ref int iAddrIndex)
        {
            try
            {
                Byte byType = 0x00;
                int iRetVal = TKPCI_NativeMethods.TKPCI_BufferSetCoderWait(iCardNumber, byType, iCoderD, BufferDatas, ref iAddrIndex);
                if (iRetVal < 0)
                {
                    return -1;
                }
            }
            catch (Exception e)
            {
            }
            return 0;
        }
        #endregion
    }
}
