/*
 * Turns one tab outline's stored geometry into laser mark segment lists. Section15 walks
 * jmcListJierObj[index] in a fixed order: left bottom corner, left line, left top corner, top
 * line, right top corner, right line, right bottom corner, bottom line. It appends each piece as
 * its own TKPCI_ObjectList, with the speed and iWave of the parameter group for that stretch. A
 * corner or side line is split in two where a height from jmcCutParamList entry 3 or 8 ends
 * partway along it. When the location hole is enabled for the section, the top piece goes to
 * CenterLocation, or the bottom line is shortened and LocationHoleDesign appends the hole outline,
 * which it also keeps in jmcLocationHole.
 */
using System;
using System.Collections.Generic;
using System.Drawing;
using System.Linq;
using System.Windows.Forms;

namespace 极耳切割
{
    public partial class JierMarkClass
    {
        /// <summary>
        /// 绘制位置出孔
        /// </summary>
        /// <param name="lists"></param>
        /// <param name="pen"></param>
        /// <param name="fX0"></param>
        /// <param name="fY0"></param>
        /// <param name="iWave"></param>
        /// <param name="JESectionParam"></param>
        /// <param name="bCenter"></param>
        private void LocationHoleDesign(List<TKPCI_ObjectList> lists, ELW_MARK_PEN pen, float fX0, float fY0, int iWave, JiErSectionParam JESectionParam, bool bCenter = false)
        {
            // A new object is assigned on every call, so after this method jmcLocationHole
            // describes only the hole built here, at origin (fX0, fY0).
            jmcLocationHole = new JierObject();
            // fDiameter is the gap between the two side lines and the diameter of the bottom arc.
            // fArcRadius rounds the two top corners where the hole meets the edge.
            float fDiameter = (float)jmcMarkHoleParam.FDiameter;
            float fArcRadius = (float)jmcMarkHoleParam.FArcRadius;
            //孔的底部Y坐标
            float fHoleBottomY = fArcRadius * 2 + jmcMarkHoleParam.FMHDepth;
            // Angles are in degrees. A negative fRotAngle sweeps the other way from fStartAngle.
            float angle90 = 90;
            float angle180 = 180;
            float angleSub90 = -90;

            //左上圆心
            jmcLocationHole.CircleLeftTopCorner.fCenterPointX = fX0;
            // Worked example with r = 1, d = 4, FMHDepth 3 and origin (0,0), so fHoleBottomY = 5.
            // The left top arc is centred at (0,-1). The left line runs at x = 1 from y -1 to -4.
            // The bottom arc is centred at (3,-4) with radius 2 and spans x 1 to 5. The right line
            // runs at x = 5 from -4 back to -1. The right top arc is centred at (6,-1). Overall
            // width is 2r + d = 6.
            jmcLocationHole.CircleLeftTopCorner.fCenterPointY = fY0 - fArcRadius;
            jmcLocationHole.CircleLeftTopCorner.fR = fArcRadius;
            jmcLocationHole.CircleLeftTopCorner.fStartAngle = angle90;
            jmcLocationHole.CircleLeftTopCorner.fRotAngle = angleSub90;
            //左垂线
            jmcLocationHole.LineLeft.dStartX = fX0 + fArcRadius;
            // The line sits one fArcRadius right of the top corner centre and is exactly FMHDepth
            // long. Its end Y, fY0 - fHoleBottomY + fArcRadius, equals fY0 - fArcRadius -
            // FMHDepth.
            jmcLocationHole.LineLeft.dStartY = fY0 - fArcRadius;
            jmcLocationHole.LineLeft.dEndX = fX0 + fArcRadius;
            jmcLocationHole.LineLeft.dEndY = fY0 - fHoleBottomY + fArcRadius;
            //左下圆心
            jmcLocationHole.CircleLeftBottomCorner.fCenterPointX = fX0 + fArcRadius + fDiameter / 2;
            // The centre Y equals the left line's end Y and the centre X is midway between the two
            // lines. The half circle therefore joins both line ends.
            jmcLocationHole.CircleLeftBottomCorner.fCenterPointY = fY0 - fHoleBottomY + fArcRadius;
            jmcLocationHole.CircleLeftBottomCorner.fR = fDiameter / 2;
            jmcLocationHole.CircleLeftBottomCorner.fStartAngle = angle180;
            // Starts at 180° and sweeps 180°, giving the half circle that closes the hole's bottom
            // between the lines.
            jmcLocationHole.CircleLeftBottomCorner.fRotAngle = angle90 * 2;
            //右垂线
            jmcLocationHole.LineRight.dStartX = fX0 + fArcRadius + fDiameter;
            // Runs from the bottom back up to the top, so the pieces follow one continuous path
            // from the left top corner to the right top corner.
            jmcLocationHole.LineRight.dStartY = fY0 - fHoleBottomY + fArcRadius;
            jmcLocationHole.LineRight.dEndX = fX0 + fArcRadius + fDiameter;
            jmcLocationHole.LineRight.dEndY = fY0 - fArcRadius;
            //右上圆心
            jmcLocationHole.CircleRightTopCorner.fCenterPointX = fX0 + fArcRadius * 2 + fDiameter;
            // Mirrors the left top corner: the centre lies one fArcRadius beyond the right line,
            // at the same height.
            jmcLocationHole.CircleRightTopCorner.fCenterPointY = fY0 - fArcRadius;
            jmcLocationHole.CircleRightTopCorner.fR = fArcRadius;
            jmcLocationHole.CircleRightTopCorner.fStartAngle = angle180;
            jmcLocationHole.CircleRightTopCorner.fRotAngle = angleSub90;
            //2.实例化容器
            List<TKPCI_Object> lstObjs = new List<TKPCI_Object>();
            // One Obj is filled in for every piece. Arc pieces set centre, radius and angles, line
            // pieces set endpoints, and the other fields keep whatever the previous piece left.
            TKPCI_Object Obj = new TKPCI_Object();
            // Every piece of the hole takes this speed from fMHParam, plus the caller's pen power
            // and frequency.
            pen.fSpeed = JESectionParam.fMHParam.fSpeed;
            //3.左上角圆
            if (jmcLocationHole.CircleLeftTopCorner.fR > 0)
            {
                // A zero or negative fArcRadius skips both top corners, and the outline then
                // starts with the left line.
                Obj.fCenterPointX1 = jmcLocationHole.CircleLeftTopCorner.fCenterPointX;
                Obj.fCenterPointY1 = jmcLocationHole.CircleLeftTopCorner.fCenterPointY;
                Obj.fR1 = jmcLocationHole.CircleLeftTopCorner.fR;
                Obj.fStartAngle = jmcLocationHole.CircleLeftTopCorner.fStartAngle;
                Obj.fRotAngle = jmcLocationHole.CircleLeftTopCorner.fRotAngle;
                Obj.Pen.fPower = pen.fPower;
                Obj.Pen.fFreq = pen.fFreq;
                Obj.Pen.fSpeed = pen.fSpeed;
                Obj.iObjectIndex = 0;
                // Type code 3 is the one this file uses with the centre, radius and angle fields.
                Obj.iType = 3;
                lstObjs.Add(Obj);
            }
            //4.左垂线
            if (jmcMarkHoleParam.FMHDepth > 0)
            {
                // Both side lines are skipped when FMHDepth is zero or negative. A zero-depth hole
                // is then only its arcs.
                Obj.fLineStartPointX = jmcLocationHole.LineLeft.dStartX;
                Obj.fLineStartPointY = jmcLocationHole.LineLeft.dStartY;
                Obj.fLineEndPointX = jmcLocationHole.LineLeft.dEndX;
                Obj.fLineEndPointY = jmcLocationHole.LineLeft.dEndY;
                Obj.Pen.fPower = pen.fPower;
                Obj.Pen.fFreq = pen.fFreq;
                Obj.Pen.fSpeed = pen.fSpeed;
                Obj.iObjectIndex = 0;
                // Type code 1 is the one this file uses with plain line endpoints.
                Obj.iType = 1;
                lstObjs.Add(Obj);
            }
            //5.左下角圆
            if (jmcLocationHole.CircleLeftBottomCorner.fR > 0)
            {
                // Skipped only when fDiameter is zero or negative, since the radius is fDiameter /
                // 2.
                Obj.fCenterPointX1 = jmcLocationHole.CircleLeftBottomCorner.fCenterPointX;
                Obj.fCenterPointY1 = jmcLocationHole.CircleLeftBottomCorner.fCenterPointY;
                Obj.fR1 = jmcLocationHole.CircleLeftBottomCorner.fR;
                Obj.fStartAngle = jmcLocationHole.CircleLeftBottomCorner.fStartAngle;
                Obj.fRotAngle = jmcLocationHole.CircleLeftBottomCorner.fRotAngle;
                Obj.Pen.fPower = pen.fPower;
                Obj.Pen.fFreq = pen.fFreq;
                Obj.Pen.fSpeed = pen.fSpeed;
                Obj.iObjectIndex = 0;
                Obj.iType = 3;
                lstObjs.Add(Obj);
            }
            //6.右垂线
            if (jmcMarkHoleParam.FMHDepth > 0)
            {
                // Same depth test as the left line, so the two side lines are always added or
                // skipped together.
                Obj.fLineStartPointX = jmcLocationHole.LineRight.dStartX;
                Obj.fLineStartPointY = jmcLocationHole.LineRight.dStartY;
                Obj.fLineEndPointX = jmcLocationHole.LineRight.dEndX;
                Obj.fLineEndPointY = jmcLocationHole.LineRight.dEndY;
                Obj.Pen.fPower = pen.fPower;
                Obj.Pen.fFreq = pen.fFreq;
                Obj.Pen.fSpeed = pen.fSpeed;
                Obj.iObjectIndex = 0;
                Obj.iType = 1;
                lstObjs.Add(Obj);
            }
            //7.右上角圆
            if (jmcLocationHole.CircleRightTopCorner.fR > 0)
            {
                // Same radius test as the left top corner, so both top corners appear or neither
                // does.
                Obj.fCenterPointX1 = jmcLocationHole.CircleRightTopCorner.fCenterPointX;
                Obj.fCenterPointY1 = jmcLocationHole.CircleRightTopCorner.fCenterPointY;
                Obj.fR1 = jmcLocationHole.CircleRightTopCorner.fR;
                Obj.fStartAngle = jmcLocationHole.CircleRightTopCorner.fStartAngle;
                Obj.fRotAngle = jmcLocationHole.CircleRightTopCorner.fRotAngle;
                Obj.Pen.fPower = pen.fPower;
                Obj.Pen.fFreq = pen.fFreq;
                Obj.Pen.fSpeed = pen.fSpeed;
                Obj.iObjectIndex = 0;
                Obj.iType = 3;
                lstObjs.Add(Obj);
            }
            //位置孔前距不为0且不是中心孔
            if (jmcMarkHoleParam.FFrontDis > 0 && !bCenter)
            {
                // Added only for a non-centre hole with a positive FFrontDis. The line runs from
                // FJiErDis beyond the lens calibration offset back to that offset, so its length
                // is FJiErDis. Its position comes from jmcLensCalParam, not from fX0 and fY0.
                Obj.fLineStartPointX = jmcLensCalParam.DOffsetX + jmcMarkHoleParam.FJiErDis;
                Obj.fLineStartPointY = jmcLensCalParam.DOffsetY;
                Obj.fLineEndPointX = jmcLensCalParam.DOffsetX;
                Obj.fLineEndPointY = jmcLensCalParam.DOffsetY;
                Obj.Pen.fPower = pen.fPower;
                Obj.Pen.fFreq = pen.fFreq;
                Obj.Pen.fSpeed = pen.fSpeed;
                Obj.iObjectIndex = 0;
                // Type code 6 is also used for the bottom line in Section15, with the same
                // endpoint fields.
                Obj.iType = 6;
                lstObjs.Add(Obj);
            }
            // Declared without new and then filled field by field, which C# allows only for a
            // struct. The value added to lists is therefore independent of this local.
            TKPCI_ObjectList ObjList;
            ObjList.obj = lstObjs.ToArray();
            ObjList.iObjectCounts = lstObjs.Count();
            // The whole hole is one list entry, so all its pieces share fMHParam's iWave and
            // speed. Section15 instead gives each piece its own entry.
            ObjList.iWave = JESectionParam.fMHParam.iWave;
            lists.Add(ObjList);
        }
        /// <summary>
        /// Appends one TKPCI_ObjectList per piece of outline jmcListJierObj[index] to objLists.
        /// objList is a struct passed by value, so changes here stay local and each Add stores its
        /// state at that moment. index must be valid in jmcListJierObj and jmcJiErSizeParams, and
        /// jmcCutParamList needs at least 9 entries because entries 3, 6 and 8 are read.
        /// </summary>
        private void Section15(TKPCI_ObjectList objList, List<TKPCI_ObjectList> objLists, ref TKPCI_Mark_Fly markFly, ELW_MARK_PEN pen, int index, float fTotalMulCount)
        {
            var ParamList = FormClassParam.Clone<PowerCutParam>(jmcCutParamList);
            List<TKPCI_Object> lstObjs = new List<TKPCI_Object>();
            TKPCI_Object Obj = new TKPCI_Object();
            // Each piece below takes its speed and iWave from one group of this object. The groups
            // are fLB, fLS, fLJ, fTJ, fRJ, fRS, fRB and fRL, plus fMH for the hole.
            JiErSectionParam JESectionParam = new JiErSectionParam(jmcCutParamList);
            //大片覆盖小片  则左侧拐角和线与右侧使用一样的参数（极耳数据不重新保存 左侧相关参数隐藏）
            if (jmcCutParamList[6].BUser)
            {
                // Runs before any group is read, so every piece below sees the synced right-side
                // values.
                JESectionParam.RightParamSync();
            }
            //理论最高左下拐角高度
            float fLeftBottomHeight = jmcListJierObj[index].CircleLeftBottomCorner.fR * (float)(1 - Math.Cos(jmcListJierObj[index].CircleLeftBottomCorner.fRotAngle * Math.PI / 180.0));
            //极耳边无左下拐角时（拐角高度设置为0）
            float fWriteLaserHeight = 0;
            //圆对应角度  （fLeftBottomHeight -1）/R=COS(角度）用ACOS去求对应角（度）
            float fCircleAngle = (float)(Math.Acos(1 - ((float)jmcCutParamList[3].FHeight / jmcListJierObj[index].CircleLeftBottomCorner.fR)) * 180.0 / Math.PI);
            // fLeftBottomHeight = R(1 − cos sweep) and fCircleAngle = acos(1 − H / R), where H is
            // entry 3's FHeight. Example with R = 2 and a 60° sweep: the rise is 1. H = 0.5 gives
            // acos(0.75) ≈ 41.41°, so the corner is split. H = 1.5 takes the else branch with 0.5
            // left over. fCircleAngle is read only in the split branch, where H < rise ≤ 2R keeps
            // the acos argument above −1. With R ≤ 0 nothing is added and fWriteLaserHeight stays
            // 0.
            if (jmcListJierObj[index].CircleLeftBottomCorner.fR > 0)
            {
                //有左下角拐角前后切换
                if (jmcCutParamList[3].FHeight < fLeftBottomHeight)
                {
                    // The first part runs from the corner's start angle through fCircleAngle
                    // degrees with fLBParam, covering height H.
                    lstObjs.Clear();
                    pen.fSpeed = JESectionParam.fLBParam.fSpeed;
                    objList.iWave = JESectionParam.fLBParam.iWave;
                    Obj.fCenterPointX1 = jmcListJierObj[index].CircleLeftBottomCorner.fCenterPointX;
                    Obj.fCenterPointY1 = jmcListJierObj[index].CircleLeftBottomCorner.fCenterPointY;
                    Obj.fR1 = jmcListJierObj[index].CircleLeftBottomCorner.fR;
                    Obj.fStartAngle = jmcListJierObj[index].CircleLeftBottomCorner.fStartAngle;
                    Obj.fRotAngle = fCircleAngle;
                    Obj.Pen.fPower = pen.fPower;
                    Obj.Pen.fFreq = pen.fFreq;
                    Obj.Pen.fSpeed = pen.fSpeed;
                    Obj.iObjectIndex = 0;
                    Obj.iType = 3;
                    lstObjs.Add(Obj);
                    objList.obj = lstObjs.ToArray();
                    objList.iObjectCounts = lstObjs.Count();
                    objLists.Add(objList);

                    // The remainder starts fCircleAngle later and sweeps the rest of the corner
                    // with fLSParam. In the example it starts at start + 41.41° and sweeps 18.59°,
                    // so the two arcs together cover the full 60°.
                    lstObjs.Clear();
                    pen.fSpeed = JESectionParam.fLSParam.fSpeed;
                    objList.iWave = JESectionParam.fLSParam.iWave;
                    Obj.fCenterPointX1 = jmcListJierObj[index].CircleLeftBottomCorner.fCenterPointX;
                    Obj.fCenterPointY1 = jmcListJierObj[index].CircleLeftBottomCorner.fCenterPointY;
                    Obj.fR1 = jmcListJierObj[index].CircleLeftBottomCorner.fR;
                    Obj.fStartAngle = jmcListJierObj[index].CircleLeftBottomCorner.fStartAngle + fCircleAngle;
                    Obj.fRotAngle = jmcListJierObj[index].CircleLeftBottomCorner.fRotAngle - fCircleAngle;
                    Obj.Pen.fPower = pen.fPower;
                    Obj.Pen.fFreq = pen.fFreq;
                    Obj.Pen.fSpeed = pen.fSpeed;
                    Obj.iObjectIndex = 0;
                    Obj.iType = 3;
                    lstObjs.Add(Obj);
                    objList.obj = lstObjs.ToArray();
                    objList.iObjectCounts = lstObjs.Count();
                    objLists.Add(objList);
                }
                else //全部使用左下拐角参数
                {
                    // H reaches or exceeds the corner's rise, so the whole arc uses fLBParam.
                    lstObjs.Clear();
                    pen.fSpeed = JESectionParam.fLBParam.fSpeed;
                    objList.iWave = JESectionParam.fLBParam.iWave;
                    Obj.fCenterPointX1 = jmcListJierObj[index].CircleLeftBottomCorner.fCenterPointX;
                    Obj.fCenterPointY1 = jmcListJierObj[index].CircleLeftBottomCorner.fCenterPointY;
                    Obj.fR1 = jmcListJierObj[index].CircleLeftBottomCorner.fR;
                    Obj.fStartAngle = jmcListJierObj[index].CircleLeftBottomCorner.fStartAngle;
                    Obj.fRotAngle = jmcListJierObj[index].CircleLeftBottomCorner.fRotAngle;
                    Obj.Pen.fPower = pen.fPower;
                    Obj.Pen.fFreq = pen.fFreq;
                    Obj.Pen.fSpeed = pen.fSpeed;
                    Obj.iObjectIndex = 0;
                    Obj.iType = 3;
                    lstObjs.Add(Obj);
                    objList.obj = lstObjs.ToArray();
                    objList.iObjectCounts = lstObjs.Count();
                    objLists.Add(objList);
                    // The height H not used up by the corner carries into the left line. In the
                    // example, 1.5 − 1 = 0.5.
                    fWriteLaserHeight = jmcCutParamList[3].FHeight - fLeftBottomHeight;
                }
            }
            // fHeight is only used for the right line below.
            float fHeight;//线剩余高度
            // The left line is added only when its end Y is greater than its start Y. A
            // zero-length or reversed line is skipped entirely.
            if (jmcListJierObj[index].LineLeft.dEndY - jmcListJierObj[index].LineLeft.dStartY > 0)
            {
                //写线高度大于0时，根据比值计算线写线边坐标（线左侧是固定的，右侧是可变的）
                if (fWriteLaserHeight > 0)
                {
                    //写线高度对应宽度（宽度是固定的）,求对应的值：比如写线高度 是当前线高度的一半，那么写线后的宽度就是原先宽度的一半，则得到另个点X坐标（固定的）
                    float fWriteLineHightToWidth = fWriteLaserHeight / (float)Math.Tan(jmcListJierObj[index].CircleLeftBottomCorner.fRotAngle * Math.PI / 180.0);
                    // The X offset of the split point is the leftover height divided by tan of the
                    // left bottom corner's sweep. With a 60° sweep and 0.5 left it is 0.5 / 1.732
                    // ≈ 0.289. With a 90° sweep tan is huge, so the offset is about 0 and the
                    // split sits straight above the start.
                    lstObjs.Clear();
                    // The lower part of the line, next to the corner, keeps the corner's fLBParam
                    // speed and wave.
                    pen.fSpeed = JESectionParam.fLBParam.fSpeed;
                    objList.iWave = JESectionParam.fLBParam.iWave;
                    Obj.fLineStartPointX = jmcListJierObj[index].LineLeft.dStartX;
                    Obj.fLineStartPointY = jmcListJierObj[index].LineLeft.dStartY;
                    Obj.fLineEndPointX = jmcListJierObj[index].LineLeft.dStartX + fWriteLineHightToWidth;
                    Obj.fLineEndPointY = jmcListJierObj[index].LineLeft.dStartY + fWriteLaserHeight;
                    Obj.Pen.fPower = pen.fPower;
                    Obj.Pen.fFreq = pen.fFreq;
                    Obj.Pen.fSpeed = pen.fSpeed;
                    Obj.iObjectIndex = 0;
                    Obj.iType = 1;
                    lstObjs.Add(Obj);
                    objList.obj = lstObjs.ToArray();
                    objList.iObjectCounts = lstObjs.Count();
                    objLists.Add(objList);

                    // The rest of the line, from the split point to the end, uses fLSParam.
                    lstObjs.Clear();
                    pen.fSpeed = JESectionParam.fLSParam.fSpeed;
                    objList.iWave = JESectionParam.fLSParam.iWave;
                    Obj.fLineStartPointX = jmcListJierObj[index].LineLeft.dStartX + fWriteLineHightToWidth;
                    Obj.fLineStartPointY = jmcListJierObj[index].LineLeft.dStartY + fWriteLaserHeight;
                    Obj.fLineEndPointX = jmcListJierObj[index].LineLeft.dEndX;
                    Obj.fLineEndPointY = jmcListJierObj[index].LineLeft.dEndY;
                    Obj.Pen.fPower = pen.fPower;
                    Obj.Pen.fFreq = pen.fFreq;
                    Obj.Pen.fSpeed = pen.fSpeed;
                    Obj.iObjectIndex = 0;
                    Obj.iType = 1;
                    lstObjs.Add(Obj);
                    objList.obj = lstObjs.ToArray();
                    objList.iObjectCounts = lstObjs.Count();
                    objLists.Add(objList);
                }
                else
                {
                    // No height was left over, so the whole line uses fLSParam. This covers an
                    // absent corner, a split inside the arc, or H exactly equal to the rise.
                    lstObjs.Clear();
                    pen.fSpeed = JESectionParam.fLSParam.fSpeed;
                    objList.iWave = JESectionParam.fLSParam.iWave;
                    Obj.fLineStartPointX = jmcListJierObj[index].LineLeft.dStartX;
                    Obj.fLineStartPointY = jmcListJierObj[index].LineLeft.dStartY;
                    Obj.fLineEndPointX = jmcListJierObj[index].LineLeft.dEndX;
                    Obj.fLineEndPointY = jmcListJierObj[index].LineLeft.dEndY;
                    Obj.Pen.fPower = pen.fPower;
                    Obj.Pen.fFreq = pen.fFreq;
                    Obj.Pen.fSpeed = pen.fSpeed;
                    Obj.iObjectIndex = 0;
                    Obj.iType = 1;
                    lstObjs.Add(Obj);
                    objList.obj = lstObjs.ToArray();
                    objList.iObjectCounts = lstObjs.Count();
                    objLists.Add(objList);
                }
            }
            //3.左上角圆
            if (jmcListJierObj[index].CircleLeftTopCorner.fR > 0)
            {
                // Left top corner with fLJParam. It is skipped when its radius is zero or
                // negative.
                lstObjs.Clear();
                pen.fSpeed = JESectionParam.fLJParam.fSpeed;
                objList.iWave = JESectionParam.fLJParam.iWave;
                Obj.fCenterPointX1 = jmcListJierObj[index].CircleLeftTopCorner.fCenterPointX;
                Obj.fCenterPointY1 = jmcListJierObj[index].CircleLeftTopCorner.fCenterPointY;
                Obj.fR1 = jmcListJierObj[index].CircleLeftTopCorner.fR;
                Obj.fStartAngle = jmcListJierObj[index].CircleLeftTopCorner.fStartAngle;
                Obj.fRotAngle = jmcListJierObj[index].CircleLeftTopCorner.fRotAngle;
                Obj.Pen.fPower = pen.fPower;
                Obj.Pen.fFreq = pen.fFreq;
                Obj.Pen.fSpeed = pen.fSpeed;
                Obj.iObjectIndex = 0;
                Obj.iType = 3;
                lstObjs.Add(Obj);
                objList.obj = lstObjs.ToArray();
                objList.iObjectCounts = lstObjs.Count();
                objLists.Add(objList);
            }
            //4.顶部线段
            //填入参数（顶部固定对应 TJParam）
            pen.fSpeed = JESectionParam.fTJParam.fSpeed;
            // Set once before the branch, so both the plain top line and CenterLocation start from
            // fTJParam's speed and wave.
            objList.iWave = JESectionParam.fTJParam.iWave;
            //当前有定位出孔且中心孔区域
            if (jmcMarkHoleParam.BMHEnable && jmcMarkHoleParam.IMHLocation == 1)
            {
                //当前是中心区域时插入定位出孔数据
                if (jmcMarkHoleParam.IMHSection == index)
                {
                    // With the hole enabled at location 1 and this section index, CenterLocation
                    // gets the shared lstObjs, Obj, pen and objList. No plain top line is added
                    // here in that case.
                    CenterLocation(lstObjs, Obj, pen, objList, objLists, JESectionParam);
                }
                else //当前不是中心区域
                {
                    lstObjs.Clear();
                    // In any other section the top line is the stored LineTop, unchanged.
                    Obj.fLineStartPointX = jmcListJierObj[index].LineTop.dStartX;
                    Obj.fLineStartPointY = jmcListJierObj[index].LineTop.dStartY;
                    Obj.fLineEndPointX = jmcListJierObj[index].LineTop.dEndX;
                    Obj.fLineEndPointY = jmcListJierObj[index].LineTop.dEndY;
                    Obj.Pen.fPower = pen.fPower;
                    Obj.Pen.fFreq = pen.fFreq;
                    Obj.Pen.fSpeed = pen.fSpeed;
                    Obj.iObjectIndex = 0;
                    Obj.iType = 1;
                    lstObjs.Add(Obj);
                    objList.obj = lstObjs.ToArray();
                    objList.iObjectCounts = lstObjs.Count();
                    objLists.Add(objList);
                }
            }
            else //定位出孔不使能
            {
                // With the hole disabled the top line is added the same way as in other sections.
                lstObjs.Clear();
                Obj.fLineStartPointX = jmcListJierObj[index].LineTop.dStartX;
                Obj.fLineStartPointY = jmcListJierObj[index].LineTop.dStartY;
                Obj.fLineEndPointX = jmcListJierObj[index].LineTop.dEndX;
                Obj.fLineEndPointY = jmcListJierObj[index].LineTop.dEndY;
                Obj.Pen.fPower = pen.fPower;
                Obj.Pen.fFreq = pen.fFreq;
                Obj.Pen.fSpeed = pen.fSpeed;
                Obj.iObjectIndex = 0;
                Obj.iType = 1;
                lstObjs.Add(Obj);
                objList.obj = lstObjs.ToArray();
                objList.iObjectCounts = lstObjs.Count();
                objLists.Add(objList);
            }
            //5.右上角圆
            if (jmcListJierObj[index].CircleRightTopCorner.fR > 0)
            {
                // Right top corner with fRJParam. It is skipped when its radius is zero or
                // negative.
                lstObjs.Clear();
                pen.fSpeed = JESectionParam.fRJParam.fSpeed;
                objList.iWave = JESectionParam.fRJParam.iWave;
                Obj.fCenterPointX1 = jmcListJierObj[index].CircleRightTopCorner.fCenterPointX;
                Obj.fCenterPointY1 = jmcListJierObj[index].CircleRightTopCorner.fCenterPointY;
                Obj.fR1 = jmcListJierObj[index].CircleRightTopCorner.fR;
                Obj.fStartAngle = jmcListJierObj[index].CircleRightTopCorner.fStartAngle;
                Obj.fRotAngle = jmcListJierObj[index].CircleRightTopCorner.fRotAngle;
                Obj.Pen.fPower = pen.fPower;
                Obj.Pen.fFreq = pen.fFreq;
                Obj.Pen.fSpeed = pen.fSpeed;
                Obj.iObjectIndex = 0;
                Obj.iType = 3;
                lstObjs.Add(Obj);
                objList.obj = lstObjs.ToArray();
                objList.iObjectCounts = lstObjs.Count();
                objLists.Add(objList);
            }
            //6.右侧线和左侧线一样（视觉上都是垂直）
            fHeight = jmcCutParamList[8].FHeight - fLeftBottomHeight;
            // fHeight is entry 8's FHeight minus fLeftBottomHeight from the left bottom corner
            // above; for example, 1.5 − 1 = 0.5. The right line is added only when its start Y
            // exceeds its end Y, the reverse of the left line's test.
            if (jmcListJierObj[index].LineRight.dStartY - jmcListJierObj[index].LineRight.dEndY > 0)
            {
                //写线高度大于0时，根据比值计算线写线边坐标（线左侧是固定的，右侧是可变的）
                if (fHeight > 0)
                {
                    //写线高度对应宽度（宽度是固定的）,求对应的值：比如写线高度 是当前线高度的一半，那么写线后的宽度就是原先宽度的一半，则得到另个点X坐标（固定的）
                    float fWriteLineHightToWidth = fHeight / (float)Math.Tan(jmcListJierObj[index].CircleLeftBottomCorner.fRotAngle * Math.PI / 180.0);
                    // The first part runs from the line start to a point fHeight above the end in
                    // Y and fWriteLineHightToWidth short of it in X, using fRSParam. The X offset
                    // uses the left bottom corner's sweep angle.
                    lstObjs.Clear();
                    pen.fSpeed = JESectionParam.fRSParam.fSpeed;
                    objList.iWave = JESectionParam.fRSParam.iWave;
                    Obj.fLineStartPointX = jmcListJierObj[index].LineRight.dStartX;
                    Obj.fLineStartPointY = jmcListJierObj[index].LineRight.dStartY;
                    Obj.fLineEndPointX = jmcListJierObj[index].LineRight.dEndX - fWriteLineHightToWidth;
                    Obj.fLineEndPointY = jmcListJierObj[index].LineRight.dEndY + fHeight;
                    Obj.Pen.fPower = pen.fPower;
                    Obj.Pen.fFreq = pen.fFreq;
                    Obj.Pen.fSpeed = pen.fSpeed;
                    Obj.iObjectIndex = 0;
                    Obj.iType = 1;
                    lstObjs.Add(Obj);
                    objList.obj = lstObjs.ToArray();
                    objList.iObjectCounts = lstObjs.Count();
                    objLists.Add(objList);

                    // The last stretch, up to the line's end next to the right bottom corner, uses
                    // fRBParam.
                    lstObjs.Clear();
                    pen.fSpeed = JESectionParam.fRBParam.fSpeed;
                    objList.iWave = JESectionParam.fRBParam.iWave;
                    Obj.fLineStartPointX = jmcListJierObj[index].LineRight.dEndX - fWriteLineHightToWidth;
                    Obj.fLineStartPointY = jmcListJierObj[index].LineRight.dEndY + fHeight;
                    Obj.fLineEndPointX = jmcListJierObj[index].LineRight.dEndX;
                    Obj.fLineEndPointY = jmcListJierObj[index].LineRight.dEndY;
                    Obj.Pen.fPower = pen.fPower;
                    Obj.Pen.fFreq = pen.fFreq;
                    Obj.Pen.fSpeed = pen.fSpeed;
                    Obj.iObjectIndex = 0;
                    Obj.iType = 1;
                    lstObjs.Add(Obj);
                    objList.obj = lstObjs.ToArray();
                    objList.iObjectCounts = lstObjs.Count();
                    objLists.Add(objList);
                }
                else
                {
                    // fHeight is zero or negative, so the whole right line uses fRSParam.
                    lstObjs.Clear();
                    pen.fSpeed = JESectionParam.fRSParam.fSpeed;
                    objList.iWave = JESectionParam.fRSParam.iWave;
                    Obj.fLineStartPointX = jmcListJierObj[index].LineRight.dStartX;
                    Obj.fLineStartPointY = jmcListJierObj[index].LineRight.dStartY;
                    Obj.fLineEndPointX = jmcListJierObj[index].LineRight.dEndX;
                    Obj.fLineEndPointY = jmcListJierObj[index].LineRight.dEndY;
                    Obj.Pen.fPower = pen.fPower;
                    Obj.Pen.fFreq = pen.fFreq;
                    Obj.Pen.fSpeed = pen.fSpeed;
                    Obj.iObjectIndex = 0;
                    Obj.iType = 1;
                    lstObjs.Add(Obj);
                    objList.obj = lstObjs.ToArray();
                    objList.iObjectCounts = lstObjs.Count();
                    objLists.Add(objList);
                }
            }
            //7.右下角圆
            if (jmcListJierObj[index].CircleRightBottomCorner.fR > 0)
            {
                // Same split test as the left corner, but in travel order from the top. The first
                // (sweep − fRightCircleAngle) degrees use fRSParam, and the last fRightCircleAngle
                // degrees use fRBParam, starting at start + sweep − fRightCircleAngle.
                // fRightCircleAngle is computed from entry 8's FHeight and this corner's radius.
                float fRightBottomHeight = jmcListJierObj[index].CircleRightBottomCorner.fR * (float)(1 - Math.Cos(jmcListJierObj[index].CircleRightBottomCorner.fRotAngle * Math.PI / 180.0));
                float fRightCircleAngle = (float)(Math.Acos(1 - ((float)jmcCutParamList[8].FHeight / jmcListJierObj[index].CircleRightBottomCorner.fR)) * 180.0 / Math.PI);
                // Worked example with R = 2, a 60° sweep and H = 0.5: the rise is 1 and
                // fRightCircleAngle is 41.41°. The first arc sweeps 18.59° from the start with
                // fRSParam. The second starts at start + 18.59° and sweeps 41.41° with fRBParam.
                // As on the left, the acos result is used only when H is below the rise.
                if (jmcCutParamList[8].FHeight < fRightBottomHeight)
                {
                    lstObjs.Clear();
                    pen.fSpeed = JESectionParam.fRSParam.fSpeed;
                    objList.iWave = JESectionParam.fRSParam.iWave;
                    Obj.fCenterPointX1 = jmcListJierObj[index].CircleRightBottomCorner.fCenterPointX;
                    Obj.fCenterPointY1 = jmcListJierObj[index].CircleRightBottomCorner.fCenterPointY;
                    Obj.fR1 = jmcListJierObj[index].CircleRightBottomCorner.fR;
                    Obj.fStartAngle = jmcListJierObj[index].CircleRightBottomCorner.fStartAngle;
                    Obj.fRotAngle = jmcListJierObj[index].CircleRightBottomCorner.fRotAngle - fRightCircleAngle;
                    Obj.Pen.fPower = pen.fPower;
                    Obj.Pen.fFreq = pen.fFreq;
                    Obj.Pen.fSpeed = pen.fSpeed;
                    Obj.iObjectIndex = 0;
                    Obj.iType = 3;
                    lstObjs.Add(Obj);
                    objList.obj = lstObjs.ToArray();
                    objList.iObjectCounts = lstObjs.Count();
                    objLists.Add(objList);

                    lstObjs.Clear();
                    pen.fSpeed = JESectionParam.fRBParam.fSpeed;
                    objList.iWave = JESectionParam.fRBParam.iWave;
                    Obj.fCenterPointX1 = jmcListJierObj[index].CircleRightBottomCorner.fCenterPointX;
                    Obj.fCenterPointY1 = jmcListJierObj[index].CircleRightBottomCorner.fCenterPointY;
                    Obj.fR1 = jmcListJierObj[index].CircleRightBottomCorner.fR;
                    Obj.fStartAngle = jmcListJierObj[index].CircleRightBottomCorner.fStartAngle +
                        jmcListJierObj[index].CircleRightBottomCorner.fRotAngle - fRightCircleAngle;
                    Obj.fRotAngle = fRightCircleAngle;
                    Obj.Pen.fPower = pen.fPower;
                    Obj.Pen.fFreq = pen.fFreq;
                    Obj.Pen.fSpeed = pen.fSpeed;
                    Obj.iObjectIndex = 0;
                    Obj.iType = 3;
                    lstObjs.Add(Obj);
                    objList.obj = lstObjs.ToArray();
                    objList.iObjectCounts = lstObjs.Count();
                    objLists.Add(objList);
                }
                else
                {
                    // H reaches or exceeds the corner's rise, so the whole right bottom corner
                    // uses fRBParam.
                    lstObjs.Clear();
                    pen.fSpeed = JESectionParam.fRBParam.fSpeed;
                    objList.iWave = JESectionParam.fRBParam.iWave;
                    Obj.fCenterPointX1 = jmcListJierObj[index].CircleRightBottomCorner.fCenterPointX;
                    Obj.fCenterPointY1 = jmcListJierObj[index].CircleRightBottomCorner.fCenterPointY;
                    Obj.fR1 = jmcListJierObj[index].CircleRightBottomCorner.fR;
                    Obj.fStartAngle = jmcListJierObj[index].CircleRightBottomCorner.fStartAngle;
                    Obj.fRotAngle = jmcListJierObj[index].CircleRightBottomCorner.fRotAngle;
                    Obj.Pen.fPower = pen.fPower;
                    Obj.Pen.fFreq = pen.fFreq;
                    Obj.Pen.fSpeed = pen.fSpeed;
                    Obj.iObjectIndex = 0;
                    Obj.iType = 3;
                    lstObjs.Add(Obj);
                    objList.obj = lstObjs.ToArray();
                    objList.iObjectCounts = lstObjs.Count();
                    objLists.Add(objList);
                }
            }
            //8.底部线段
            lstObjs.Clear();
            pen.fSpeed = JESectionParam.fRLParam.fSpeed;
            // fRLParam's speed applies to the bottom line. Its iWave is replaced by 5 in both
            // branches below.
            objList.iWave = JESectionParam.fRLParam.iWave;
            // The bottom-side hole is used only when enabled, at location 0, and for this section
            // index.
            if (jmcMarkHoleParam.BMHEnable && jmcMarkHoleParam.IMHLocation == 0 && jmcMarkHoleParam.IMHSection == index)
            {
                // The start X is shortened by FJiErDis + FDiameter + 2·FArcRadius, the hole's full
                // width plus FJiErDis. For example, fJierBackLine 50, FJiErDis 5, FDiameter 4 and
                // FArcRadius 1 put the start at offset + 39 instead of offset + 50.
                Obj.fLineStartPointX = jmcOpticParam.fOffsetX + jmcJiErSizeParams[index].fJierBackLine - (jmcMarkHoleParam.FJiErDis + jmcMarkHoleParam.FDiameter + jmcMarkHoleParam.FArcRadius * 2);
                Obj.fLineStartPointY = jmcOpticParam.fOffsetY;
                Obj.fLineEndPointX = jmcOpticParam.fOffsetX;
                Obj.fLineEndPointY = jmcOpticParam.fOffsetY;
                Obj.Pen.fPower = pen.fPower;
                Obj.Pen.fFreq = pen.fFreq;
                Obj.Pen.fSpeed = pen.fSpeed;
                Obj.iObjectIndex = 0;
                Obj.iType = 6;
                lstObjs.Add(Obj);
                objList.obj = lstObjs.ToArray();
                // Set to 1 directly, matching the single line just added to lstObjs.
                objList.iObjectCounts = 1;
                objList.iWave = 5; //定位出孔的底线为绿色
                objLists.Add(objList);
                #region 出孔定位
                // The hole is drawn with its origin at the optic offset and bCenter left false, so
                // the FFrontDis line may be added too. Its entry comes after the bottom line's
                // entry in objLists.
                LocationHoleDesign(objLists, pen, jmcOpticParam.fOffsetX, jmcOpticParam.fOffsetY, JESectionParam.fMHParam.iWave, JESectionParam);
                #endregion
            }
            else
            {
                // Without a hole in this section, the bottom line spans the full fJierBackLine,
                // from offset + fJierBackLine back to the offset.
                Obj.fLineStartPointX = jmcOpticParam.fOffsetX + jmcJiErSizeParams[index].fJierBackLine;
                Obj.fLineStartPointY = jmcOpticParam.fOffsetY;
                Obj.fLineEndPointX = jmcOpticParam.fOffsetX;
                Obj.fLineEndPointY = jmcOpticParam.fOffsetY;
                Obj.Pen.fPower = pen.fPower;
                Obj.Pen.fFreq = pen.fFreq;
                Obj.Pen.fSpeed = pen.fSpeed;
                Obj.iObjectIndex = 0;
                Obj.iType = 6;
                lstObjs.Add(Obj);
                objList.obj = lstObjs.ToArray();
                objList.iObjectCounts = 1;
                objList.iWave = 5; //底部线段为绿色
                objLists.Add(objList);
            }
        }
    }
}
