using System;
using System.Collections.Generic;
using System.Linq;

namespace 极耳切割
{
    public partial class JierMarkClass
    {
        /// <summary>
        /// 极耳4680分段
        /// Appends one section of the outline jmcListJierObj[index] to objLists for FlyMark11, one
        /// stroke per entry. The object writer closes the gate after every type 1 or 4 line except
        /// in the last section, so the contour is cut as one run with the gate MarkStart opened:
        /// arcs are type 3, lines type 7, and the top line is the type 5 pitch move, stretched by
        /// the tab's top width, back to the right-top arc where the next section starts. The first
        /// section starts on the bottom line, since no tab lies before it. The last section cuts
        /// the right side of the last tab, then the closing type 6 line of fTotalLen along the
        /// bottom and, with waste cutting on, the waste strokes, as the 极耳4680_无缝 closing block
        /// does. It ends where the first section starts.
        /// </summary>
        private void CutFor4680_2(TKPCI_ObjectList objList, List<TKPCI_ObjectList> objLists, ref TKPCI_Mark_Fly markFly, ELW_MARK_PEN pen, int index, bool isLast, bool isFirst, bool bStaticCut = false)
        {
            JierObject jierObj = jmcListJierObj[index];
            JiErSectionParam tagJESParam = new JiErSectionParam(jmcCutParamList);
            if (jmcCutParamList[6].BUser)
            {
                // 右侧头切参数赋值到打标过程
                tagJESParam.RightParamSync();
            }
            // A static cut is written as plain sections, as FlyMark11 drops bLast for it.
            if (bStaticCut)
            {
                isFirst = false;
                isLast = false;
            }
            if (!isFirst)
            {
                //右上角、右边、右下角
                if (jierObj.CircleRightTopCorner.fR > 0)
                {
                    AddCutStroke(objLists, objList, pen, CutArcObj(jierObj.CircleRightTopCorner), 3, tagJESParam.fRJParam);
                }
                AddCutStroke(objLists, objList, pen, CutLineObj(jierObj.LineRight), 7, tagJESParam.fRSParam);
                if (jierObj.CircleRightBottomCorner.fR > 0)
                {
                    AddCutStroke(objLists, objList, pen, CutArcObj(jierObj.CircleRightBottomCorner), 3, tagJESParam.fRBParam);
                }
            }
            float fX = jierObj.LineTop.dStartX;
            float fY = jierObj.LineTop.dStartY;
            if (isLast)
            {
                // With waste cutting on, the closing line is 50 shorter and the last 50.1 follow
                // the waste strokes.
                float fWasteCutTrim = jmcWasteCutParam.bWasteCutEanble ? 50 : 0;
                AddCutStroke(objLists, objList, pen, CutLineObj(fX + jmcJiErSizeParams[index].fTotalLen - fWasteCutTrim, fY, fX, fY), 6, tagJESParam.fLLParam);
                if (jmcWasteCutParam.bWasteCutEanble)
                {
                    // 废料切
                    float fWasteY = fY + jmcJiErSizeParams[index].fJierHeight + 2;
                    AddCutStroke(objLists, objList, pen, CutLineObj(fX, fY, fX, fWasteY), 1, tagJESParam.fLSParam);
                    AddCutStroke(objLists, objList, pen, CutLineObj(fX, fWasteY, fX - 0.1f, fY), 1, tagJESParam.fLSParam);
                    AddCutStroke(objLists, objList, pen, CutLineObj(fX + 50.1f, fY, fX, fY), 6, tagJESParam.fLLParam);
                }
                return;
            }
            //下边、左下角、左边、左上角
            AddCutStroke(objLists, objList, pen, CutLineObj(jierObj.LineTop), 7, tagJESParam.fLLParam);
            if (jierObj.CircleLeftBottomCorner.fR > 0)
            {
                AddCutStroke(objLists, objList, pen, CutArcObj(jierObj.CircleLeftBottomCorner), 3, tagJESParam.fLBParam);
            }
            AddCutStroke(objLists, objList, pen, CutLineObj(jierObj.LineLeft), 7, tagJESParam.fLSParam);
            if (jierObj.CircleLeftTopCorner.fR > 0)
            {
                AddCutStroke(objLists, objList, pen, CutArcObj(jierObj.CircleLeftTopCorner), 3, tagJESParam.fLJParam);
            }
            //上边：节距
            TKPCI_Line lineEnd = jierObj.LineEnd;
            AddCutStroke(objLists, objList, pen, CutLineObj(lineEnd.dStartX + jmcJiErSizeParams[index].fJierTopWidth, lineEnd.dStartY, lineEnd.dEndX, lineEnd.dEndY), 5, tagJESParam.fTJParam);
        }

        /// <summary>
        /// 斜边4680分段
        /// Appends the strokes of outline obj (斜边极耳4680SizeDesign) to objLists the way Section
        /// cuts the trapezoid: left-bottom corner, left edge, left-top corner, top edge, right-top
        /// corner, right edge, right-bottom corner, bottom line. Within FHeight (entry 3) of the
        /// bottom the LB and RB sets are used, above it LS and RS. Each bottom corner and edge is
        /// split on its own geometry, because here the two sides lean the same way. The bottom line
        /// of size group items comes last, as the entry FlyMark1 replaces in the last section.
        /// </summary>
        private void 斜边极耳4680(JierObject obj, List<TKPCI_ObjectList> objLists, ref TKPCI_Mark_Fly markFly, ELW_MARK_PEN pen, int items)
        {
            TKPCI_ObjectList objList = new TKPCI_ObjectList();
            JiErSectionParam JierParam = new JiErSectionParam(jmcCutParamList);
            if (jmcCutParamList[6].BUser)//加工同步
            {
                JierParam.RightParamSync();
            }
            float fHeight = jmcCutParamList[3].FHeight;
            //左下角
            TKPCI_Circle circle = obj.CircleLeftBottomCorner;
            TKPCI_Line line = obj.LineLeft;
            float repeatDistance = 0;
            if (circle.fR > 0)
            {
                float lb = circle.fR * (float)(1 - Math.Cos(circle.fRotAngle * Math.PI / 180));
                if (fHeight < lb)
                {
                    float dChangeAngle = (float)(Math.Acos(1 - fHeight / circle.fR) * 180 / Math.PI);
                    AddCutStroke(objLists, objList, pen, CutArcObj(circle, circle.fStartAngle, dChangeAngle), 3, JierParam.fLBParam);
                    AddCutStroke(objLists, objList, pen, CutArcObj(circle, circle.fStartAngle + dChangeAngle, circle.fRotAngle - dChangeAngle), 3, JierParam.fLSParam);
                }
                else
                {
                    AddCutStroke(objLists, objList, pen, CutArcObj(circle), 3, JierParam.fLBParam);
                    repeatDistance = fHeight - lb;
                }
            }
            //左边
            if (line.dEndY - line.dStartY > 0)
            {
                if (repeatDistance > 0)
                {
                    // The point repeatDistance above the start, taken on the edge itself.
                    float fX = line.dStartX + (line.dEndX - line.dStartX) * repeatDistance / (line.dEndY - line.dStartY);
                    float fY = line.dStartY + repeatDistance;
                    AddCutStroke(objLists, objList, pen, CutLineObj(line.dStartX, line.dStartY, fX, fY), 1, JierParam.fLBParam);
                    AddCutStroke(objLists, objList, pen, CutLineObj(fX, fY, line.dEndX, line.dEndY), 1, JierParam.fLSParam);
                }
                else
                {
                    AddCutStroke(objLists, objList, pen, CutLineObj(line), 1, JierParam.fLSParam);
                }
            }
            //左上角
            if (obj.CircleLeftTopCorner.fR > 0)
            {
                AddCutStroke(objLists, objList, pen, CutArcObj(obj.CircleLeftTopCorner), 3, JierParam.fLJParam);
            }
            //上边
            AddCutStroke(objLists, objList, pen, CutLineObj(obj.LineTop), 1, JierParam.fTJParam);
            //右上角
            if (obj.CircleRightTopCorner.fR > 0)
            {
                AddCutStroke(objLists, objList, pen, CutArcObj(obj.CircleRightTopCorner), 3, JierParam.fRJParam);
            }
            //右边
            circle = obj.CircleRightBottomCorner;
            line = obj.LineRight;
            float rb = circle.fR * (float)(1 - Math.Cos(circle.fRotAngle * Math.PI / 180));
            repeatDistance = circle.fR > 0 && fHeight >= rb ? fHeight - rb : 0;
            if (line.dStartY - line.dEndY > 0)
            {
                if (repeatDistance > 0)
                {
                    // The point repeatDistance above the end, taken on the edge itself.
                    float fX = line.dEndX + (line.dStartX - line.dEndX) * repeatDistance / (line.dStartY - line.dEndY);
                    float fY = line.dEndY + repeatDistance;
                    AddCutStroke(objLists, objList, pen, CutLineObj(line.dStartX, line.dStartY, fX, fY), 1, JierParam.fRSParam);
                    AddCutStroke(objLists, objList, pen, CutLineObj(fX, fY, line.dEndX, line.dEndY), 1, JierParam.fRBParam);
                }
                else
                {
                    AddCutStroke(objLists, objList, pen, CutLineObj(line), 1, JierParam.fRSParam);
                }
            }
            //右下角
            if (circle.fR > 0)
            {
                if (fHeight < rb)
                {
                    // The arc ends at the bottom, so its last dChangeAngle degrees lie within
                    // FHeight.
                    float dChangeAngle = (float)(Math.Acos(1 - fHeight / circle.fR) * 180 / Math.PI);
                    AddCutStroke(objLists, objList, pen, CutArcObj(circle, circle.fStartAngle, circle.fRotAngle - dChangeAngle), 3, JierParam.fRSParam);
                    AddCutStroke(objLists, objList, pen, CutArcObj(circle, circle.fStartAngle + circle.fRotAngle - dChangeAngle, dChangeAngle), 3, JierParam.fRBParam);
                }
                else
                {
                    AddCutStroke(objLists, objList, pen, CutArcObj(circle), 3, JierParam.fRBParam);
                }
            }
            //下边：RL速度，波形5
            JiErSectionParam.SectionParam bottomParam = JierParam.fRLParam;
            bottomParam.iWave = 5;
            AddCutStroke(objLists, objList, pen, CutLineObj(jmcOpticParam.fOffsetX + jmcJiErSizeParams[items].fJierBackLine, jmcOpticParam.fOffsetY, jmcOpticParam.fOffsetX, jmcOpticParam.fOffsetY), 6, bottomParam);
        }

        /// <summary>
        /// Adds obj as an entry of its own: the pen takes the band's speed and the entry its wave,
        /// as in each stroke block of the Section methods.
        /// </summary>
        private void AddCutStroke(List<TKPCI_ObjectList> objLists, TKPCI_ObjectList objList, ELW_MARK_PEN pen, TKPCI_Object obj, int iType, JiErSectionParam.SectionParam band)
        {
            pen.fSpeed = band.fSpeed;
            objList.iWave = band.iWave;
            obj.Pen.fPower = pen.fPower;
            obj.Pen.fFreq = pen.fFreq;
            obj.Pen.fSpeed = pen.fSpeed;
            obj.iObjectIndex = 0;
            obj.iType = iType;
            objList.obj = new TKPCI_Object[] { obj };
            objList.iObjectCounts = 1;
            objLists.Add(objList);
        }

        private static TKPCI_Object CutLineObj(TKPCI_Line line)
        {
            return CutLineObj(line.dStartX, line.dStartY, line.dEndX, line.dEndY);
        }

        private static TKPCI_Object CutLineObj(float fStartX, float fStartY, float fEndX, float fEndY)
        {
            TKPCI_Object obj = new TKPCI_Object();
            obj.fLineStartPointX = fStartX;
            obj.fLineStartPointY = fStartY;
            obj.fLineEndPointX = fEndX;
            obj.fLineEndPointY = fEndY;
            return obj;
        }

        private static TKPCI_Object CutArcObj(TKPCI_Circle circle)
        {
            return CutArcObj(circle, circle.fStartAngle, circle.fRotAngle);
        }

        private static TKPCI_Object CutArcObj(TKPCI_Circle circle, float fStartAngle, float fRotAngle)
        {
            TKPCI_Object obj = new TKPCI_Object();
            obj.fCenterPointX1 = circle.fCenterPointX;
            obj.fCenterPointY1 = circle.fCenterPointY;
            obj.fR1 = circle.fR;
            obj.fStartAngle = fStartAngle;
            obj.fRotAngle = fRotAngle;
            return obj;
        }
    }
}
