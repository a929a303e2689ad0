/*
 * Holds the program's shared state in static fields and fills it: XML parameter files are loaded
 * into settings and into a dictionary of tab-size schemes, PCI marking cards are opened, tab
 * outlines are built from arcs and lines, and the scanner position is read back. InitParams loads
 * the settings, device, tab-size and scheme-path files. InitMainProcess then opens the cards, and
 * that step reads fcDeviceParam, so InitParams should run first. Each geometry method replaces
 * fcJierObject with a new JierObject filled from a JierSizeParams and returns it. The loaders
 * share one XMLHelper field and fall back to creating nodes through it when reading or parsing
 * fails.
 */
using System;
using System.IO;
using System.Windows.Forms;
using System.Collections.Generic;
using System.Xml.Linq;
using System.Reflection;
using System.Drawing;
using 极耳切割.Forms;
using System.Linq;

namespace 极耳切割
{
    public static class FormClassParam
    {
	    /// <summary>
	    /// AdvancedSettingParamInit fills this field by field from AdvanceSettingParam.xml. If a
	    /// load stops partway, the fields it did not reach keep their earlier values.
	    /// </summary>
	    public static AdvanceSettingParam fcAdvanceParam;
        /// <summary>
        /// DeviceParamInit loads this. InitCard reads iPipelineDirection1 from it when it sets the
        /// encoder direction, so it must be loaded before the cards are opened.
        /// </summary>
        public static DeviceParam fcDeviceParam;
        /// <summary>
        /// Every loader shares this field. Each init method replaces it with a helper for its own
        /// file, so after a run it points at the last file touched.
        /// </summary>
        private static XMLHelper fcXmlObj;

        //路径
        public static string fcASPath;
        /// <summary>
        /// InitParams sets the three parameter file paths as the start folder plus a fixed file
        /// name.
        /// </summary>
        public static string fcDSPath;
        public static string fcJSPath;
        /// <summary>
        /// Set from the first child value of SchemePath.xml. InitMainProcess appends it to the
        /// start path to find ExcelPath.xml.
        /// </summary>
        public static string fcLastPath;
        /// <summary>
        /// The Excel file name read from ExcelPath.xml, or the default that ExcelPathInit writes.
        /// </summary>
        public static string fcExcelPath;

        //极耳规划
        public static TKPCI_SetPower[] fcSetPowers = new TKPCI_SetPower[10];
        /// <summary>
        /// Holds the last outline built. Every geometry method replaces it with a new JierObject
        /// and returns that same instance.
        /// </summary>
        public static JierObject fcJierObject = new JierObject();
        public static List<List<TKPCI_ObjectList>> fcListJiPian = new List<List<TKPCI_ObjectList>>();
        /// <summary>
        /// Read from ExcelPath.xml as an integer and cast to the enum. The cast accepts any
        /// integer, whether or not it matches a defined member. When the file is rebuilt, its
        /// current value is written back.
        /// </summary>
        public static TabMode fcTabMode;


        //板卡
        public static ELW_PCICARD[] fcPCICard = new ELW_PCICARD[4];

        //激光器通道
        public static JierMarkClass[] fcMarkClass = new JierMarkClass[4];

        //极片方案
        public static Dictionary<string, JierSizeParams> fcDicJierObj = new Dictionary<string, JierSizeParams>();

        //日志信息队列
        public static Queue<string> fcQueueLog = new Queue<string>();

        //用户权限
        public static UserPower fcUserPower = UserPower.员工;
        public static bool fcBoolWriteLog = true; // 是否允许写日志

        //MES
        public static bool fcUpdateDataFromMES = false;  //是否允许MES通讯
        public static TKForm fcTKForm;
        public static bool bModel;
        public static MesCommForm fcMesForm;
        public static MesCommParam fcMesParam = new MesCommParam();
        public static bool bReady = true; //MESready标志
        public static bool fcBoolWriteCIPMes = true; //CIPmes数据
        public static SystemParamSetting fcShowMessageForm;
        public static UserControl_MesComm fcMesCommUC;

        public static bool fcCutOut = true;

        /// <summary>
        /// 初始化主流程
        /// </summary>
        public static int InitMainProcess(string path)
        {
            // InitCard runs first and reads fcDeviceParam, so InitParams must already have loaded
            // DeviceParam.xml for the direction setting to take effect. The card count InitCard
            // returns becomes this method's return value.
            int n = InitCard();
            // Four channel objects are created however many cards were found, each given its index
            // 0 to 3.
            for (int i = 0; i < 4; i++)
            {
                fcMarkClass[i] = new JierMarkClass(i);
            }

            // SchemePathInit must run before ExcelPathInit because the Excel path file sits in the
            // scheme folder. With the default scheme, a start path P gives
            // P\JiErProjects\Test\ExcelPath.xml.
            SchemePathInit(path);
            ExcelPathInit(path + fcLastPath);

            // Each start resets the user level to 员工, whatever it was before.
            fcUserPower = UserPower.员工;

            return n;
        }

        /// <summary>
        /// 初始化参数
        /// </summary>
        public static void InitParams(string path)
        {
            // The file names are appended after a backslash, so path should be passed without a
            // trailing separator.
            fcASPath = path + "\\AdvanceSettingParam.xml";
            AdvancedSettingParamInit(fcASPath);

            fcDSPath = path + "\\DeviceParam.xml";
            DeviceParamInit(fcDSPath);

            fcJSPath = path + "\\JierSizeParam.xml";
            // JierSizeParamInit adds to fcDicJierObj without clearing it, so a second InitParams
            // call meets keys that already exist; that method describes the outcome.
            JierSizeParamInit(fcJSPath);

            // Loads fcLastPath here as well; InitMainProcess loads it again before it uses it.
            SchemePathInit(path);
        }

        #region "几何特征生成"
        /// <summary>
        /// 梯形极耳几何特征
        /// </summary>
        public static JierObject JierSizeDesign(JierSizeParams size, float X0 = 0, float Y0 = 0, float fH = 0)
        {
            // Builds a trapezoid tab whose bottom-left arc is centred at (X0, Y0 +
            // fLeftBottomRadius): four corner arcs joined by a left, a top and a right line, plus
            // optional lead-in and lead-out lines along Y0. fH is added to fJierHeight. Each x
            // coordinate is a running sum of horizontal pieces, so every right-side value depends
            // on all of the left-side terms.
            fcJierObject = new JierObject();

            // Lengths of the straight runs before and after the tab; each is drawn only when it is
            // positive.
            float fLineFront = size.fJierFrontLine;
            float fLineBack = size.fJierBackLine;
            float fJiErD = (float)size.fJierBottomWidth;
            float fJiErU = (float)size.fJierTopWidth;
            float fH1 = (float)size.fJierHeight + fH;

            // Base start angles in degrees: the bottom arcs start from 270 and the top arcs from
            // 90, and the tilt angle is added to or subtracted from these below.
            float fCircleLDRotAngle = 270;
            float fCircleLURotAngle = 90;
            float fCircleRUStartAngle = 90;
            float fCircleRDStartAngle = 270;

            //四个圆角的半径
            float fLDR = (float)size.fLeftBottomRadius;  //左下
            float fLUR = (float)size.fLeftTopRadius;     //左上
            float fRUR = (float)size.fRightTopRadius;    //右上
            float fRDR = (float)size.fRightBottomRadius; //右下

            //极耳
            float fk = fJiErU - fJiErD;
            // The tilt angle θ comes from 2·atan((fk + √af)/bf). Example: bottom width 10, top
            // width 6, height 4, no bottom-left radius. Then fk = −4, af = 16 + 64 = 80, √af ≈
            // 8.944 and bf = 8. atan(0.618) ≈ 31.72°, so θ ≈ 63.43°. Its tangent is 4/2, the
            // height over the side's horizontal run (10 − 6)/2.
            float af = (float)System.Math.Pow((fJiErD - fJiErU), 2) + 4 * fH1 * (fH1 - 2 * fLDR);
            float bf = 2 * (fH1 - 2 * fLDR);
            // If af is negative, Math.Sqrt returns NaN. If the height equals twice the bottom-left
            // radius, bf is zero. In either case the angle and every later coordinate become
            // non-finite, so the sizes must avoid both cases.
            float fJierLURouAngle = (float)(2 * System.Math.Atan((fk + System.Math.Sqrt(af)) / bf) / System.Math.PI * 180); //左极耳倾斜角度
            // Both sides use the same angle, and only the bottom-left radius enters it.
            float fJierRURotAngle = (float)(2 * System.Math.Atan((fk + System.Math.Sqrt(af)) / bf) / System.Math.PI * 180); //右极耳倾斜角度


            // For a corner of radius R: R(1 − cosθ) is the height of the arc's end above its
            // lowest point, R·tan(θ/2) is the corner's tangent length, and dividing a height by
            // tanθ turns it into a horizontal run along the side.
            float fLDX = (float)(fLDR - fLDR * System.Math.Cos(fJierLURouAngle * System.Math.PI / 180));
            float fLDY = 0;
            // With a zero radius both branches give fH1, so the check only skips the cosine term.
            if (fLDR != 0)
                fLDY = (float)(fH1 - fLDR + fLDR * System.Math.Cos(fJierLURouAngle * System.Math.PI / 180));
            else
                fLDY = fH1;
            float fLDX2 = (float)(fLDR * System.Math.Tan(fJierLURouAngle * System.Math.PI / 360));
            float fL1X = (float)(fLDX / System.Math.Tan(fJierLURouAngle * System.Math.PI / 180));
            // With no radius, fL1Y is the whole horizontal run of the left side: fLDY/tanθ = 4/2 =
            // 2 in the example above.
            float fL1Y = (float)(fLDY / System.Math.Tan(fJierLURouAngle * System.Math.PI / 180) - fL1X);

            //左边上端
            float fLUX = (float)(fLUR - fLUR * System.Math.Cos(fJierLURouAngle * System.Math.PI / 180));
            // Repeats the same construction for the top-left corner, using fLeftTopRadius.
            float fULY = 0;
            if (fLUR != 0)
                fULY = (float)(fH1 - fLUR + fLUR * System.Math.Cos(fJierLURouAngle * System.Math.PI / 180));
            else
                fULY = fH1;
            float fLUX2 = (float)(fLUR * System.Math.Tan(fJierLURouAngle * System.Math.PI / 360));
            float fL2X = (float)(fLUX / System.Math.Tan(fJierLURouAngle * System.Math.PI / 180));
            // With zero radii, fL2Y = 4/2 − 0 = 2, so the left line runs from (X0, Y0) to (X0 + 2,
            // Y0 + 4).
            float fL2Y = (float)(fULY / System.Math.Tan(fJierLURouAngle * System.Math.PI / 180) - fL1X);

            // The right-top and right-bottom corners repeat the pattern with fJierRURotAngle,
            // which is computed the same way as the left angle.
            float fRUX = (float)(fRUR - fRUR * System.Math.Cos(fJierRURotAngle * System.Math.PI / 180));
            float fRUY = 0;
            if (fRUR != 0)
                fRUY = (float)(fH1 - fRUR + fRUR * System.Math.Cos(fJierRURotAngle * System.Math.PI / 180));
            else
                fRUY = fH1;
            float fRUX2 = (float)(fRUR * System.Math.Tan(fJierRURotAngle * System.Math.PI / 360));
            float fR1X = (float)(fRUX / System.Math.Tan(fJierRURotAngle * System.Math.PI / 180));
            float fR1Y = (float)(fRUY / System.Math.Tan(fJierRURotAngle * System.Math.PI / 180) - fR1X);

            float fRDX = (float)(fRDR - fRDR * System.Math.Cos(fJierRURotAngle * System.Math.PI / 180));
            float fRDY = 0;
            if (fRDR != 0)
                fRDY = (float)(fH1 - fRDR + fRDR * System.Math.Cos(fJierRURotAngle * System.Math.PI / 180));
            else
                fRDY = fH1;
            float fRDX2 = (float)(fRDR * System.Math.Tan(fJierRURotAngle * System.Math.PI / 360));
            float fR2X = (float)(fRDX / System.Math.Tan(fJierRURotAngle * System.Math.PI / 180));
            float fR2Y = (float)(fRDY / System.Math.Tan(fJierRURotAngle * System.Math.PI / 180) - fR2X);
            // The left-bottom arc is centred one radius above Y0; it starts at 270 and sweeps the
            // tilt angle.
            fcJierObject.CircleLeftBottomCorner.fCenterPointX = X0;
            fcJierObject.CircleLeftBottomCorner.fCenterPointY = Y0 + fLDR;
            fcJierObject.CircleLeftBottomCorner.fR = fLDR;
            fcJierObject.CircleLeftBottomCorner.fStartAngle = fCircleLDRotAngle;
            fcJierObject.CircleLeftBottomCorner.fRotAngle = fJierLURouAngle;
            fcJierObject.LineLeft.dStartX = X0 + fLDX2 + fL1X;
            fcJierObject.LineLeft.dStartY = Y0 + fLDX;
            fcJierObject.LineLeft.dEndX = X0 + fLDX2 + fL1X + fL2Y;
            fcJierObject.LineLeft.dEndY = Y0 + fULY;
            // The top-left centre and the start of the top line share the same x, the sum of the
            // left-side runs. With zero radii in the example that is X0 + 2.
            fcJierObject.CircleLeftTopCorner.fCenterPointX = X0 + fLDX2 + fLUX2 + fL1X + fL2X + fL2Y;
            fcJierObject.CircleLeftTopCorner.fCenterPointY = Y0 + fH1 - fLUR;
            fcJierObject.CircleLeftTopCorner.fR = fLUR;
            fcJierObject.CircleLeftTopCorner.fStartAngle = fCircleLURotAngle + fJierLURouAngle;
            fcJierObject.CircleLeftTopCorner.fRotAngle = -fJierLURouAngle;
            fcJierObject.LineTop.dStartX = X0 + fLDX2 + fLUX2 + fL1X + fL2X + fL2Y;
            fcJierObject.LineTop.dStartY = Y0 + fH1;
            // The top line spans the top width less the right-top tangent length. With zero radii
            // it ends at X0 + 2 + 6 = X0 + 8.
            fcJierObject.LineTop.dEndX = X0 + fLDX2 + fL1X + fL2X + fL2Y + fJiErU - fRUX2;
            fcJierObject.LineTop.dEndY = Y0 + fH1;
            fcJierObject.CircleRightTopCorner.fCenterPointX = X0 + fLDX2 + fL1X + fL2X + fL2Y + fJiErU - fRUX2;
            fcJierObject.CircleRightTopCorner.fCenterPointY = Y0 + fH1 - fRUR;
            fcJierObject.CircleRightTopCorner.fR = fRUR;
            fcJierObject.CircleRightTopCorner.fStartAngle = fCircleRUStartAngle;
            fcJierObject.CircleRightTopCorner.fRotAngle = -fJierRURotAngle;
            // The right line runs down from the top-right corner, using fL1Y and fR1Y as the two
            // sides' horizontal runs. In the example it goes from (X0 + 8, Y0 + 4) to (X0 + 10,
            // Y0).
            fcJierObject.LineRight.dStartX = X0 + fLDX2 + fL1X + fL2X + fL2Y + fJiErU + fR1X;
            fcJierObject.LineRight.dStartY = Y0 + fRUY;
            fcJierObject.LineRight.dEndX = X0 + fLDX2 + fL1X + fL2X + fL1Y + fJiErU + fR1X + fR1Y;
            fcJierObject.LineRight.dEndY = Y0 + fRDX;
            // The right-bottom arc centre lies the full tab width from X0: X0 + 10 in the example,
            // matching the bottom width.
            fcJierObject.CircleRightBottomCorner.fCenterPointX = X0 + fLDX2 + fL1X + fL2X + fL1Y + fJiErU + fRDX2 + fR1X + fR2X + fR1Y;
            fcJierObject.CircleRightBottomCorner.fCenterPointY = Y0 + fRDR;
            fcJierObject.CircleRightBottomCorner.fR = fRDR;
            // Its start angle is 270 − θ and it sweeps θ, so start plus sweep equals 270.
            fcJierObject.CircleRightBottomCorner.fStartAngle = fCircleRDStartAngle - fJierRURotAngle;
            fcJierObject.CircleRightBottomCorner.fRotAngle = fJierRURotAngle;

            // When fJierFrontLine is not positive, LineStart keeps whatever a new JierObject
            // holds; the same applies to LineEnd below.
            if (fLineFront > 0)
            {
                // The lead-in runs along Y0 from fLineFront before X0 up to X0.
                fcJierObject.LineStart.dStartX = X0 - fLineFront;
                fcJierObject.LineStart.dStartY = Y0;
                fcJierObject.LineStart.dEndX = X0;
                fcJierObject.LineStart.dEndY = Y0;
            }
            if (fLineBack > 0)
            {
                // The lead-out starts at the right-bottom arc centre's x and extends by fLineBack.
                // With zero radii and the example sizes it runs from X0 + 10 to X0 + 10 +
                // fLineBack.
                fcJierObject.LineEnd.dStartX = X0 + fLDX2 + fL1X + fL2X + fL1Y + fJiErU + fRDX2 + fR1X + fR2X + fR1Y;
                fcJierObject.LineEnd.dStartY = Y0;
                fcJierObject.LineEnd.dEndX = X0 + fLDX2 * 2 + fL1X * 2 + fL1Y + fJiErU + fRUX2 * 2 + fR1X * 2 + fR1Y + fLineBack;
                fcJierObject.LineEnd.dEndY = Y0;
            }
            return fcJierObject;
        }

        /// <summary>
        /// 有刻蚀的极耳几何特征
        /// </summary>
        /// <param name="size"></param>
        /// <param name="X0"></param>
        /// <param name="Y0"></param>
        /// <param name="fH"></param>
        /// <returns></returns>
        public static JierObject JierSizeDesign1(JierSizeParams size, float X0 = 0, float Y0 = 0, float fH = 0)
        {
            // Builds the same tab body as JierSizeDesign but adds a step on each side: two
            // 90-degree arcs and a horizontal line on the left, mirrored on the right. The body
            // starts where the left step line ends, so its baseline sits two step radii above Y0.
            // No lead-in or lead-out lines are set.
            fcJierObject = new JierObject();

            // The stored step value is halved and used as the radius r of all four step arcs.
            float fLadderArcR = size.fLadderArcR / 2;
            float fLeftLine = size.fLadderLeftLine;
            float fRightLine = size.fLadderRightLine;
            // Each step arc sweeps 90 degrees. The left pair starts at 270 and 180, the right pair
            // at 90 and 180, and the sweeps alternate in sign.
            float fLeftArc1StartAngle = 270;//左半圆弧1起始角度
            float fLeftArc1RotAngle = 90; //左半圆弧1旋转角度
            float fLeftArc2StartAngle = 180;//左半圆弧2起始角度
            float fLeftArc2RotAngle = -90; //左半圆弧2旋转角度
            float fRightArc1StartAngle = 90;//右半圆弧1起始角度
            float fRightArc1RotAngle = -90; //右半圆弧1旋转角度
            float fRightArc2StartAngle = 180;//右半圆弧2起始角度
            float fRightArc2RotAngle = 90; //右半圆弧2旋转角度

            float fJiErD = (float)size.fJierBottomWidth;
            float fJiErU = (float)size.fJierTopWidth;
            float fH1 = (float)size.fJierHeight + fH;

            #region 极耳几何特征计算

            float fCircleLDRotAngle = 270;
            float fCircleLURotAngle = 90;
            float fCircleRUStartAngle = 90;
            float fCircleRDStartAngle = 270;

            //四个圆角的半径
            float fLDR = (float)size.fLeftBottomRadius;  //左下
            float fLUR = (float)size.fLeftTopRadius;     //左上
            float fRUR = (float)size.fRightTopRadius;    //右上
            float fRDR = (float)size.fRightBottomRadius; //右下

            //极耳
            float fk = fJiErU - fJiErD;
            // Same angle as in JierSizeDesign, with the same conditions on af and bf.
            float af = (float)System.Math.Pow((fJiErD - fJiErU), 2) + 4 * fH1 * (fH1 - 2 * fLDR);
            float bf = 2 * (fH1 - 2 * fLDR);
            float fJierLURouAngle = (float)(2 * System.Math.Atan((fk + System.Math.Sqrt(af)) / bf) / System.Math.PI * 180); //左极耳倾斜角度
            float fJierRURotAngle = (float)(2 * System.Math.Atan((fk + System.Math.Sqrt(af)) / bf) / System.Math.PI * 180); //右极耳倾斜角度


            float fLDX = (float)(fLDR - fLDR * System.Math.Cos(fJierLURouAngle * System.Math.PI / 180));
            float fLDY = 0;
            if (fLDR != 0)
                fLDY = (float)(fH1 - fLDR + fLDR * System.Math.Cos(fJierLURouAngle * System.Math.PI / 180));
            else
                fLDY = fH1;
            float fLDX2 = (float)(fLDR * System.Math.Tan(fJierLURouAngle * System.Math.PI / 360));
            float fL1X = (float)(fLDX / System.Math.Tan(fJierLURouAngle * System.Math.PI / 180));
            float fL1Y = (float)(fLDY / System.Math.Tan(fJierLURouAngle * System.Math.PI / 180) - fL1X);

            //左边上端
            float fLUX = (float)(fLUR - fLUR * System.Math.Cos(fJierLURouAngle * System.Math.PI / 180));
            float fULY = 0;
            if (fLUR != 0)
                fULY = (float)(fH1 - fLUR + fLUR * System.Math.Cos(fJierLURouAngle * System.Math.PI / 180));
            else
                fULY = fH1;
            float fLUX2 = (float)(fLUR * System.Math.Tan(fJierLURouAngle * System.Math.PI / 360));
            float fL2X = (float)(fLUX / System.Math.Tan(fJierLURouAngle * System.Math.PI / 180));
            float fL2Y = (float)(fULY / System.Math.Tan(fJierLURouAngle * System.Math.PI / 180) - fL1X);

            float fRUX = (float)(fRUR - fRUR * System.Math.Cos(fJierRURotAngle * System.Math.PI / 180));
            float fRUY = 0;
            if (fRUR != 0)
                fRUY = (float)(fH1 - fRUR + fRUR * System.Math.Cos(fJierRURotAngle * System.Math.PI / 180));
            else
                fRUY = fH1;
            float fRUX2 = (float)(fRUR * System.Math.Tan(fJierRURotAngle * System.Math.PI / 360));
            float fR1X = (float)(fRUX / System.Math.Tan(fJierRURotAngle * System.Math.PI / 180));
            float fR1Y = (float)(fRUY / System.Math.Tan(fJierRURotAngle * System.Math.PI / 180) - fR1X);

            float fRDX = (float)(fRDR - fRDR * System.Math.Cos(fJierRURotAngle * System.Math.PI / 180));
            float fRDY = 0;
            if (fRDR != 0)
                fRDY = (float)(fH1 - fRDR + fRDR * System.Math.Cos(fJierRURotAngle * System.Math.PI / 180));
            else
                fRDY = fH1;
            float fRDX2 = (float)(fRDR * System.Math.Tan(fJierRURotAngle * System.Math.PI / 360));
            float fR2X = (float)(fRDX / System.Math.Tan(fJierRURotAngle * System.Math.PI / 180));
            float fR2Y = (float)(fRDY / System.Math.Tan(fJierRURotAngle * System.Math.PI / 180) - fR2X);
            #endregion
            // Example: fLadderArcR 2 (so r = 1), X0 = Y0 = 0 and a left step length L. The arcs
            // are centred at (0, 1) and (2, 1), and the step line runs from (2, 2) to (2 + L, 2).
            fcJierObject.LeftLadderArc1.fCenterPointX = X0;
            fcJierObject.LeftLadderArc1.fCenterPointY = Y0 + fLadderArcR;
            fcJierObject.LeftLadderArc1.fR = fLadderArcR;
            fcJierObject.LeftLadderArc1.fStartAngle = fLeftArc1StartAngle;
            fcJierObject.LeftLadderArc1.fRotAngle = fLeftArc1RotAngle;

            fcJierObject.LeftLadderArc2.fCenterPointX = X0 + fLadderArcR * 2;
            fcJierObject.LeftLadderArc2.fCenterPointY = Y0 + fLadderArcR;
            fcJierObject.LeftLadderArc2.fR = fLadderArcR;
            fcJierObject.LeftLadderArc2.fStartAngle = fLeftArc2StartAngle;
            fcJierObject.LeftLadderArc2.fRotAngle = fLeftArc2RotAngle;

            fcJierObject.LeftLadderLine.dStartX = X0 + fLadderArcR * 2;
            fcJierObject.LeftLadderLine.dStartY = Y0 + fLadderArcR * 2;
            fcJierObject.LeftLadderLine.dEndX = X0 + fLadderArcR * 2 + fLeftLine;
            fcJierObject.LeftLadderLine.dEndY = Y0 + fLadderArcR * 2;

            // Moving the origin to the end of the step line places the whole tab body at height Y0
            // + 2r and shifts every later x by 2r + L.
            X0 = fcJierObject.LeftLadderLine.dEndX;
            Y0 = fcJierObject.LeftLadderLine.dEndY;

            fcJierObject.CircleLeftBottomCorner.fCenterPointX = X0;
            fcJierObject.CircleLeftBottomCorner.fCenterPointY = Y0 + fLDR;
            fcJierObject.CircleLeftBottomCorner.fR = fLDR;
            fcJierObject.CircleLeftBottomCorner.fStartAngle = fCircleLDRotAngle;
            fcJierObject.CircleLeftBottomCorner.fRotAngle = fJierLURouAngle;
            fcJierObject.LineLeft.dStartX = X0 + fLDX2 + fL1X;
            fcJierObject.LineLeft.dStartY = Y0 + fLDX;
            fcJierObject.LineLeft.dEndX = X0 + fLDX2 + fL1X + fL2Y;
            fcJierObject.LineLeft.dEndY = Y0 + fULY;
            fcJierObject.CircleLeftTopCorner.fCenterPointX = X0 + fLDX2 + fLUX2 + fL1X + fL2X + fL2Y;
            fcJierObject.CircleLeftTopCorner.fCenterPointY = Y0 + fH1 - fLUR;
            fcJierObject.CircleLeftTopCorner.fR = fLUR;
            fcJierObject.CircleLeftTopCorner.fStartAngle = fCircleLURotAngle + fJierLURouAngle;
            fcJierObject.CircleLeftTopCorner.fRotAngle = -fJierLURouAngle;
            fcJierObject.LineTop.dStartX = X0 + fLDX2 + fLUX2 + fL1X + fL2X + fL2Y;
            fcJierObject.LineTop.dStartY = Y0 + fH1;
            fcJierObject.LineTop.dEndX = X0 + fLDX2 + fL1X + fL2X + fL2Y + fJiErU - fRUX2;
            fcJierObject.LineTop.dEndY = Y0 + fH1;
            fcJierObject.CircleRightTopCorner.fCenterPointX = X0 + fLDX2 + fL1X + fL2X + fL2Y + fJiErU - fRUX2;
            fcJierObject.CircleRightTopCorner.fCenterPointY = Y0 + fH1 - fRUR;
            fcJierObject.CircleRightTopCorner.fR = fRUR;
            fcJierObject.CircleRightTopCorner.fStartAngle = fCircleRUStartAngle;
            fcJierObject.CircleRightTopCorner.fRotAngle = -fJierRURotAngle;
            fcJierObject.LineRight.dStartX = X0 + fLDX2 + fL1X + fL2X + fL2Y + fJiErU + fR1X;
            fcJierObject.LineRight.dStartY = Y0 + fRUY;
            fcJierObject.LineRight.dEndX = X0 + fLDX2 + fL1X + fL2X + fL1Y + fJiErU + fR1X + fR1Y;
            fcJierObject.LineRight.dEndY = Y0 + fRDX;
            fcJierObject.CircleRightBottomCorner.fCenterPointX = X0 + fLDX2 + fL1X + fL2X + fL1Y + fJiErU + fRDX2 + fR1X + fR2X + fR1Y;
            fcJierObject.CircleRightBottomCorner.fCenterPointY = Y0 + fRDR;
            fcJierObject.CircleRightBottomCorner.fR = fRDR;
            fcJierObject.CircleRightBottomCorner.fStartAngle = fCircleRDStartAngle - fJierRURotAngle;
            fcJierObject.CircleRightBottomCorner.fRotAngle = fJierRURotAngle;

            // The right step begins at the right-bottom arc centre's x on the raised baseline. Y0
            // still holds the raised value, so the right arcs, centred at Y0 − r, end up at the
            // original Y0 + r, level with the left arcs.
            X0 = fcJierObject.CircleRightBottomCorner.fCenterPointX;


            fcJierObject.RightLadderLine.dStartX = X0;
            fcJierObject.RightLadderLine.dStartY = Y0;
            fcJierObject.RightLadderLine.dEndX = X0 + fRightLine;
            fcJierObject.RightLadderLine.dEndY = Y0;

            // Mirrors the left step: a line of fLadderRightLine, then two arcs centred r below it
            // and 2r apart.
            fcJierObject.RightLadderArc1.fCenterPointX = X0 + fRightLine;
            fcJierObject.RightLadderArc1.fCenterPointY = Y0 - fLadderArcR;
            fcJierObject.RightLadderArc1.fR = fLadderArcR;
            fcJierObject.RightLadderArc1.fStartAngle = fRightArc1StartAngle;
            fcJierObject.RightLadderArc1.fRotAngle = fRightArc1RotAngle;

            fcJierObject.RightLadderArc2.fCenterPointX = X0 + fRightLine + fLadderArcR * 2;
            fcJierObject.RightLadderArc2.fCenterPointY = Y0 - fLadderArcR;
            fcJierObject.RightLadderArc2.fR = fLadderArcR;
            fcJierObject.RightLadderArc2.fStartAngle = fRightArc2StartAngle;
            fcJierObject.RightLadderArc2.fRotAngle = fRightArc2RotAngle;

            return fcJierObject;
        }

        /// <summary>
        /// 4680斜边极耳几何特征
        /// </summary>
        public static JierObject JierSizeDesign2(JierSizeParams size, float X0, float Y0, float fH)
        {
            // Builds a tab whose left and right lines are vertical and whose four corner arcs all
            // sweep the fixed angle fRotAngle rather than a computed one. Unlike the other
            // builders, X0, Y0 and fH have no default values.
            fcJierObject = new JierObject();

            float fJiErD = (float)size.fJierBottomWidth;
            float fJiErU = (float)size.fJierTopWidth;
            float fH1 = (float)size.fJierHeight + fH;

            float fCircleLDRotAngle = 270;
            float fCircleLURotAngle = 90;
            float fCircleRUStartAngle = 90;
            float fCircleRDStartAngle = 270;
            float fInclineAngle = size.fRotAngle;//角度

            //四个圆角的半径
            float fLDR = (float)size.fLeftBottomRadius;  //左下
            float fLUR = (float)size.fLeftTopRadius;     //左上
            float fRUR = (float)size.fRightTopRadius;    //右上
            float fRDR = (float)size.fRightBottomRadius; //右下

            //极耳
            float fLDX = 0; //角度与坐标轴x轴夹角的一边
            float fLDY = 0;//角度与y轴夹角的一边
            float fLUX = 0;
            float fLUY = 0;//fLUR与角度形成最左边

            float fRUX = 0;
            float fRUY = 0;//fRUR与角度形成最右边
            float fRDX = 0;
            float fRDY = 0;

            // For radius R and angle a, R(1 − cos a) is the height of the arc's end above its
            // lowest point and R·sin a is its horizontal offset from the centre. Example: a = 90,
            // R = 1 gives 1 for both, so the left line starts at (X0 + 1, Y0 + 1).
            fLDX = (float)(fLDR - fLDR * System.Math.Cos(fInclineAngle * System.Math.PI / 180));
            fLDY = (float)(fLDR * System.Math.Sin(fInclineAngle * System.Math.PI / 180));

            fLUX = (float)(fLUR - fLUR * System.Math.Cos(fInclineAngle * System.Math.PI / 180));
            fLUY = (float)(fLUR * System.Math.Sin(fInclineAngle * System.Math.PI / 180));

            fRUX = (float)(fRUR - fRUR * System.Math.Cos(fInclineAngle * System.Math.PI / 180));
            fRUY = (float)(fRUR * System.Math.Sin(fInclineAngle * System.Math.PI / 180));

            fRDX = (float)(fRDR - fRDR * System.Math.Cos(fInclineAngle * System.Math.PI / 180));
            fRDY = (float)(fRDR * System.Math.Sin(fInclineAngle * System.Math.PI / 180));


            fcJierObject.CircleLeftBottomCorner.fCenterPointX = X0;
            fcJierObject.CircleLeftBottomCorner.fCenterPointY = Y0 + fLDR;
            fcJierObject.CircleLeftBottomCorner.fR = fLDR;
            fcJierObject.CircleLeftBottomCorner.fStartAngle = fCircleLDRotAngle;
            fcJierObject.CircleLeftBottomCorner.fRotAngle = fInclineAngle;

            // Both ends share x = X0 + fLDY, so the left line is vertical; it ends fLUX below the
            // top.
            fcJierObject.LineLeft.dStartX = X0 + fLDY;
            fcJierObject.LineLeft.dStartY = Y0 + fLDX;
            fcJierObject.LineLeft.dEndX = X0 + fLDY;
            fcJierObject.LineLeft.dEndY = Y0 + fH1 - fLUX;

            fcJierObject.CircleLeftTopCorner.fCenterPointX = X0 + fLDY + fLUY;
            fcJierObject.CircleLeftTopCorner.fCenterPointY = Y0 + fH1 - fLUR;
            fcJierObject.CircleLeftTopCorner.fR = fLUR;
            fcJierObject.CircleLeftTopCorner.fStartAngle = fCircleLURotAngle + fInclineAngle;
            fcJierObject.CircleLeftTopCorner.fRotAngle = -fInclineAngle;

            // The top line spans the top width measured from the left line, less the two
            // top-corner offsets fLUY and fRUY.
            fcJierObject.LineTop.dStartX = X0 + fLDY + fLUY;
            fcJierObject.LineTop.dStartY = Y0 + fH1;
            fcJierObject.LineTop.dEndX = X0 + fLDY + fJiErU - fRUY;
            fcJierObject.LineTop.dEndY = Y0 + fH1;

            fcJierObject.CircleRightTopCorner.fCenterPointX = X0 + fLDY + fJiErU - fRUY;
            fcJierObject.CircleRightTopCorner.fCenterPointY = Y0 + fH1 - fRUR;
            fcJierObject.CircleRightTopCorner.fR = fRUR;
            fcJierObject.CircleRightTopCorner.fStartAngle = fCircleRUStartAngle;
            fcJierObject.CircleRightTopCorner.fRotAngle = -fInclineAngle;

            // The right line is vertical, one top width to the right of the left line. It runs
            // from fRUX below the top down to fRDX above Y0.
            fcJierObject.LineRight.dStartX = X0 + fLDY + fJiErU;
            fcJierObject.LineRight.dStartY = Y0 + fH1 - fRUX;
            fcJierObject.LineRight.dEndX = X0 + fLDY + fJiErU;
            fcJierObject.LineRight.dEndY = Y0 + fRDX;

            // The right-bottom centre lies fRDY to the right of the right line; its arc starts at
            // 270 − a and sweeps a.
            fcJierObject.CircleRightBottomCorner.fCenterPointX = X0 + fLDY + fJiErU + fRDY;
            fcJierObject.CircleRightBottomCorner.fCenterPointY = Y0 + fRDR;
            fcJierObject.CircleRightBottomCorner.fR = fRDR;
            fcJierObject.CircleRightBottomCorner.fStartAngle = fCircleRDStartAngle - fInclineAngle;
            fcJierObject.CircleRightBottomCorner.fRotAngle = fInclineAngle;

            return fcJierObject;
        }

        /// <summary>
        /// 4680斜边(斜边、水平边、斜边)极耳几何特征
        /// </summary>
        /// <param name="size"></param>
        /// <param name="X0"></param>
        /// <param name="Y0"></param>
        /// <param name="fH"></param>
        /// <returns></returns>
        public static JierObject JierSizeDesign3(JierSizeParams size, float X0 = 0, float Y0 = 0, float fH = 0)
        {
            // Builds a tab with vertical sides at X0 + fLeftBottomRadius and X0 + fJierTopWidth.
            // fRotAngle sets the sweep of the left arcs and 180 minus it sets the sweep of the
            // right arcs, so an angle of 60 gives left sweeps of 60 and right sweeps of 120.
            fcJierObject = new JierObject();

            float fLDR = (float)size.fLeftBottomRadius;  //左下
            float fLUR = (float)size.fLeftTopRadius;     //左上
            float fRUR = (float)size.fRightTopRadius;    //右上
            float fRDR = (float)size.fRightBottomRadius; //右下
            float fJiErD = (float)size.fJierBottomWidth;
            float fJiErU = size.fJierTopWidth;
            float fH1 = (float)size.fJierHeight + fH;
            float fCircleLDRotAngle = 270;
            float fCircleLURotAngle = 90;
            float fCircleRUStartAngle = 90;
            float fCircleRDStartAngle = 270;
            // The right arcs use the supplement: the right-top arc sweeps −(180 − fRotAngle), and
            // the right-bottom arc starts at 270 − (180 − fRotAngle), which is 150 for an angle of
            // 60.
            float fInclineAngle = 180 - size.fRotAngle;//右角度
            float fAngle = size.fRotAngle;//左角度


            #region 极耳几何特征计算
            //极耳

            float fLDX = fLDR;//角度与坐标轴x轴夹角的一边
            // These defaults are the values for a right angle. At 90, R(1 − cos) and R·sin both
            // equal R and the tangent term is about zero, so the branch below also avoids dividing
            // by tan 90.
            float fLDY = fLDR;//角度与y轴夹角的一边
            float fLUX = fH1 - fLDR;
            float fLUY = 0;//fLUR与角度形成最左边

            if (fAngle != 90)
            {
                fLDX = (float)(fLDR * (1 - System.Math.Cos(fAngle * System.Math.PI / 180)));
                fLDY = (float)(fLDR * System.Math.Sin(fAngle * System.Math.PI / 180));

                fLUX = fH1 - fLDX;
                // fLUY moves the start of the top line right by (height − 2·fLDX)/tan(angle).
                // Example with height 5, radius 1, angle 60: fLDX = 0.5, so fLUY = 4/1.732 ≈ 2.31.
                fLUY = (float)((fH1 - 2 * fLDX) / System.Math.Tan(fAngle * System.Math.PI / 180));
            }


            #endregion
            fcJierObject.CircleLeftBottomCorner.fCenterPointX = X0;
            fcJierObject.CircleLeftBottomCorner.fCenterPointY = Y0 + fLDR;
            fcJierObject.CircleLeftBottomCorner.fR = fLDR;
            fcJierObject.CircleLeftBottomCorner.fStartAngle = fCircleLDRotAngle;
            fcJierObject.CircleLeftBottomCorner.fRotAngle = fAngle;

            // The side lines and corner centres use the radii directly, so only the top line's
            // start and the arc angles change with the angle.
            fcJierObject.LineLeft.dStartX = X0 + fLDR;
            fcJierObject.LineLeft.dStartY = Y0 + fLDR;
            fcJierObject.LineLeft.dEndX = X0 + fLDR;
            fcJierObject.LineLeft.dEndY = Y0 + fH1 - fLUR;

            fcJierObject.CircleLeftTopCorner.fCenterPointX = X0 + fLUR;
            fcJierObject.CircleLeftTopCorner.fCenterPointY = Y0 + fH1 - fLUR;
            fcJierObject.CircleLeftTopCorner.fR = fLUR;
            fcJierObject.CircleLeftTopCorner.fStartAngle = fCircleLURotAngle + fAngle;
            fcJierObject.CircleLeftTopCorner.fRotAngle = -fAngle;

            // The top line starts after fLUR + fLDY + fLUY and ends one right-top radius before
            // the top width.
            fcJierObject.LineTop.dStartX = X0 + fLUR + fLDY + fLUY;
            fcJierObject.LineTop.dStartY = Y0 + fH1;
            fcJierObject.LineTop.dEndX = X0 + fJiErU - fRUR;
            fcJierObject.LineTop.dEndY = Y0 + fH1;

            fcJierObject.CircleRightTopCorner.fCenterPointX = X0 + fJiErU - fRUR;
            fcJierObject.CircleRightTopCorner.fCenterPointY = Y0 + fH1 - fRUR;
            fcJierObject.CircleRightTopCorner.fR = fRUR;
            fcJierObject.CircleRightTopCorner.fStartAngle = fCircleRUStartAngle;
            fcJierObject.CircleRightTopCorner.fRotAngle = -fInclineAngle;

            // The right line stands at x = X0 + top width, running from fRUR below the top down to
            // fRDR above Y0; the right-bottom centre shares that x.
            fcJierObject.LineRight.dStartX = X0 + fJiErU;
            fcJierObject.LineRight.dStartY = Y0 + fH1 - fRUR;
            fcJierObject.LineRight.dEndX = X0 + fJiErU;
            fcJierObject.LineRight.dEndY = Y0 + fRDR;

            fcJierObject.CircleRightBottomCorner.fCenterPointX = X0 + fJiErU;
            fcJierObject.CircleRightBottomCorner.fCenterPointY = Y0 + fRDR;
            fcJierObject.CircleRightBottomCorner.fR = fRDR;
            fcJierObject.CircleRightBottomCorner.fStartAngle = fCircleRDStartAngle - fInclineAngle;
            fcJierObject.CircleRightBottomCorner.fRotAngle = fInclineAngle;

            X0 = fcJierObject.CircleRightBottomCorner.fCenterPointX;

            return fcJierObject;
        }

        /// <summary>
        /// 生成极耳几何特征
        /// </summary>
        /// <param name="size"></param>
        /// <param name="X0"></param>
        /// <param name="Y0"></param>
        /// <returns></returns>
        public static JierObject TabSizeDesign(JierSizeParams size, float X0 = 0, float Y0 = 0)
        {
            // Builds a symmetric slanted tab from fRotAngle: the left side rises at that angle,
            // the right side falls at it, and each corner arc sweeps it. The outline is built as a
            // walk: templX/templY hold the end of the previous piece and tempx/tempy the start or
            // centre of the next. Worked example for the comments below: angle 60, all radii 1,
            // height 5, top width 6, X0 = Y0 = 0.
            fcJierObject = new JierObject();

            float fLDR = (float)size.fLeftBottomRadius;  //左下
            float fLUR = (float)size.fLeftTopRadius;     //左上
            float fRUR = (float)size.fRightTopRadius;    //右上
            float fRDR = (float)size.fRightBottomRadius; //右下
            float fJiErD = (float)size.fJierBottomWidth;
            float fJiErU = size.fJierTopWidth;
            float fJierHeight = (float)size.fJierHeight;
            float fCircleLDRotAngle = 270;
            float fInclineAngle = size.fRotAngle;
            float tempx = 0;
            float tempy = 0;

            float templX = 0;
            float templY = 0;

            // The slope of the sides is tan 60 ≈ 1.732 in the example; the code divides by it only
            // when the angle is not 90.
            float tempk = (float)System.Math.Tan(fInclineAngle * System.Math.PI / 180f);//计算出大的倾斜角


            //1.左下圆角(用于定位)
            fcJierObject.CircleLeftBottomCorner.fCenterPointX = X0;
            // The left-bottom arc is centred one radius above Y0, starts at 270 and sweeps the
            // angle.
            fcJierObject.CircleLeftBottomCorner.fCenterPointY = Y0 + fLDR;
            fcJierObject.CircleLeftBottomCorner.fR = fLDR;
            fcJierObject.CircleLeftBottomCorner.fStartAngle = fCircleLDRotAngle;
            fcJierObject.CircleLeftBottomCorner.fRotAngle = fInclineAngle;

            //左边 					
            tempx = (float)(fLDR * System.Math.Sin(fInclineAngle * System.Math.PI / 180f));//左边起始点x坐标
            // The left line starts where the bottom-left arc ends: (R·sin a, R(1 − cos a)) =
            // (0.866, 0.5).
            tempy = (float)(fLDR * (1 - System.Math.Cos(fInclineAngle * System.Math.PI / 180f)));//左边起始点y坐标
            // At 90 the side is vertical, so the end x equals the start x and tan 90 is never used
            // as a divisor.
            if (fInclineAngle == 90)
            {
                templX = tempx;
            }
            else
            {
                // The left line rises to the height minus the top-left arc's drop; that rise
                // divided by the slope gives the run. Example: 0.866 + (5 − 0.5 − 0.5)/1.732 ≈
                // 3.175, ending at y = 4.5.
                templX = (float)(tempx + (fJierHeight - tempy - fLUR * (1 - System.Math.Cos(fInclineAngle * System.Math.PI / 180f))) / tempk);//左边结束点x坐标
            }
            templY = (float)(fJierHeight - fLUR * (1 - System.Math.Cos(fInclineAngle * System.Math.PI / 180f)));//左边结束点y坐标

            fcJierObject.LineLeft.dStartX = X0 + tempx;
            fcJierObject.LineLeft.dStartY = Y0 + tempy;
            fcJierObject.LineLeft.dEndX = X0 + templX;
            fcJierObject.LineLeft.dEndY = Y0 + templY;

            //2.左上圆角（用于激光蚀刻)
            fCircleLDRotAngle = 90;

            // The top-left centre lies R·sin a to the right of the line's end and one radius below
            // the top: (4.041, 4). fCircleLDRotAngle is reused as the base start angle, 90 for the
            // top arcs and 270 again for the bottom-right arc.
            tempx = (float)(templX + fLUR * System.Math.Sin(fInclineAngle * System.Math.PI / 180f));//左上方圆心x坐标
            tempy = (float)(fJierHeight - fLUR);//左上方圆心y坐标

            fcJierObject.CircleLeftTopCorner.fCenterPointX = X0 + tempx;
            fcJierObject.CircleLeftTopCorner.fCenterPointY = Y0 + tempy;
            fcJierObject.CircleLeftTopCorner.fR = fLUR;
            fcJierObject.CircleLeftTopCorner.fStartAngle = fInclineAngle + fCircleLDRotAngle;
            fcJierObject.CircleLeftTopCorner.fRotAngle = -fInclineAngle;

            //3.上边
            tempx = (float)(templX + fLUR * System.Math.Sin(fInclineAngle * System.Math.PI / 180f));
            tempy = (float)(fJierHeight);
            // The top line starts directly above the top-left centre and runs the top width less
            // R·tan(a/2) for each top corner: 4.041 + 6 − 0.577 − 0.577 ≈ 8.887.
            templX = templX + fLUR * (float)System.Math.Sin(fInclineAngle * System.Math.PI / 180f) + fJiErU - fLUR * (float)System.Math.Tan(fInclineAngle * System.Math.PI / 360d) - fRUR * (float)System.Math.Tan(fInclineAngle * System.Math.PI / 360d);
            templY = (float)(fJierHeight);

            fcJierObject.LineTop.dStartX = X0 + tempx;
            fcJierObject.LineTop.dStartY = Y0 + tempy;
            fcJierObject.LineTop.dEndX = X0 + templX;
            fcJierObject.LineTop.dEndY = Y0 + templY;

            //4.右上圆角（用于蚀刻）
            fCircleLDRotAngle = 90;

            // The right-top centre sits one radius below the end of the top line: (8.887, 4).
            tempx = templX;
            tempy = templY - fRUR;

            fcJierObject.CircleRightTopCorner.fCenterPointX = X0 + tempx;
            fcJierObject.CircleRightTopCorner.fCenterPointY = Y0 + tempy;
            fcJierObject.CircleRightTopCorner.fR = fRUR;
            fcJierObject.CircleRightTopCorner.fStartAngle = fCircleLDRotAngle;
            fcJierObject.CircleRightTopCorner.fRotAngle = -fInclineAngle;

            //右边
            tempx = (float)(templX + fRUR * System.Math.Sin(fInclineAngle * System.Math.PI / 180f));
            // The right line starts R·sin a to the right of that centre and R(1 − cos a) below the
            // top: (9.753, 4.5).
            tempy = (float)(fJierHeight - fRUR * (1 - System.Math.Cos(fInclineAngle * System.Math.PI / 180f)));
            if (fInclineAngle == 90)
            {
                templX = tempx;
            }
            else
            {
                // The right line falls to R(1 − cos a) above the baseline, moving right by the
                // drop divided by the slope: 9.753 + (4.5 − 0.5)/1.732 ≈ 12.062, ending at y =
                // 0.5.
                templX = (float)(tempx + (tempy - fRDR * (1 - System.Math.Cos(fInclineAngle * System.Math.PI / 180f))) / tempk);
            }

            templY = (float)(fRDR * (1 - System.Math.Cos(fInclineAngle * System.Math.PI / 180f)));

            fcJierObject.LineRight.dStartX = X0 + tempx;
            fcJierObject.LineRight.dStartY = Y0 + tempy;
            fcJierObject.LineRight.dEndX = X0 + templX;
            fcJierObject.LineRight.dEndY = Y0 + templY;

            //右下圆角（用于定位)
            fCircleLDRotAngle = 270;

            // The right-bottom centre lies a further R·sin a to the right, at one radius height:
            // (12.928, 1). Its arc starts at 270 − a (210 here) and sweeps a.
            tempx = (float)(templX + fRDR * System.Math.Sin(fInclineAngle * System.Math.PI / 180f));
            tempy = (float)(fRDR);

            fcJierObject.CircleRightBottomCorner.fCenterPointX = X0 + tempx;
            fcJierObject.CircleRightBottomCorner.fCenterPointY = Y0 + fRDR;
            fcJierObject.CircleRightBottomCorner.fR = fRDR;
            fcJierObject.CircleRightBottomCorner.fStartAngle = -fInclineAngle + fCircleLDRotAngle;
            fcJierObject.CircleRightBottomCorner.fRotAngle = fInclineAngle;
            X0 = fcJierObject.CircleRightBottomCorner.fCenterPointX;
            return fcJierObject;
        }


        /// <summary>
        /// 4680极耳几何特征
        /// </summary>
        /// <param name="size"></param>
        /// <param name="X0"></param>
        /// <param name="Y0"></param>
        /// <returns></returns>
        public static JierObject Tab4680SizeDesign(JierSizeParams size, float X0 = 0, float Y0 = 0)
        {
            // The left side and top-left corner match TabSizeDesign. The right-top corner,
            // however, is sized for the supplementary angle, and the right side is built to lean
            // the same way as the left, so a fRotAngle other than 90 gives a slanted,
            // parallelogram-like outline. Worked example: angle 60, radii 1, height 5, top width
            // 6, origin 0.
            fcJierObject = new JierObject();

            float fLDR = (float)size.fLeftBottomRadius;  //左下
            float fLUR = (float)size.fLeftTopRadius;     //左上
            float fRUR = (float)size.fRightTopRadius;    //右上
            float fRDR = (float)size.fRightBottomRadius; //右下
            float fJiErD = (float)size.fJierBottomWidth;
            float fJiErU = size.fJierTopWidth;
            float fJierHeight = (float)size.fJierHeight;
            float fCircleLDRotAngle = 270;
            float fInclineAngle = size.fRotAngle;//左角度
            float tempx = 0;
            float tempy = 0;

            float templX = 0;
            float templY = 0;
            float temprY = 0;

            float tempk = (float)System.Math.Tan(fInclineAngle * System.Math.PI / 180f);//计算出大的倾斜角


            //1.左下圆角(用于定位)
            fcJierObject.CircleLeftBottomCorner.fCenterPointX = X0;
            fcJierObject.CircleLeftBottomCorner.fCenterPointY = Y0 + fLDR;
            fcJierObject.CircleLeftBottomCorner.fR = fLDR;
            fcJierObject.CircleLeftBottomCorner.fStartAngle = fCircleLDRotAngle;
            fcJierObject.CircleLeftBottomCorner.fRotAngle = fInclineAngle;

            //左边 					
            tempx = (float)(fLDR * System.Math.Sin(fInclineAngle * System.Math.PI / 180f));//左边起始点x坐标
            tempy = (float)(fLDR * (1 - System.Math.Cos(fInclineAngle * System.Math.PI / 180f)));//左边起始点y坐标
            if (fInclineAngle == 90)
            {
                templX = tempx;
            }
            else
            {
                templX = (float)(tempx + (fJierHeight - tempy - fLUR * (1 - System.Math.Cos(fInclineAngle * System.Math.PI / 180f))) / tempk);//左边结束点x坐标
            }
            templY = (float)(fJierHeight - fLUR * (1 - System.Math.Cos(fInclineAngle * System.Math.PI / 180f)));//左边结束点y坐标

            fcJierObject.LineLeft.dStartX = X0 + tempx;
            fcJierObject.LineLeft.dStartY = Y0 + tempy;
            fcJierObject.LineLeft.dEndX = X0 + templX;
            fcJierObject.LineLeft.dEndY = Y0 + templY;

            //2.左上圆角（用于激光蚀刻)
            fCircleLDRotAngle = 90;

            tempx = (float)(templX + fLUR * System.Math.Sin(fInclineAngle * System.Math.PI / 180f));//左上方圆心x坐标
            tempy = (float)(fJierHeight - fLUR);//左上方圆心y坐标

            fcJierObject.CircleLeftTopCorner.fCenterPointX = X0 + tempx;
            fcJierObject.CircleLeftTopCorner.fCenterPointY = Y0 + tempy;
            fcJierObject.CircleLeftTopCorner.fR = fLUR;
            fcJierObject.CircleLeftTopCorner.fStartAngle = fInclineAngle + fCircleLDRotAngle;
            fcJierObject.CircleLeftTopCorner.fRotAngle = -fInclineAngle;

            //3.上边
            tempx = (float)(templX + fLUR * System.Math.Sin(fInclineAngle * System.Math.PI / 180f));
            tempy = (float)(fJierHeight);
            // The right-top tangent length uses tan((180 − a)/2): 4.041 + 6 − 0.577 − 1.732 ≈
            // 7.732 in the example.
            templX = templX + fLUR * (float)System.Math.Sin(fInclineAngle * System.Math.PI / 180f) + fJiErU - fLUR * (float)System.Math.Tan(fInclineAngle * System.Math.PI / 360d) - fRUR * (float)System.Math.Tan((180 - fInclineAngle) * System.Math.PI / 360d);
            templY = (float)(fJierHeight);

            fcJierObject.LineTop.dStartX = X0 + tempx;
            fcJierObject.LineTop.dStartY = Y0 + tempy;
            fcJierObject.LineTop.dEndX = X0 + templX;
            fcJierObject.LineTop.dEndY = Y0 + templY;

            // From here on fInclineAngle holds 180 − a, so each 180 − fInclineAngle below is the
            // original angle again. The right-top sweep becomes −120 for an angle of 60.
            fInclineAngle = 180 - fInclineAngle;

            //4.右上圆角（用于蚀刻）
            fCircleLDRotAngle = 90;


            tempx = templX;
            tempy = templY - fRUR;

            fcJierObject.CircleRightTopCorner.fCenterPointX = X0 + tempx;
            fcJierObject.CircleRightTopCorner.fCenterPointY = Y0 + tempy;
            fcJierObject.CircleRightTopCorner.fR = fRUR;
            fcJierObject.CircleRightTopCorner.fStartAngle = fCircleLDRotAngle;
            fcJierObject.CircleRightTopCorner.fRotAngle = -fInclineAngle;

            //右边
            tempx = (float)(templX + fRUR * System.Math.Sin((180 - fInclineAngle) * System.Math.PI / 180f));
            // The right line starts at (7.732 + 0.866, 5 − 1·(1 + 0.5)) = (8.598, 3.5).
            tempy = (float)(fJierHeight - fRUR * (1 + System.Math.Cos((180 - fInclineAngle) * System.Math.PI / 180f)));
            // The right line ends R(1 + cos a) above Y0, which is 1.5 in the example; this value
            // is also LineRight's end y.
            temprY = (float)(fRDR * (1 + System.Math.Cos((180 - fInclineAngle) * System.Math.PI / 180f)));
            // The check is on the supplement, which is 90 only when the original angle is 90; in
            // that case the right line is vertical.
            if (fInclineAngle == 90)
            {
                templX = tempx;
            }
            else
            {
                // The right line moves left by the drop divided by tan a: 8.598 − (3.5 −
                // 1.5)/1.732 ≈ 7.443, so at 60 it slants the same way as the left line.
                templX = (float)(tempx - (tempy - temprY) / System.Math.Tan((180 - fInclineAngle) * System.Math.PI / 180f));
            }

            fcJierObject.LineRight.dStartX = X0 + tempx;
            fcJierObject.LineRight.dStartY = Y0 + tempy;
            fcJierObject.LineRight.dEndX = X0 + templX;
            fcJierObject.LineRight.dEndY = Y0 + temprY;

            //右下圆角（用于定位)
            fCircleLDRotAngle = 270;

            // The right-bottom centre is (7.443 + 0.866, 1) ≈ (8.309, 1); its arc starts at 270 −
            // 120 = 150 and sweeps 120.
            tempx = (float)(templX + fRDR * System.Math.Sin((180 - fInclineAngle) * System.Math.PI / 180f));
            tempy = (float)(fRDR);

            fcJierObject.CircleRightBottomCorner.fCenterPointX = X0 + tempx;
            fcJierObject.CircleRightBottomCorner.fCenterPointY = Y0 + fRDR;
            fcJierObject.CircleRightBottomCorner.fR = fRDR;
            fcJierObject.CircleRightBottomCorner.fStartAngle = -fInclineAngle + fCircleLDRotAngle;
            fcJierObject.CircleRightBottomCorner.fRotAngle = fInclineAngle;
            X0 = fcJierObject.CircleRightBottomCorner.fCenterPointX;
            return fcJierObject;
        }


        /// <summary>
        /// 4680斜边(斜边、水平边、斜边)极耳几何特征
        /// </summary>
        /// <param name="size"></param>
        /// <param name="X0"></param>
        /// <param name="Y0"></param>
        /// <param name="H0"></param>
        /// <returns></returns>
        public static JierObject 斜边极耳4680SizeDesign(JierSizeParams size, float X0 = 0, float Y0 = 0, float H0 = 0)
        {
            // Builds the Tab4680SizeDesign shape but tilts the top line by fRotAngle2 (b) while
            // the sides keep fRotAngle (a); H0 is added to the height. With b = 0 every coordinate
            // reduces to that method's results. For example, with a 60, radius 1 and height 5, the
            // left line ends at y = 5 − tan 30·sin 60 = 4.5.
            fcJierObject = new JierObject();

            float fLDR = (float)size.fLeftBottomRadius;  //左下
            float fLUR = (float)size.fLeftTopRadius;     //左上
            float fRUR = (float)size.fRightTopRadius;    //右上
            float fRDR = (float)size.fRightBottomRadius; //右下
            float fJiErD = (float)size.fJierBottomWidth;
            float fJiErU = size.fJierTopWidth;
            float fJierHeight = (float)size.fJierHeight + H0;
            float fCircleLDRotAngle = 270;
            float fInclineAngle = size.fRotAngle;//左角度
            float fAngle = size.fRotAngle2;//中间角度

            float tempx = 0;
            float tempy = 0;

            float templX = 0;
            float templY = 0;
            float temprY = 0;

            float tempk = (float)System.Math.Tan(fInclineAngle * System.Math.PI / 180f);//计算出大的倾斜角


            //1.左下圆角(用于定位)
            fcJierObject.CircleLeftBottomCorner.fCenterPointX = X0;
            // The left-bottom arc is centred one radius above Y0, starts at 270 and sweeps a, as
            // in the other slanted builders.
            fcJierObject.CircleLeftBottomCorner.fCenterPointY = Y0 + fLDR;
            fcJierObject.CircleLeftBottomCorner.fR = fLDR;
            fcJierObject.CircleLeftBottomCorner.fStartAngle = fCircleLDRotAngle;
            fcJierObject.CircleLeftBottomCorner.fRotAngle = fInclineAngle;
            // tempang, equal to a − b, is the turn at the top-left corner. The top-left arc sweeps
            // −tempang, and its tangent length uses tan(tempang/2).
            float tempang = fInclineAngle - fAngle;
            //左边 					
            tempx = (float)(fLDR * System.Math.Sin(fInclineAngle * System.Math.PI / 180f));//左边起始点x坐标
            // The left line starts where the bottom-left arc ends: (R·sin a, R(1 − cos a)).
            tempy = (float)(fLDR * (1 - System.Math.Cos(fInclineAngle * System.Math.PI / 180f)));//左边起始点y坐标
            if (fInclineAngle == 90)
            {
                templX = tempx;
            }
            else
            {
                // The left line stops where the top-left arc begins. Its height is reduced by the
                // tangent length times sin a, and its run is that height gain divided by tan a.
                templX = (float)(tempx + (fJierHeight - tempy - fLUR * System.Math.Tan(tempang * Math.PI / 360f) * System.Math.Sin(fInclineAngle * System.Math.PI / 180f))
                    / System.Math.Tan(fInclineAngle * System.Math.PI / 180f));//左边结束点x坐标
            }
            templY = (float)(fJierHeight - fLUR * System.Math.Tan(tempang * Math.PI / 360f) * System.Math.Sin(fInclineAngle * System.Math.PI / 180f));//左边结束点y坐标

            fcJierObject.LineLeft.dStartX = X0 + tempx;
            fcJierObject.LineLeft.dStartY = Y0 + tempy;
            fcJierObject.LineLeft.dEndX = X0 + templX;
            fcJierObject.LineLeft.dEndY = Y0 + templY;

            //2.左上圆角（用于激光蚀刻)
            fCircleLDRotAngle = 90 + fInclineAngle;

            // The top-left arc's centre lies one radius from the end of the line, at right angles
            // to the left side: offset (+R·sin a, −R·cos a).
            tempx = (float)(templX + fLUR * System.Math.Sin(fInclineAngle * System.Math.PI / 180f));//左上方圆心x坐标
            tempy = (float)(templY - fLUR * System.Math.Cos(fInclineAngle * System.Math.PI / 180f));//左上方圆心y坐标

            fcJierObject.CircleLeftTopCorner.fCenterPointX = X0 + tempx;
            fcJierObject.CircleLeftTopCorner.fCenterPointY = Y0 + tempy;
            fcJierObject.CircleLeftTopCorner.fR = fLUR;
            fcJierObject.CircleLeftTopCorner.fStartAngle = fCircleLDRotAngle;
            fcJierObject.CircleLeftTopCorner.fRotAngle = -(fInclineAngle - fAngle);

            //3.上边
            tempx = (float)(templX + fLUR * System.Math.Sin((fInclineAngle)*System.Math.PI / 180f));
            tempy = (float)(templY - fLUR * System.Math.Cos((fInclineAngle)*System.Math.PI / 180f));

            // The top line starts one radius from that centre, at right angles to the tilted top:
            // offset (−R·sin b, +R·cos b).
            tempx = tempx - fLUR * (float)System.Math.Sin((fAngle)*System.Math.PI / 180f);
            tempy = tempy + fLUR * (float)System.Math.Cos((fAngle)*System.Math.PI / 180f);

            // The top length scales the top width by sin(180 − a)/sin(a − b), which is 1 when b =
            // 0, and then subtracts both corner tangent lengths. If b equals a, sin(a − b) is
            // zero, so the two angles must differ.
            double tempval = System.Math.Sin((180 - fInclineAngle) * System.Math.PI / 180f) / System.Math.Sin((fInclineAngle - fAngle) * System.Math.PI / 180f) * fJiErU
                - fLUR * System.Math.Tan((fInclineAngle - fAngle) * System.Math.PI / 360f)
                - fRUR * System.Math.Tan((180 - fInclineAngle + fAngle) * System.Math.PI / 360f);

            float tempsd = (float)(tempval);

            // The end of the top line is reached by moving tempsd along direction b from its
            // start.
            templX = tempx + tempsd * (float)System.Math.Cos((fAngle)*System.Math.PI / 180f);
            templY = tempy + tempsd * (float)System.Math.Sin((fAngle)*System.Math.PI / 180f);
            fcJierObject.LineTop.dStartX = X0 + tempx;
            fcJierObject.LineTop.dStartY = Y0 + tempy;
            fcJierObject.LineTop.dEndX = X0 + templX;
            fcJierObject.LineTop.dEndY = Y0 + templY;

            //4.右上圆角（用于蚀刻）
            fCircleLDRotAngle = 90 + fAngle;

            // The right-top arc turns by 180 − a + b, starting at 90 + b.
            tempang = 180 - fInclineAngle + fAngle;
            tempx = templX + fRUR * (float)System.Math.Sin((fAngle) * System.Math.PI / 180f);
            tempy = templY - fRUR * (float)System.Math.Cos((fAngle) * System.Math.PI / 180f);

            fcJierObject.CircleRightTopCorner.fCenterPointX = X0 + tempx;
            fcJierObject.CircleRightTopCorner.fCenterPointY = Y0 + tempy;
            fcJierObject.CircleRightTopCorner.fR = fRUR;
            fcJierObject.CircleRightTopCorner.fStartAngle = fCircleLDRotAngle;
            fcJierObject.CircleRightTopCorner.fRotAngle = -tempang;

            //右边
            tempx = tempx + fRUR * (float)System.Math.Sin((fInclineAngle) * System.Math.PI / 180f);
            // The right line starts one radius from the right-top centre in direction (sin a, −cos
            // a) and ends R(1 + cos a) above Y0, both as in Tab4680SizeDesign.
            tempy = tempy - fRUR * (float)System.Math.Cos((fInclineAngle) * System.Math.PI / 180f);
            temprY = (float)(fRDR * (1 + System.Math.Cos((fInclineAngle) * System.Math.PI / 180f)));
            // fInclineAngle still holds a here, so at 90 the right line is vertical.
            if (fInclineAngle == 90)
            {
                templX = tempx;
            }
            else
            {
                templX = (float)(tempx - (tempy - temprY) / System.Math.Tan((fInclineAngle) * System.Math.PI / 180f));
            }
            fcJierObject.LineRight.dStartX = X0 + tempx;
            fcJierObject.LineRight.dStartY = Y0 + tempy;
            fcJierObject.LineRight.dEndX = X0 + templX;
            fcJierObject.LineRight.dEndY = Y0 + temprY;

            //右下圆角（用于定位)
            fCircleLDRotAngle = 270;

            // The right-bottom arc starts at 270 − (180 − a) = 90 + a and sweeps 180 − a: 150 and
            // 120 when a is 60.
            tempx = (float)(templX + fRDR * System.Math.Sin((fInclineAngle) * System.Math.PI / 180f));
            tempy = (float)(fRDR);

            fcJierObject.CircleRightBottomCorner.fCenterPointX = X0 + tempx;
            fcJierObject.CircleRightBottomCorner.fCenterPointY = Y0 + fRDR;
            fcJierObject.CircleRightBottomCorner.fR = fRDR;
            fcJierObject.CircleRightBottomCorner.fStartAngle = -(180 - fInclineAngle) + fCircleLDRotAngle;
            fcJierObject.CircleRightBottomCorner.fRotAngle = (180 - fInclineAngle);
            X0 = fcJierObject.CircleRightBottomCorner.fCenterPointX;
            return fcJierObject;
        }
        #endregion

        /// <summary>
        /// 板卡初始化
        /// </summary>
        public static int InitCard()
        {
            // Assigns IDs 0 to 3 in the card table, asks the driver for the card count, and opens
            // cards 0 to count − 1, configuring each one that opens. The count is returned whether
            // or not the individual opens succeed; 0 means none were found. dirCoder is a new
            // 8-byte buffer on each call, and only its first byte is set below.
            byte[] dirCoder = new byte[8];

            fcPCICard[0].iPCICardID = 0;
            fcPCICard[1].iPCICardID = 1;
            fcPCICard[2].iPCICardID = 2;
            fcPCICard[3].iPCICardID = 3;

            int iCardCount = 0;
            PCI_Mark_DirectInstruction.TKPCI_GetCardCounts(ref iCardCount);
            if (iCardCount > 0)
            {
                for (int i = 0; i < iCardCount; i++)
                {
                    if (PCI_Mark_DirectInstruction.TKPCI_OpenCard1(fcPCICard[i].iPCICardID) != -1)
                    {
                        fcQueueLog.Enqueue("PCI卡" + fcPCICard[i].iPCICardID + "初始化成功！" + "\r\n");

                        // The encoder direction byte comes from fcDeviceParam.iPipelineDirection1
                        // alone and is applied to every card: 0 selects one value and any other
                        // number the other.
                        dirCoder[0] = (byte)(fcDeviceParam.iPipelineDirection1 == 0 ? 2 : 6);
                        PCI_Mark_DirectInstruction.TKPCI_SetCoderDir(fcPCICard[i].iPCICardID, dirCoder);
                        PCI_Mark_DirectInstruction.TKPCI_PulwidthSetting(fcPCICard[i].iPCICardID, 2);
                        bool noUse = false;
                        PCI_Mark_DataConversion.TKPCI_32B(fcPCICard[i].iPCICardID, noUse);
                        // Writes the card's number into its iTKCardNum through the ref argument.
                        PCI_Mark_DirectInstruction.TKPCI_GetCardNumber(ref fcPCICard[i].iTKCardNum, fcPCICard[i].iPCICardID);
                    }
                    else
                    {
                        // A failed open is logged, and the loop still goes on to the next card.
                        fcQueueLog.Enqueue("PCI卡" + fcPCICard[i].iPCICardID + "初始化失败！" + "\r\n");
                    }
                }
            }
            else
            {
                // Each queued log line carries its own CRLF ending.
                fcQueueLog.Enqueue("PCI卡初始化失败！" + "\r\n");
            }

            return iCardCount;
        }

        /// <summary>
        /// 初始化高级参数
        /// </summary>
        /// <param name="path"></param>
        public static void AdvancedSettingParamInit(string path)
        {
            // Fills fcAdvanceParam from the child values of AdvanceSettingParam.xml by position:
            // 26 values at indexes 0 to 25. Any exception, such as a short list or a value that
            // float.Parse or Convert cannot read, jumps to the catch, and XMLHelper is then asked
            // to create nodes from the AdvanceSettingParam field list. Fields set before the
            // failing index keep their new values.
            fcXmlObj = new XMLHelper(path);
            String[] dataStr = new string[0];
            bool createXmlFlag = false;
            try
            {
                // Values are read by position, so the node order in the file must match the index
                // order below.
                dataStr = fcXmlObj.ReadChildNode();
                if (dataStr.Length > 0)
                {
                    // float.Parse without a format provider uses the current culture's decimal
                    // separator.
                    fcAdvanceParam.dPipelineSpeed = float.Parse(dataStr[0]);
                    fcAdvanceParam.dLaser1JiErSpeed = float.Parse(dataStr[1]);
                    fcAdvanceParam.dLaser1JCSpeed = float.Parse(dataStr[2]);
                    fcAdvanceParam.dLaser2JiErSpeed = float.Parse(dataStr[3]);
                    fcAdvanceParam.dLaser2JCSpeed = float.Parse(dataStr[4]);
                    // Convert.ToBoolean accepts "true" and "false" in any letter case; any other
                    // text throws and triggers the fallback.
                    fcAdvanceParam.bDSWait = Convert.ToBoolean(dataStr[5]);
                    fcAdvanceParam.dDoubleStationLength = float.Parse(dataStr[6]);
                    fcAdvanceParam.dSensorDistance = float.Parse(dataStr[7]);
                    fcAdvanceParam.dRejectsLineLength = float.Parse(dataStr[8]);
                    fcAdvanceParam.dMinRejectsLineLength = float.Parse(dataStr[9]);
                    fcAdvanceParam.iRejectsOverNum = Convert.ToInt32(dataStr[10]);
                    fcAdvanceParam.bEnergySpeedFollow = Convert.ToBoolean(dataStr[11]);
                    fcAdvanceParam.bFreSpeedFollow = Convert.ToBoolean(dataStr[12]);
                    fcAdvanceParam.dPipelineLowSpeed = float.Parse(dataStr[13]);
                    fcAdvanceParam.bCutOver = Convert.ToBoolean(dataStr[14]);
                    fcAdvanceParam.bCutOut = Convert.ToBoolean(dataStr[15]);
                    fcAdvanceParam.dCutOOLineHeight = float.Parse(dataStr[16]);
                    fcAdvanceParam.dCutOOLineWidth = float.Parse(dataStr[17]);
                    fcAdvanceParam.dCutOOFillet = float.Parse(dataStr[18]);
                    fcAdvanceParam.dCutOOLineTrans = float.Parse(dataStr[19]);
                    fcAdvanceParam.dCutOutAngle = float.Parse(dataStr[20]);
                    fcAdvanceParam.iRejectsOver2 = Convert.ToInt32(dataStr[21]);
                    fcAdvanceParam.dCutOOLineHeight2 = float.Parse(dataStr[22]);
                    fcAdvanceParam.iRejectsOver3 = Convert.ToInt32(dataStr[23]);
                    fcAdvanceParam.bIntervalCoatingCraft = Convert.ToBoolean(dataStr[24]);
                    fcAdvanceParam.bLocationLevelDistance = Convert.ToBoolean(dataStr[25]);
                }
                else
                {
                    createXmlFlag = true;
                }
            }
            catch
            {
                createXmlFlag = true;
            }
            finally
            {
                // The flag is checked in finally, so nodes are created after either an empty read
                // or a caught exception. The field list comes from reflection over
                // AdvanceSettingParam.
                if (createXmlFlag == true)
                {
                    FieldInfo[] f = typeof(AdvanceSettingParam).GetFields();
                    fcXmlObj.CreateChildNodes(f, 0);
                }
            }
        }

        /// <summary>
        /// 初始化设备参数
        /// </summary>
        public static void DeviceParamInit(string path)
        {
            // Follows the same pattern as AdvancedSettingParamInit for DeviceParam.xml: ten
            // positional values go into fcDeviceParam, and nodes are created from the DeviceParam
            // field list when the read is empty or any parse fails.
            fcXmlObj = new XMLHelper(path);
            String[] dataStr = new string[0];
            bool createXmlFlag = false;
            try
            {
                dataStr = fcXmlObj.ReadChildNode();
                if (dataStr.Length > 0)
                {
                    fcDeviceParam.dEncoderAddr1 = float.Parse(dataStr[0]);
                    fcDeviceParam.dCoderRatio1 = float.Parse(dataStr[1]);
                    // InitCard reads this value later to choose the encoder direction byte.
                    fcDeviceParam.iPipelineDirection1 = Convert.ToInt32(dataStr[2]);
                    fcDeviceParam.dEncoderAddr2 = float.Parse(dataStr[3]);
                    fcDeviceParam.dCoderRatio2 = float.Parse(dataStr[4]);
                    fcDeviceParam.iPipelineDirection2 = Convert.ToInt32(dataStr[5]);
                    fcDeviceParam.bRedLightAuto = Convert.ToBoolean(dataStr[6]);
                    fcDeviceParam.bLaser1RedLight = Convert.ToBoolean(dataStr[7]);
                    fcDeviceParam.bLaser2RedLight = Convert.ToBoolean(dataStr[8]);
                    fcDeviceParam.iMarkCount = Convert.ToInt32(dataStr[9]);
                }
                else
                {
                    createXmlFlag = true;
                }
            }
            catch
            {
                createXmlFlag = true;
            }
            finally
            {
                if (createXmlFlag == true)
                {
                    FieldInfo[] f = typeof(DeviceParam).GetFields();
                    fcXmlObj.CreateChildNodes(f, 0);
                }
            }
        }

        /// <summary>
        /// 初始化极耳尺寸参数
        /// </summary>
        public static void JierSizeParamInit(string path)
        {
            // Loads each top-level element of JierSizeParam.xml as one tab-size scheme. An element
            // with exactly nine child values is parsed into temp and added to fcDicJierObj under
            // its name minus the first character, so J1-1 is stored as 1-1. An element with any
            // other count is skipped but sets the flag.
            fcXmlObj = new XMLHelper(path);
            JierSizeParams temp = new JierSizeParams();
            String[] dataStr = new string[0];
            bool createXmlFlag = false;
            try
            {
                // ReadElements is called twice: once to test whether there are any elements and
                // once to iterate over them.
                if (fcXmlObj.ReadElements().Count() > 0)
                {
                    foreach (XElement item in fcXmlObj.ReadElements())
                    {
                        dataStr = fcXmlObj.ReadChildNode(item.Name);
                        if (dataStr.Length == 9)
                        {
                            temp.fJierHeight = float.Parse(dataStr[0]); //极耳高度
                            temp.fJierTopWidth = float.Parse(dataStr[1]);   //极耳顶部宽度
                            temp.fJierBottomWidth = float.Parse(dataStr[2]);    //极耳底部宽度
                            temp.fLeftTopRadius = float.Parse(dataStr[3]);  //左上半径
                            temp.fRightTopRadius = float.Parse(dataStr[4]); //右上半径
                            temp.fLeftBottomRadius = float.Parse(dataStr[5]);   //左下半径
                            temp.fRightBottomRadius = float.Parse(dataStr[6]);  //右下半径
                            temp.fRotAngle = float.Parse(dataStr[7]);   //倾角
                            temp.iJierMode = int.Parse(dataStr[8]); //极耳模式

                            // Dictionary.Add throws when the key is already present, for example
                            // after an earlier call of this method. The loop then ends in the
                            // catch, and elements after the failing one are not loaded.
                            fcDicJierObj.Add(item.Name.ToString().Remove(0, 1), temp);
                        }
                        else
                        {
                            createXmlFlag = true;
                        }
                    }
                }
                else
                {
                    createXmlFlag = true;
                }
            }
            catch
            {
                createXmlFlag = true;
            }
            finally
            {
                // The default J1-1 scheme is written and added only when loading went wrong and no
                // 1-1 key exists, so a file whose other schemes failed still keeps a loaded 1-1.
                if (createXmlFlag == true && !fcDicJierObj.ContainsKey("1-1"))
                {
                    FieldInfo[] f = typeof(JierSizeParams).GetFields();
                    fcXmlObj.AddChildNode("J1-1");
                    fcXmlObj.CreateChildNodes(f, "J1-1");
                    // temp holds either fresh JierSizeParams values or the last scheme parsed
                    // before the failure. This block runs only when "1-1" is not yet present.
                    fcDicJierObj.Add("1-1", temp);
                }
            }
        }

        /// <summary>
        /// 方案路径初始化
        /// </summary>
        public static void SchemePathInit(string path)
        {
            // Reads SchemePath.xml in the given folder and sets fcLastPath from its first child
            // value; an empty read or any exception writes the default node instead.
            string spath = path + "\\SchemePath.xml";
            fcXmlObj = new XMLHelper(spath);
            string[] dataStr = new string[0];
            bool createXmlFlag = false;
            try
            {
                dataStr = fcXmlObj.ReadChildNode();
                if (dataStr.Length > 0)
                {
                    // Only the first value is used; any further children are ignored.
                    fcLastPath = dataStr[0];
                }
                else
                {
                    createXmlFlag = true;
                }
            }
            catch
            {
                createXmlFlag = true;
            }
            finally
            {
                if (createXmlFlag == true)
                {
                    // The default folder is relative to the start folder, as every reader prefixes
                    // it, and is written back, so the next start finds it.
                    fcLastPath = "\\JiErProjects\\Test";
                    fcXmlObj.AddChildNode("SchemePath", fcLastPath);
                }
            }
        }

        /// <summary>
        /// excel导入路径初始化
        /// </summary>
        public static void ExcelPathInit(string path)
        {
            // Reads ExcelPath.xml from the given folder, normally the scheme folder, and expects
            // exactly two values: the Excel file name and the tab mode as an integer. Unlike the
            // other loaders it checks File.Exists first, so a missing file goes straight to
            // writing defaults.
            string xmlPath = path + "\\ExcelPath.xml";
            bool createXmlFlag = false;
            fcXmlObj = new XMLHelper(xmlPath);
            if (File.Exists(xmlPath) == true)
            {
                string[] dataStr = new string[0];
                try
                {
                    dataStr = fcXmlObj.ReadChildNode();
                    if (dataStr.Length == 2)
                    {
                        fcExcelPath = dataStr[0];
                        // If int.Parse fails after fcExcelPath was set, the catch still leads to
                        // the default below, which replaces the name that was read.
                        fcTabMode = (TabMode)int.Parse(dataStr[1]);
                    }
                    else
                    {
                        createXmlFlag = true;
                    }
                }
                catch
                {
                    createXmlFlag = true;
                }
            }
            else
            {
                createXmlFlag = true;
            }

            if (createXmlFlag == true)
            {
                // On fallback fcTabMode is not reset; its current value is written back, which is
                // the enum's zero value if nothing has set it before.
                fcExcelPath = @"\等间距极耳.xlsx";
                fcXmlObj.AddChildNode("ExcelPath", fcExcelPath);
                fcXmlObj.AddChildNode("TabMode", ((int)fcTabMode).ToString());
            }
        }


        /// <summary>
        /// 复制文件夹及文件 
        /// </summary>
        /// <param name="sourceFolder">原文件夹</param>
        /// <param name="destFolder">目标文件夹</param>
        public static int CopyFolder(string sourceFolder, string destFolder)
        {
            // Copies every file in sourceFolder to destFolder, then recurses into each subfolder
            // to rebuild the same tree. Returns 1 on completion and −1 if this call throws.
            // File.Copy does not overwrite, so a file of the same name already in the destination
            // throws and stops this level at that point, leaving the files already copied in
            // place.
            try
            {
                //如果目标路径不存在,则创建目标路径
                if (!Directory.Exists(destFolder))
                {
                    Directory.CreateDirectory(destFolder);
                }

                //得到原文件根目录下的所有文件
                string[] files = Directory.GetFiles(sourceFolder);

                foreach (string file in files)
                {
                    string name = Path.GetFileName(file);
                    string dest = Path.Combine(destFolder, name);

                    File.Copy(file, dest);//复制文件
                }

                //得到原文件根目录下的所有文件夹
                string[] folders = Directory.GetDirectories(sourceFolder);
                foreach (string folder in folders)
                {
                    string name = Path.GetFileName(folder);
                    string dest = Path.Combine(destFolder, name);

                    // Each subfolder is copied under its own name inside the destination before
                    // the next sibling is handled, so the copy proceeds depth first.
                    CopyFolder(folder, dest);//构建目标路径,递归复制文件
                }

                return 1;
            }
            catch (Exception)
            {
                return -1;
            }
        }

        /// <summary>
        ///复制类
        /// </summary>
        public static List<T> Clone<T>(object List)
        {
            // Deep-copies an object by writing it with DataContractSerializer to a memory stream
            // and reading it back, so the copy shares no references with the source. The
            // serializer is built for the runtime type of List. The result is cast with as, so a
            // graph that is not a List<T> yields null, and a null argument throws at GetType.
            using (Stream objStream = new MemoryStream())
            {
                System.Runtime.Serialization.DataContractSerializer objSerializer = new System.Runtime.Serialization.DataContractSerializer(List.GetType());
                objSerializer.WriteObject(objStream, List);
                // Rewinding is needed because WriteObject leaves the stream position at the end,
                // where ReadObject would find no data.
                objStream.Seek(0, SeekOrigin.Begin);
                return objSerializer.ReadObject(objStream) as List<T>;
            }
        }

        /// <summary>
        /// 获取振镜坐标
        /// </summary>
        public static PointF GetScanCurPoint()
        {
            // Converts card 0's current scanner position into coordinates, using the optic
            // settings of channel 0, which InitMainProcess creates. The raw X and Y are ushort
            // values; subtracting 32767 promotes them to int, so positions below 32767 give
            // negative results.
            ELW_OPTIC_SETTING optictemp = FormClassParam.fcMarkClass[0].jmcOpticParam;
            ushort CurrentPosX = 0;
            ushort CurrentPosY = 0;
            ushort AxisPosX = 0;
            ushort AxisPosY = 0;
            PCI_Mark_DirectInstruction.TKPCI_GetScanXY(0, ref CurrentPosX, ref CurrentPosY, ref AxisPosX, ref AxisPosY);

            float x = 0;
            float y = 0;
            // Computes counts per unit for each axis from field size and gain. Example with
            // fAreaSize 100 and fGainX 1: 32767/100·2 ≈ 655.34, divided by 1.000061041 ≈ 655.30,
            // so a raw 40000 gives (40000 − 32767)/655.30 ≈ 11.04.
            double xlen = 32767f / optictemp.fAreaSize * 2f / 1.000061041 * optictemp.fGainX;
            double ylen = 32767f / optictemp.fAreaSize * 2f / 1.000041001 * optictemp.fGainY;

            // With the flip flag set, raw Y feeds x and raw X feeds y, but x is still scaled by
            // xlen and y by ylen. Each invert flag negates its own output. Only a value of 1
            // counts as set.
            if (optictemp.bXYFlip == 1)
            {
                if (optictemp.bXInvert == 1)
                {
                    x = -(float)((CurrentPosY - 32767) / xlen);
                }
                else
                {
                    x = (float)((CurrentPosY - 32767) / xlen);
                }
                if (optictemp.bYInvert == 1)
                {
                    y = -(float)((CurrentPosX - 32767) / ylen);
                }
                else
                {
                    y = (float)((CurrentPosX - 32767) / ylen);
                }
            }
            else
            {
                if (optictemp.bXInvert == 1)
                {
                    x = -(float)((CurrentPosX - 32767) / xlen);
                }
                else
                {
                    x = (float)((CurrentPosX - 32767) / xlen);
                }
                if (optictemp.bYInvert == 1)
                {
                    y = -(float)((CurrentPosY - 32767) / ylen);
                }
                else
                {
                    y = (float)((CurrentPosY - 32767) / ylen);
                }
            }
            return new PointF(x, y);
        }
	}
}
