/*
 * Describes a cut outline as a chain of lines and corner arcs from LineStart to LineEnd, plus left
 * and right ladder members made of two arcs and a line each. Length is the end X coordinate of
 * LineEnd.
 */
using System;

namespace 极耳切割
{
    public class JierObject:Object
    {
        public TKPCI_Line LineStart;
        public TKPCI_Circle CircleLeftBottomCorner;
        public TKPCI_Line LineLeft;
        public TKPCI_Circle CircleLeftTopCorner;
        public TKPCI_Line LineTop;
        public TKPCI_Circle CircleRightTopCorner;
        public TKPCI_Line LineRight;
        public TKPCI_Circle CircleRightBottomCorner;
        public TKPCI_Line LineEnd;
        public TKPCI_Circle LeftLadderArc1;
        public TKPCI_Circle LeftLadderArc2;
        public TKPCI_Line LeftLadderLine;
        public TKPCI_Circle RightLadderArc1;
        public TKPCI_Circle RightLadderArc2 ;
        public TKPCI_Line RightLadderLine;
        public float Length
        {
            get
            {
                // Reads the end X coordinate of LineEnd alone, so the length changes whenever
                // LineEnd does.
                return LineEnd.dEndX;
            }
        }

        public JierObject Clone()
        {
            // Copies the nine outline members only; the six ladder members are left at their
            // defaults in the copy.
            JierObject jo = new JierObject();
            jo.LineStart = LineStart;
            jo.CircleLeftBottomCorner = CircleLeftBottomCorner;
            jo.LineLeft = LineLeft;
            jo.CircleLeftTopCorner = CircleLeftTopCorner;
            jo.LineTop = LineTop;
            jo.CircleRightTopCorner = CircleRightTopCorner;
            jo.LineRight = LineRight;
            jo.CircleRightBottomCorner = CircleRightBottomCorner;
            jo.LineEnd = LineEnd;
            return jo;
        }

        public JierObject()
        { }
    }
}
