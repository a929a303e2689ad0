/*
 * Binds the same buffer-building entry points as TK_PCI_Dll_Manager to a differently named
 * library, TK_PCI1.dll. It adds TKPCI_BufferCommand_ClrCoder, which takes no byte argument,
 * alongside ClrCoder2. Which library a caller drives is decided only by which of the two classes
 * it names. Buffered calls write a command into a caller-owned byte array and return the buffer
 * position through iAddrIndex. SaveDatasToDat, GetCardState, GetDatas, GetObjectBufferDatas and
 * SetDatas work outside that pattern, and TKPCI_BufferCommand_OutPut is a managed wrapper over
 * TE200_BufferSetOutput.
 */
using System;
using System.Runtime.InteropServices;

namespace 极耳切割
{
    /// <summary>
    /// TK_PCI1.dll is resolved on its own at the first call made through this class, so it can be
    /// absent while TK_PCI_Dll_Manager works, until something here is called. strFilePath is
    /// marshaled as a null-terminated UTF-16 string for input only. The Byte[,] lists are passed as
    /// one contiguous row-major block, so in an [n,8] array row 1 starts at byte 8, and the list
    /// count goes by ref so the DLL can read and update it. ELW_OPTIC_SETTING is copied by value on
    /// each call. TKPCI_Mark_Fly goes by ref as a pointer to the caller's struct, so its layout
    /// must match the native one.
    /// </summary>
    static class TK_PCI_Dll_Manager1
    {
        // 设置编码器(缓存模式) 输入:iCardVersion iCoderD(0-3) byType(编码器模式 1SpeedMode 2CrossMode) 输出：BufferDatas-资料缓存 iAddrIndex-缓存位置
        [DllImport("TK_PCI1.dll", EntryPoint = "TKPCI_BufferSetCoderWait")]
        internal extern static int TKPCI_BufferSetCoderWait(int ulCardNumber, int iCoderD, byte byType, Byte[] BufferDatas, ref int iAddrIndex);

        // 数据保存文件		
        [DllImport("TK_PCI1.dll", EntryPoint = "TKPCI_SaveDatasToDat")]
        internal extern static int TKPCI_SaveDatasToDat([In, MarshalAs(UnmanagedType.LPWStr)] string strFilePath, int ulCardNumber, Byte[] MarkDatas);

        // 编码器清计数  BufferDatas-资料缓存 iAddrIndex-缓存位置
        [DllImport("TK_PCI1.dll", EntryPoint = "TKPCI_BufferCommand_ClrCoder")]
        internal extern static int TKPCI_BufferCommand_ClrCoder(int ulCardNumber, Byte[] BufferDatas, ref int iAddrIndex);

        // 编码器清计数   BufferDatas-资料缓存 iAddrIndex-缓存位置
        [DllImport("TK_PCI1.dll", EntryPoint = "TKPCI_BufferCommand_ClrCoder2")]
        internal extern static int TKPCI_BufferCommand_ClrCoder2(int ulCardNumber, byte bByte, Byte[] BufferDatas, ref int iAddrIndex);

        // 标刻命令(缓存模式)  Mark--1    输入：ulCardNumber-板卡号    输出：BufferDatas-资料缓存 iAddrIndex-缓存位置			
        [DllImport("TK_PCI1.dll", EntryPoint = "TKPCI_BufferCommand_SetCmdSignStart")]
        internal extern static int TKPCI_BufferCommand_SetCmdSignStart(int ulCardNumber, Byte[] BufferDatas, ref int iAddrIndex);

        // 标刻命令(缓存模式)  Mark--1    输入：ulCardNumber-板卡号    输出：BufferDatas-资料缓存 iAddrIndex-缓存位置			
        [DllImport("TK_PCI1.dll", EntryPoint = "TKPCI_BufferCommand_SetCmdSignEnd")]
        internal extern static int TKPCI_BufferCommand_SetCmdSignEnd(int ulCardNumber, Byte[] BufferDatas, ref int iAddrIndex);

        // 标刻(慢间) 打开振镜开光 高电平(缓存模式)	 输入：ulCardNumber-板卡号    输出：BufferDatas-资料缓存 iAddrIndex-缓存位置
        [DllImport("TK_PCI1.dll", EntryPoint = "TKPCI_BufferCommand_MarkGateOpen")]
        internal extern static int TKPCI_BufferCommand_MarkGateOpen(int ulCardNumber, Byte[] BufferDatas, ref int iAddrIndex);

        // 标刻(慢间) 关闭振镜开光 低电平(缓存模式)	 输入：ulCardNumber-板卡号    输出：BufferDatas-资料缓存 iAddrIndex-缓存位置
        [DllImport("TK_PCI1.dll", EntryPoint = "TKPCI_BufferCommand_MarkGateClose")]
        internal extern static int TKPCI_BufferCommand_MarkGateClose(int ulCardNumber, Byte[] BufferDatas, ref int iAddrIndex);

        // 设定IO输入条件 输出：BufferDatas-资料缓存 iAddrIndex-缓存位置
        [DllImport("TK_PCI1.dll", EntryPoint = "TKPCI_BufferCommand_GetInPut")]
        internal extern static int TKPCI_BufferCommand_GetInPut(int ulCardNumber, byte type, byte group, ulong mask, ulong output, Byte[] BufferDatas, ref int iAddrIndex);

        // 生成缓存命令列表 Markfly
        [DllImport("TK_PCI1.dll", EntryPoint = "TKPCI_GetObjectBufferDatas")]
        internal extern static int TKPCI_GetObjectBufferDatas(Byte[,] g_ObjectBufferDatasList, ref int iObjectBufferDatasListCounts);

        // 结束标准命令列表
        [DllImport("TK_PCI1.dll", EntryPoint = "TKPCI_BufferCommandEnd")]
        internal extern static int TKPCI_BufferCommandEnd(Byte[] BufferDatas, ref int iAddrIndex);

        // 启动缓存模式 输入：ulCardNumber-板卡号 dWaitTime-等待时间 输出：BufferDatas-资料缓存 iAddrIndex-缓存位置
        [DllImport("TK_PCI1.dll", EntryPoint = "TKPCI_BufferCommand_WaitTime")]
        internal extern static int TKPCI_BufferCommand_WaitTime(int ulCardNumber, double dWaitTime, Byte[] BufferDatas, ref int iAddrIndex);

        // 设置跳转点 输入:dScanPosX-X bit dScanPosY-Y bit  输出：BufferDatas-资料缓存 iAddrIndex-缓存位置
        // 高电平时激活振镜 s kf
        [DllImport("TK_PCI1.dll", EntryPoint = "TKPCI_BufferCommand_GotoScanPos")]
        internal extern static int TKPCI_BufferCommand_GotoScanPos(int ulCardNumber, double dScanPosX, double dScanPosY, Byte[] BufferDatas, ref int iAddrIndex, ELW_OPTIC_SETTING opticPara);

        // 设置跳转点MarkFly 输入:dScanPosX-X bit dScanPosY-Y bit  输出：BufferDatas-资料缓
        // 存 iAddrIndex-缓存位置 高电平时激活振镜 
        [DllImport("TK_PCI1.dll", EntryPoint = "TKPCI_BufferCommand_GotoScanPos_MarkFly")]
        internal extern static int TKPCI_BufferCommand_GotoScanPos_MarkFly(int ulCardNumber, double dScanPosX, double dScanPosY, Byte[] BufferDatas, ref int iAddrIndex, ELW_OPTIC_SETTING opticPara, ref TKPCI_Mark_Fly markfly);

        // 设置功率 输入:fPower - 输入百分比(%)  输出：BufferDatas-资料缓存 iAddrIndex-缓存位置
        [DllImport("TK_PCI1.dll", EntryPoint = "TKPCI_BufferCommand_SetPower")]
        internal extern static int TKPCI_BufferCommand_SetPower(int ulCardNumber, float fPower, Byte[] BufferDatas, ref int iAddrIndex);

        // 设置工作设置频率  
        [DllImport("TK_PCI1.dll", EntryPoint = "TKPCI_BufferCommand_SetFreq")]
        internal extern static int TKPCI_BufferCommand_SetFreq(int ulCardNumber, float fFre, Byte[] BufferDatas, ref int iAddrIndex);

        //标刻开启  
        [DllImport("TK_PCI1.dll", EntryPoint = "TKPCI_BufferCommand_MarkStart")]
        internal extern static int TKPCI_BufferCommand_MarkStart(int ulCardNumber, Byte[] BufferDatas, ref int iAddrIndex);

        // 标刻关闭(缓存模式)	 输入：ulCardNumber-板卡号    输出：BufferDatas-资料缓存 iAddrIndex-缓存位置
        [DllImport("TK_PCI1.dll", EntryPoint = "TKPCI_BufferCommand_MarkEnd")]
        internal extern static int TKPCI_BufferCommand_MarkEnd(int ulCardNumber, Byte[] BufferDatas, ref int iAddrIndex);

        // 红光开启 输入：ulCardNumber-板卡号    输出：BufferDatas-资料缓存 iAddrIndex-缓存位置
        [DllImport("TK_PCI1.dll", EntryPoint = "TKPCI_BufferCommand_RedLightStart")]
        internal extern static int TKPCI_BufferCommand_RedLightStart(int ulCardNumber, Byte[] BufferDatas, ref int iAddrIndex);

        // 红光关闭 输入：ulCardNumber-板卡号    输出：BufferDatas-资料缓存 iAddrIndex-缓存位置
        [DllImport("TK_PCI1.dll", EntryPoint = "TKPCI_BufferCommand_RedLightEnd")]
        internal extern static int TKPCI_BufferCommand_RedLightEnd(int ulCardNumber, Byte[] BufferDatas, ref int iAddrIndex);

        // 根据功率选通点频补偿表功率 输入:byAPDatas 输出：iAddrIndex-控制卡缓存位置， BufferDatas-资料缓存
        [DllImport("TK_PCI1.dll", EntryPoint = "TKPCI_BufferCommand_APSelectPower")]
        internal extern static int TKPCI_BufferCommand_APSelectPower(int ulCardNumber, Byte[] BufferDatas, ref int iAddrIndex, byte[] byAPDatas, byte byType);

        // 根据功率设置点频补偿表功率 输入:byAPDatas 输出：iAddrIndex-控制卡缓存位置， BufferDatas-资料缓存
        [DllImport("TK_PCI1.dll", EntryPoint = "TKPCI_BufferCommand_APSetPower")]
        internal extern static int TKPCI_BufferCommand_APSetPower(int ulCardNumber, Byte[] BufferDatas, ref int iAddrIndex, byte[] byAPDatas, byte byType);

        // 下载功率 固定下线速度 输入:byAPDatas 输出：iAddrIndex-控制卡缓存位置， BufferDatas-资料缓存
        [DllImport("TK_PCI1.dll", EntryPoint = "TKPCI_BufferCommand_APSetMinSpeedFromPower")]
        internal extern static int TKPCI_BufferCommand_APSetMinSpeedFromPower(int ulCardNumber, Byte[] BufferDatas, ref int iAddrIndex, byte[] byAPDatas, byte byType);

        // 下载功率 固定上线速度 输入:byAPDatas 输出：iAddrIndex-控制卡缓存位置， BufferDatas-资料缓存
        [DllImport("TK_PCI1.dll", EntryPoint = "TKPCI_BufferCommand_APSetMaxSpeedFromPower")]
        internal extern static int TKPCI_BufferCommand_APSetMaxSpeedFromPower(int ulCardNumber, Byte[] BufferDatas, ref int iAddrIndex, byte[] byAPDatas, byte byType);

        // 下载点频补偿功率数据(固定下线速度)	iAddrIndex < 6000  输入：byFrenDatas 输出：iAddrIndex
        [DllImport("TK_PCI1.dll", EntryPoint = "TKPCI_BufferCommand_APSetPowerFromMinSpeed")]
        internal extern static int TKPCI_BufferCommand_APSetPowerFromMinSpeed(int ulCardNumber, Byte[] BufferDatas, ref int iAddrIndex, byte[] byAPDatas, byte byType);

        // 下载点频补偿功率数据(固定上线速度)	iAddrIndex < 6000  输入：byFrenDatas 输出：iAddrIndex
        [DllImport("TK_PCI1.dll", EntryPoint = "TKPCI_BufferCommand_APSetPowerFromMaxSpeed")]
        internal extern static int TKPCI_BufferCommand_APSetPowerFromMaxSpeed(int ulCardNumber, Byte[] BufferDatas, ref int iAddrIndex, byte[] byAPDatas, byte byType);

        // 下载点频补偿功率数据(固定脉冲打点时间)	iAddrIndex < 6000  输入：byFrenDatas 输出：iAddrIndex
        [DllImport("TK_PCI1.dll", EntryPoint = "TKPCI_BufferCommand_APPowerForPulse")]
        internal extern static int TKPCI_BufferCommand_APPowerForPulse(int ulCardNumber, Byte[] BufferDatas, ref int iAddrIndex, byte[] byAPDatas, byte byType);
        // 下载点频补偿频率数据(固定下线速度)	iAddrIndex < 6000 输入：byPowerDatas 输出：iAddrIndex\
        // byType -------------> 0:(IPG Pro + TKPCIBufferCommand) 1:(TKPCIByteCommand) 2:(TKPCIDirectCommand)
        [DllImport("TK_PCI1.dll", EntryPoint = "TKPCI_BufferCommand_APSetFreqFromMinSpeed")]
        internal extern static int TKPCI_BufferCommand_APSetFreqFromMinSpeed(int ulCardNumber, Byte[] BufferDatas, ref int iAddrIndex, byte[] byAPDatas, byte byType);

        // 下载点频补偿频率数据(固定上线速度)	iAddrIndex < 6000 输入：byPowerDatas 输出：iAddrIndex
        // byType -------------> 0:(IPG Pro + TKPCIBufferCommand) 1:(TKPCIByteCommand) 2:(TKPCIDirectCommand)
        [DllImport("TK_PCI1.dll", EntryPoint = "TKPCI_BufferCommand_APSetFreqFromMaxSpeed")]
        internal extern static int TKPCI_BufferCommand_APSetFreqFromMaxSpeed(int ulCardNumber, Byte[] BufferDatas, ref int iAddrIndex, byte[] byAPDatas, byte byType);

        // 下载点频补偿频率数据(固定脉冲打点时间)	iAddrIndex < 6000 输入：byPowerDatas 输出：iAddrIndex
        // byType -------------> 0:(IPG Pro + TKPCIBufferCommand) 1:(TKPCIByteCommand) 2:(TKPCIDirectCommand)
        [DllImport("TK_PCI1.dll", EntryPoint = "TKPCI_BufferCommand_APFreqForPulse")]
        internal extern static int TKPCI_BufferCommand_APFreqForPulse(int ulCardNumber, Byte[] BufferDatas, ref int iAddrIndex, byte[] byAPDatas, byte byType);

        // 取得当前板卡状态
        [DllImport("TK_PCI1.dll", EntryPoint = "TKPCI_GetCardState")]
        internal extern static int TKPCI_GetCardState(int ulCardNumber, ref ulong ulCardVerDatas);
        // 取得资料缓存总数
        [DllImport("TK_PCI1.dll", EntryPoint = "TKPCI_BufferCommand_GetDatas")]
        internal extern static int TKPCI_BufferCommand_GetDatas();

        // 设置资料缓存总数
        [DllImport("TK_PCI1.dll", EntryPoint = "TKPCI_BufferCommand_SetDatas")]
        internal extern static int TKPCI_BufferCommand_SetDatas(Byte[,] g_ObjectBufferDatasList, ref int iObjectBufferDatasListCounts);

        // 设置输出设定IO OUT
        [DllImport("TK_PCI1.dll", EntryPoint = "TE200_BufferSetOutput")]
        internal extern static int TE200_BufferSetOutput(int cardNo, byte uiType, byte uiGroup, byte uiMask, byte uiOutputDatas, Byte[] BufferDatas, ref int iAddrIndex);
        /// <summary>
        /// Appends an output command to the caller's buffer through TE200_BufferSetOutput in
        /// TK_PCI1.dll, with the type set to 0 and the card number, group, mask and data byte
        /// passed on as given. Because iAddrIndex is forwarded by ref, no copy sits between caller
        /// and DLL, and the caller's variable is the one the DLL updates. The return value is the
        /// DLL's own int with no translation, so callers interpret it by the codes that library
        /// defines.
        /// </summary>
        public static int TKPCI_BufferCommand_OutPut(int ulCardNumber, byte byGroup, byte byMask, byte byOutoutDatas, Byte[] BufferDatas, ref int iAddrIndex)
        {
            // Because this is a local holding 0 rather than a parameter, every call through this
            // wrapper uses type 0. Any other type needs a direct call to the internal import.
            byte uiType = 0;
            // Arguments go on in native order: card number, type, group, mask, data, buffer,
            // index. Group, mask and data are one byte each, so mask and data carry 8 bits per
            // call.
            return TE200_BufferSetOutput(ulCardNumber, uiType, byGroup, byMask, byOutoutDatas, BufferDatas, ref iAddrIndex);
        }


    }
}
