/*
 * Builds the laser path for one tab outline as a series of single-object entries added to
 * objLists. The order is the left-bottom arc, left edge, left-top arc, top edge, right-top arc,
 * right edge, right-bottom arc and last the bottom line. Geometry comes from
 * jmcListJierObj[index], while speeds and waves come from a JiErSectionParam built from
 * jmcCutParamList, so the pen settings change along the path. The cut height in jmcCutParamList[3]
 * decides where the bottom corners and side edges switch between bottom and side settings. When
 * the mark hole is enabled for this section, the top edge hands off to CenterLocation or the
 * bottom line to LocationHoleDesign.
 */
using System;
using System.Collections.Generic;
using System.Linq;

namespace 极耳切割 {
    public partial class JierMarkClass {



        /// <summary>
        /// Each segment rewrites objList and obj and then calls objLists.Add, so the order of the
        /// code below is the order of the path. objArray is cleared before each segment built here,
        /// so each entry carries one object and iObjectCounts is 1. pen.fSpeed is overwritten per
        /// segment and copied into obj.Pen along with pen's power and frequency. iType is 3 on
        /// arcs, 1 on straight edges and 6 on the bottom line.
        /// </summary>
        private void Section(TKPCI_ObjectList objList, List<TKPCI_ObjectList> objLists, ref TKPCI_Mark_Fly markFly,
        ELW_MARK_PEN pen, int index, float fTotalMulCount) {
            List<PowerCutParam> powerCutList = FormClassParam.Clone<PowerCutParam>(jmcCutParamList);
            List<TKPCI_Object> objArray = new List<TKPCI_Object>();
            // obj is created once and refilled per segment, so fields set by an earlier segment,
            // such as an arc centre, stay set while it describes a line.
            TKPCI_Object obj = new TKPCI_Object();

            JiErSectionParam JierParam = new JiErSectionParam(jmcCutParamList);
            // When the flag on entry 6 is set, RightParamSync is applied to JierParam before any
            // segment reads a speed or wave from it.
            if (jmcCutParamList[6].BUser)//加工同步
            {
                JierParam.RightParamSync();
            }
            //刻卡大样

            float repeatDistance = 0;
            // lb is the rise of the left-bottom arc over its whole sweep, R·(1 − cos θ), with θ in
            // degrees. Example: R = 2 and θ = 90° give lb = 2. Its value lies between 0 and 2R.
            // The right-bottom corner below also uses this value.
            float lb = jmcListJierObj[index].CircleLeftBottomCorner.fR * (float)(1 - Math.Cos((jmcListJierObj[index].CircleLeftBottomCorner.fRotAngle) * System.Math.PI / 180));
            // dChangeAngle is the sweep at which the left-bottom arc has risen by the cut height
            // h: acos(1 − h/R), in degrees. Example: R = 2 and h = 0.5 give acos(0.75) ≈ 41.41°.
            // It is computed before the R > 0 check but read only in the h < lb branches, where h
            // < lb ≤ 2R keeps the acos argument above −1.
            float dChangeAngle = (float)(System.Math.Acos(1 - jmcCutParamList[3].FHeight / jmcListJierObj[index].CircleLeftBottomCorner.fR) * 180 / System.Math.PI);
            //左下角
            if (jmcListJierObj[index].CircleLeftBottomCorner.fR > 0) {
                // When the cut height is below the arc's rise, the arc is split at dChangeAngle.
                // The first piece uses the bottom settings fLBParam and the rest uses the side
                // settings fLSParam. Example: R = 2, θ = 90° and h = 0.5 give pieces of 41.41° and
                // 48.59°.
                if (jmcCutParamList[3].FHeight < lb)//当所长大于切割高度，则不产生水平及垂直分量
                {
                    objArray.Clear();
                    pen.fSpeed = JierParam.fLBParam.fSpeed;
                    objList.iWave = JierParam.fLBParam.iWave;
                    obj.fCenterPointX1 = jmcListJierObj[index].CircleLeftBottomCorner.fCenterPointX;
                    obj.fCenterPointY1 = jmcListJierObj[index].CircleLeftBottomCorner.fCenterPointY;
                    obj.fR1 = jmcListJierObj[index].CircleLeftBottomCorner.fR;
                    obj.fStartAngle = jmcListJierObj[index].CircleLeftBottomCorner.fStartAngle;
                    obj.fRotAngle = dChangeAngle;
                    obj.Pen.fPower = pen.fPower;
                    obj.Pen.fFreq = pen.fFreq;
                    obj.Pen.fSpeed = pen.fSpeed;
                    obj.iObjectIndex = 0;
                    obj.iType = 3;
                    objArray.Add(obj);
                    objList.obj = objArray.ToArray();
                    objList.iObjectCounts = objArray.Count();
                    objLists.Add(objList);
                    objArray.Clear();
                    pen.fSpeed = JierParam.fLSParam.fSpeed;
                    objList.iWave = JierParam.fLSParam.iWave;
                    obj.fCenterPointX1 = jmcListJierObj[index].CircleLeftBottomCorner.fCenterPointX;
                    obj.fCenterPointY1 = jmcListJierObj[index].CircleLeftBottomCorner.fCenterPointY;
                    obj.fR1 = jmcListJierObj[index].CircleLeftBottomCorner.fR;
                    // The second piece starts where the first ended and covers the remaining
                    // sweep, so together the two pieces trace the whole arc.
                    obj.fStartAngle = jmcListJierObj[index].CircleLeftBottomCorner.fStartAngle + dChangeAngle;
                    obj.fRotAngle = jmcListJierObj[index].CircleLeftBottomCorner.fRotAngle - dChangeAngle;
                    obj.Pen.fPower = pen.fPower;
                    obj.Pen.fFreq = pen.fFreq;
                    obj.Pen.fSpeed = pen.fSpeed;
                    obj.iObjectIndex = 0;
                    obj.iType = 3;
                    objArray.Add(obj);
                    objList.obj = objArray.ToArray();
                    objList.iObjectCounts = objArray.Count();
                    objLists.Add(objList);
                } else {
                    // When the cut height reaches or passes the arc's rise, the whole arc is cut
                    // with bottom settings, and the height left over goes to both side edges
                    // through repeatDistance.
                    objArray.Clear();
                    pen.fSpeed = JierParam.fLBParam.fSpeed;
                    objList.iWave = JierParam.fLBParam.iWave;
                    obj.fCenterPointX1 = jmcListJierObj[index].CircleLeftBottomCorner.fCenterPointX;
                    obj.fCenterPointY1 = jmcListJierObj[index].CircleLeftBottomCorner.fCenterPointY;
                    obj.fR1 = jmcListJierObj[index].CircleLeftBottomCorner.fR;
                    obj.fStartAngle = jmcListJierObj[index].CircleLeftBottomCorner.fStartAngle;
                    obj.fRotAngle = jmcListJierObj[index].CircleLeftBottomCorner.fRotAngle;
                    obj.Pen.fPower = pen.fPower;
                    obj.Pen.fFreq = pen.fFreq;
                    obj.Pen.fSpeed = pen.fSpeed;
                    obj.iObjectIndex = 0;
                    obj.iType = 3;
                    objArray.Add(obj);
                    objList.obj = objArray.ToArray();
                    objList.iObjectCounts = objArray.Count();
                    objLists.Add(objList);
                    // Example: lb = 2 and h = 3 give repeatDistance = 1, which the side edges cut
                    // with bottom settings before they switch. It stays 0 when the corner has no
                    // radius or the arc was split.
                    repeatDistance = jmcCutParamList[3].FHeight - lb;
                }

            }
            //左边
            if ((jmcListJierObj[index].LineLeft.dEndY - jmcListJierObj[index].LineLeft.dStartY) > 0) {
                // The left edge is drawn only when it runs upward, with its end Y above its start
                // Y. When there is leftover height, the edge is split repeatDistance above its
                // start: the first piece keeps fLBParam and the remainder uses fLSParam.
                if (repeatDistance > 0) {
                    // dxright is the horizontal run for that rise, repeatDistance / tan θ, with θ
                    // taken from the left-bottom corner's sweep. Example: repeatDistance = 1 and θ
                    // = 60° give ≈ 0.577. At θ = 90° it is near 0, so the split piece is vertical.
                    float dxright = repeatDistance / (float)Math.Tan((jmcListJierObj[index].CircleLeftBottomCorner.fRotAngle) * Math.PI / 180);
                    objArray.Clear();
                    pen.fSpeed = JierParam.fLBParam.fSpeed;
                    objList.iWave = JierParam.fLBParam.iWave;
                    obj.fLineStartPointX = jmcListJierObj[index].LineLeft.dStartX; ;
                    obj.fLineStartPointY = jmcListJierObj[index].LineLeft.dStartY;
                    obj.fLineEndPointX = jmcListJierObj[index].LineLeft.dStartX + dxright;
                    obj.fLineEndPointY = jmcListJierObj[index].LineLeft.dStartY + repeatDistance;
                    obj.Pen.fPower = pen.fPower;
                    obj.Pen.fFreq = pen.fFreq;
                    obj.Pen.fSpeed = pen.fSpeed;
                    obj.iObjectIndex = 0;
                    obj.iType = 1;
                    objArray.Add(obj);
                    objList.obj = objArray.ToArray();
                    objList.iObjectCounts = objArray.Count();
                    objLists.Add(objList);
                    objArray.Clear();
                    pen.fSpeed = JierParam.fLSParam.fSpeed;
                    objList.iWave = JierParam.fLSParam.iWave;
                    obj.fLineStartPointX = jmcListJierObj[index].LineLeft.dStartX + dxright;
                    obj.fLineStartPointY = jmcListJierObj[index].LineLeft.dStartY + repeatDistance;
                    obj.fLineEndPointX = jmcListJierObj[index].LineLeft.dEndX;
                    obj.fLineEndPointY = jmcListJierObj[index].LineLeft.dEndY;
                    obj.Pen.fPower = pen.fPower;
                    obj.Pen.fFreq = pen.fFreq;
                    obj.Pen.fSpeed = pen.fSpeed;
                    obj.iObjectIndex = 0;
                    obj.iType = 1;
                    objArray.Add(obj);
                    objList.obj = objArray.ToArray();
                    objList.iObjectCounts = objArray.Count();
                    objLists.Add(objList);
                } else {
                    // With no leftover height, the whole left edge is cut in one piece with the
                    // side settings.
                    objArray.Clear();
                    pen.fSpeed = JierParam.fLSParam.fSpeed;
                    objList.iWave = JierParam.fLSParam.iWave;
                    obj.fLineStartPointX = jmcListJierObj[index].LineLeft.dStartX;
                    obj.fLineStartPointY = jmcListJierObj[index].LineLeft.dStartY;
                    obj.fLineEndPointX = jmcListJierObj[index].LineLeft.dEndX;
                    obj.fLineEndPointY = jmcListJierObj[index].LineLeft.dEndY;
                    obj.Pen.fPower = pen.fPower;
                    obj.Pen.fFreq = pen.fFreq;
                    obj.Pen.fSpeed = pen.fSpeed;
                    obj.iObjectIndex = 0;
                    obj.iType = 1;
                    objArray.Add(obj);
                    objList.obj = objArray.ToArray();
                    objList.iObjectCounts = objArray.Count();

                    objLists.Add(objList);

                }

            }
            //左上角
            if (jmcListJierObj[index].CircleLeftTopCorner.fR > 0) {
                // The left-top corner arc is skipped when its radius is not positive. Otherwise it
                // is cut in one piece over its full sweep with fLJParam.
                objArray.Clear();
                pen.fSpeed = JierParam.fLJParam.fSpeed;
                objList.iWave = JierParam.fLJParam.iWave;
                obj.fCenterPointX1 = jmcListJierObj[index].CircleLeftTopCorner.fCenterPointX;
                obj.fCenterPointY1 = jmcListJierObj[index].CircleLeftTopCorner.fCenterPointY;
                obj.fR1 = jmcListJierObj[index].CircleLeftTopCorner.fR;
                obj.fStartAngle = jmcListJierObj[index].CircleLeftTopCorner.fStartAngle;
                obj.fRotAngle = jmcListJierObj[index].CircleLeftTopCorner.fRotAngle * 1;
                obj.Pen.fPower = pen.fPower;
                obj.Pen.fFreq = pen.fFreq;
                obj.Pen.fSpeed = pen.fSpeed;
                obj.iObjectIndex = 0;
                obj.iType = 3;
                objArray.Add(obj);
                objList.obj = objArray.ToArray();
                objList.iObjectCounts = objArray.Count();
                objLists.Add(objList);
            }
            //上边
            pen.fSpeed = JierParam.fTJParam.fSpeed;
            // The top-edge settings from fTJParam are set before the branch, so both the plain top
            // line and the CenterLocation call get them through pen and objList.
            objList.iWave = JierParam.fTJParam.iWave;
            // Location 1 puts the mark hole on the top edge. Only the section whose IMHSection
            // equals index gets it, and every other section falls through to a plain top line, the
            // same as the outer else branch.
            if (jmcMarkHoleParam.BMHEnable && jmcMarkHoleParam.IMHLocation == 1) {
                if (jmcMarkHoleParam.IMHSection == index) {
                    //定位孔
                    CenterLocation(objArray, obj, pen, objList, objLists, JierParam);
                } else {
                    objArray.Clear();
                    obj.fLineStartPointX = jmcListJierObj[index].LineTop.dStartX;
                    obj.fLineStartPointY = jmcListJierObj[index].LineTop.dStartY;
                    obj.fLineEndPointX = jmcListJierObj[index].LineTop.dEndX;
                    obj.fLineEndPointY = jmcListJierObj[index].LineTop.dEndY;
                    obj.Pen.fPower = pen.fPower;
                    obj.Pen.fFreq = pen.fFreq;
                    obj.Pen.fSpeed = pen.fSpeed;
                    obj.iObjectIndex = 0;
                    obj.iType = 1;
                    objArray.Add(obj);
                    objList.obj = objArray.ToArray();
                    objList.iObjectCounts = objArray.Count();
                    objLists.Add(objList);
                }
            } else {
                objArray.Clear();
                obj.fLineStartPointX = jmcListJierObj[index].LineTop.dStartX;
                obj.fLineStartPointY = jmcListJierObj[index].LineTop.dStartY;
                obj.fLineEndPointX = jmcListJierObj[index].LineTop.dEndX;
                obj.fLineEndPointY = jmcListJierObj[index].LineTop.dEndY;
                obj.Pen.fPower = pen.fPower;
                obj.Pen.fFreq = pen.fFreq;
                obj.Pen.fSpeed = pen.fSpeed;
                obj.iObjectIndex = 0;
                obj.iType = 1;
                objArray.Add(obj);
                objList.obj = objArray.ToArray();
                objList.iObjectCounts = objArray.Count();
                objLists.Add(objList);
            }

            //右上角
            if (jmcListJierObj[index].CircleRightTopCorner.fR > 0) {
                // The right-top corner arc is cut in one piece over its full sweep with fRJParam.
                objArray.Clear();
                pen.fSpeed = JierParam.fRJParam.fSpeed;
                objList.iWave = JierParam.fRJParam.iWave;
                obj.fCenterPointX1 = jmcListJierObj[index].CircleRightTopCorner.fCenterPointX;
                obj.fCenterPointY1 = jmcListJierObj[index].CircleRightTopCorner.fCenterPointY;
                obj.fR1 = jmcListJierObj[index].CircleRightTopCorner.fR;
                obj.fStartAngle = jmcListJierObj[index].CircleRightTopCorner.fStartAngle;
                obj.fRotAngle = jmcListJierObj[index].CircleRightTopCorner.fRotAngle;
                obj.Pen.fPower = pen.fPower;
                obj.Pen.fFreq = pen.fFreq;
                obj.Pen.fSpeed = pen.fSpeed;
                obj.iObjectIndex = 0;
                obj.iType = 3;
                objArray.Add(obj);
                objList.obj = objArray.ToArray();
                objList.iObjectCounts = objArray.Count();
                objLists.Add(objList);
            }
            //右边
            if ((jmcListJierObj[index].LineRight.dStartY - jmcListJierObj[index].LineRight.dEndY) > 0) {
                // The right edge is drawn only when it runs downward, with its start Y above its
                // end Y, mirroring the left edge. When there is leftover height, the split point
                // is repeatDistance above the end and dxright to its left. The upper piece uses
                // the side settings fRSParam and the last piece uses the bottom settings fRBParam.
                if (repeatDistance > 0) {
                    // This is the same run as on the left edge, and it is still derived from the
                    // left-bottom corner's sweep.
                    float dxright = repeatDistance / (float)Math.Tan((jmcListJierObj[index].CircleLeftBottomCorner.fRotAngle) * Math.PI / 180);
                    objArray.Clear();
                    pen.fSpeed = JierParam.fRSParam.fSpeed;
                    objList.iWave = JierParam.fRSParam.iWave;
                    obj.fLineStartPointX = jmcListJierObj[index].LineRight.dStartX; ;
                    obj.fLineStartPointY = jmcListJierObj[index].LineRight.dStartY;
                    obj.fLineEndPointX = jmcListJierObj[index].LineRight.dEndX - dxright;
                    obj.fLineEndPointY = jmcListJierObj[index].LineRight.dEndY + repeatDistance;
                    obj.Pen.fPower = pen.fPower;
                    obj.Pen.fFreq = pen.fFreq;
                    obj.Pen.fSpeed = pen.fSpeed;
                    obj.iObjectIndex = 0;
                    obj.iType = 1;
                    objArray.Add(obj);
                    objList.obj = objArray.ToArray();
                    objList.iObjectCounts = objArray.Count();
                    objLists.Add(objList);
                    objArray.Clear();
                    pen.fSpeed = JierParam.fRBParam.fSpeed;
                    objList.iWave = JierParam.fRBParam.iWave;
                    obj.fLineStartPointX = jmcListJierObj[index].LineRight.dEndX - dxright;
                    obj.fLineStartPointY = jmcListJierObj[index].LineRight.dEndY + repeatDistance;
                    obj.fLineEndPointX = jmcListJierObj[index].LineRight.dEndX;
                    obj.fLineEndPointY = jmcListJierObj[index].LineRight.dEndY;
                    obj.Pen.fPower = pen.fPower;
                    obj.Pen.fFreq = pen.fFreq;
                    obj.Pen.fSpeed = pen.fSpeed;
                    obj.iObjectIndex = 0;
                    obj.iType = 1;
                    objArray.Add(obj);
                    objList.obj = objArray.ToArray();
                    objList.iObjectCounts = objArray.Count();
                    objLists.Add(objList);
                } else {
                    // With no leftover height, the whole right edge is cut in one piece with the
                    // side settings.
                    objArray.Clear();
                    pen.fSpeed = JierParam.fRSParam.fSpeed;
                    objList.iWave = JierParam.fRSParam.iWave;
                    obj.fLineStartPointX = jmcListJierObj[index].LineRight.dStartX;
                    obj.fLineStartPointY = jmcListJierObj[index].LineRight.dStartY;
                    obj.fLineEndPointX = jmcListJierObj[index].LineRight.dEndX;
                    obj.fLineEndPointY = jmcListJierObj[index].LineRight.dEndY;
                    obj.Pen.fPower = pen.fPower;
                    obj.Pen.fFreq = pen.fFreq;
                    obj.Pen.fSpeed = pen.fSpeed;
                    obj.iObjectIndex = 0;
                    obj.iType = 1;
                    objArray.Add(obj);
                    objList.obj = objArray.ToArray();
                    objList.iObjectCounts = objArray.Count();
                    objLists.Add(objList);
                }
            }
            //右下角
            if (jmcListJierObj[index].CircleRightBottomCorner.fR > 0) {
                // This split test uses lb and dChangeAngle from the left-bottom corner, not values
                // from this corner. When the arc is split, the side piece comes first: the arc
                // runs from its start for θ − dChangeAngle with fRSParam, and then for the last
                // dChangeAngle with fRBParam. This is the reverse of the left-bottom order,
                // because here the path is coming down.
                if (jmcCutParamList[3].FHeight < lb)//当所长大于切割高度，则不产生水平及垂直分量
                {
                    objArray.Clear();
                    pen.fSpeed = JierParam.fRSParam.fSpeed;
                    objList.iWave = JierParam.fRSParam.iWave;
                    obj.fCenterPointX1 = jmcListJierObj[index].CircleRightBottomCorner.fCenterPointX;
                    obj.fCenterPointY1 = jmcListJierObj[index].CircleRightBottomCorner.fCenterPointY;
                    obj.fR1 = jmcListJierObj[index].CircleRightBottomCorner.fR;
                    obj.fStartAngle = jmcListJierObj[index].CircleRightBottomCorner.fStartAngle;
                    obj.fRotAngle = jmcListJierObj[index].CircleRightBottomCorner.fRotAngle - dChangeAngle;
                    obj.Pen.fPower = pen.fPower;
                    obj.Pen.fFreq = pen.fFreq;
                    obj.Pen.fSpeed = pen.fSpeed;
                    obj.iObjectIndex = 0;
                    obj.iType = 3;
                    objArray.Add(obj);
                    objList.obj = objArray.ToArray();
                    objList.iObjectCounts = objArray.Count();
                    objLists.Add(objList);
                    objArray.Clear();
                    pen.fSpeed = JierParam.fRBParam.fSpeed;
                    objList.iWave = JierParam.fRBParam.iWave;
                    obj.fCenterPointX1 = jmcListJierObj[index].CircleRightBottomCorner.fCenterPointX;
                    obj.fCenterPointY1 = jmcListJierObj[index].CircleRightBottomCorner.fCenterPointY;
                    obj.fR1 = jmcListJierObj[index].CircleRightBottomCorner.fR;
                    // The second piece begins where the first ended, at start + θ − dChangeAngle.
                    // Example: θ = 90° and dChangeAngle = 41.41° give a first piece of 48.59°,
                    // then a second piece that starts 48.59° later and sweeps 41.41°.
                    obj.fStartAngle = jmcListJierObj[index].CircleRightBottomCorner.fStartAngle
                        + jmcListJierObj[index].CircleRightBottomCorner.fRotAngle - dChangeAngle;
                    obj.fRotAngle = dChangeAngle;
                    obj.Pen.fPower = pen.fPower;
                    obj.Pen.fFreq = pen.fFreq;
                    obj.Pen.fSpeed = pen.fSpeed;
                    obj.iObjectIndex = 0;
                    obj.iType = 3;
                    objArray.Add(obj);
                    objList.obj = objArray.ToArray();
                    objList.iObjectCounts = objArray.Count();
                    objLists.Add(objList);
                } else {
                    // Otherwise the whole arc uses the bottom settings fRBParam, matching the
                    // left-bottom else branch, because the right edge has already cut the leftover
                    // height.
                    objArray.Clear();
                    pen.fSpeed = JierParam.fRBParam.fSpeed;
                    objList.iWave = JierParam.fRBParam.iWave;
                    obj.fCenterPointX1 = jmcListJierObj[index].CircleRightBottomCorner.fCenterPointX;
                    obj.fCenterPointY1 = jmcListJierObj[index].CircleRightBottomCorner.fCenterPointY;
                    obj.fR1 = jmcListJierObj[index].CircleRightBottomCorner.fR;
                    obj.fStartAngle = jmcListJierObj[index].CircleRightBottomCorner.fStartAngle;
                    obj.fRotAngle = jmcListJierObj[index].CircleRightBottomCorner.fRotAngle;
                    obj.Pen.fPower = pen.fPower;
                    obj.Pen.fFreq = pen.fFreq;
                    obj.Pen.fSpeed = pen.fSpeed;
                    obj.iObjectIndex = 0;
                    obj.iType = 3;
                    objArray.Add(obj);
                    objList.obj = objArray.ToArray();
                    objList.iObjectCounts = objArray.Count();
                    objLists.Add(objList);
                }
            }
            //下边
            objArray.Clear();
            // The bottom line takes its speed from fRLParam. The wave set here is replaced by 5 in
            // both branches before the entry is added.
            pen.fSpeed = JierParam.fRLParam.fSpeed;
            objList.iWave = JierParam.fRLParam.iWave;

            // Location 0 puts the hole on the bottom line, and only for the section whose
            // IMHSection equals index.
            if (jmcMarkHoleParam.BMHEnable && jmcMarkHoleParam.IMHLocation == 0 && jmcMarkHoleParam.IMHSection == index) {
                obj.fLineStartPointX = jmcOpticParam.fOffsetX + jmcJiErSizeParams[index].fJierBackLine - (jmcMarkHoleParam.FJiErDis + jmcMarkHoleParam.FDiameter + jmcMarkHoleParam.FArcRadius * 2);
                obj.fLineStartPointY = jmcOpticParam.fOffsetY;
                obj.fLineEndPointX = jmcOpticParam.fOffsetX;
                obj.fLineEndPointY = jmcOpticParam.fOffsetY;
                obj.Pen.fPower = pen.fPower;
                obj.Pen.fFreq = pen.fFreq;
                obj.Pen.fSpeed = pen.fSpeed;
                obj.iObjectIndex = 0;
                obj.iType = 6;
                objArray.Add(obj);
                objList.obj = objArray.ToArray();
                objList.iObjectCounts = 1;

                // The wave of this entry is fixed at 5, whatever fRLParam holds.
                objList.iWave = 5;
                objLists.Add(objList);
                // The hole geometry is added after the shortened bottom line. It is placed from
                // the optic offset and uses the hole wave fMHParam.iWave, not the fixed 5 used for
                // the line.
                LocationHoleDesign(objLists, pen, jmcOpticParam.fOffsetX, jmcOpticParam.fOffsetY, JierParam.fMHParam.iWave, JierParam, false);
            } else {
                // Without a hole here, the bottom line spans the full back-line length, from
                // fOffsetX + fJierBackLine to fOffsetX.
                obj.fLineStartPointX = jmcOpticParam.fOffsetX + jmcJiErSizeParams[index].fJierBackLine;
                obj.fLineStartPointY = jmcOpticParam.fOffsetY;
                obj.fLineEndPointX = jmcOpticParam.fOffsetX;
                obj.fLineEndPointY = jmcOpticParam.fOffsetY;
                obj.Pen.fPower = pen.fPower;
                obj.Pen.fFreq = pen.fFreq;
                obj.Pen.fSpeed = pen.fSpeed;
                obj.iObjectIndex = 0;
                obj.iType = 6;
                objArray.Add(obj);
                objList.obj = objArray.ToArray();
                objList.iObjectCounts = 1;

                // The same fixed wave of 5 applies as in the hole branch, so the bottom line's
                // wave does not depend on whether a hole is cut.
                objList.iWave = 5;
                objLists.Add(objList);
            }
        }
    }
}
