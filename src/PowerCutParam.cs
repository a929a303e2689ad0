/*
 * Holds the cut settings for one part of the path: whether it is used, overlap, energy, speed
 * multiplier, height, their upper limits, frequency, power and speed. JiErSectionParam reads
 * fSpeed from the first ten entries of a list of these. Only BUser, FSpeedM and FHeight are
 * properties with DisplayName labels.
 */
using System;

namespace 极耳切割
{
    [Serializable]//标记这个类文件可以序列化（使用二进制流)
    public class PowerCutParam
    {
        #region 属性及界面显示内容
        public String strName;

        bool bUser;
        [System.ComponentModel.DisplayName("是否使用")]
        public bool BUser
        {
            get { return bUser; }
            set { bUser = value; }
        }

        public float fOverlap;

        public float fEnergy;

        float fSpeedM;
        [System.ComponentModel.DisplayName("速度倍速")]
        public float FSpeedM
        {
            get { return fSpeedM; }
            set { fSpeedM = value; }
        }

        float fHeight;
        [System.ComponentModel.DisplayName("高度")]
        public float FHeight
        {
            get { return fHeight; }
            set { fHeight = value; }
        }

        /// <summary>
        /// These upper limits are plain fields; nothing in this class keeps the matching values
        /// below them.
        /// </summary>
        public float fOverlapMax;
        public float fEnergyMax;
        public float fSpeedMMax;
        public float fHeightMax;

        public float fFre;
        public float fPowerPercent;
        public float fPower;
        public float fSpeed;
        #endregion
    }
}
