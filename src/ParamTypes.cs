/*
 * Declares plain data carriers for laser marking: optic correction, pens, mark objects and their
 * lists, power and frequency limits, card IDs, cut and device settings, plus enums for tab modes
 * and cut-parameter order. Only ModbusDataTrans has behavior. It packs floats into pairs of 16-bit
 * registers and unpacks them again, so SetReal and GetReals must stay mirror images of each other.
 */
using System.Runtime.InteropServices;

namespace 极耳切割
{
    /// <summary>
    /// Optical correction settings handed to the card library by value.
    /// </summary>
    [StructLayout(LayoutKind.Sequential)]
    public struct ELW_OPTIC_SETTING
    {
        /// <summary>
        /// Flags are stored as ints (zero or nonzero). Under sequential layout, field order and
        /// types set the memory layout, so reordering or retyping any field changes it.
        /// </summary>
        public int bCorrectionHardware;
        public int bXInvert;
        public int bYInvert;
        public int bXYFlip;
        public double dFocus;
        public float fAreaSize;
        public float fOffsetX;
        public float fOffsetY;
        public float fGainX;
        public float fGainY;
        public float fRotateAngle;
        public float fRotateX;
        public float fRotateY;
        public double dGapX_L;
        public double dGapX_R;
        public double dGapY_T;
        public double dGapY_B;
        public double dTrapeX_L;
        public double dTrapeX_R;
        public double dTrapeY_T;
        public double dTrapeY_B;
        public double dParalX;
        public double dParalY;
    }

    public struct ELW_MARK_PEN
    {
        public float fSpeed;
        public float fPower;
        public float fFreq;
        public int usMarkPulseWidth;
        public int sLaserOnDelay;
        public int sLaserOffDelay;
        public int usDelay;
    }

    public struct TKPCI_Object
    {
        public int iType;
        public int iObjectIndex;
        public float fLineStartPointX;
        public float fLineStartPointY;
        public float fLineEndPointX;
        public float fLineEndPointY;
        public float fCenterPointX1;
        public float fCenterPointY1;
        public float fR1;
        public float fStartAngle;
        public float fRotAngle;
        /// <summary>
        /// Pen is a struct, so each object holds its own copy of the pen settings; changing one
        /// object's pen leaves the others unchanged.
        /// </summary>
        public ELW_MARK_PEN Pen;
    }

    public struct TKPCI_ObjectList
    {
        /// <summary>
        /// obj is an array reference, so copying this struct shares the same array; iObjectCounts
        /// is held apart from obj.Length.
        /// </summary>
        public TKPCI_Object[] obj;
        public int iObjectCounts;
        public int iWave;
    }

    public struct TKPCI_SetPower
    {
        public float fPowerMin;
        public float fPowerMax;
        public float fFreqMin;
        public float fFreqMax;
        public float pipeSpeed;
        public float pipeSpeedMin;
    }

    public struct ELW_PCICARD
    {
        public int iPCICardID;
        public int iTKCardNum;
    }

    public enum CardNumber
    {
        MarkCard1 = 0,
        MarkCard2 = 1,
    }

    public struct JiPianParam2
    {
        public bool bUserJiEr;
        public bool bDoubleJiEr;
        public int iBeginSection;
        public float fRealityLen;
        public float fJEHOffset;
    }

    public struct JiPianSectionParam
    {
    }

    public struct IOParam
    {
    }

    public struct WasteCutParam
    {
        public bool bWasteCutEanble;
        public float fWasteCutHeight;
        public float fWasteCutWidth;
        public int iWasteCutCount;
    }

    /// <summary>
    /// Loaded by field position (FormClassParam.InitParams): keep the order.
    /// </summary>
    public struct AdvanceSettingParam
    {
        public float dPipelineSpeed;
        public float dLaser1JiErSpeed;
        public float dLaser1JCSpeed;
        public float dLaser2JiErSpeed;
        public float dLaser2JCSpeed;
        public bool bDSWait;
        public float dDoubleStationLength;
        public float dSensorDistance;
        public float dRejectsLineLength;
        public float dMinRejectsLineLength;
        public int iRejectsOverNum;
        public bool bEnergySpeedFollow;
        public bool bFreSpeedFollow;
        public float dPipelineLowSpeed;
        public bool bCutOver;
        public bool bCutOut;
        public float dCutOOLineHeight;
        public float dCutOOLineWidth;
        public float dCutOOFillet;
        public float dCutOOLineTrans;
        public float dCutOutAngle;
        public int iRejectsOver2;
        public float dCutOOLineHeight2;
        public int iRejectsOver3;
        public bool bIntervalCoatingCraft;
        public bool bLocationLevelDistance;
    }

    /// <summary>
    /// Loaded by field position (FormClassParam.InitParams): keep the order.
    /// </summary>
    public struct DeviceParam
    {
        public float dEncoderAddr1;
        public float dCoderRatio1;
        public int iPipelineDirection1;
        public float dEncoderAddr2;
        public float dCoderRatio2;
        public int iPipelineDirection2;
        public bool bRedLightAuto;
        public bool bLaser1RedLight;
        public bool bLaser2RedLight;
        public int iMarkCount;
    }

    public enum TabMode
    {
        /// <summary>
        /// Later members count up from 0: 阶梯极耳 is 1, 极耳4680 is 2, 极耳4680_无缝 is 3 and 斜边4680 is 4.
        /// </summary>
        常规极耳 = 0,
        阶梯极耳,
        极耳4680,
        极耳4680_无缝,
        斜边4680,
    }

    public enum UserPower
    {
        员工,
    }

    /// <summary>
    /// The order of the cut-parameter list.
    /// </summary>
    public enum PowerCutStyle
    {
        /// <summary>
        /// Implicit values run from TJ = 0 through MH = 5 to RL = 9, ten positions in all.
        /// </summary>
        TJ, LJ, LS, LB, LL, MH, RJ, RS, RB, RL,
    }

    public class LaserType
    {
        public string strLaserName;
        public int[] iPulseWidthArr;
        public float[] fEnergyLimitArr;
        public float[] fCenterFreArr;
        public float[] fFreMaxArr;

        /// <summary>
        /// Only the name is set; the four arrays stay null until assigned.
        /// </summary>
        public LaserType(string name)
        {
            strLaserName = name;
        }
    }

    public class ChangeNode
    {
        public string Name { get; set; }
        public string BeforeValue { get; set; }
        public string Value { get; set; }
    }

    /// <summary>
    /// One float is two 16-bit registers, high word first.
    /// </summary>
    public static class ModbusDataTrans
    {
        /// <summary>
        /// Writes two slots, so index + 1 must lie inside regs; otherwise the second write throws
        /// IndexOutOfRangeException after the first has already landed. Example: 1.0f has bits
        /// 0x3F800000, giving regs[index] = 0x3F80 and regs[index + 1] = 0x0000.
        /// </summary>
        public static void SetReal(ushort[] regs, int index, float value)
        {
            // GetBytes and ToUInt32 use the same machine byte order, so the round trip yields the
            // raw IEEE 754 bit pattern unchanged.
            uint bits = System.BitConverter.ToUInt32(System.BitConverter.GetBytes(value), 0);
            regs[index] = (ushort)(bits >> 16);
            // The ushort cast keeps only the low 16 bits.
            regs[index + 1] = (ushort)bits;
        }

        /// <summary>
        /// The count is (regs.Length - start) / 2 with integer division. Length 7 from start 0
        /// gives 3 floats and regs[6] is ignored. A start equal to the length gives an empty array,
        /// and a start beyond it makes a negative size, which throws.
        /// </summary>
        public static float[] GetReals(ushort[] regs, int start)
        {
            float[] values = new float[(regs.Length - start) / 2];
            for (int i = 0; i < values.Length; i++)
            {
                // Rebuilds the bits high word first, mirroring SetReal: 0x3F80 then 0x0000 becomes
                // 0x3F800000, read back as 1.0f.
                uint bits = ((uint)regs[start + 2 * i] << 16) | regs[start + 2 * i + 1];
                values[i] = System.BitConverter.ToSingle(System.BitConverter.GetBytes(bits), 0);
            }
            return values;
        }
    }
}
