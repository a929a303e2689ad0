using System.Runtime.InteropServices;

namespace 极耳切割
{
    /// <summary>
    /// Each extern binds to the TK_PCI.dll export with the same name. Renaming a method therefore
    /// breaks binding with EntryPointNotFoundException on the first call, not at build time. The
    /// DLL is also only loaded at that point, and it must match the process bitness. Default
    /// marshaling applies: winapi calling convention, Ansi character set, and bool as a 4-byte
    /// BOOL. TKPCI_byte2float takes the float's bytes least significant first, so 1.0f is passed as
    /// 00, 00, 80, 3F in that order. TKPCI_float2byte writes four bytes into the array in place, so
    /// pass an array of at least 4 and treat a result of 0 or below as failure. TKPCI_StrtoVal
    /// sends the string as UTF-16, and only a non-negative result is a value; any negative number
    /// is an error code. TKPCI_CharToBcd passes its char by reference, which under the Ansi default
    /// is a single byte. TKPCI_OpenCard opens every card listed in setting.ini and returns how many
    /// it opened, while TKPCI_GetCardID only reports the count recorded in that file.
    /// </summary>
    static class PCI_Mark_DataConversion
    {
        /********************************************************
        ********************************************************/
        //函数名：TKPCI_byte2float
        //描述  ：将4个字节转换为单精度浮点型
        //参数：  byDatas0-3----待转换数据起始地址
        //description:
        //byDatas0最低字节,byDatas3最高字节
        //返回值：单精度浮点型,直接返回
        [DllImport("TK_PCI.dll")]
        internal static extern float TKPCI_byte2float(byte byDatas0, byte byDatas1, byte byData2, byte byData3);

        /********************************************************
        ********************************************************/
        //函数名：TKPCI_float2byte
        //描述  ：将单精度浮点型转换为4个字节
        //参数：
        //      byDatas[4]------待转换数据对应的内存地址
        //      fData-----------待转换数据
        //遵循原则是高字节在高地址，低字节在低地址
        //方便在汇编中间拆分该长整型
        //返回说明：转换结果，大于0成功，小于0失败
        [DllImport("TK_PCI.dll")]
        internal static extern int TKPCI_float2byte(byte[] byDatas, float fData);

        /********************************************************
        ********************************************************/
        //函数名：TKPCI_32B
        //描述  ：切换单卡输出位数对象的函数   
        //参数：
        //       bool     b_32BC  ---- 是否是32BC指令,如果为负则用20比特指令
        //iPCICardID当前卡号
        //返回值：
        //       int              大于0--切换状态，小于0--出错
        //返回说明:
        //单卡20比特输出时,输出拼角后,1直线,2圆弧,固定延时1us
        //单卡32比特输出时,因为XY是分开执行的,输出拼角后,1直线,2圆弧,固定延时1us
        [DllImport("TK_PCI.dll")]
        internal static extern int TKPCI_32B(int iPCICardID, bool b_32BC);

        /********************************************************
        ********************************************************/
        //函数名：TKPCI_OpenCard
        //描述  ：SETTTING文件中的卡
        //参数：
        //返回值：
        //       int              大于0--发现且打开的卡数量[TKPCI_GetCardNumber(int &iCardNumber)]，小于0--出错
        //返回说明:用于从setting.ini中打开该文件所记录的所有卡
        [DllImport("TK_PCI.dll")]
        internal static extern int TKPCI_OpenCard();

        /********************************************************
        ********************************************************/
        //函数名：TKPCI_GetCardID
        //描述  ：初始化函数,读取setting.ini后,初始化卡的数量
        //参数：
        //        &iCardCounts----卡的数量
        //返回值：
        //        int              返回Setting.ini中记录的卡的数量
        [DllImport("TK_PCI.dll")]
        internal static extern int TKPCI_GetCardID(ref int iCardCounts);

        /********************************************************
        ********************************************************/
        //函数名：TKPCI_StrtoVal
        //描述  ：将4位字符串转换为一个整数
        //输入：  str   ----转换字符
        //        strlen----转换字符长度，这里限定为4位
        //返回值：
        //        整数值，成功为>= 0
        //        失败为< 0
        //整数返回源地址的最低字节返回
        //返回说明:
        //         应用中只能返回正整数或者0值
        //         故一旦返回负值，则为出错代码
        [DllImport("TK_PCI.dll")]
        internal static extern int TKPCI_StrtoVal([MarshalAs(UnmanagedType.LPWStr), In] string str, int strlen);

        /********************************************************
        ********************************************************/
        //函数名：TKPCI_CharToBcd
        //描述  ：将8位整数转换为BCD
        //参数：  iChar----待转换数据
        //返回值：返回4位BCD字符
        [DllImport("TK_PCI.dll")]
        internal static extern int TKPCI_CharToBcd(ref char iChar);
    }
    static class PCI_Mark_DirectInstruction
    {
        /********************************************************
        ********************************************************/
        //函数名：TE200_GetCardVersion
        //描述  ：读取指定板卡的固件版本,16700150
        //参数：
        //      cardNo------输入参数，指定待读取固件版本的卡号
        //value-----输出参数，指定待读取固件版本值
        //返回值：
        //     值非负数表示正确，负数表示出错
        [DllImport("TK_PCI.dll")]
        internal static extern int TE200_GetCardVersion(int ulCardNumber, ref ulong value);

        /********************************************************
        ********************************************************/
        //函数名：TE200_SetXY
        //描述  ：扫描参数，设置和获得
        //参数：
        //      uiOutPrecent
        //返回值：
        //     等于0            操作成功，小于0 操作失败
        [DllImport("TK_PCI.dll")]
        internal static extern int TE200_SetXY(int cardNo, ushort usScanPosX0, ushort usScanPosY0, ushort usScanPosX1, ushort usScanPosY1);

        /********************************************************
        ********************************************************/
        //函数名：TKPCI_PulwidthSetting
        //描述  ：光学脉宽设定，包括芯片对输出脉冲的滤波
        //参数：  iCardNum-------卡号
        //        iPulwidthIndex--脉宽序号
        //RdCard[10] ,0<= RdCard[10] <= 10000
        //description:
        //iPulwidthIndex,0<= iPulwidthIndex <= 10000
        //返回值：正数，成功
        //        负数，失败
        [DllImport("TK_PCI.dll")]
        internal static extern int TKPCI_PulwidthSetting(int iCardNum, int iPulwidthIndex);

        /********************************************************
        ********************************************************/
        //函数名：TKPCI_AddrRefresh
        //描述  ：重新刷新硬件速度板卡工作参数
        //参数：  iPCICardID----当前卡号
        //返回值：
        //        int              大于0--刷新成功，小于0--刷新失败
        [DllImport("TK_PCI.dll")]
        internal static extern int TKPCI_AddrRefresh(int iPCICardID);

        /********************************************************
        ********************************************************/
        //函数名：TKPCI_SendBufferDatasToCard
        //描述  ：直接向卡内ttyp_send发送12位数据
        //参数：  iPCICardID---当前卡号
        //        Datas------获得数据
        //send_flag,send_line,send_arc实际上3bit
        //也影响send_arc_dir,一共4bit
        //返回值：
        //        maxlightarc<0  参数错误
        //        Datas[0]-----内存不能读
        //        Datas[1]-----内存不能写
        //        正数           正常
        [DllImport("TK_PCI.dll")]
        internal static extern int TKPCI_SendBufferDatasToCard(int iPCICardID, byte[] Datas);

        /********************************************************
        ********************************************************/
        //函数名：TKPCI_UserCmdCtrlSetDatas
        //描述  ：向用户层控制模块发送数据
        //参数：  Datas[16]---持续有效,低地址在前,依次为低地址
        //        iPCICardID---当前卡号
        //返回值：
        //        正数
        //        负数
        [DllImport("TK_PCI.dll")]
        internal static extern int TKPCI_UserCmdCtrlSetDatas(int iPCICardID, char[] ucOutDatas);

        /********************************************************
        ********************************************************/
        //函数名：TKPCI_UserCmdCtrlGetDatas
        //描述  ：获得用户层控制模块返回的数据
        //参数：
        //返回值：
        //        正数
        //        负数
        [DllImport("TK_PCI.dll")]
        internal static extern int TKPCI_UserCmdCtrlGetDatas(int iPCICardID, [In, Out] char[] ucInDatas);

        /********************************************************
        ********************************************************/
        //函数名：TKPCI_SetTestMen
        //描述  ：设置测试模式
        //参数：  SetDatas[8]---需要传递的参数,低地址在前,依次为低地址
        //返回值：
        //        int              大于0--设置成功，小于0--设置失败
        [DllImport("TK_PCI.dll")]
        internal static extern int TKPCI_SetTestMen(int iPCICardID, byte[] SetDatas);

        /********************************************************
        ********************************************************/
        //函数名：TKPCI_GetTestMen
        //描述  ：查询测试模式
        //参数：
        //        iPCICardID----当前卡号
        //        GetDatas[8]---返回数据
        //返回值：
        //        正数
        //        负数
        [DllImport("TK_PCI.dll")]
        internal static extern int TKPCI_GetTestMen(int iPCICardID, byte[] GetDatas);

        /********************************************************
        ********************************************************/
        //函数名：TKPCI_SetDatasChannelSelected
        //描述  ：配置通道参数
        //参数：  iPCICardID----当前卡号
        //        SetDatas[36]--需要传递的参数,低地址在前,依次为低地址
        //返回值：小于0 申请内存失败
        //        等于0 正常退出
        //        大于0 读取校正文件失败
        [DllImport("TK_PCI.dll")]
        internal static extern int TKPCI_SetDatasChannelSelected(int iPCICardID, byte[] SetDatas);

        /********************************************************
        ********************************************************/
        //函数名：TKPCI_GetDatasChannelSelected
        //描述  ：查询通道参数
        //参数：
        //      iPCICardID----当前卡号
        //      SetDatas[36]--返回数据,低地址在前,依次为低地址
        //返回值：返回值
        //      等于0--成功
        //      小于0--失败
        [DllImport("TK_PCI.dll")]
        internal static extern int TKPCI_GetDatasChannelSelected(int iPCICardID, byte[] GetDatas);

        /********************************************************
        ********************************************************/
        //函数名：TKPCI_SetFlash
        //描述  ：Flash参数
        //参数：  SetDatas[8]---需要传递的参数,低地址在前,依次为低地址
        //        iPCICardID--当前卡号
        //返回值：
        //        int              大于0--设置成功，小于0--设置失败
        [DllImport("TK_PCI.dll")]
        internal static extern int TKPCI_SetFlash(int iPCICardID, byte[] SetDatas);

        /********************************************************
        ********************************************************/
        //函数名：TKPCI_GetFlash
        //描述  ：查询Flash参数
        //参数：
        //      iPCICardID---当前卡号
        //返回值：
        //      Datas[8]---返回数据,低地址在前,依次为低地址
        [DllImport("TK_PCI.dll")]
        internal static extern int TKPCI_GetFlash(int iPCICardID, byte[] GetDatas);

        /********************************************************
        ********************************************************/
        //函数名：TKPCI_SetWorkStatus
        //描述  ：设置工作模式
        //参数：
        //SetDatas[0] :WorkStatus,工作状态是否使能，0：禁能；1：使能
        //SetDatas[1] :FlySpeedStatus,飞行速度状态，0：不打印；1：打印
        //SetDatas[2] :CtrlStatus,0:中断模式；1：查询模式
        //SetDatas[3] :ReTabEnable,自动重打标，1：使能；0：禁止
        //SetDatas[4] :forxyOffset,神经网矫正X偏移工作状态是否使能，0：启动10ms；1：启动5ms
        //SetDatas[5] :0,暂时没用
        //SetDatas[6] :tipOnJump,归零跳转时刻，对应！TTLPoint
        //SetDatas[7] :tipStatus,电机控制模式
        //返回值：
        //        int              大于0--设置成功，小于0--设置失败
        [DllImport("TK_PCI.dll")]
        internal static extern int TKPCI_SetWorkStatus(int iPCICardID, byte[] SetDatas);

        /********************************************************
        ********************************************************/
        //函数名：TKPCI_GetWorkStatus
        //描述  ：查询工作模式
        //参数：
        //SetDatas[0] :WorkStatus,工作状态是否使能，0：禁能；1：使能
        //SetDatas[1] :FlySpeedStatus,飞行速度状态，0：不打印；1：打印
        //SetDatas[2] :CtrlStatus,0:中断模式；1：查询模式
        //SetDatas[3] :ReTabEnable,自动重打标，1：使能；0：禁止
        //SetDatas[4] :forxyOffset,神经网矫正X偏移工作状态是否使能，0：启动10ms；1：启动5ms
        //SetDatas[5] :0,暂时没用
        //SetDatas[6] :tipOnJump,归零跳转时刻，对应！TTLPoint
        //SetDatas[7] :tipStatus,电机控制模式
        //返回值：     小于0--查询失败
        //等于0--查询设置成功
        //大于0--没有？
        [DllImport("TK_PCI.dll")]
        internal static extern int TKPCI_GetWorkStatus(int iPCICardID, byte[] SetDatas);

        /********************************************************
        ********************************************************/
        //函数名：TKPCI_SetDaCommand
        //描述  ：设置激光二三设备指令
        //参数：
        //        SetDatas[8]----需要传递的参数,低地址在前,依次为低地址
        //返回值：
        //        int              大于0--设置成功，小于0--设置失败
        [DllImport("TK_PCI.dll")]
        internal static extern int TKPCI_SetDaCommand(int iPCICardID, byte[] SetDatas);

        /********************************************************
        ********************************************************/
        //函数名：TKPCI_GetDaCommand
        //描述  ：查询激光二三设备指令
        //参数：  iPCICardID----当前卡号
        //        GetDatas[8]---返回数据,低地址在前,依次为低地址
        //返回值：
        //        正数
        //        负数
        [DllImport("TK_PCI.dll")]
        internal static extern int TKPCI_GetDaCommand(int iPCICardID, byte[] SetDatas);

        /********************************************************
        ********************************************************/
        //函数名：TKPCI_GetOutputStatus
        //描述  ：输出状态
        //参数：  SetDatas[8]---返回数据,低地址在前,依次为低地址
        //返回值：小于0--查询失败
        //        等于0--查询设置成功
        //        大于0--设置失败
        [DllImport("TK_PCI.dll")]
        internal static extern int TKPCI_GetOutputStatus(int iPCICardID, byte[] SetDatas);

        /********************************************************
        ********************************************************/
        //函数名：TKPCI_SetSuspendOrStop
        //描述  ：设定暂停或者停止
        //参数：  iPCICardID----当前卡号
        //      SetDatas[8]---设定数据,低地址在前,依次为低地址
        //dwExDataL,bit[ 0]: 复位命令,0表示正常,1表示复位一次
        //bit[ 1]: 停止命令,0表示正常,1表示停止一次
        //bit[ 2]: 暂停命令,0表示正常,1表示暂停,所有指令包括振镜延时都暂停
        //bit[31]: 并改变指令计数,0有效
        //bit[ 3]: 同步2控制信号,0表示正常,1表示复位一次
        //bit[ 4]: 同步3控制信号,0表示正常,1表示复位一次
        //bit[ 5]: 同步4控制信号,0表示正常,1表示复位一次
        //bit[ 6]: 同步5控制信号,0表示正常,1表示复位一次
        //bit[ 7]: 同步6控制信号,0表示正常,1表示复位一次
        //返回值：
        //        int              大于0--设置成功，小于0--设置失败
        [DllImport("TK_PCI.dll")]
        internal static extern int TKPCI_SetSuspendOrStop(int iPCICardID, byte[] SetDatas);

        /********************************************************
        ********************************************************/
        //函数名：TKPCI_SetScanPos
        //描述  ：设置扫描位置
        //参数：  iPCICardID----当前卡号
        //SetDatas[8]---设置传递的参数,低地址在前,依次为低地址
        //bit[0:15]: 2号通道设定位置
        //bit[16:31]: 0号通道扫描位置
        //bit[32:47]: 3号通道扫描位置
        //bit[48:63]: 1号通道扫描位置
        //返回值：
        //        设置是否成功
        //        大于0--设置成功
        //        小于0--设置失败
        //返回说明:
        //         用于跳转到绝对坐标的绝对运动
        [DllImport("TK_PCI.dll")]
        internal static extern int TKPCI_SetScanPos(int iPCICardID, byte[] SetDatas);

        /********************************************************
        ********************************************************/
        //函数名：TKPCI_GetScanPos
        //描述  ：设置扫描位置
        //参数：
        //iPCICardID----当前卡号
        //SetDatas[8]---返回值
        //bit[0:15]: 扫描位置2
        //bit[16:31]: 扫描位置0
        //bit[32:47]: 扫描位置3
        //bit[48:63]: 扫描位置1
        //返回值：
        //         返回操作是否成功
        //         大于0--操作成功
        //         小于0--操作失败
        [DllImport("TK_PCI.dll")]
        internal static extern int TKPCI_GetScanPos(int iPCICardID, byte[] SetDatas);

        /********************************************************
        ********************************************************/
        //函数名：TKPCI_SetDowmLandDocMark
        //描述  ：设置下位标刻模式
        //参数：  iPCICardID--当前卡号
        //        SetDatas[8]-设置传递的参数,低地址在前,依次为低地址
        //dwValueL,bit[0]:激光开关,0为关，1为开；
        //bit[1]:定位光开关，0为关，1为开 ；
        //bit[2]:振镜使能状态,0为禁能，1为使能//1020
        //bit[   3]: 隔张打标,0为禁能，1为使能//暂时不用
        //bit[   4]:    翻转打标,0为禁能，1为使能//暂时不用
        //bit[   5]: 隔张打标，非制定正向张归零
        //bit[   6]: 模拟激光器,0为传统输出，，1为10+1转换输出
        //bit[7:63]:59 比特保留，暂时不用
        //返回值：
        //        参数是否设置成功 int>0 成功 <0 失败
        [DllImport("TK_PCI.dll")]
        internal static extern int TKPCI_SetDowmLandDocMark(int iPCICardID, byte[] SetDatas);

        /********************************************************
        ********************************************************/
        //函数名：TKPCI_GetDowmLandDocMark
        //描述  ：查询下位标刻模式
        //参数：  iPCICardID----当前卡号
        //        SetDatas[8]---返回的数据,低地址在前,依次为低地址
        //返回值：
        //描述  ：参数是否设置成功
        //         大于0--成功
        //         小于0--失败
        [DllImport("TK_PCI.dll")]
        internal static extern int TKPCI_GetDowmLandDocMark(int iPCICardID, byte[] SetDatas);

        /********************************************************
        ********************************************************/
        //函数名：TKPCI_GetCardVersion
        //描述  ：得到卡的版本号
        //参数：  iPCICardID----当前卡号
        //        SetDatas[8]---返回值
        //bit[0:31]:卡版本号
        //bit[32:63]: 硬件速度板所使用blackfin芯片的硬件设备编码
        //blackfin芯片有软件和硬件编码，有些芯片是从另外一家公司处购买，编码有异
        //1020//  该设备编码主要用于确定当前系统改变是否，由于OEM厂商生产问题，网上分销商找货不易，多次出现添加2根跳线的问题。
        //返回值：
        //        函数是否正常
        //        大于0--正常
        //        小于0--错误
        [DllImport("TK_PCI.dll")]
        internal static extern int TKPCI_GetCardVersion(int iPCICardID, byte[] SetDatas);

        /********************************************************
        ********************************************************/
        //函数名：TKPCI_SetStop
        //描述  ：停止标刻
        //参数：  iPCICardID----当前卡号
        //返回值：
        //描述  ：参数是否设置成功
        //        大于0--成功
        //        小于0--失败
        [DllImport("TK_PCI.dll")]
        internal static extern int TKPCI_SetStop(int iPCICardID);

        /********************************************************
        ********************************************************/
        //函数名：TKPCI_SetPause
        //描述  ：暂停标刻
        //参数：  iPCICardID----当前卡号
        //返回值：
        //        大于0--成功
        //        小于0--失败
        [DllImport("TK_PCI.dll")]
        internal static extern int TKPCI_SetPause(int iPCICardID);

        /********************************************************
        ********************************************************/
        //函数名：TKPCI_CancelPause
        //描述  ：暂停取消
        //参数：  iPCICardID----当前卡号
        //返回值：
        //        大于0--成功
        //        小于0--失败
        [DllImport("TK_PCI.dll")]
        internal static extern int TKPCI_CancelPause(int iPCICardID);

        /********************************************************
        ********************************************************/
        //函数名：TKPCI_GetCoder
        //描述  ：读取编码器
        //参数：  iPCICardID----当前卡号
        //返回值：
        //      大于0 即是当前计数值
        //      小于0 错误
        [DllImport("TK_PCI.dll")]
        internal static extern int TKPCI_GetCoder(int iPCICardID, byte[] SetDatas);

        /********************************************************
        ********************************************************/
        //函数名：TKPCI_GetMarkTime
        //描述  ：读取时间
        //参数：  iPCICardID----当前卡号
        //        &fMarkTime---打印时间，单位，秒
        //返回值：
        //        大于0--成功
        //        小于0--失败
        [DllImport("TK_PCI.dll")]
        internal static extern int TKPCI_GetMarkTime(int iPCICardID, ref float fMarkTime);

        /********************************************************
        ********************************************************/
        //函数名：TKPCI_GetCommandCounts
        //描述  ：读取命令计数器
        //参数：  iPCICardID-------当前卡号
        //        &iCommandCounts--指令计数器
        //返回值：
        //        iCommandCounts==1000-----指令已计数为1000个了，说明还都在执行中
        //        0<iCommandCounts<1000----目前协卡执行到1000-iCommandCounts的位置，协卡的处理速度跟不上发卡速度，在加速的情况下
        //        iCommandCounts<0---------!!! 程序肯定跑飞，而且没什么办法抢救。假如是计算机太慢了，加资源也没用，三个卡的总速度已经大于32M那就只能些小程序了
        //        iCommandCounts==0--------目前协卡执行到第一条指令，当设置跳转时这个是正常的
        [DllImport("TK_PCI.dll")]
        internal static extern int TKPCI_GetCommandCounts(int iPCICardID, ref int iCommandCounts);

        /********************************************************
        ********************************************************/
        //函数名：TKPCI_GetCoderAddrAndSpeed
        //描述  ：更据100us读取的编码器值计算速度
        //参数：  iPCICardID---当前卡号
        //        &iCoderAddr--编码器真实值
        //        &iCoderSpeed-当前速度
        //返回值：正确返回值
        //        大于0--正常
        //        小于0--出错
        [DllImport("TK_PCI.dll")]
        internal static extern int TKPCI_GetCoderAddrAndSpeed(int iPCICardID, ref int iCoderAddr, ref int iCoderSpeed);

        /********************************************************
        ********************************************************/
        //函数名：TKPCI_GetIOStatus_In
        //描述  ：读取IO状态
        //参数：  iPCICardID-------当前卡号
        //        &ulGetIOStatus---IO值
        //返回值：正确返回值
        //        大于0--正常
        //        小于0--出错
        [DllImport("TK_PCI.dll")]
        internal static extern int TKPCI_GetIOStatus_In(int iPCICardID, ref ulong ulGetIOStatus);

        /********************************************************
        ********************************************************/
        //函数名：TKPCI_SetIOStatus_Out
        //描述  ：设置IO状态
        //参数：  ulSetIOVal----设置值
        //        ulMaskVal----屏蔽值
        //        iPCICardID---当前卡号
        //返回值：正确返回值
        //        大于0--正常
        //        小于0--出错
        [DllImport("TK_PCI.dll")]
        internal static extern int TKPCI_SetIOStatus_Out(int iPCICardID, ulong ulSetIOVal, ulong ulMaskVal);

        /********************************************************
        ********************************************************/
        //函数名：TKPCI_GetIOStatus_Out
        //描述  ：读取IO状态
        //参数：  iPCICardID-------当前卡号
        //        &ulGetIOStatus---IO值
        //返回值：正确返回值
        //        大于0--正常
        //        小于0--出错
        [DllImport("TK_PCI.dll")]
        internal static extern int TKPCI_GetIOStatus_Out(int iPCICardID, ref ulong ulGetIOStatus);

        /********************************************************
        ********************************************************/
        //函数名：TKPCI_GetCommandRunResult
        //描述  ：读取指令计数器
        //参数：  iPCICardID---当前卡号
        //        &iCommandExecuted--指令计数
        //返回值：目前执行到多少条指令了，写卡与执行的区别，写卡走一片行了，但指令写入后的执行时间不由发卡速度确定。
        [DllImport("TK_PCI.dll")]
        internal static extern int TKPCI_GetCommandRunResult(int iPCICardID, ref int iCommandExecuted);

        /********************************************************
        ********************************************************/
        //函数名：TKPCI_GetCardNumber
        //描述  ：获得打印卡的数量,内部成员变量直接给出。
        //参数：  iPCICardID---当前卡号
        //        &iCardNumber--扫描卡的数量
        //返回值：大于0--扫描卡的数量
        [DllImport("TK_PCI.dll")]
        internal static extern int TKPCI_GetCardNumber(ref int iCardNumber, int iPCICardID);

        /********************************************************
        ********************************************************/
        //函数名：TKPCI_SetClearCoderAddr
        //描述  ：将编码器清一位0
        //参数：  iPCICardID---当前卡号
        //返回值：4个扫描卡同时执行
        //       大于0--卡的数量
        //       小于0--不是偶数卡
        [DllImport("TK_PCI.dll")]
        internal static extern int TKPCI_SetClearCoderAddr(int iPCICardID);

        /********************************************************
        ********************************************************/
        //函数名：TKPCI_GetMarkCounts
        //描述  ：查询标物件的计数
        //参数：  iPCICardID----当前卡号
        //        &iMarkCounts--计数
        //返回值：
        //        大于0--正确值
        //        小于0--出错
        [DllImport("TK_PCI.dll")]
        internal static extern int TKPCI_GetMarkCounts(int iPCICardID, ref int iMarkCounts);

        /********************************************************
        ********************************************************/
        //函数名：TKPCI_ClearMarkCounts
        //描述  ：清除计数
        //参数：  iPCICardID----当前卡号
        //返回值：
        //        大于0--成功
        //        小于0--失败
        [DllImport("TK_PCI.dll")]
        internal static extern int TKPCI_ClearMarkCounts(int iPCICardID);

        /********************************************************
        ********************************************************/
        //函数名：TKPCI_GetLaserStatus
        //描述  ：读取激光状态
        //参数：
        //        iLaserStatus[4*1]------返回值
        //        bit8:L1EXT
        //        bit9:L1PRR
        //        bit10:L1STATUS
        //        bit11:L2EXT
        //        bit12:L2PRR
        //        bit13:L2STATUS
        //        iPCICardID---当前卡号
        //        iChoose==0---激光状态
        //返回值：编码器值
        [DllImport("TK_PCI.dll")]
        internal static extern int TKPCI_GetLaserStatus(int iPCICardID, int[] iLaserStatus);

        /********************************************************
        ********************************************************/
        //函数名：TKPCI_GetCardCounts
        //描述  ：获得卡的数量
        //参数：  &iCardCounts--卡的数量
        //返回值：大于0--获得成功
        //        小于0--获得失败
        [DllImport("TK_PCI.dll")]
        internal static extern int TKPCI_GetCardCounts(ref int iCardCounts);

        /********************************************************
        ********************************************************/
        //函数名：TKPCI_OpenCard1
        //描述  ：卡板打开函数
        //参数：
        //
        //      定义csFile 用于保存校正文件，包括正式地址、OEM厂商名称、OEM产品名称和其它相关运行参数

        //iPCICardID当前卡号
        //返回值：
        //       int              大于0--卡版本，小于0--出错
        //说明:  卡文件是单通道的，
        [DllImport("TK_PCI.dll")]
        internal static extern int TKPCI_OpenCard1(int iPCICardID);

        /********************************************************
        ********************************************************/
        //函数名：TKPCI_SetCoderDir
        //描述  ：设置编码器方向
        //参数：  iPCICardID----当前卡号
        //      SetDatas[8]----往卡里写数据
        //SetDatas[0]：东西东西,0：正向；1：反向
        //SetDatas[1]：北北南南,0：正向；1：反向
        //SetDatas[2]：飞行打标，启动工件计数，0：关闭；1：开始启动工件计数
        //SetDatas[3]：飞行打标，滤波时间,0：正常；1：滤波最多丢失脉冲个数
        //SetDatas[4]：用高地址,IO设置为出光口,！1020固件不用，用SetDatas[6]产生！
        //SetDatas[5]：工件计数诱发方式,0：工件运动平台进入；1：工件离开产生计数,定位光信号开启时有效！
        //SetDatas[6]：产生工件计数脉冲光电序号，0-6 对应 TTLPORT0-6
        //SetDatas[7]：飞行速度方向，0：左；1：右
        //返回值：
        //        int              大于0--成功，小于0--失败
        //返回说明:
        //         用户最好调用这个函数去设置童虎参数，不用去看定义中什么是该变量的意思！
        [DllImport("TK_PCI.dll")]
        internal static extern int TKPCI_SetCoderDir(int iPCICardID, byte[] SetDatas);

        /********************************************************
        ********************************************************/
        //函数名：TKPCI_CloseCard
        //描述  ：卡板关闭函数
        //参数：  iPCICardID---卡号
        //返回值：
        //        正数
        //        负数
        [DllImport("TK_PCI.dll")]
        internal static extern int TKPCI_CloseCard(int iPCICardID);

        /********************************************************
        ********************************************************/
        //函数名：TKPCI_SetCardState
        //描述  ：卡板选择输出缩放激光
        //参数：
        //
        //  ulCardNumber： 卡号
        //        byCardStateDatas: 设置值，  bit0 置0标刻，        置1跳转
        //
        //返回值：
        //        RetBool          等于0--成功，小于0--失败
        [DllImport("TK_PCI.dll")]
        internal static extern int TKPCI_SetCardState(int ulCardNumber, byte byCardStateDatas);

        /********************************************************
        ********************************************************/
        //函数名：TKPCI_GetScanXY
        //描述  ：查询板卡设置的扫描参数
        //
        //参数：  __in        ULONG ulCardNumber: 卡号
        //  out usScanPosX0：通道0
        //  out usScanPosY0：通道1
        //  out usScanPosX1：通道2
        //  out usScanPosY1：通道3
        //返回值：RetBool        等于0--成功，小于0--失败
        [DllImport("TK_PCI.dll")]
        internal static extern int TKPCI_GetScanXY(int ulCardNumber, ref ushort usScanPosX0, ref ushort usScanPosY0, ref ushort usScanPosX1, ref ushort usScanPosY1);

        /********************************************************
        ********************************************************/
        //函数名：TKPCI_GetCaliXY
        //描述  ：各种变成绝对指令
        //
        //参数：  LW_OPTIC_SETTING optic 光学校正对象
        //  in usScanPosX0： 绝对指令X0Y0
        //  out usScanPosX1：返回值X1Y1
        //返回值：RetBool        等于0--成功，小于0--失败
        //说明：  利用这个函数得到的坐标后，可以调用目标函数转到目标坐标
        [DllImport("TK_PCI.dll")]
        internal static extern int TKPCI_GetCaliXY(ELW_OPTIC_SETTING optic, double usScanPosX0, double usScanPosY0, ref double usScanPosX1, ref double usScanPosY1);

        /********************************************************
        ********************************************************/
        //函数名：TKPCI_GotoScanPos
        //描述  ：跳转到绝对坐标
        //
        //参数：  __in    ULONG ulCardNumber: 卡号
        //  __in  usScanPosX0: 通道0
        //  __in  usScanPosY0: 通道1
        //  __in  usScanPosX1：通道2
        //  __in  usScanPosY1：通道3
        //返回值：RetBool        等于0--成功，小于0--失败
        [DllImport("TK_PCI.dll")]
        internal static extern int TKPCI_GotoScanPos(int ulCardNumber, ushort usScanPosX0, ushort usScanPosY0, ushort usScanPosX1, ushort usScanPosY1);
    }
}
