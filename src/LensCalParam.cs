/*
 * Stores lens calibration values. Mark range, X/Y offset, X/Y scale and the axis flags are
 * properties whose DisplayName attributes give the labels a property-editing view shows. Rotation
 * and the drum, trapezoid and parallelogram corrections are public fields. Being [Serializable],
 * the class lets binary serialization save both the private backing fields and the public ones.
 */
using System;

namespace 极耳切割
{
    [Serializable]
    public class LensCalParam
    {
        #region 镜头参数

        #region 属性及界面显示参数
        /// <summary>
        /// Each property passes straight through to its backing field with no range check, so any
        /// float or bool is accepted.
        /// </summary>
        [System.ComponentModel.DisplayName("打标范围")]
        public float DMarkRange
        {
            get { return dMarkRange; }
            set { dMarkRange = value; }
        }

        [System.ComponentModel.DisplayName("偏移X")]
        public float DOffsetX
        {
            get { return dOffsetX; }
            set { dOffsetX = value; }
        }
        [System.ComponentModel.DisplayName("偏移Y")]
        public float DOffsetY
        {
            get { return dOffsetY; }
            set { dOffsetY = value; }
        }
      
        [System.ComponentModel.DisplayName("镜头比例X")]
        public float DPercenX
        {
            get { return dPercenX; }
            set { dPercenX = value; }
        }
        [System.ComponentModel.DisplayName("镜头比例Y")]
        public float DPercenY
        {
            get { return dPercenY; }
            set { dPercenY = value; }
        }

        [System.ComponentModel.DisplayName(" X反向")]
        public bool BDirectionX
        {
            get { return bDirectionX; }
            set { bDirectionX = value; }
        }
        [System.ComponentModel.DisplayName("Y反向")]
        public bool BDirectionY
        {
            get { return bDirectionY; }
            set { bDirectionY = value; }
        }

        [System.ComponentModel.DisplayName("XY互换")]
        public bool BExchangeXY
        {
            get { return bExchangeXY; }
            set { bExchangeXY = value; }
        }


        #endregion 掉显示参数
        /// <summary>
        /// Binary serialization stores these private fields, so renaming one changes the saved data
        /// even though the property names stay the same.
        /// </summary>
        float dMarkRange;
        float dOffsetX;
        float dOffsetY;
        float dPercenX;
        float dPercenY;
        /// <summary>
        /// The rotation values are public fields, not properties, so a view that lists properties
        /// does not show them.
        /// </summary>
        public float dRotateAngle;
        public float dRotateX;
        public float dRotateY;
        bool bDirectionX;
        bool bDirectionY;
        bool bExchangeXY;
        //left
        //DrumCalData
        public float dDrumCalPlusX;//比例
        public float dDrumCalPlusY;
        public float dDrumCalMinusX;//比例
        public float dDrumCalMinusY;

        //TrapezoidCalData
        public float dTrapezoidCalPlusX;
        public float dTrapezoidCalPlusY;
        public float dTrapezoidCalMinusX;
        public float dTrapezoidCalMinusY;
        public float dParallelogramCalX;
        public float dParallelogramCalY;
        #endregion
    }
}
