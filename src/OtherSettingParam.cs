/*
 * Holds the tab-cutting compensation settings as one serializable set of values. These are roller
 * and encoder figures, theoretical and actual electrode lengths, line speed limits, cutting
 * speeds, and separate cut-in and cut-out path settings (enable flag, height, arc radius, shift
 * distance, angle, power, frequency). Every property is a plain get/set over its private backing
 * field, with no checks and no derived values, so whatever a caller assigns is kept as is. Because
 * [Serializable] works on fields, a serializer that honors it stores the private backing fields
 * and the public iPulseWidthIndex field, not the properties.
 */
using System;
using System.ComponentModel;

namespace 极耳切割
{
    /// <summary>
    /// 极耳补偿参数结构体
    /// </summary>
    [Serializable]
    public class OtherSettingParam
    {
        /// <summary>
        /// 1、滚筒直径
        /// </summary>
        private float fDiameter;


        /// <summary>
        /// DisplayName gives each property a Chinese label for components that read
        /// System.ComponentModel attributes, such as a PropertyGrid, while code still refers to the
        /// property name.
        /// </summary>
        [DisplayName("滚筒直径")]
        public float FDiameter
        {
            get { return fDiameter; }
            set { fDiameter = value; }
        }

      
        /// <summary>
        /// 2、编码器脉冲数
        /// </summary>
        private float fCoderPulse;

        [DisplayName("编码器脉冲数")]
        public float FCoderPulse
        {
            get { return fCoderPulse; }
            set { fCoderPulse = value; }
        }
        /// <summary>
        /// 比值
        /// </summary>
        private float fCoderMul;
        /// <summary>
        /// No relation between FDiameter, FCoderPulse and this ratio is computed in this class; the
        /// ratio is only stored and stays 0 until a caller sets it.
        /// </summary>
        [DisplayName("比值")]
        public float FCoderMul
        {
            get { return fCoderMul; }
            set { fCoderMul = value; }
        }

        /// <summary>
        /// 3.极片理论值
        /// </summary>
        private float fJPTheoryLen;

        /// <summary>
        /// The theoretical and actual electrode lengths are stored side by side without comparison;
        /// this class does no compensation from their difference.
        /// </summary>
        [DisplayName("极片理论值")]
        public float FJPTheoryLen
        {
            get { return fJPTheoryLen; }
            set { fJPTheoryLen = value; }
        }

        /// <summary>
        /// 4.极片实际值
        /// </summary>
        private float fJPRealityLen;

        [DisplayName("极片实际值")]
        public float FJPRealityLen
        {
            get { return fJPRealityLen; }
            set { fJPRealityLen = value; }
        }

        /// <summary>
        /// 5、编码器方向
        /// </summary>
        private int iPipelineDirection;

        /// <summary>
        /// Direction is a plain int with no enum or range check, so any value, negatives included,
        /// is accepted; it is 0 after construction.
        /// </summary>
        [DisplayName("编码器方向")]
        public int IPipelineDirection
        {
            get { return iPipelineDirection; }
            set { iPipelineDirection = value; }
        }

        /// <summary>
        /// 6.流水线最大速度
        /// </summary>
        private float fPipelineSpeedMax;

        /// <summary>
        /// The class enforces no order between the maximum and minimum line speed, and both default
        /// to 0.
        /// </summary>
        [DisplayName("流水线最大速度")]
        public float FPipelineSpeedMax
        {
            get { return fPipelineSpeedMax; }
            set { fPipelineSpeedMax = value; }
        }

        /// <summary>
        /// 7.流水线最小速度
        /// </summary>
        private float fPipelineSpeedMin;


        [DisplayName("流水线最小速度")]
        public float FPipelineSpeedMin
        {
            get { return fPipelineSpeedMin; }
            set { fPipelineSpeedMin = value; }
        }

        /// <summary>
        /// 8.极耳切割速度
        /// </summary>
        private float fJiErCutSpeed;


        /// <summary>
        /// The tab and base-material cutting speeds are independent floats with no link to the line
        /// speed limits above.
        /// </summary>
        [DisplayName("极耳切割速度")]
        public float FJiErCutSpeed
        {
            get { return fJiErCutSpeed; }
            set { fJiErCutSpeed = value; }
        }


        /// <summary>
        /// 9.基材切割速度
        /// </summary>
        private float fBaseCutSpeed;


        [DisplayName("基材切割速度")]
        public float FBaseCutSpeed
        {
            get { return fBaseCutSpeed; }
            set { fBaseCutSpeed = value; }
        }


        /// <summary>
        /// 10.切入线使能
        /// </summary>
        private bool bCutOverEnable;

        /// <summary>
        /// The cut-in enable flag does not clear or hide the cut-in values that follow; they are
        /// kept and serialized whether the flag is true or false.
        /// </summary>
        [DisplayName("切入线使能")]
        public bool BCutOverEnable
        {
            get { return bCutOverEnable; }
            set { bCutOverEnable = value; }
        }

        /// <summary>
        /// 11、切入高度
        /// </summary>
        private float fCutOverLH;

        /// <summary>
        /// Height, radius, shift distance and angle are stored as given, with no geometric
        /// consistency check among them.
        /// </summary>
        [DisplayName("切入高度")]
        public float FCutOverLH
        {
            get { return fCutOverLH; }
            set { fCutOverLH = value; }
        }

        /// <summary>
        /// 12.切入圆弧半径
        /// </summary>
        private float fCutOverR;

        [DisplayName("切入圆弧半径")]
        public float FCutOverR
        {
            get { return fCutOverR; }
            set { fCutOverR = value; }
        }
        /// <summary>
        /// 13.切入平移距离
        /// </summary>
        private float fCutOverLDis;

        [DisplayName("切入平移距离")]
        public float FCutOverLDis
        {
            get { return fCutOverLDis; }
            set { fCutOverLDis = value; }
        }

        /// <summary>
        /// 14、切入角度
        /// </summary>
        private float fCutOverAngle;

        [DisplayName("切入角度")]
        public float FCutOverAngle
        {
            get { return fCutOverAngle; }
            set { fCutOverAngle = value; }
        }

        /// <summary>
        /// 15、切入功率
        /// </summary>
        private float fCutOverPower;

        /// <summary>
        /// Power and frequency accept any float, including 0 or negative values; no limit is
        /// applied here.
        /// </summary>
        [DisplayName("切入功率")]
        public float FCutOverPower
        {
            get { return fCutOverPower; }
            set { fCutOverPower = value; }
        }

        /// <summary>
        /// 16、切入频率
        /// </summary>
        private float fCutOverFre;

        [DisplayName("切入频率")]
        public float FCutOverFre
        {
            get { return fCutOverFre; }
            set { fCutOverFre = value; }
        }

        /// <summary>
        /// 导流片脉宽使能
        /// </summary>
        private bool bTab;

        /// <summary>
        /// BTab and ITabIndex sit between the cut-in and cut-out groups, and the index is a plain
        /// int with no bound tied to any list in this class.
        /// </summary>
        [DisplayName("？？")]
        public bool BTab
        {
            get { return bTab; }
            set { bTab = value; }
        }

        private int iTabIndex;

        [DisplayName("？？？")]
        public int ITabIndex
        {
            get { return iTabIndex; }
            set { iTabIndex = value; }
        }


        /// <summary>
        /// 17、切出线使能
        /// </summary>
        private bool bCutOutEnable;

        /// <summary>
        /// As with the cut-in group, turning this flag off leaves the cut-out values below
        /// unchanged and still serialized.
        /// </summary>
        [DisplayName("切出线使能")]
        public bool BCutOutEnable
        {
            get { return bCutOutEnable; }
            set { bCutOutEnable = value; }
        }

        /// <summary>
        /// 18、切出高度
        /// </summary>
        private float fCutOutLH;

        [DisplayName("切出高度")]
        public float FCutOutLH
        {
            get { return fCutOutLH; }
            set { fCutOutLH = value; }
        }

        
        /// <summary>
        /// 19、切出圆弧半径
        /// </summary>
        private float fCutOutR;

        [DisplayName("切出圆弧半径")]
        public float FCutOutR
        {
            get { return fCutOutR; }
            set { fCutOutR = value; }
        }


        /// <summary>
        ///20、切出平移距离
        /// </summary>
        private float fCutOutLDis;

        [DisplayName("切出平移距离")]
        public float FCutOutLDis
        {
            get { return fCutOutLDis; }
            set { fCutOutLDis = value; }
        }

        /// <summary>
        ///21、切出角度
        /// </summary>
        private float fCutOutAngle;


        [DisplayName("切出角度")]
        public float FCutOutAngle
        {
            get { return fCutOutAngle; }
            set { fCutOutAngle = value; }
        }

        /// <summary>
        /// 22、切出功率
        /// </summary>
        private float fCutOutPower;

        [DisplayName("切出功率")]
        public float FCutOutPower
        {
            get { return fCutOutPower; }
            set { fCutOutPower = value; }
        }

        /// <summary>
        /// 23、切出频率
        /// </summary>
        private float fCutOutFre;

        [DisplayName("切出频率")]
        public float FCutOutFre
        {
            get { return fCutOutFre; }
            set { fCutOutFre = value; }
        }

        /// <summary>
        /// iPulseWidthIndex is a public field rather than a property, so it carries no DisplayName
        /// and a PropertyGrid, which lists properties only, does not show it; it is still part of
        /// the serialized field state.
        /// </summary>
        public int iPulseWidthIndex;
    }
}
