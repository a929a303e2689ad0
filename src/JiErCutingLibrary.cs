/*
 * Wraps a PCI laser-cutting card driver. It opens cards and sets their encoder direction and data
 * width, and moves command data to card RAM in 512-byte blocks. It also reads and writes encoder,
 * IO, laser and scanner state, and encodes buffered commands into a caller's byte array. Page data
 * is a two-dimensional array whose row j holds one page of 256 blocks of 512 bytes, that is 131072
 * bytes; SendBufferDatas, GenerateDatas and SaveDatasToDat all read it that way. Every method
 * catches exceptions and reports them as -1, or returns whatever default or partial result it had
 * built.
 */
using System;
using System.Collections.Generic;
using System.Drawing;

namespace 极耳切割
{
    /// <summary>
    /// 极耳切割对象
    /// </summary>
    public class JiErCutingLibrary
    {
        /// <summary>
        /// Filled by OpenCards with one entry per detected card, indexed by card ID. It stays null
        /// until OpenCards finds at least one card, and it is replaced on every later call that
        /// finds cards.
        /// </summary>
        public ELW_PCICARD[] fcPCICard;
        /// <summary>
        /// 打开卡
        /// </summary>
        /// <returns></returns>
        public int OpenCards(int iPipeLineDirection, bool b_32BC = false)
        {
            // Returns the driver's card count, 0 when there are none, or -1 if any driver call
            // throws part way through the loop.
            int iCardCount = 0;
            try
            {
                PCI_Mark_DirectInstruction.TKPCI_GetCardCounts(ref iCardCount);
                if (iCardCount > 0)
                {
                    // The array is sized before any card is opened, and entry i opens card ID i.
                    // A card that fails to open keeps its default card number and is still
                    // counted in the return value.
                    fcPCICard = new ELW_PCICARD[iCardCount];
                    for (int i = 0; i < iCardCount; i++)
                    {
                        fcPCICard[i].iPCICardID = i;
                        if (PCI_Mark_DirectInstruction.TKPCI_OpenCard1(fcPCICard[i].iPCICardID) == -1) { continue; }
                        byte[] byPipelineDirection = new byte[8];
                        // Byte 0 of the eight-byte direction block is 0x02 when iPipeLineDirection
                        // is 0 and 0x06 for any other value, including negatives. The other seven
                        // bytes stay zero.
                        byPipelineDirection[0] = (byte)(iPipeLineDirection == 0 ? 0x02 : 0x06);
                        PCI_Mark_DirectInstruction.TKPCI_SetCoderDir(fcPCICard[i].iPCICardID, byPipelineDirection);//设置脉冲方向 
                        // The data mode from b_32BC is applied with the same value to every card
                        // that opened.
                        PCI_Mark_DataConversion.TKPCI_32B(fcPCICard[i].iPCICardID, b_32BC);
                        PCI_Mark_DirectInstruction.TKPCI_GetCardNumber(ref fcPCICard[i].iTKCardNum, fcPCICard[i].iPCICardID);
                    }
                }
            }
            catch { iCardCount = -1; }
            return iCardCount;
        }

        /// <summary>
        /// 打开卡
        /// </summary>
        /// <returns></returns>
        public int OpenCard(ref ELW_PCICARD pciCard, int iPipeLineDirection, bool b_32BC = false)
        {
            // Opens the single card whose ID the caller placed in pciCard.iPCICardID and
            // configures it the same way OpenCards does. The result is the card number read back
            // into pciCard.
            try
            {
                if (PCI_Mark_DirectInstruction.TKPCI_OpenCard1(pciCard.iPCICardID) != -1)
                {
                    byte[] byPipelineDirection = new byte[8];
                    byPipelineDirection[0] = (byte)(iPipeLineDirection == 0 ? 0x02 : 0x06);
                    PCI_Mark_DirectInstruction.TKPCI_SetCoderDir(pciCard.iPCICardID, byPipelineDirection);//设置脉冲方向 
                    PCI_Mark_DataConversion.TKPCI_32B(pciCard.iPCICardID, b_32BC);
                    PCI_Mark_DirectInstruction.TKPCI_GetCardNumber(ref pciCard.iTKCardNum, pciCard.iPCICardID);
                }
            }
            catch
            { pciCard.iTKCardNum = -1; }
            // If the open call returns -1, nothing is written, so the return value is whatever
            // iTKCardNum held before the call. Only a thrown exception forces -1.
            return pciCard.iTKCardNum;
        }
        /// <summary>
        /// 发送命令至卡ram
        /// </summary>
        /// <param name="iCardNum">卡号</param>
        /// <param name="byDatas">按照512字节排列的数据</param>
        /// <returns></returns>
        public int SendBufferDatas(int iCardNum, byte[] byDatas)
        {
            // Passes the caller's array straight to the driver without checking its length. The
            // result is 0 unless the driver call throws.
            try
            {
                PCI_Mark_DirectInstruction.TKPCI_SendBufferDatasToCard(iCardNum, byDatas);
                return 0;
            }
            catch (Exception)
            { return -1; }
        }

        /// <summary>
        ///  发送命令至卡ram
        /// </summary>
        /// <param name="iCardNum">卡号</param>
        /// <param name="SourceDatas">指令数据</param>
        /// <param name="iPage">命令总页数</param>
        /// <returns></returns>
        public int SendBufferDatas(int iCardNum, byte[,] SourceDatas, int iPage)
        {
            // Sends iPage full pages of 256 blocks each, so iPage = 2 makes 512 driver calls.
            // There is no short last page here, unlike GenerateDatas.
            try
            {
                byte[] byDatas512 = new byte[512];//定义长度为512数组
                for (int j = 0; j < iPage; j++)
                {
                    for (int i = 0; i < 256; i++)
                    {
                        // A new array is allocated for every block, so no block's buffer is reused
                        // for the next block.
                        byDatas512 = new byte[512];
                        for (int k = 0; k < 512; k++)
                        {
                            // Block i of page j starts at column i*512, so block 3 starts at 1536.
                            // A row shorter than 131072 throws IndexOutOfRangeException, which
                            // returns -1 after the earlier blocks were already sent.
                            byDatas512[k] = SourceDatas[j, (i * 512) + k];
                        }
                        PCI_Mark_DirectInstruction.TKPCI_SendBufferDatasToCard(iCardNum, byDatas512);
                    }
                }
                return 0;
            }
            catch (Exception)
            {
                return -1;
            }
        }
        /// <summary>
        /// 生成字符串数组
        /// </summary>
        /// <param name="SourceDatas">datas</param>
        /// <param name="iPage">pages</param>
        /// <param name="iLastPageLen">begin</param>
        /// <returns></returns>
        public Queue<byte[]> GenerateDatas(byte[,] SourceDatas, int iPage, int iLastPageLen)
        {
            // Builds, without sending, the queue of 512-byte blocks in send order: every block of
            // the pages before the last, then blocks 0 through iLastPageLen of the last page.
            Queue<byte[]> list = new Queue<byte[]>();
            byte[] byDatas512 = new byte[512];//定义长度为512数组
            try
            {
                for (int j = 0; j < iPage; j++)
                {
                    for (int i = 0; i < 256; i++)
                    {
                        byDatas512 = new byte[512];
                        for (int k = 0; k < 512; k++)
                        {
                            byDatas512[k] = SourceDatas[j, (i * 512) + k];
                        }
                        // With iPage = 2 and iLastPageLen = 3, this yields 256 blocks from page 0
                        // plus blocks 0 to 3 of page 1, 260 in all. An iLastPageLen of 255 or more
                        // takes the whole last page, and a negative value takes none of it.
                        if (j == iPage - 1 && i < iLastPageLen + 1)
                        {
                            list.Enqueue(byDatas512);
                            // The break ends the last page as soon as block iLastPageLen is
                            // queued, so the later blocks are never copied.
                            if (i == iLastPageLen) break;
                        }
                        else if (j != iPage - 1)
                        {
                            list.Enqueue(byDatas512);
                        }

                    }
                }
            }
            catch (System.Exception)
            {
            }

            // Any exception, such as a row shorter than the blocks it reads, leaves the queue
            // holding the blocks built so far, with no error signalled. An iPage of 0 gives an
            // empty queue.
            return list;
        }


        /// <summary>
        /// 发送命令结束--中途结束运动
        /// </summary>
        /// <param name="iCardnum"></param>
        /// <returns></returns>
        public int StopCut(int iCardNum) {
            // Returns 0 unless the driver call throws. It takes the card number as given, with no
            // check that the card was opened.
            try
            {
                PCI_Mark_DirectInstruction.TKPCI_SetStop(iCardNum);
                return 0;
            }
            catch (Exception) { return -1; }
        }
        /// <summary>
        /// 获取编码器位置
        /// </summary>
        /// <param name="iCardNum"></param>
        /// <param name="iCoderAddr"></param>
        /// <param name="iCoderSpeed"></param>
        /// <param name="fCoderMul"></param>
        /// <returns></returns>
        public int GetCoderAddr(int iCardNum, ref int iCoderAddr, ref int iCoderSpeed, float fCoderMul)
        {
            int iSpeed = 0;
            // If the driver throws, iCoderSpeed keeps its incoming value and -1 is returned.
            try{
                //（X,Param方式）字操作，利用已知的编码器当前脉冲位置，来获取编码器的当前速度
                PCI_Mark_DirectInstruction.TKPCI_GetCoderAddrAndSpeed(iCardNum, ref iCoderAddr, ref iSpeed);
                // The raw speed is scaled by fCoderMul and by 6, and the fraction is dropped:
                // iSpeed 250 with fCoderMul 0.2 gives 300.
                iCoderSpeed = (int)(iSpeed * fCoderMul * 6);
                return 0;
            }
            catch(Exception)
            { return -1; }
        }
        /// <summary>
        /// 清零起始编码器
        /// </summary>
        /// <param name="iCardNum"></param>
        /// <returns></returns>
        public int ClearCoderAddr(int iCardNum)
        {           
            // Unlike ClearCoder, which writes a clear command into a caller's buffer, this goes
            // through the direct-instruction call.
            try{
                //清零起始位置编码器（主要两处：1、开始切割前进行归位清零；2、切割结束后清零处理），必然操作
                PCI_Mark_DirectInstruction.TKPCI_SetClearCoderAddr(iCardNum);
            }
            catch(Exception)
            { return-1; }
            return 0;
        }
        /// <summary>
        /// 获取IO输入端口状态
        /// </summary>
        /// <param name="iCardNum"></param>
        /// <returns></returns>
        public int[] GetIOStatus_IN(int iCardNum)
        {
            // Bit i of the 64-bit input word becomes element i, so a word of 5 gives 1, 0, 1, then
            // zeros. If the driver throws, the array stays all zeros, which looks the same as
            // every input being off.
            int[] iIOData = new int[64];
            UInt64 byIOStatus_In = 0;
            try
            {
                //（X,Param方式）字操作
                PCI_Mark_DirectInstruction.TKPCI_GetIOStatus_In(iCardNum, ref byIOStatus_In);
                for (int i = 0; i < 64; i++)//checking the 1 in sIOData
                {
                    int iRet = 0;
                    iRet = (int)((byIOStatus_In >> i) & 1);
                    if (iRet == 1)
                        iIOData[i] = 1;
                    else
                        iIOData[i] = 0;
                }
            }
            catch
            { }
            return iIOData;
        }

        /// <summary>
        /// 设置IO输出端口状态
        /// </summary>
        /// <param name="iCardNum"></param>
        /// <param name="iMask"></param>
        /// <param name="bValue"></param>
        /// <returns></returns>
        public int SetIOStatus_Out(int iCardNum, int iMask, bool bValue)
        {
            try{
                // c masks the single bit iMask, and d carries the new value in that bit only. So
                // iMask 3 with true gives c = d = 8, and with false gives c = 8, d = 0. C# takes a
                // UInt64 shift count modulo 64, so an iMask of 64 addresses bit 0.
                UInt64 c = (UInt64)1 << Convert.ToInt32(iMask);
                UInt64 d = (UInt64)(bValue == true ? 1 : 0) << Convert.ToInt32(iMask);
                PCI_Mark_DirectInstruction.TKPCI_SetIOStatus_Out(iCardNum, d, c);  
            }
            catch
            { return -1; }
            return 0;
        }
        /// <summary>
        /// 获取IO输出端口状态
        /// </summary>
        /// <param name="iCardnum"></param>
        /// <returns></returns>
        public int[] GetIOStatus_Out(int iCardnum)
        {
            // Decodes the output word the same way GetIOStatus_IN decodes inputs, with element n
            // being bit n, and returns all zeros on an exception.
            int[] IOData = new int[64];
            UInt64 byIOStatus_Out = 0;
            try
            {
                PCI_Mark_DirectInstruction.TKPCI_GetIOStatus_Out(iCardnum, ref byIOStatus_Out);

                for (int n = 0; n < 64; n++)//checking the 1 in sIOData
                {
                    int iRet = 0;
                    iRet = (int)((byIOStatus_Out >> n) & 1);
                    if (iRet == 1)
                        IOData[n] = 1;
                    else
                        IOData[n] = 0;
                }
            }
            catch
            { }
            return IOData;
        }
        /// <summary>
        /// 获取激光器状态
        /// </summary>
        /// <param name="iCardNum"></param>
        /// <returns></returns>
        public int[] GetLaserStatus(int iCardNum)
        {
            // The driver writes into this eight-element array. On an exception the array is
            // returned as the driver left it, which is all zeros if nothing was written.
            int[] iLaserStartusArry = new int[8];//创建检测激光状态的二进制数组
            try{
                PCI_Mark_DirectInstruction.TKPCI_GetLaserStatus(iCardNum, iLaserStartusArry);       
            }
            catch
            { }
            return iLaserStartusArry;
        }
        /// <summary>
        /// 获取切割位置
        /// </summary>
        /// <param name="iCardNum"></param>
        /// <returns></returns>
        public PointF GetScanPosCur(int iCardNum)
        {
            // Only the two position values of the four the driver returns are used; the pulse
            // values are discarded. Positions are unsigned 16-bit, so both coordinates fall in 0
            // to 65535, and on failure the point is (0, 0).
            ushort CutingPosX = 0;
            ushort CutingPosY = 0;
            ushort CutingPulseX = 0;
            ushort CutingPulseY = 0;
            PointF pos = new PointF();
            try
            {
                PCI_Mark_DirectInstruction.TKPCI_GetScanXY(iCardNum, ref CutingPosX, ref CutingPosY, ref CutingPulseX, ref CutingPulseY);
                pos.X = CutingPosX;
                pos.Y = CutingPosY;
            }
            catch
            {
            }
            return pos;
        }

        /// <summary>
        /// 输出到dat文件
        /// </summary>
        /// <param name="iCardNum"></param>
        /// <param name="datPath"></param>
        /// <param name="datas"></param>
        /// <param name="iPage"></param>
        /// <returns></returns>
        public int SaveDatasToDat(int iCardNum, string datPath, byte[,] datas, int iPage)
        {
            // One 131072-byte buffer is reused for every page, and each page overwrites it
            // completely before its save call. So iPage = 3 makes three save calls, with rows 0, 1
            // and 2.
            byte[] byte131072 = new byte[131072];
            try
            {
                for (int j = 0; j < iPage; j++)
                {
                    for (int i = 0; i < 131072; i++)
                    {
                        byte131072[i] = datas[j, i];
                    }
                    PCI_Mark_BufferInstruction.TKPCI_SaveDatasToDat(datPath, iCardNum, byte131072);
                }
            }
            catch (System.Exception)
            {
                // An exception on any page returns -1 after the earlier pages were already passed
                // to the save call.
                return -1;
            }
            return 0;
        }
        /// <summary>
        /// 清零起始编码器
        /// </summary>
        /// <param name="iCardNum">卡号</param>
        /// <param name="BufferDatas">指令数据</param>
        /// <param name="iAddr">偏移量</param>
        /// <returns></returns>
        public int ClearCoder(int iCardNum, byte[] BufferDatas, ref int iAddr)
        {
            //清零起始位置编码器（两处使用：1、开始切割前进行归位清零；2、切割结束后清零处理），在指令序列中使用，满足多次表现形式及在指令中被执行，属于被动执行
            try
            {
                // The command is encoded into BufferDatas at offset iAddr. iAddr is passed by
                // reference, so whatever offset the call leaves there is the one the caller holds
                // for the next buffered command.
                PCI_Mark_BufferInstruction.TKPCI_BufferCommand_ClrCoder(iCardNum, BufferDatas, ref iAddr);
            }
            catch(Exception)
            { return -1; }
            return 0;
        }
        /// <summary>
        /// 设置启动信号
        /// </summary>
        /// <param name="iCardNum">卡号</param>
        /// <param name="BufferDatas"></param>
        /// <param name="iAddr"></param>
        /// <returns></returns>
        public int SetCmdSignStart(int iCardNum, byte[] BufferDatas, ref int iAddr)
        {
            //在切割起始阶段，输出启动信号，被动执行切割动作前提条件
            try
            {
                // Follows the same BufferDatas and iAddr convention as ClearCoder, so where this
                // command lands in the buffer depends on the iAddr passed in.
                PCI_Mark_BufferInstruction.TKPCI_BufferCommand_SetCmdSignStart(iCardNum, BufferDatas, ref iAddr);
            }
            catch { return-1; }
            return 0;
        }
    }
}
