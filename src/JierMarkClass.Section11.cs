/*
 * Builds the cut path for the tab profile at section index and appends it to objLists as a series
 * of TKPCI_ObjectList entries. Each entry holds line objects (iType 1, with start and end points)
 * or arc objects (iType 3, with centre, radius, start angle and sweep). Every object carries the
 * pen power and frequency plus a speed taken from one section parameter group, and the entry's
 * iWave comes from that same group. The path runs from the left-bottom corner arc, up the left
 * line, across the top line and down the right line to the right-bottom corner arc. It then closes
 * with one iType 6 segment built from the optic offsets. A height read from jmcCutParamList[3]
 * marks the part of each side next to the bottom corners, and that part is emitted as its own
 * entry using the bottom-zone parameters. When mark-hole marking is enabled for this section,
 * IMHType 2 replaces the left-top corner with a stepped cut-out, and IMHType 1 cuts a recess into
 * the right end of the top line.
 */
using System;
using System.Collections.Generic;
using System.Linq;

namespace 极耳切割
{
    public partial class JierMarkClass
    {
        /// <summary>
        /// 截面第11刀形
        /// </summary>
        private void Section11(TKPCI_ObjectList objList, List<TKPCI_ObjectList> objLists, ref TKPCI_Mark_Fly markFly, ELW_MARK_PEN pen, int index, float fTotalMulCount)
        {
            // The clone is read only for entry 6's BUser flag. When that flag is set,
            // RightParamSync runs on the section parameters before any speed or wave is read from
            // them, so this check has to stay ahead of the first parameter access.
            List<PowerCutParam> powerCutParamsTemp = FormClassParam.Clone<PowerCutParam>(jmcCutParamList);
            // The same list and the same obj variable are reused for every entry. Each step clears
            // objs, sets the obj fields it needs, adds obj, and copies the list with ToArray into
            // objList.obj before adding objList. Any field a step does not set keeps the value
            // from an earlier step.
            List<TKPCI_Object> objs = new List<TKPCI_Object>();
            TKPCI_Object obj = new TKPCI_Object();
            JiErSectionParam fKSectionParam = new JiErSectionParam(jmcCutParamList);
            if (powerCutParamsTemp[6].BUser) fKSectionParam.RightParamSync();
            float fDisX = 0;
            // fH2 is the height an arc of the left-bottom radius rises over the corner's sweep:
            // R·(1 − cos θ), with θ in degrees converted to radians. Example: R = 2 and θ = 60
            // give 2·(1 − 0.5) = 1.
            float fH2 = jmcListJierObj[index].CircleLeftBottomCorner.fR * (float)(1 - Math.Cos(jmcListJierObj[index].CircleLeftBottomCorner.fRotAngle * Math.PI / 180));
            // This inverts the formula above. It gives the sweep, in degrees, at which the
            // left-bottom arc has risen by the bottom-zone height H = jmcCutParamList[3].FHeight.
            // acos needs 1 − H/R to lie in [−1, 1], which means H between 0 and 2R. Example: R = 2
            // and H = 0.5 give acos(0.75) ≈ 41.41°. The result is also reused to split the
            // right-bottom arc.
            float fRotAngle = (float)(Math.Acos(1 - jmcCutParamList[3].FHeight / jmcListJierObj[index].CircleLeftBottomCorner.fR) * 180 / Math.PI);
            // Default to the bottom-zone group. Each emitting step below sets its own speed and
            // wave again before it adds an entry.
            pen.fSpeed = fKSectionParam.fLBParam.fSpeed;
            objList.iWave = fKSectionParam.fLBParam.iWave;
            // For a zero or negative radius no left-bottom arc is emitted. fDisX then stays 0, so
            // the whole left line and right line get the side parameters.
            if (jmcListJierObj[index].CircleLeftBottomCorner.fR > 0)
            {
                // The bottom-zone height ends inside the arc, so the arc is split in two. The
                // first fRotAngle degrees from the start angle go to the bottom-zone group. With R
                // = 2, θ = 60 and H = 0.5, that first part is 41.41° of the 60°.
                if (jmcCutParamList[3].FHeight < fH2)
                {
                    objs.Clear();
                    pen.fSpeed = fKSectionParam.fLBParam.fSpeed;
                    objList.iWave = fKSectionParam.fLBParam.iWave;
                    obj.fCenterPointX1 = jmcListJierObj[index].CircleLeftBottomCorner.fCenterPointX;
                    obj.fCenterPointY1 = jmcListJierObj[index].CircleLeftBottomCorner.fCenterPointY;
                    obj.fR1 = jmcListJierObj[index].CircleLeftBottomCorner.fR;
                    obj.fStartAngle = jmcListJierObj[index].CircleLeftBottomCorner.fStartAngle;
                    obj.fRotAngle = fRotAngle;
                    obj.Pen.fPower = pen.fPower;
                    obj.Pen.fFreq = pen.fFreq;
                    obj.Pen.fSpeed = pen.fSpeed;
                    obj.iObjectIndex = 0;
                    obj.iType = 3;
                    objs.Add(obj);
                    objList.obj = objs.ToArray();
                    objList.iObjectCounts = objs.Count();
                    objLists.Add(objList);

                    // The second part of the arc uses the left-side group.
                    objs.Clear();
                    pen.fSpeed = fKSectionParam.fLSParam.fSpeed;
                    objList.iWave = fKSectionParam.fLSParam.iWave;
                    obj.fCenterPointX1 = jmcListJierObj[index].CircleLeftBottomCorner.fCenterPointX;
                    obj.fCenterPointY1 = jmcListJierObj[index].CircleLeftBottomCorner.fCenterPointY;
                    obj.fR1 = jmcListJierObj[index].CircleLeftBottomCorner.fR;
                    // The second part begins where the first ended and sweeps the rest of the
                    // corner. In the example it starts at start + 41.41 and sweeps 60 − 41.41 =
                    // 18.59°.
                    obj.fStartAngle = jmcListJierObj[index].CircleLeftBottomCorner.fStartAngle + fRotAngle;
                    obj.fRotAngle = jmcListJierObj[index].CircleLeftBottomCorner.fRotAngle - fRotAngle;
                    obj.Pen.fPower = pen.fPower;
                    obj.Pen.fFreq = pen.fFreq;
                    obj.Pen.fSpeed = pen.fSpeed;
                    obj.iObjectIndex = 0;
                    obj.iType = 3;
                    objs.Add(obj);
                    objList.obj = objs.ToArray();
                    objList.iObjectCounts = objs.Count();
                    objLists.Add(objList);
                }
                else
                {
                    // The bottom-zone height reaches past the arc, so the whole corner goes to the
                    // bottom-zone group.
                    objs.Clear();
                    pen.fSpeed = fKSectionParam.fLBParam.fSpeed;
                    objList.iWave = fKSectionParam.fLBParam.iWave;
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
                    objs.Add(obj);
                    objList.obj = objs.ToArray();
                    objList.iObjectCounts = objs.Count();
                    objLists.Add(objList);
                    // fDisX is the bottom-zone height still left to cover on the straight sides
                    // above the arc. Example: H = 1.5 and fH2 = 1 give 0.5. It stays 0 whenever
                    // the arc was split or not emitted.
                    fDisX = jmcCutParamList[3].FHeight - fH2;
                }
            }
            // Mark-hole type 2 on this section. The left line stops below the top line, a stepped
            // cut-out climbs to the top line's level, and the rest of the top line follows. The
            // left-top corner arc is not emitted on this path.
            if (jmcMarkHoleParam.BMHEnable && jmcMarkHoleParam.IMHType == 2 && index == jmcMarkHoleParam.IMHSection)
            {
                // The right-top corner's sweep, taken as an absolute value, is kept twice.
                // fRotAngle2 stays in degrees for arc angles, and fRotAngle1 is in radians for
                // Math.Sin, Cos and Tan.
                float fRotAngle2 = (float)Math.Abs(jmcListJierObj[index].CircleRightTopCorner.fRotAngle);
                float fRotAngle1 = (float)Math.Abs(jmcListJierObj[index].CircleRightTopCorner.fRotAngle * Math.PI / 180);
                // This is the vertical gap between the end of the left line and the start of the
                // top line.
                float fLineStartY1 = (jmcListJierObj[index].LineTop.dStartY - jmcListJierObj[index].LineLeft.dEndY);
                float fLineStartX1 = (jmcListJierObj[index].LineTop.dStartX - jmcListJierObj[index].LineLeft.dEndX);
                // Substituting fLineStartY1 reduces this to LineTop.dStartY − fFlawDepth. The left
                // side is cut up to fFlawDepth below the top line.
                float fLineEndY1 = jmcListJierObj[index].LineLeft.dEndY - (jmcMarkHoleParam.fFlawDepth - fLineStartY1);
                // The horizontal step back from the left line's end is the vertical drop divided
                // by the tangent of the right-top sweep. Example: depth 1 and gap 0.3 give a drop
                // of 0.7. At 60° (tan ≈ 1.732) the end point lands about 0.404 before
                // LineLeft.dEndX.
                float fLineEndX1 = jmcListJierObj[index].LineLeft.dEndX - (jmcMarkHoleParam.fFlawDepth - fLineStartY1) / (float)Math.Tan(fRotAngle1);
                // When the bottom zone reaches onto the left line, the line to the cut-out start
                // is emitted as two entries. The lower part uses the bottom-zone group and the
                // upper part uses the left-side group.
                if (fDisX > 0)
                {
                    // The horizontal run of the bottom-zone part is fDisX divided by the tangent
                    // of the left-bottom sweep. Example: fDisX = 0.5 at 60° gives 0.5 / 1.732 ≈
                    // 0.289.
                    float fL1 = fDisX / (float)Math.Tan(jmcListJierObj[index].CircleLeftBottomCorner.fRotAngle * Math.PI / 180);
                    objs.Clear();
                    pen.fSpeed = fKSectionParam.fLBParam.fSpeed;
                    objList.iWave = fKSectionParam.fLBParam.iWave;
                    //下极耳下端线段起点到终点
                    obj.fLineStartPointX = jmcListJierObj[index].LineLeft.dStartX;
                    obj.fLineStartPointY = jmcListJierObj[index].LineLeft.dStartY;
                    obj.fLineEndPointX = jmcListJierObj[index].LineLeft.dStartX + fL1;
                    obj.fLineEndPointY = jmcListJierObj[index].LineLeft.dStartY + fDisX;
                    obj.Pen.fPower = pen.fPower;
                    obj.Pen.fFreq = pen.fFreq;
                    obj.Pen.fSpeed = pen.fSpeed;
                    obj.iObjectIndex = 0;
                    obj.iType = 1;
                    objs.Add(obj);
                    objList.obj = objs.ToArray();
                    objList.iObjectCounts = objs.Count();
                    objLists.Add(objList);
                    objs.Clear();
                    // The upper part starts where the bottom-zone part ended and runs to the
                    // cut-out start point computed above.
                    pen.fSpeed = fKSectionParam.fLSParam.fSpeed;
                    objList.iWave = fKSectionParam.fLSParam.iWave;
                    //下极耳下端线段起点到终点
                    obj.fLineStartPointX = jmcListJierObj[index].LineLeft.dStartX + fL1;
                    obj.fLineStartPointY = jmcListJierObj[index].LineLeft.dStartY + fDisX;
                    obj.fLineEndPointX = fLineEndX1;
                    obj.fLineEndPointY = fLineEndY1;
                    obj.Pen.fPower = pen.fPower;
                    obj.Pen.fFreq = pen.fFreq;
                    obj.Pen.fSpeed = pen.fSpeed;
                    obj.iObjectIndex = 0;
                    obj.iType = 1;
                    objs.Add(obj);
                    objList.obj = objs.ToArray();
                    objList.iObjectCounts = objs.Count();
                    objLists.Add(objList);
                }
                else
                {
                    // With no bottom-zone part on the line, one left-side entry runs from the left
                    // line's start straight to the cut-out start.
                    objs.Clear();
                    pen.fSpeed = fKSectionParam.fLSParam.fSpeed;
                    objList.iWave = fKSectionParam.fLSParam.iWave;
                    //下极耳下端线段起点到终点
                    obj.fLineStartPointX = jmcListJierObj[index].LineLeft.dStartX;
                    obj.fLineStartPointY = jmcListJierObj[index].LineLeft.dStartY;
                    obj.fLineEndPointX = fLineEndX1;
                    obj.fLineEndPointY = fLineEndY1;
                    obj.Pen.fPower = pen.fPower;
                    obj.Pen.fFreq = pen.fFreq;
                    obj.Pen.fSpeed = pen.fSpeed;
                    obj.iObjectIndex = 0;
                    obj.iType = 1;
                    objs.Add(obj);
                    objList.obj = objs.ToArray();
                    objList.iObjectCounts = objs.Count();
                    objLists.Add(objList);
                }
                // The whole cut-out becomes a single entry with the mark-hole group: three arcs
                // and two lines, added in path order.
                pen.fSpeed = fKSectionParam.fMHParam.fSpeed;
                objList.iWave = fKSectionParam.fMHParam.iWave;
                objs.Clear();
                // The centre sits fFlawArc1 from the cut-out start, in the direction of angle 90°
                // + fRotAngle2. The arc's start angle therefore puts its first point exactly on
                // (fLineEndX1, fLineEndY1), taking a point at angle t as centre + R·(cos t, sin
                // t).
                obj.fCenterPointX1 = fLineEndX1 + jmcMarkHoleParam.fFlawArc1 * (float)Math.Sin(fRotAngle1);
                obj.fCenterPointY1 = fLineEndY1 - jmcMarkHoleParam.fFlawArc1 * (float)Math.Cos(fRotAngle1);
                obj.fR1 = jmcMarkHoleParam.fFlawArc1;
                // The negative sweep turns clockwise from 90° + fRotAngle2 back to 90°. It ends at
                // the circle's top point, where the horizontal line starts.
                obj.fStartAngle = 90f + fRotAngle2;
                obj.fRotAngle = 0f - fRotAngle2;
                obj.Pen.fPower = pen.fPower;
                obj.Pen.fFreq = pen.fFreq;
                obj.Pen.fSpeed = pen.fSpeed;
                obj.iObjectIndex = 0;
                obj.iType = 3;
                objs.Add(obj);
                obj.fLineStartPointX = obj.fCenterPointX1;
                obj.fLineStartPointY = obj.fCenterPointY1 + jmcMarkHoleParam.fFlawArc1;
                // Because the centre X already includes fFlawArc1·sin, this end X simplifies to
                // fLineEndX1 + fFlawWidth − fFlawArc2 − fFlawArc3. The two remaining arcs then
                // supply the last fFlawArc2 + fFlawArc3 of the width.
                obj.fLineEndPointX = obj.fCenterPointX1 + jmcMarkHoleParam.fFlawWidth - jmcMarkHoleParam.fFlawArc2 - jmcMarkHoleParam.fFlawArc3 - jmcMarkHoleParam.fFlawArc1 * (float)Math.Sin(fRotAngle1);
                obj.fLineEndPointY = obj.fCenterPointY1 + jmcMarkHoleParam.fFlawArc1;
                obj.Pen.fPower = pen.fPower;
                obj.Pen.fFreq = pen.fFreq;
                obj.Pen.fSpeed = pen.fSpeed;
                obj.iObjectIndex = 0;    
                obj.iType = 1;
                objs.Add(obj);
                //圆弧2
                obj.fCenterPointX1 = obj.fLineEndPointX;
                obj.fCenterPointY1 = obj.fLineEndPointY + jmcMarkHoleParam.fFlawArc2;
                obj.fR1 = jmcMarkHoleParam.fFlawArc2;
                obj.fStartAngle = 270;
                obj.fRotAngle = 90;
                obj.Pen.fPower = pen.fPower;
                obj.Pen.fFreq = pen.fFreq;
                obj.Pen.fSpeed = pen.fSpeed;
                obj.iObjectIndex = 0;
                obj.iType = 3;
                objs.Add(obj);
                // The start Y is read from fLineEndPointY before the next lines overwrite it. That
                // value is still the horizontal line's Y, so the start lands on the second arc's
                // right point. Swapping these assignments would move the start.
                obj.fLineStartPointX = obj.fCenterPointX1 + jmcMarkHoleParam.fFlawArc2;
                obj.fLineStartPointY = obj.fLineEndPointY + jmcMarkHoleParam.fFlawArc2;
                obj.fLineEndPointX = obj.fCenterPointX1 + jmcMarkHoleParam.fFlawArc2;
                // The vertical line stops fFlawArc3 below the top line's start height, leaving
                // room for the last arc to round onto it.
                obj.fLineEndPointY = jmcListJierObj[index].LineTop.dStartY - jmcMarkHoleParam.fFlawArc3;
                obj.Pen.fPower = pen.fPower;
                obj.Pen.fFreq = pen.fFreq;
                obj.Pen.fSpeed = pen.fSpeed;
                obj.iObjectIndex = 0;
                obj.iType = 1;
                objs.Add(obj);
                //圆弧3
                obj.fCenterPointX1 = obj.fLineEndPointX + jmcMarkHoleParam.fFlawArc3;
                obj.fCenterPointY1 = obj.fLineEndPointY;
                obj.fR1 = jmcMarkHoleParam.fFlawArc3;
                obj.fStartAngle = 180;
                obj.fRotAngle = -90;
                obj.Pen.fPower = pen.fPower;
                obj.Pen.fFreq = pen.fFreq;
                obj.Pen.fSpeed = pen.fSpeed;
                obj.iObjectIndex = 0;
                obj.iType = 3;
                objs.Add(obj);
                objList.obj = objs.ToArray();
                objList.iObjectCounts = objs.Count();
                objLists.Add(objList);
                objs.Clear();
                // The remainder of the top line is a separate entry with the top-line group.
                pen.fSpeed = fKSectionParam.fTJParam.fSpeed;
                objList.iWave = fKSectionParam.fTJParam.iWave;
                // The start is derived from the third arc's centre and radius still held in obj.
                // This makes it the arc's top point, so this step must follow the arc.
                obj.fLineStartPointX = obj.fCenterPointX1;
                obj.fLineStartPointY = obj.fCenterPointY1 + jmcMarkHoleParam.fFlawArc3;
                obj.fLineEndPointX = jmcListJierObj[index].LineTop.dEndX;
                obj.fLineEndPointY = jmcListJierObj[index].LineTop.dEndY;
                obj.Pen.fPower = pen.fPower;
                obj.Pen.fFreq = pen.fFreq;
                obj.Pen.fSpeed = pen.fSpeed;
                obj.iObjectIndex = 0;
                obj.iType = 1;
                objs.Add(obj);
                objList.obj = objs.ToArray();
                objList.iObjectCounts = objs.Count();
                objLists.Add(objList);
            }
            else
            {
                // Without a type 2 cut-out, the left line runs to its own end point. It is split
                // into a bottom-zone part and a left-side part exactly as in the branch above.
                if (fDisX > 0)
                {
                    // Example: fDisX = 0.5 with a 60° left-bottom sweep gives fL ≈ 0.289, so the
                    // split point is 0.289 across and 0.5 up from LineLeft's start.
                    float fL = fDisX / (float)Math.Tan(jmcListJierObj[index].CircleLeftBottomCorner.fRotAngle * Math.PI / 180);
                    objs.Clear();
                    pen.fSpeed = fKSectionParam.fLBParam.fSpeed;
                    objList.iWave = fKSectionParam.fLBParam.iWave;
                    //下极耳下端线段起点到终点
                    obj.fLineStartPointX = jmcListJierObj[index].LineLeft.dStartX;
                    obj.fLineStartPointY = jmcListJierObj[index].LineLeft.dStartY;
                    obj.fLineEndPointX = jmcListJierObj[index].LineLeft.dStartX + fL;
                    obj.fLineEndPointY = jmcListJierObj[index].LineLeft.dStartY + fDisX;
                    obj.Pen.fPower = pen.fPower;
                    obj.Pen.fFreq = pen.fFreq;
                    obj.Pen.fSpeed = pen.fSpeed;
                    obj.iObjectIndex = 0;
                    obj.iType = 1;
                    objs.Add(obj);
                    objList.obj = objs.ToArray();
                    objList.iObjectCounts = objs.Count();
                    objLists.Add(objList);
                    objs.Clear();
                    pen.fSpeed = fKSectionParam.fLSParam.fSpeed;
                    objList.iWave = fKSectionParam.fLSParam.iWave;
                    //下极耳下端线段起点到终点
                    obj.fLineStartPointX = jmcListJierObj[index].LineLeft.dStartX + fL;
                    obj.fLineStartPointY = jmcListJierObj[index].LineLeft.dStartY + fDisX;
                    obj.fLineEndPointX = jmcListJierObj[index].LineLeft.dEndX;
                    obj.fLineEndPointY = jmcListJierObj[index].LineLeft.dEndY;
                    obj.Pen.fPower = pen.fPower;
                    obj.Pen.fFreq = pen.fFreq;
                    obj.Pen.fSpeed = pen.fSpeed;
                    obj.iObjectIndex = 0;
                    obj.iType = 1;
                    objs.Add(obj);
                    objList.obj = objs.ToArray();
                    objList.iObjectCounts = objs.Count();
                    objLists.Add(objList);
                }
                else
                {
                    // With fDisX at 0 the whole left line is one left-side entry.
                    objs.Clear();
                    pen.fSpeed = fKSectionParam.fLSParam.fSpeed;
                    objList.iWave = fKSectionParam.fLSParam.iWave;
                    //下极耳下端线段起点到终点
                    obj.fLineStartPointX = jmcListJierObj[index].LineLeft.dStartX;
                    obj.fLineStartPointY = jmcListJierObj[index].LineLeft.dStartY;
                    obj.fLineEndPointX = jmcListJierObj[index].LineLeft.dEndX;
                    obj.fLineEndPointY = jmcListJierObj[index].LineLeft.dEndY;
                    obj.Pen.fPower = pen.fPower;
                    obj.Pen.fFreq = pen.fFreq;
                    obj.Pen.fSpeed = pen.fSpeed;
                    obj.iObjectIndex = 0;
                    obj.iType = 1;
                    objs.Add(obj);
                    objList.obj = objs.ToArray();
                    objList.iObjectCounts = objs.Count();
                    objLists.Add(objList);
                }
                // The left-top corner arc is emitted only on this path and only for a positive
                // radius, using its own corner group.
                if (jmcListJierObj[index].CircleLeftTopCorner.fR > 0)
                {
                    pen.fSpeed = fKSectionParam.fLJParam.fSpeed;
                    objList.iWave = fKSectionParam.fLJParam.iWave;
                    objs.Clear();
                    obj.fCenterPointX1 = jmcListJierObj[index].CircleLeftTopCorner.fCenterPointX;
                    obj.fCenterPointY1 = jmcListJierObj[index].CircleLeftTopCorner.fCenterPointY;
                    obj.fR1 = jmcListJierObj[index].CircleLeftTopCorner.fR;
                    obj.fStartAngle = jmcListJierObj[index].CircleLeftTopCorner.fStartAngle;
                    obj.fRotAngle = jmcListJierObj[index].CircleLeftTopCorner.fRotAngle;
                    obj.Pen.fPower = pen.fPower;
                    obj.Pen.fFreq = pen.fFreq;
                    obj.Pen.fSpeed = pen.fSpeed;
                    obj.iObjectIndex = 0;
                    obj.iType = 3;
                    objs.Add(obj);
                    objList.obj = objs.ToArray();
                    objList.iObjectCounts = objs.Count();
                    objLists.Add(objList);
                }
            }
            //斜边 水平边 右边
            float fChamferLen, fDrawLen;
            // Fillet tangent length: R·tan(|θ|/2), where the divisor of 360 converts the half
            // angle to radians. Example: R = 1 and θ = 90° give tan 45° · 1 = 1.
            fChamferLen = jmcListJierObj[index].CircleRightTopCorner.fR * (float)Math.Tan(Math.Abs(jmcListJierObj[index].CircleRightTopCorner.fRotAngle) * Math.PI / 360);
            fDrawLen = jmcListJierObj[index].LineTop.dEndX - jmcListJierObj[index].LineTop.dStartX - jmcMarkHoleParam.fFlawWidth + fChamferLen;
            // The top-line group is set here for whichever top line segment follows: the first
            // segment of the type 1 path, or the plain top line further down.
            pen.fSpeed = fKSectionParam.fTJParam.fSpeed;
            objList.iWave = fKSectionParam.fTJParam.iWave;
            // Mark-hole type 1 on this section. The top line stops short of its end, a recess is
            // cut down and across, and the right side then runs straight from the recess to the
            // right line's end point. The right-top corner arc is not emitted on this path.
            if (jmcMarkHoleParam.BMHEnable && jmcMarkHoleParam.IMHType == 1 && index == jmcMarkHoleParam.IMHSection)
            {
                float fLen = jmcMarkHoleParam.fFlawDepth - jmcMarkHoleParam.fFlawArc1 - jmcMarkHoleParam.fFlawArc2;
                float fRotAngle1 = 90f;
                float fRotAngle2 = 180f;
                float fRotAngle3 = 90f;
                float fRotAngle4 = 90f;
                // The fixed angles are 90° for the start of the first and third arcs, 180° for the
                // start of the second, and 90° for the sweep of the first two arcs. fRotAngle5 is
                // the right-top sweep in degrees.
                float fRotAngle5 = (float)Math.Abs(jmcListJierObj[index].CircleRightTopCorner.fRotAngle);
                float fLinePointX = jmcListJierObj[index].LineTop.dStartX;
                float fLinePointY = jmcListJierObj[index].LineTop.dStartY;
                // LineTop.dEndX + fChamferLen2 moves past the right-top fillet to the point where
                // the top line and right edge would meet without rounding. fChamferLen3 is the
                // same tangent length for an fFlawArc3 fillet turning through fRotAngle5.
                float fChamferLen2 = jmcListJierObj[index].CircleRightTopCorner.fR * (float)Math.Tan(Math.Abs(jmcListJierObj[index].CircleRightTopCorner.fRotAngle) * Math.PI / 360);
                float fChamferLen3 = jmcMarkHoleParam.fFlawArc3 * (float)Math.Tan(Math.Abs(fRotAngle5) * Math.PI / 360);
                // This is the horizontal run of a side sloped at fRotAngle5 across the recess
                // depth. Example: depth 1 at 60° gives 1 / 1.732 ≈ 0.577.
                float fLen1 = jmcMarkHoleParam.fFlawDepth / (float)Math.Tan(Math.Abs(fRotAngle5) * Math.PI / 180);
                float fLen2 = jmcMarkHoleParam.fFlawWidth - fLen1;
                // The recess wall sits fFlawWidth − fLen1 before the extended corner. Example:
                // corner X 10, width 3 and fLen1 0.577 give a wall at X ≈ 7.577.
                float fFlawPointX = jmcListJierObj[index].LineTop.dEndX + fChamferLen2 - fLen2;
                // The first arc's centre is fFlawArc1 left of the wall and fFlawArc1 below the top
                // line's end height.
                float fFlawPointX2 = fFlawPointX - jmcMarkHoleParam.fFlawArc1;
                float fFlawPointY = jmcListJierObj[index].LineTop.dEndY - jmcMarkHoleParam.fFlawArc1;
                if (jmcMarkHoleParam.IMHSection == index)
                {
                    // The top line is cut from its start only up to the first arc's top point.
                    objs.Clear();
                    obj.fLineStartPointX = jmcListJierObj[index].LineTop.dStartX;
                    obj.fLineStartPointY = jmcListJierObj[index].LineTop.dStartY;
                    obj.fLineEndPointX = fFlawPointX2;
                    obj.fLineEndPointY = jmcListJierObj[index].LineTop.dStartY;
                    obj.Pen.fPower = pen.fPower;
                    obj.Pen.fFreq = pen.fFreq;
                    obj.Pen.fSpeed = pen.fSpeed;
                    obj.iObjectIndex = 0;
                    obj.iType = 1;
                    objs.Add(obj);
                    objList.obj = objs.ToArray();
                    objList.iObjectCounts = objs.Count();
                    objLists.Add(objList);
                    pen.fSpeed = fKSectionParam.fMHParam.fSpeed;
                    objList.iWave = fKSectionParam.fMHParam.iWave;
                    objs.Clear();
                    //圆弧1
                    obj.fCenterPointX1 = fFlawPointX2;
                    obj.fCenterPointY1 = fFlawPointY;
                    obj.fR1 = jmcMarkHoleParam.fFlawArc1;
                    obj.fStartAngle = fRotAngle1;
                    obj.fRotAngle = -fRotAngle3;
                    obj.Pen.fPower = pen.fPower;
                    obj.Pen.fFreq = pen.fFreq;
                    obj.Pen.fSpeed = pen.fSpeed;
                    obj.iObjectIndex = 0;
                    obj.iType = 3;
                    objs.Add(obj);
                    // The wall drops to the second arc's centre height, fFlawDepth − fFlawArc2
                    // below the top line.
                    obj.fLineStartPointX = fFlawPointX;
                    obj.fLineStartPointY = fFlawPointY;
                    obj.fLineEndPointX = fFlawPointX;
                    obj.fLineEndPointY = jmcListJierObj[index].LineTop.dEndY - jmcMarkHoleParam.fFlawDepth + jmcMarkHoleParam.fFlawArc2;
                    obj.Pen.fPower = pen.fPower;
                    obj.Pen.fFreq = pen.fFreq;
                    obj.Pen.fSpeed = pen.fSpeed;
                    obj.iObjectIndex = 0;
                    obj.iType = 1;
                    objs.Add(obj);
                    //圆弧2
                    obj.fCenterPointX1 = fFlawPointX + jmcMarkHoleParam.fFlawArc2;
                    obj.fCenterPointY1 = jmcListJierObj[index].LineTop.dEndY - jmcMarkHoleParam.fFlawDepth + jmcMarkHoleParam.fFlawArc2;
                    obj.fR1 = jmcMarkHoleParam.fFlawArc2;
                    obj.fStartAngle = fRotAngle2;
                    obj.fRotAngle = fRotAngle4;
                    obj.Pen.fPower = pen.fPower;
                    obj.Pen.fFreq = pen.fFreq;
                    obj.Pen.fSpeed = pen.fSpeed;
                    obj.iObjectIndex = 0;
                    obj.iType = 3;
                    objs.Add(obj);
                    // The recess floor runs at full depth from the second arc's bottom point. It
                    // stops fChamferLen3 short of fFlawPointX + fFlawWidth, so the third arc can
                    // round onto the slope.
                    obj.fLineStartPointX = fFlawPointX + jmcMarkHoleParam.fFlawArc2;
                    obj.fLineStartPointY = jmcListJierObj[index].LineTop.dEndY - jmcMarkHoleParam.fFlawDepth;
                    obj.fLineEndPointX = fFlawPointX + jmcMarkHoleParam.fFlawWidth - fChamferLen3;
                    obj.fLineEndPointY = jmcListJierObj[index].LineTop.dEndY - jmcMarkHoleParam.fFlawDepth;
                    obj.Pen.fPower = pen.fPower;
                    obj.Pen.fFreq = pen.fFreq;
                    obj.Pen.fSpeed = pen.fSpeed;
                    obj.iObjectIndex = 0;
                    obj.iType = 1;
                    objs.Add(obj);
                    //圆弧3
                    obj.fCenterPointX1 = fFlawPointX + jmcMarkHoleParam.fFlawWidth - fChamferLen3;
                    obj.fCenterPointY1 = jmcListJierObj[index].LineTop.dEndY - jmcMarkHoleParam.fFlawDepth - jmcMarkHoleParam.fFlawArc3;
                    obj.fR1 = jmcMarkHoleParam.fFlawArc3;
                    obj.fStartAngle = fRotAngle3;
                    obj.fRotAngle = -fRotAngle5;
                    obj.Pen.fPower = pen.fPower;
                    obj.Pen.fFreq = pen.fFreq;
                    obj.Pen.fSpeed = pen.fSpeed;
                    obj.iObjectIndex = 0;
                    obj.iType = 3;
                    objs.Add(obj);
                    // This entry holds five objects in path order: arc, wall, arc, floor, arc.
                    objList.obj = objs.ToArray();
                    objList.iObjectCounts = objs.Count();
                    objLists.Add(objList);
                    float fX = 0, fY = 0;
                    // (fX, fY) is the third arc's end point, at angle 90° − fRotAngle5 from its
                    // centre. Example: fFlawArc3 = 0.5 and 60° put it 0.25 below the floor and
                    // 0.433 right of the floor's end.
                    fY = jmcListJierObj[index].LineTop.dEndY - jmcMarkHoleParam.fFlawDepth - jmcMarkHoleParam.fFlawArc3 * (1 - (float)Math.Cos(fRotAngle5 * Math.PI / 180));
                    fX = fFlawPointX + jmcMarkHoleParam.fFlawWidth - fChamferLen3 + (jmcMarkHoleParam.fFlawArc3 * (float)Math.Sin(fRotAngle5 * Math.PI / 180));
                    // The right side now runs from the recess straight to LineRight's end point,
                    // with no right-top arc. When fDisX > 0 it is split so that the last fDisX of
                    // height uses the right-bottom group.
                    if (fDisX > 0)
                    {
                        // The horizontal offset of the split point is taken from the left-bottom
                        // corner's sweep, the same way as on the left line.
                        float fDisX2 = fDisX / (float)Math.Tan(jmcListJierObj[index].CircleLeftBottomCorner.fRotAngle * Math.PI / 180);
                        objs.Clear();
                        pen.fSpeed = fKSectionParam.fRSParam.fSpeed;
                        objList.iWave = fKSectionParam.fRSParam.iWave;
                        obj.fLineStartPointX = fX;
                        obj.fLineStartPointY = fY;
                        obj.fLineEndPointX = jmcListJierObj[index].LineRight.dEndX - fDisX2;
                        obj.fLineEndPointY = jmcListJierObj[index].LineRight.dEndY + fDisX;
                        obj.Pen.fPower = pen.fPower;
                        obj.Pen.fFreq = pen.fFreq;
                        obj.Pen.fSpeed = pen.fSpeed;
                        obj.iObjectIndex = 0;
                        obj.iType = 1;
                        objs.Add(obj);
                        objList.obj = objs.ToArray();
                        objList.iObjectCounts = objs.Count();
                        objLists.Add(objList);
                        objs.Clear();
                        pen.fSpeed = fKSectionParam.fRBParam.fSpeed;
                        objList.iWave = fKSectionParam.fRBParam.iWave;
                        obj.fLineStartPointX = jmcListJierObj[index].LineRight.dEndX - fDisX2;
                        obj.fLineStartPointY = jmcListJierObj[index].LineRight.dEndY + fDisX;
                        obj.fLineEndPointX = jmcListJierObj[index].LineRight.dEndX;
                        obj.fLineEndPointY = jmcListJierObj[index].LineRight.dEndY;
                        obj.Pen.fPower = pen.fPower;
                        obj.Pen.fFreq = pen.fFreq;
                        obj.Pen.fSpeed = pen.fSpeed;
                        obj.iObjectIndex = 0;
                        obj.iType = 1;
                        objs.Add(obj);
                        objList.obj = objs.ToArray();
                        objList.iObjectCounts = objs.Count();
                        objLists.Add(objList);
                    }
                    else
                    {
                        // With no bottom-zone part, one right-side entry runs from the recess
                        // straight to the right line's end.
                        objs.Clear();
                        pen.fSpeed = fKSectionParam.fRSParam.fSpeed;
                        objList.iWave = fKSectionParam.fRSParam.iWave;
                        obj.fLineStartPointX = fX;
                        obj.fLineStartPointY = fY;
                        obj.fLineEndPointX = jmcListJierObj[index].LineRight.dEndX;
                        obj.fLineEndPointY = jmcListJierObj[index].LineRight.dEndY;
                        obj.Pen.fPower = pen.fPower;
                        obj.Pen.fFreq = pen.fFreq;
                        obj.Pen.fSpeed = pen.fSpeed;
                        obj.iObjectIndex = 0;
                        obj.iType = 1;
                        objs.Add(obj);
                        objList.obj = objs.ToArray();
                        objList.iObjectCounts = objs.Count();
                        objLists.Add(objList);
                    }
                }
                else
                {
                    objs.Clear();
                    obj.fLineStartPointX = jmcListJierObj[index].LineTop.dStartX;
                    obj.fLineStartPointY = jmcListJierObj[index].LineTop.dStartY;
                    obj.fLineEndPointX = jmcListJierObj[index].LineTop.dEndX;
                    obj.fLineEndPointY = jmcListJierObj[index].LineTop.dEndY;
                    obj.Pen.fPower = pen.fPower;
                    obj.Pen.fFreq = pen.fFreq;
                    obj.Pen.fSpeed = pen.fSpeed;
                    obj.iObjectIndex = 0;
                    obj.iType = 1;
                    objs.Add(obj);
                    objList.obj = objs.ToArray();
                    objList.iObjectCounts = objs.Count();
                    objLists.Add(objList);
                }
            }
            else
            {
                // Type 2 on this section already emitted the top line through to LineTop's end
                // after its cut-out. The full top line is drawn here only in the other cases.
                if (!(jmcMarkHoleParam.BMHEnable && jmcMarkHoleParam.IMHType == 2) || index != jmcMarkHoleParam.IMHSection)//非打孔标记
                {
                    objs.Clear();
                    obj.fLineStartPointX = jmcListJierObj[index].LineTop.dStartX;
                    obj.fLineStartPointY = jmcListJierObj[index].LineTop.dStartY;
                    obj.fLineEndPointX = jmcListJierObj[index].LineTop.dEndX;
                    obj.fLineEndPointY = jmcListJierObj[index].LineTop.dEndY;
                    obj.Pen.fPower = pen.fPower;
                    obj.Pen.fFreq = pen.fFreq;
                    obj.Pen.fSpeed = pen.fSpeed;
                    obj.iObjectIndex = 0;
                    obj.iType = 1;
                    objs.Add(obj);
                    objList.obj = objs.ToArray();
                    objList.iObjectCounts = objs.Count();
                    objLists.Add(objList);
                }
                // The right-top corner arc is emitted for a positive radius, using its own corner
                // group, on every path except type 1.
                if (jmcListJierObj[index].CircleRightTopCorner.fR > 0)
                {
                    pen.fSpeed = fKSectionParam.fRJParam.fSpeed;
                    objList.iWave = fKSectionParam.fRJParam.iWave;
                    objs.Clear();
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
                    objs.Add(obj);
                    objList.obj = objs.ToArray();
                    objList.iObjectCounts = objs.Count();
                    objLists.Add(objList);
                }
                // The right line gets a right-side part down to a point fDisX above its end,
                // pulled back by fL in X. The right-bottom group then covers the remaining part.
                // Example: fDisX = 0.5 at 60° places the split 0.289 left of and 0.5 above
                // LineRight's end.
                if (fDisX > 0)
                {
                    float fL = fDisX / (float)Math.Tan(jmcListJierObj[index].CircleLeftBottomCorner.fRotAngle * Math.PI / 180);
                    objs.Clear();
                    pen.fSpeed = fKSectionParam.fRSParam.fSpeed;
                    objList.iWave = fKSectionParam.fRSParam.iWave;
                    //下极耳下端线段起点到终点
                    obj.fLineStartPointX = jmcListJierObj[index].LineRight.dStartX;
                    obj.fLineStartPointY = jmcListJierObj[index].LineRight.dStartY;
                    obj.fLineEndPointX = jmcListJierObj[index].LineRight.dEndX - fL;
                    obj.fLineEndPointY = jmcListJierObj[index].LineRight.dEndY + fDisX;
                    obj.Pen.fPower = pen.fPower;
                    obj.Pen.fFreq = pen.fFreq;
                    obj.Pen.fSpeed = pen.fSpeed;
                    obj.iObjectIndex = 0;
                    obj.iType = 1;
                    objs.Add(obj);
                    objList.obj = objs.ToArray();
                    objList.iObjectCounts = objs.Count();
                    objLists.Add(objList);
                    objs.Clear();
                    pen.fSpeed = fKSectionParam.fRBParam.fSpeed;
                    objList.iWave = fKSectionParam.fRBParam.iWave;
                    //下极耳下端线段起点到终点
                    obj.fLineStartPointX = jmcListJierObj[index].LineRight.dEndX - fL;
                    obj.fLineStartPointY = jmcListJierObj[index].LineRight.dEndY + fDisX;
                    obj.fLineEndPointX = jmcListJierObj[index].LineRight.dEndX;
                    obj.fLineEndPointY = jmcListJierObj[index].LineRight.dEndY;
                    obj.Pen.fPower = pen.fPower;
                    obj.Pen.fFreq = pen.fFreq;
                    obj.Pen.fSpeed = pen.fSpeed;
                    obj.iObjectIndex = 0;
                    obj.iType = 1;
                    objs.Add(obj);
                    objList.obj = objs.ToArray();
                    objList.iObjectCounts = objs.Count();
                    objLists.Add(objList);
                }
                else
                {
                    // Without a bottom-zone part the whole right line is a single right-side
                    // entry.
                    objs.Clear();
                    pen.fSpeed = fKSectionParam.fRSParam.fSpeed;
                    objList.iWave = fKSectionParam.fRSParam.iWave;
                    //下极耳下端线段起点到终点
                    obj.fLineStartPointX = jmcListJierObj[index].LineRight.dStartX;
                    obj.fLineStartPointY = jmcListJierObj[index].LineRight.dStartY;
                    obj.fLineEndPointX = jmcListJierObj[index].LineRight.dEndX;
                    obj.fLineEndPointY = jmcListJierObj[index].LineRight.dEndY;
                    obj.Pen.fPower = pen.fPower;
                    obj.Pen.fFreq = pen.fFreq;
                    obj.Pen.fSpeed = pen.fSpeed;
                    obj.iObjectIndex = 0;
                    obj.iType = 1;
                    objs.Add(obj);
                    objList.obj = objs.ToArray();
                    objList.iObjectCounts = objs.Count();
                    objLists.Add(objList);
                }
            }
            // The right-bottom corner arc is compared with fH2 and split with fRotAngle. Both
            // values come from the left-bottom corner's radius and sweep.
            if (jmcListJierObj[index].CircleRightBottomCorner.fR > 0)
            {
                // This mirrors the left corner. The arc's first sweep − fRotAngle degrees use the
                // right-side group, and its final fRotAngle degrees, next to the bottom, use the
                // right-bottom group.
                if (jmcCutParamList[3].FHeight < fH2)
                {
                    objs.Clear();
                    pen.fSpeed = fKSectionParam.fRSParam.fSpeed;
                    objList.iWave = fKSectionParam.fRSParam.iWave;
                    obj.fCenterPointX1 = jmcListJierObj[index].CircleRightBottomCorner.fCenterPointX;
                    obj.fCenterPointY1 = jmcListJierObj[index].CircleRightBottomCorner.fCenterPointY;
                    obj.fR1 = jmcListJierObj[index].CircleRightBottomCorner.fR;
                    obj.fStartAngle = jmcListJierObj[index].CircleRightBottomCorner.fStartAngle;
                    obj.fRotAngle = jmcListJierObj[index].CircleRightBottomCorner.fRotAngle - fRotAngle;
                    obj.Pen.fPower = pen.fPower;
                    obj.Pen.fFreq = pen.fFreq;
                    obj.Pen.fSpeed = pen.fSpeed;
                    obj.iObjectIndex = 0;
                    obj.iType = 3;
                    objs.Add(obj);
                    objList.obj = objs.ToArray();
                    objList.iObjectCounts = objs.Count();
                    objLists.Add(objList);

                    objs.Clear();
                    pen.fSpeed = fKSectionParam.fRBParam.fSpeed;
                    objList.iWave = fKSectionParam.fRBParam.iWave;
                    obj.fCenterPointX1 = jmcListJierObj[index].CircleRightBottomCorner.fCenterPointX;
                    obj.fCenterPointY1 = jmcListJierObj[index].CircleRightBottomCorner.fCenterPointY;
                    obj.fR1 = jmcListJierObj[index].CircleRightBottomCorner.fR;
                    // The second part starts where the first ended. Example: start 270, sweep 60
                    // and fRotAngle 41.41 give a start of 288.59 and a sweep of 41.41.
                    obj.fStartAngle = jmcListJierObj[index].CircleRightBottomCorner.fStartAngle + jmcListJierObj[index].CircleRightBottomCorner.fRotAngle - fRotAngle;
                    obj.fRotAngle = fRotAngle;
                    obj.Pen.fPower = pen.fPower;
                    obj.Pen.fFreq = pen.fFreq;
                    obj.Pen.fSpeed = pen.fSpeed;
                    obj.iObjectIndex = 0;
                    obj.iType = 3;
                    objs.Add(obj);
                    objList.obj = objs.ToArray();
                    objList.iObjectCounts = objs.Count();
                    objLists.Add(objList);
                }
                else
                {
                    // Otherwise the whole right-bottom arc is one entry with the right-bottom
                    // group.
                    objs.Clear();
                    pen.fSpeed = fKSectionParam.fRBParam.fSpeed;
                    objList.iWave = fKSectionParam.fRBParam.iWave;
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
                    objs.Add(obj);
                    objList.obj = objs.ToArray();
                    objList.iObjectCounts = objs.Count();
                    objLists.Add(objList);
                }
            }
            // The closing entry uses its own parameter group.
            pen.fSpeed = fKSectionParam.fLLParam.fSpeed;
            objList.iWave = fKSectionParam.fLLParam.iWave;
            objs.Clear();
            // It runs from fJierBackLine past the optic X offset back to the offset point
            // (jmcOpticParam.fOffsetX, jmcOpticParam.fOffsetY).
            obj.fLineStartPointX = jmcOpticParam.fOffsetX + jmcJiErSizeParams[index].fJierBackLine;
            obj.fLineStartPointY = jmcOpticParam.fOffsetY;
            obj.fLineEndPointX = jmcOpticParam.fOffsetX;
            obj.fLineEndPointY = jmcOpticParam.fOffsetY;
            obj.Pen.fPower = pen.fPower;
            obj.Pen.fFreq = pen.fFreq;
            obj.Pen.fSpeed = pen.fSpeed;
            obj.iObjectIndex = 0;
            obj.iType = 6;
            objs.Add(obj);
            objList.obj = objs.ToArray();
            // The count is written as a literal here rather than read from objs, which holds
            // exactly one object at this point.
            objList.iObjectCounts = 1;
            objLists.Add(objList);
        }
    }
}
