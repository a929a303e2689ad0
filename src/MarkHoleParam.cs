/*
 * Holds the settings for a positioning hole and its notch. The enable flag, the integer type and
 * location codes, the section number, distances, depth and arc sizes are properties labelled by
 * DisplayName. Stack count, stack spacing and notch dimensions are public fields. Being
 * [Serializable], the class lets binary serialization store all of these fields.
 */
using System;

namespace 极耳切割
{
    [Serializable]
    public class MarkHoleParam
    {
        bool bMHEnable;
        [System.ComponentModel.DisplayName("定位孔使能")]
        public bool BMHEnable
        {
            get { return bMHEnable; }
            set { bMHEnable = value; }
        }

        /// <summary>
        /// Type and location are plain integers; the class defines no named values or range for
        /// them.
        /// </summary>
        int iMHType;
        [System.ComponentModel.DisplayName("定位孔类型")]
        public int IMHType
        {
            get { return iMHType; }
            set { iMHType = value; }
        }

        int iMHLocation;
        [System.ComponentModel.DisplayName("定位孔位置")]
        public int IMHLocation
        {
            get { return iMHLocation; }
            set { iMHLocation = value; }
        }

        /// <summary>
        /// 当在段界限放置定位孔，说明定位孔所在段数
        /// </summary>
        int iMHSection;
        [System.ComponentModel.DisplayName("定位孔所在段数")]
        public int IMHSection
        {
            get { return iMHSection; }
            set { iMHSection = value; }
        }

        /// <summary>
        /// Every property forwards to its backing field without validation, so negative distances
        /// are stored as given.
        /// </summary>
        float fFrontDis;
        [System.ComponentModel.DisplayName("定位孔水平距离")]
        public float FFrontDis
        {
            get { return fFrontDis; }
            set { fFrontDis = value; }
        }

        float fJiErDis;
        [System.ComponentModel.DisplayName("定位孔中心与极耳中心距离")]
        public float FJiErDis
        {
            get { return fJiErDis; }
            set { fJiErDis = value; }
        }

        float fMHDepth;
        [System.ComponentModel.DisplayName("定位孔竖直长度")]
        public float FMHDepth
        {
            get { return fMHDepth; }
            set { fMHDepth = value; }
        }

        /// <summary>
        /// FDiameter and FArcRadius are kept independently: setting one does not update the other.
        /// </summary>
        float fDiameter;
        [System.ComponentModel.DisplayName("定位孔圆弧直径")]
        public float FDiameter
        {
            get { return fDiameter; }
            set { fDiameter = value; }
        }

        float fArcRadius;
        [System.ComponentModel.DisplayName("定位孔圆弧半径")]
        public float FArcRadius
        {
            get { return fArcRadius; }
            set { fArcRadius = value; }
        }

        /// <summary>
        /// The stack and notch values are public fields, so a view that lists properties does not
        /// show them.
        /// </summary>
        public int iStack;//层叠数

        public float fStackVerDis;//层间距离

        public float fFlawWidth;//缺口宽
        public float fFlawDepth;//缺口深
        public float fFlawArc1;//小半径
        public float fFlawArc2;//连接
        public float fFlawArc3;//大半径

    }
}
