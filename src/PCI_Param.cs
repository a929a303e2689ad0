/*
 * Holds cutting geometry, motion, laser, speed and power parameters as plain value types with no
 * methods or shared state. Three structs use explicit byte offsets, so their memory layout is
 * fixed by the offsets and not by field order. The other structs use the default sequential
 * layout. The enums give named hexadecimal values for two lasers.
 */
using System.Runtime.InteropServices;

namespace 极耳切割
{
    /// <summary>
    /// A straight segment: the start point sits at offsets 0 and 4 and the end point at 8 and 12.
    /// That makes 16 bytes of four contiguous floats. Moving a field in the source leaves the
    /// layout unchanged unless its FieldOffset changes too.
    /// </summary>
    [StructLayout(LayoutKind.Explicit)]
    public struct TKPCI_Line
    {
        [FieldOffset(0)]
        public float dStartX;
        [FieldOffset(4)]
        public float dStartY;
        [FieldOffset(8)]
        public float dEndX;
        [FieldOffset(12)]
        public float dEndY;
    }

    /// <summary>
    /// A circle or arc: five 4-byte floats at offsets 0 to 16, so 20 bytes in all. The center comes
    /// first, then the radius, then the start angle and the sweep angle.
    /// </summary>
    [StructLayout(LayoutKind.Explicit)]
    public struct TKPCI_Circle
    {
        [FieldOffset(0)]
        public float fCenterPointX;    //圆心X
        [FieldOffset(4)]
        public float fCenterPointY;    //圆心Y
        [FieldOffset(8)]
        public float fR;               //圆半径 
        [FieldOffset(12)]
        public float fStartAngle;   //圆初始偏离角度
        [FieldOffset(16)]
        public float fRotAngle;     //圆弧绘制角度
    }

    /// <summary>
    /// Nine 4-byte fields at offsets 0 to 32 make a 36-byte block. Adding a field needs the next
    /// free offset, 36, or it will overlap an existing one.
    /// </summary>
    [StructLayout(LayoutKind.Explicit)]
    public struct TKPCI_Mark_Fly
    {
        /// <summary>
        /// Under the default interop rules a bool field is marshaled as a 4-byte Win32 BOOL. It
        /// therefore fills offsets 0 to 3 exactly, before the first float at offset 4. Changing it
        /// to a 1-byte form would leave a gap and shift nothing else.
        /// </summary>
        [FieldOffset(0)]
        public bool bUsed;        //运动标刻使能
        [FieldOffset(4)]
        public float fCoderLen;   //编码器每2^12个脉冲进入控制器的距离
        [FieldOffset(8)]
        public float fCoderCount; //编码器矫正信号，数值为每米走的编码器个数
        [FieldOffset(12)]
        public float fCoder;      //编码器值
        [FieldOffset(16)]
        public float fCodermul;   //整半数
        [FieldOffset(20)]
        public float fCurrx;      //正在列印位置
        [FieldOffset(24)]
        public float fCurry;      //正在列印位置
        [FieldOffset(28)]
        public float flen1;       //正在列印位置
        [FieldOffset(32)]
        public float flen2;       //正在列印位置
    }

    /// <summary>
    /// Mixes float dimensions with two int fields, iJierMode and iCount. Being a struct, it is
    /// copied on assignment, so edits to a copy do not reach the original.
    /// </summary>
    public struct JierSizeParams
    {
        public float fJierFrontLine;
        public float fJierHeight;
        public float fJierTopWidth;
        public float fJierBottomWidth;
        public float fRotAngle;                         //要保留
        public float fLeftTopRadius;
        public float fRightTopRadius;
        public float fLeftBottomRadius;
        public float fRightBottomRadius;
        public float fJierBackLine;
        public float fLadderArcR;               //阶梯圆弧半径
        public float fLadderLeftLine;             //左阶梯
        public float fLadderRightLine;          //右阶梯
        public int iJierMode;
        public float fTotalLen;          //切片总长
        public int iCount;
        public float fRotAngle2;           
        public float fILMul;          //涂布极耳倍率
    }

    public struct SpeedSetting
    {
        public float fTopScale;
        public float fJiErScale;
        public float fSkivingScale;
        public float fJCScale;
        public float fMarkHoleScale;
    }

    /// <summary>
    /// Copying this struct copies the form references, so both copies point at the same form
    /// objects. Each copy still keeps its own bInit flag.
    /// </summary>
    public struct ShowForms
    {
        public bool bInit;
        public Forms.TabsForm tabsForm;
        public Forms.OtherSettingForm otherSettingForm;
        public Forms.CutParamsForm cutParamForm;
        public Forms.MarkHoleForm markHoleForm;
        public Forms.ChangeTabTypeForm changeTab;
    }

    /// <summary>
    /// Holds five stage pairs, First to Fifth, each with a PipeS value and a PowerM value. Six
    /// minimum-frequency values follow: A to E and MH.
    /// </summary>
    public struct LadderParam
    {
        public float fFirstPipeS;
        public float fFirstPowerM;
        public float fSecondPipeS;
        public float fSecondPowerM;
        public float fThirdPipeS;
        public float fThirdPowerM;
        public float fFourthPipeS;
        public float fFourthPowerM;
        public float fFifthPipeS;
        public float fFifthPowerM;
        public float fMinFreA;
        public float fMinFreB;
        public float fMinFreC;
        public float fMinFreD;
        public float fMinFreE;
        public float fMinFreMH;
    }

    /// <summary>
    /// Ten parameter groups, each an overlap, an energy and a speed value; most also carry a
    /// height. Only the tab-cut group and the right-hand groups have a bool enable flag; the
    /// left-hand groups have none.
    /// </summary>
    public struct PowerFollowingParam
    {
        //功率、频率(能量、速度)跟随
        //tabcut
        public bool bTJCutEnable;
        public float fTJOverlap;
        public float fTJEnergy;
        public float fTJSpeedM;
        //left base
        public float fLJHeight;
        public float fLJOverlap;
        public float fLJEnergy;
        public float fLJSpeedM;
        //right base
        public bool bRJEnable;
        public float fRJHeight;
        public float fRJOverlap;
        public float fRJEnergy;
        public float fRJSpeedM;
        //left skiving
        public float fLSHeight;
        public float fLSOverlap;
        public float fLSEnergy;
        public float fLSSpeedM;
        //right skiving
        public bool bRSEnable;
        public float fRSHeight;
        public float fRSOverlap;
        public float fRSEnergy;
        public float fRSSpeedM;
        //left base high
        public float fLBHeight;
        public float fLBOverlap;
        public float fLBEnergy;
        public float fLBSpeedM;
        //right base high
        public bool bRBEnable;
        public float fRBHeight;
        public float fRBOverlap;
        public float fRBEnergy;
        public float fRBSpeedM;
        //left left
        public float fLLOverlap;
        public float fLLEnergy;
        public float fLLSpeedM;
        //right right
        public bool bRLEnable;
        public float fRLOverlap;
        public float fRLEnergy;
        public float fRLSpeedM;
        //mark hole
        public float fMHOverlap;
        public float fMHEnergy;
        public float fMHSpeedM;
        //功率、频率 上下限
        public float fMinPower;
        public float fMaxPower;
        public float fMinFre;
        public float fMaxFre;
        public float fLaserPulseWidth;

        //波形极耳参数
        public int iWaveNum;   //周期数量，表示一个周期有几段
        public int iCornerPoint; //激光停止频率管控延时
        public int iSkipEndDelay;  //结束点延时
    }

    public struct LaserTypeParam
    {
        public string strName;
        public int iPulseWidth;
        public float fEnergyLimit;
        public float fCenterFre;
        public float fSpotDiameter;
    }

    /// <summary>
    /// In decimal, 0x2710 is 10000 and 0x4e20 is 20000, so Laser2 is twice Laser1, the same ratio
    /// as in LaserAddr1.
    /// </summary>
    public enum LaserAddr
    {
        Laser1 = 0x2710,
        Laser2 = 0x4e20,
    }

    public enum LaserAddr1
    {
        Laser1 = 0x1000,   //4096
        Laser2 = 0x2000,   //8192
    }

    /// <summary>
    /// Holds one power and frequency pair for each of the same ten group prefixes used in
    /// PowerFollowingParam: TJ, LJ, RJ, LS, RS, LB, RB, LL, RL and MH.
    /// </summary>
    public struct SetPowerParam
    {
        public float fTJPower;
        public float fTJFre;
        public float fLJPower;
        public float fLJFre;
        public float fRJPower;
        public float fRJFre;
        public float fLSPower;
        public float fLSFre;
        public float fRSPower;
        public float fRSFre;
        public float fLBPower;
        public float fLBFre;
        public float fRBPower;
        public float fRBFre;
        public float fLLPower;
        public float fLLFre;
        public float fRLPower;
        public float fRLFre;
        public float fMHPower;
        public float fMHFre;
    }

    /// <summary>
    /// Both the address and the port are held as strings. Nothing in this struct parses or
    /// range-checks them.
    /// </summary>
    public struct MesCommParam
    {
        public string strIP;
        public string strPort;
    }

    //激光速度，箔材功率，激光频率，激光占空比，光学脉宽，起始点延时，转角延时，终止点延时，雕刻延时，位移速度，位移延时
    public struct LaserParam
    {
        public float dLaserSpeed;
        public float dLaserPower;
        public float dLaserFre;
        public float dLaserDutyCycle;
        public float dLaserPulseWidth;
        public float dLaserOnDelay;
        public float dCornerDelay;
        public float dLaserOffDelay;
        public float dMarkDelay;
        public float dMoveSpeed;
        public float dMoveDelay;
    }
}
