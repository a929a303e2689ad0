/*
 * Loads one worksheet of a tab-size Excel workbook into a DataTable: sheet1 for card 0, sheet2
 * otherwise. It shows an editable copy in a grid and turns each row into tab geometry
 * (JierSizeParams) according to the global TabMode, then publishes the list and the summed
 * theoretical length to FormClassParam.fcMarkClass[iCardNum]. dtSource holds the last loaded or
 * saved table and dtShow the edited one; UpdateExcelData writes dtShow into the sheet, logs
 * numeric changes against dtSource, then copies dtShow over dtSource. Flat-offset, C-type and
 * PLC-fed corrections rewrite the length column of dtShow, write the sheet and rebuild geometry
 * through InitJiErParam, either at once or when confirm saves. InitParam must run before the other
 * members, since it sets the workbook, sheet, mode and shared settings object.
 */
using Spire.Xls;
using System;
using System.Collections.Generic;
using System.Data;
using System.Drawing;
using System.IO.Ports;
using System.Linq;
using System.Text;
using System.Threading;
using System.Windows.Forms;

namespace 极耳切割
{
    using LogType = Log.LogType;

    public partial class UserControl_JiPianSetting : UserControl
    {
        /// <summary>
        /// Workbook wrapper shared with the rest of the program; a Save() result below zero is
        /// reported to the user as the file being open in Excel.
        /// </summary>
        private ExcelHelper helper;
        /// <summary>
        /// Sheet for this card: sheet1 when iCardNum is 0, sheet2 otherwise. Every rewrite of the
        /// table goes here.
        /// </summary>
        private Worksheet jpSheet;
        private const int iJiErCount = 199;
        /// <summary>
        /// Row of the last clicked grid cell; delete and redraw use it, and InitParam and confirm
        /// reset it to 0.
        /// </summary>
        private int iRowIndex = 0;
        /// <summary>
        /// Table as last loaded or saved: the baseline that UpdateExcelData compares against and
        /// that the flat offset starts from.
        /// </summary>
        private DataTable dtSource;
        /// <summary>
        /// Copy of dtSource bound to the grid, so user edits and corrections land here until
        /// UpdateExcelData writes them out.
        /// </summary>
        private DataTable dtShow;
        /// <summary>
        /// 0 selects sheet1, the 正极 label and the Communication1/Operation1 logs; any other value
        /// selects the second set.
        /// </summary>
        private int iCardNum;
        /// <summary>
        /// Column order of the tab table. Every numeric column index in this file follows it (1 =
        /// L, 2 = H, 3 = N, 4 = M, 5 = A, 6 to 9 = corner radii, 10 = ILM, 11 to 13 = the ladder
        /// arc radius and left and right ladder lines, 12 also the 斜边4680 angle), and the table
        /// is trimmed to this many columns.
        /// </summary>
        private string[] tableHeadText1 = new string[]
            {"序号","总长\r\nL","极耳高度\r\nH","顶部宽度\r\nN","底部宽度\r\nM","极耳角度\r\nA",
            "左上圆角\r\nLTR","右上圆角\r\nRTR","左下圆角\r\nLBR","右下圆角\r\nRBR","增量倍数\r\nILM",
            "阶梯圆弧\r\nLA-R","左阶梯直线\r\nLLL","右阶梯直线\r\nLRL"};
        /// <summary>
        /// Geometry of every row that parsed, in row order; InitJiErParam assigns this same list to
        /// jmcTabSizeParams.
        /// </summary>
        List<JierSizeParams> jsParams;
        private string excelPath;
        /// <summary>
        /// Settings object taken from fcMarkClass. The combo, the check boxes and the real-length
        /// box write into it directly, and it is written to disk only when confirm succeeds.
        /// </summary>
        private JiPianParam2 jpParam;
        private XMLHelper jpXml;
        /// <summary>
        /// Sum of the per-row lengths from the last InitJiErParam; btn_Count divides it by the
        /// measured length.
        /// </summary>
        private float fTheoryLen;
        private bool bModify;
        /// <summary>
        /// Lines of the ratio history file, oldest first, one array per card.
        /// </summary>
        private Array arrLog;
        private Array arrLog2;
        /// <summary>
        /// Per-card ratio history file; each line has the form "time | ratio".
        /// </summary>
        private string strLogPath;
        /// <summary>
        /// Replaced by the card's jmcCutParamList in InitParam.
        /// </summary>
        private List<PowerCutParam> list = new List<PowerCutParam>();
        /// <summary>
        /// Read from FormClassParam.fcTabMode in InitParam; it picks the checked columns and the
        /// geometry formulas.
        /// </summary>
        private TabMode mode;
        private ToolTip toolTip;
        private UserControl_MesComm UC_MesComm;
        private float fLen;
        private float fL1Length;
        private float fL2Length;
        private int iLenStartSec;
        private int iLenShadeSec;
        private int iLenIntervalSec;
        private float fLenShadeValue;
        /// <summary>
        /// Mirrors numUD_TotalLenOffset; a nonzero value is spread over the lengths when confirm is
        /// pressed.
        /// </summary>
        private float fTotalLenOffset;
        private int iCTypeStartSec;
        private int iCTypeShadeSec;
        /// <summary>
        /// Offsets of the manual C-type correction; btn_CTypeCalc loads them from the boxes before
        /// use.
        /// </summary>
        private float fFirstOffset;
        private float fSecondOffset;
        /// <summary>
        /// Target total length for the C-type correction, read from numUD_CTypeTotalLen, which
        /// InitJiErParam sets to the theoretical length.
        /// </summary>
        private float fCTypeTotalLen;
        private XMLHelper osXml2;
        /// <summary>
        /// Path of the TabsParam2 XML under the startup folder, set in InitParam before LoadXML
        /// runs.
        /// </summary>
        private string strPath2;
        private LogType logType;
        private System.Diagnostics.Stopwatch stopW = new System.Diagnostics.Stopwatch();
        /// <summary>
        /// Background thread that refreshes the track preview after a confirm; one still running is
        /// aborted before a new one starts.
        /// </summary>
        private Thread thReplaceData = null;

        /// <summary>
        /// Opens the TabsParam2 XML and, if its child nodes cannot be read, clears it and writes
        /// default entries. The two offset boxes are then filled from the fFirstOffset and
        /// fSecondOffset fields as they stand in memory.
        /// </summary>
        private void LoadXML()
        {
            osXml2 = new XMLHelper(strPath2);
            string[] childNodes = new string[] { };
            bool bRead = false;
            try
            {
                childNodes = osXml2.ReadChildNode();
            }
            catch
            {
                bRead = true;
            }
            if (bRead)
            {
                // Defaults: iCTypeStartSec is 1, every other entry 0.
                osXml2.ClearElements();
                osXml2.AddChildNode("iLenStartSec", "0");
                osXml2.AddChildNode("iLenIntervalSec", "0");
                osXml2.AddChildNode("fLenShadeValue", "0");
                osXml2.AddChildNode("iCTypeStartSec", "1");
                osXml2.AddChildNode("iCTypeShadeSec", "0");
                osXml2.AddChildNode("fFirstOffset", "0");
                osXml2.AddChildNode("fSecondOffset", "0");
                osXml2.AddChildNode("fCTypeTotalLen", "0");
            }
            numUD_FirstOffset.Value = (decimal)fFirstOffset;
            numUD_SecondOffset.Value = (decimal)fSecondOffset;
        }

        /// <summary>
        /// Only builds the controls; InitParam has to be called before the table, sheet or settings
        /// can be used.
        /// </summary>
        public UserControl_JiPianSetting()
        {
            InitializeComponent();
        }

        /// <summary>
        /// Binds the control to one card. It records the workbook and sheet, loads and trims the
        /// sheet into dtSource, clones it into the grid and builds geometry with InitJiErParam. It
        /// then loads the XML defaults, restores the settings controls and fills the ratio history
        /// list. The order matters: InitJiErParam needs jpParam and mode, and the combo index can
        /// be restored only after InitJiErParam has filled its items. Any exception ends the method
        /// silently at the empty catch.
        /// </summary>
        public void InitParam(int iCard, ExcelHelper eh, string strExcelPath)
        {
            try
            {
                this.iCardNum = iCard;
                // The MES control is taken from the global only on the first call.
                if (UC_MesComm == null)
                {
                    UC_MesComm = FormClassParam.fcMesCommUC;
                }
                this.bModify = false;
                this.iRowIndex = 0;
                this.mode = FormClassParam.fcTabMode;
                this.strLogPath = FormClassParam.fcMarkClass[iCardNum].jmcLogPath;
                // The history file is created empty if missing, so the reads below and in
                // btn_Count have a file to open.
                if (!System.IO.File.Exists(strLogPath))
                {
                    System.IO.File.Create(strLogPath).Dispose();
                }
                helper = eh;
                excelPath = strExcelPath;
                jpSheet = iCardNum == 0 ? eh.sheet1 : eh.sheet2;
                dtSource = jpSheet.ExportDataTable(); 
                int columnNum = dtSource.Columns.Count;
                // Each RemoveAt shifts the next column into its place, so this leaves at most
                // one column per header.
                for (int i = 0; i < columnNum; i++)
                {
                    // Example: with 16 exported columns and 14 headers, i = 14 and i = 15 each
                    // remove index 14, leaving 14 columns.
                    if (i >= this.tableHeadText1.Length)
                        dtSource.Columns.RemoveAt(this.tableHeadText1.Length);
                }
                // Accepting here marks the trimmed table as unchanged before rows are removed and
                // cloned.
                dtSource.AcceptChanges();
                //20200628 添加处理Excel前面是空白行
                List<DataRow> rowList = new List<DataRow>();
                // Rows whose first cell is blank are collected first and removed after the loop,
                // because removing rows inside the foreach would break its enumeration.
                foreach (DataRow row in dtSource.Rows)
                {
                    if (row[0].ToString().Trim() == "")
                    {
                        rowList.Add(row);
                    }
                }
                for (int i = 0; i < rowList.Count; i++)
                {
                    dtSource.Rows.Remove(rowList[i]);
                }
                // dtShow is a separate copy, so grid edits do not reach dtSource until
                // UpdateExcelData copies them back.
                DeepClone(ref dtSource, ref dtShow);
                this.DGView.DataSource = dtShow;
                //设置表格的各列的单元格文本内容显示的格式，实现文本居中显示
                DataGridViewCellStyle dgvStyle = new DataGridViewCellStyle();
                dgvStyle.Alignment = DataGridViewContentAlignment.MiddleCenter;
                DGView.RowsDefaultCellStyle = dgvStyle;
                DGView.Font = new Font("宋体", 11f, FontStyle.Regular, GraphicsUnit.Point, ((byte)(0)), true);
                // jpXml, jpParam and list come from the card's entry in fcMarkClass; jpParam must
                // be set before InitJiErParam clamps its begin section.
                jpXml = new XMLHelper(FormClassParam.fcMarkClass[iCardNum].jmcJPPath);
                jpParam = FormClassParam.fcMarkClass[iCardNum].jmcJiPianParam2;
                list = FormClassParam.fcMarkClass[iCardNum].jmcCutParamList;
                InitJiErParam();
                strPath2 = Application.StartupPath + FormClassParam.fcLastPath + "\\Project1\\TabsParam2";
                LoadXML();
                // Setting these controls raises their change handlers, which write the same values
                // back into jpParam.
                chBox_UserJiEr.Checked = jpParam.bUserJiEr;
                // InitJiErParam clamped this index to the grid's row range and filled the combo
                // items.
                cbx_BeginSection.SelectedIndex = jpParam.iBeginSection;
                numUD_RealityLen.Value = (decimal)jpParam.fRealityLen;
                checkBox1.Checked = jpParam.bDoubleJiEr;
                if (iCardNum == 0)
                {
                    arrLog = System.Text.Encoding.Default.GetString(System.IO.File.ReadAllBytes(strLogPath)).Trim().Split('\n');
                }
                else
                {
                    arrLog2 = System.Text.Encoding.Default.GetString(System.IO.File.ReadAllBytes(strLogPath)).Trim().Split('\n');
                }
                arrLog = System.Text.Encoding.Default.GetString(System.IO.File.ReadAllBytes(strLogPath)).Trim().Split('\n');
                // For card 0 the list comes from arrLog, otherwise from arrLog2; both are read
                // from this card's history file.
                var selectLog = iCardNum == 0 ? arrLog : arrLog2;

                if (selectLog != null && selectLog.Length > 0)
                {
                    listView_Detail.Items.Clear();
                    // Lines are listed newest first, since b = 0 takes the last line of the file.
                    // Each line is split on '|' into time and ratio; a line without '|' throws at
                    // arr[1] and ends InitParam in the catch.
                    for (int b = 0; b < selectLog.Length; b++)
                    {

                        var arr = selectLog.GetValue(selectLog.Length - b - 1).ToString().Split('|');
                        listView_Detail.Items.Add(b.ToString(), arr[0], 0);
                        listView_Detail.Items[b.ToString()].SubItems.Add(arr[1]);
                    }
                }

                toolTip = new ToolTip();
                toolTip.SetToolTip(label2, "为了方便CCD检测EA，设置完后会在跳切或修改参数重新切割时从所选极耳位置开始切割，一般设置为第二个，多切的极耳用于贴标，避免在新的EA上贴标导致报废。");
            }
            catch { }
        }

        /// <summary>
        /// Rebuilds the per-row tab geometry from dtSource for the current mode, writes derived
        /// values back into the grid, fills jsParams and the card's global lists, and sums the
        /// theoretical length. It repeats the blank-row and column trimming so it can run after any
        /// reload or save. CheckCellValue reports any row with a missing or non-numeric checked
        /// cell, and that row is skipped; other failures fall to the outer catch, which shows one
        /// table error.
        /// </summary>
        private void InitJiErParam()
        {
            try
            {
                List<DataRow> rowList = new List<DataRow>();
                foreach (DataRow row in dtSource.Rows)
                {
                    if (row[0].ToString().Trim() == "")
                    {
                        rowList.Add(row); //20190801,添加对表格的处理，20191203 添加一列
                    }
                }

                for (int i = 0; i < rowList.Count; i++)
                {
                    dtSource.Rows.Remove(rowList[i]);
                }
                int columnNum = dtSource.Columns.Count;
                for (int i = 0; i < columnNum; i++)
                {
                    if (i >= this.tableHeadText1.Length)
                        dtSource.Columns.RemoveAt(this.tableHeadText1.Length);
                }
                var columnIndex = 0;
                // Each grid column gets the header of the same index, so the grid must not have
                // more columns than tableHeadText1, or the index throws into the outer catch.
                foreach (DataGridViewColumn dgvColumn in DGView.Columns)
                {
                    dgvColumn.SortMode = DataGridViewColumnSortMode.NotSortable;
                    dgvColumn.HeaderText = tableHeadText1[columnIndex++];
                }
                // One JierSizeParams instance is filled per row and added at the end of each
                // iteration.
                JierSizeParams jsParam = new JierSizeParams();
                this.jsParams = new List<JierSizeParams>();
                // The global list is cleared here and refilled row by row below, so it holds only
                // rows that parsed.
                FormClassParam.fcMarkClass[iCardNum].jmcJiErSizeParams.Clear();
                // Example: with 5 grid rows, a begin section of 7 or of -1 is reset to 0.
                if (DGView.Rows.Count - 1 < jpParam.iBeginSection || jpParam.iBeginSection < 0)
                {
                    jpParam.iBeginSection = 0;
                }
                // Column 3 (top width N) is read-only because regular and ladder modes compute it
                // and write it back below.
                this.DGView.Columns[0].ReadOnly = true;
                this.DGView.Columns[3].ReadOnly = true;
                fTheoryLen = 0f;
                // The sum is kept as a decimal and converted to float once at the end.
                decimal d_fTheoryLen = 0;
                // 1-based numbers of the rows that parsed; they become the items of the
                // begin-section combo.
                List<object> indexList = new List<object>();
                for (int i = 0; i < dtSource.Rows.Count; i++)
                {
                    try
                    {
                        // CheckCellValue shows a message and throws on a blank or non-numeric
                        // cell, which sends this row to the catch below and skips it.
                        switch (mode)
                        {
                            case TabMode.常规极耳://核对
                                CheckCellValue(i, 1);
                                CheckCellValue(i, 2);
                                CheckCellValue(i, 4);
                                CheckCellValue(i, 6);
                                CheckCellValue(i, 7);
                                CheckCellValue(i, 8);
                                CheckCellValue(i, 9);
                                CheckCellValue(i, 10);
                                CheckCellValue(i, 5);
                                break;
                            case TabMode.极耳4680:
                                CheckCellValue(i, 1);
                                CheckCellValue(i, 2);
                                CheckCellValue(i, 4);
                                CheckCellValue(i, 6);
                                break;
                            case TabMode.极耳4680_无缝:
                                CheckCellValue(i, 1);
                                CheckCellValue(i, 5);
                                break;
                            case TabMode.阶梯极耳://核对
                                CheckCellValue(i, 1);
                                CheckCellValue(i, 2);
                                CheckCellValue(i, 4);
                                CheckCellValue(i, 6);
                                CheckCellValue(i, 7);
                                CheckCellValue(i, 8);
                                CheckCellValue(i, 9);
                                CheckCellValue(i, 11);
                                CheckCellValue(i, 12);
                                CheckCellValue(i, 13);
                                break;
                            case TabMode.斜边4680:
                                CheckCellValue(i, 1);
                                CheckCellValue(i, 5);
                                CheckCellValue(i, 12);
                                break;
                        }
                        jsParam.fTotalLen = float.Parse(dtSource.Rows[i][1].ToString());
                        // The configured height offset fJEHOffset is added to every H read from
                        // the table.
                        jsParam.fJierHeight = float.Parse(dtSource.Rows[i][2].ToString()) + jpParam.fJEHOffset;
                        var a = double.Parse(dtSource.Rows[i][5].ToString());
                        // Half of angle A in radians. Example: A = 60 gives 30° and tan ≈ 0.577.
                        double angle = a / 2 * Math.PI / 180;
                        double tan = Math.Tan(angle);
                        double topLeftArc = float.Parse(dtSource.Rows[i][8].ToString());
                        double topRightArc = float.Parse(dtSource.Rows[i][9].ToString());

                        //注意：此处底宽计算如果角度是90度，则使用公式会导致计算异常
                        jsParam.fJierBottomWidth = (float)(double.Parse(dtSource.Rows[i][4].ToString()) - tan * (topLeftArc + topRightArc));
                        jsParam.fLeftTopRadius = float.Parse(dtSource.Rows[i][6].ToString());
                        jsParam.fRightTopRadius = float.Parse(dtSource.Rows[i][7].ToString());
                        jsParam.fLeftBottomRadius = float.Parse(dtSource.Rows[i][8].ToString());
                        jsParam.fRightBottomRadius = float.Parse(dtSource.Rows[i][9].ToString());
                        jsParam.fILMul = float.Parse(dtSource.Rows[i][10].ToString());
                        jsParam.fRotAngle = float.Parse(dtSource.Rows[i][5].ToString());
                        switch (mode)//根据极耳类型，计算顶高和背线
                        {
                            case TabMode.常规极耳:
                            case TabMode.阶梯极耳://阶梯极耳在常规极耳上加底座，顶宽和背线同常规
                                //20210629 极耳角度90度只有一个角
                                if (jsParam.fRotAngle == 90f)
                                {
                                    // At 90° the top equals the bottom width and each bottom
                                    // radius is taken off L at full length. Example: L = 50,
                                    // bottom 8 and radii 1 and 1 give a back line of 40.
                                    jsParam.fJierTopWidth = jsParam.fJierBottomWidth;
                                    jsParam.fJierBackLine = jsParam.fTotalLen - jsParam.fJierBottomWidth - jsParam.fLeftBottomRadius - jsParam.fRightBottomRadius;//背线
                                }
                                else
                                {
                                    // Top width = bottom - 2H / tan(A); back line = L - bottom -
                                    // (LBR + RBR) × tan(A/2). Example: bottom 8.845, H 5 and A 60
                                    // give a top of 8.845 - 10 / 1.732 ≈ 3.071, and with L = 50
                                    // and radii 1 the back line is 50 - 8.845 - 1.155 = 40.0.
                                    float f = (float)Math.Tan(jsParam.fRotAngle * Math.PI / 180.0);
                                    jsParam.fJierTopWidth = jsParam.fJierBottomWidth - 2 * (jsParam.fJierHeight) / f;
                                    jsParam.fJierBackLine = jsParam.fTotalLen - jsParam.fJierBottomWidth - jsParam.fLeftBottomRadius *
                                        (float)Math.Tan(jsParam.fRotAngle * Math.PI / 180.0 / 2) - jsParam.fRightBottomRadius * (float)Math.Tan(jsParam.fRotAngle * Math.PI / 180.0 / 2);//背线
                                }
                                // Written to the grid, so to dtShow only; dtSource keeps its own
                                // column 3 until the next UpdateExcelData.
                                DGView.Rows[i].Cells[3].Value = jsParam.fJierTopWidth.ToString("f3");//修改界面数据
                                if (mode == TabMode.阶梯极耳)
                                {
                                    DGView.Columns[11].Visible = true;
                                    DGView.Columns[12].Visible = true;
                                    DGView.Columns[13].Visible = true;
                                    jsParam.fLadderArcR = float.Parse(dtSource.Rows[i][11].ToString());
                                    // Each base line is its table length minus the bottom-radius
                                    // tangent length and the ladder arc radius, and a result of
                                    // zero or less is reported. Example: column 12 = 5, LBR 1, A
                                    // 60 and arc 1 give 5 - 0.577 - 1 = 3.423.
                                    jsParam.fLadderLeftLine = float.Parse(dtSource.Rows[i][12].ToString()) - jsParam.fLeftBottomRadius *
                                        (float)Math.Tan(jsParam.fRotAngle / 2 * Math.PI / 180.0) - jsParam.fLadderArcR;
                                    if (jsParam.fLadderLeftLine <= 0)
                                    {
                                        MessageBox.Show("底座左侧直线长度异常，参数不符", "错误", MessageBoxButtons.OK, MessageBoxIcon.Warning);
                                        break;
                                    }
                                    jsParam.fLadderRightLine = float.Parse(dtSource.Rows[i][13].ToString()) - jsParam.fRightBottomRadius *
                                        (float)Math.Tan(jsParam.fRotAngle / 2 * Math.PI / 180.0) - jsParam.fLadderArcR;
                                    if (jsParam.fLadderRightLine <= 0)
                                    {
                                        MessageBox.Show("底座右侧直线长度异常，参数不符", "错误", MessageBoxButtons.OK, MessageBoxIcon.Warning);
                                        break;
                                    }
                                    // In ladder mode this total replaces L: back line + bottom -
                                    // LBR - RBR + both base lengths from the table. Example: 40 +
                                    // 8.845 - 1 - 1 + 5 + 5 = 56.845.
                                    jsParam.fTotalLen = jsParam.fJierBackLine + jsParam.fJierBottomWidth - jsParam.fLeftBottomRadius -
                                        jsParam.fRightBottomRadius + float.Parse(dtSource.Rows[i][12].ToString()) + float.Parse(dtSource.Rows[i][13].ToString());//左右直线部分加上
                                }
                                // The theoretical length is the sum of every L, in ladder mode the
                                // length with the base lines.
                                d_fTheoryLen += (decimal)jsParam.fTotalLen;
                                break;
                            case TabMode.极耳4680:
                                // In this mode the rotation angle comes from column 6, not column
                                // 5, and the top width equals the bottom width.
                                jsParam.fRotAngle = float.Parse(dtSource.Rows[i][6].ToString());
                                jsParam.fJierTopWidth = jsParam.fJierBottomWidth;
                                DGView.Columns[1].HeaderText = tableHeadText1[1];
                                DGView.Columns[1].ReadOnly = false;
                                DGView.Columns[6].ReadOnly = false;
                                DGView.Columns[4].ReadOnly = true;
                                // Column 4 is locked and shows the top width, which here equals
                                // the bottom width.
                                DGView.Rows[i].Cells[4].Value = jsParam.fJierTopWidth.ToString();//180度则底宽等于顶高
                                // f1 = LBR × tan((180 - A)/2) + RBR × tan(A/2), with A from column
                                // 6. The row adds back line × iCount + (bottom + f1) × (iCount +
                                // 1) + L to the sum.
                                float f1 = jsParam.fLeftBottomRadius * (float)Math.Tan((180 - jsParam.fRotAngle) * Math.PI / 360.0) + jsParam.fRightBottomRadius * (float)Math.Tan((jsParam.fRotAngle) * Math.PI / 360.0);
                                d_fTheoryLen += (decimal)(jsParam.fJierBackLine * jsParam.iCount + (jsParam.fJierBottomWidth + f1) * (jsParam.iCount + 1) + jsParam.fTotalLen);
                                break;
                            case TabMode.极耳4680_无缝:
                                // The top width is read from column 5 and the back line is zero;
                                // the row adds L + bottom × iCount to the theoretical length.
                                jsParam.fJierTopWidth = float.Parse(dtSource.Rows[i][5].ToString());//只有一个顶宽数值
                                jsParam.fJierBackLine = 0;
                                DGView.Columns[1].ReadOnly = false;
                                //总长为减掉左右阶梯的长度
                                d_fTheoryLen += (decimal)(jsParam.fTotalLen + jsParam.fJierBottomWidth * jsParam.iCount);
                                break;
                            case TabMode.斜边4680:
                                // The top width comes from column 5 and the second angle from
                                // column 12.
                                jsParam.fJierTopWidth = float.Parse(dtSource.Rows[i][5].ToString());
                                DGView.Columns[12].Visible = true;
                                jsParam.fRotAngle2 = float.Parse(dtSource.Rows[i][12].ToString());
                                // The outline (斜边极耳4680SizeDesign) spans N + LBR·tan(A/2) +
                                // RBR·tan((180 - A)/2) along the bottom, whatever its height and
                                // top angle, and the back line makes up L.
                                jsParam.fJierBackLine = jsParam.fTotalLen - jsParam.fJierTopWidth - jsParam.fLeftBottomRadius * (float)Math.Tan(jsParam.fRotAngle * Math.PI / 360.0) -
                                    jsParam.fRightBottomRadius * (float)Math.Tan((180 - jsParam.fRotAngle) * Math.PI / 360.0);
                                d_fTheoryLen += (decimal)jsParam.fTotalLen;
                                break;
                        }
                        // Reached only when the mode switch finished without a parse exception.
                        // jsParams, indexList and the global list therefore stay aligned with each
                        // other, but not necessarily with the grid rows.
                        jsParams.Add(jsParam);
                        indexList.Add(i + 1);
                        FormClassParam.fcMarkClass[iCardNum].jmcJiErSizeParams.Add(jsParam);
                        // Column 0 is numbered 1 to n in the grid for each stored row.
                        this.DGView.Rows[i].Cells[0].Value = i + 1;

                    }
                    catch
                    {
                        continue;
                    }

                }
                FormClassParam.fcMarkClass[iCardNum].jmcTabSizeParams = jsParams;
                // fLen and fTheoryLen both get the decimal sum converted to float.
                this.fLen = fTheoryLen = (float)d_fTheoryLen;
                // Invoke runs the updates on the control's thread whichever thread calls this
                // method; before the handle exists, the controls are set directly. numUD_TheoryLen
                // accepts 0 to 10000000, so a total outside that range throws into the outer
                // catch.
                if (IsHandleCreated)
                {
                    Invoke(new EventHandler((a, b) =>
                    {
                        cbx_BeginSection.Items.Clear();
                        cbx_BeginSection.Items.AddRange(indexList.ToArray());
                        numUD_TheoryLen.Value = (decimal)fTheoryLen;
                        // Restoring the index raises SelectedIndexChanged, which writes the same
                        // value back into jpParam.
                        cbx_BeginSection.SelectedIndex = jpParam.iBeginSection;
                        numUD_RealityLen.Value = (decimal)jpParam.fRealityLen;
                        chBox_UserJiEr.Checked = jpParam.bUserJiEr;
                        this.numUD_CTypeTotalLen.Value = (decimal)fTheoryLen;
                    }));
                }
                else
                { 
                    cbx_BeginSection.Items.Clear();
                    cbx_BeginSection.Items.AddRange(indexList.ToArray());
                    numUD_TheoryLen.Value = (decimal)fTheoryLen;
                    cbx_BeginSection.SelectedIndex = jpParam.iBeginSection;
                    numUD_RealityLen.Value = (decimal)jpParam.fRealityLen;
                    chBox_UserJiEr.Checked = jpParam.bUserJiEr;
                    this.numUD_CTypeTotalLen.Value = (decimal)fTheoryLen;
                }
            }
            catch (Exception)
            {
                // Failures outside a single row, such as an out-of-range control value, end here
                // with one message.
                Tools.AddMessage("表格数据错误，请重新确认表格内数据正常！" , LogType.Error, Color.Blue);
                MessageBox.Show("表格数据错误，请重新确认表格内数据正常！");
            }

        }

        /// <summary>
        /// Validates one cell of dtSource. A blank or non-float value shows a message naming the
        /// card, the 1-based row and column and the header, then throws ArgumentException so the
        /// caller skips the row. Example: row index 2, column 5 is reported as 第3行，第6列 with the
        /// angle header.
        /// </summary>
        private void CheckCellValue(int rowIndex, int columnIndex)
        {
            string cardName = iCardNum == 0 ? "正极" : "负极";
            string cellValue = dtSource.Rows[rowIndex][columnIndex].ToString().Trim();
            string header = tableHeadText1[columnIndex];
            // 检查null或空字符串
            if (string.IsNullOrEmpty(cellValue))
            {
                MessageBox.Show(
                    $"{cardName}第{rowIndex + 1}行，第{columnIndex + 1}列（{header}）不能为空！",
                    "数据错误",
                    MessageBoxButtons.OK,
                    MessageBoxIcon.Error);
                throw new ArgumentException($"第{rowIndex + 1}行，第{columnIndex + 1}列数据为空");
            }
            // 尝试转换为float类型
            if (!float.TryParse(cellValue, out float _))
            {
                MessageBox.Show(
                    $"{cardName}第{rowIndex + 1}行，第{columnIndex + 1}列（{header}）的值“{cellValue}”不是有效数字！",
                    "数据错误",
                    MessageBoxButtons.OK,
                    MessageBoxIcon.Error);
                throw new ArgumentException($"第{rowIndex + 1}行，第{columnIndex + 1}列数据格式错误");
            }
        }
        /// <summary>
        /// Replaces every row's L with the matching PLC value and sets the stored back line to L
        /// minus the bottom width. It logs before and after, writes and saves the sheet, then
        /// rebuilds all geometry with InitJiErParam. fLens and jmcTabSizeParams need at least as
        /// many entries as dtShow has rows, or the index throws into the catch.
        /// </summary>
        public void UpdateTabsData(float[] fLens)
        {
            try
            {
                StringBuilder sb = new StringBuilder();
                sb.AppendLine("PLC总长C型修改长度");
                for (int i = 0; i < dtShow.Rows.Count; i++)
                {
                    dtShow.Rows[i][1] = fLens[i];
                    // The element is copied out, changed and stored back at the same index.
                    var jpParam = FormClassParam.fcMarkClass[iCardNum].jmcTabSizeParams[i];
                    var fBottomHight = jpParam.fTotalLen;
                    jpParam.fTotalLen = fLens[i];
                    sb.AppendLine("修改前-L" + (i + 1) + ":" + fBottomHight + "****修改后-L" + (i + 1) + ":" + jpParam.fTotalLen);
                    jpParam.fJierBackLine = jpParam.fTotalLen - jpParam.fJierBottomWidth;//批量修改对应的背线数值
                    FormClassParam.fcMarkClass[iCardNum].jmcTabSizeParams[i] = jpParam;
                }
                sb.AppendLine("**********************************************************");
                if (iCardNum == 0)
                    Tools.AddMessage(sb.ToString(), LogType.Communication1, Color.Blue);
                else
                    Tools.AddMessage(sb.ToString(), LogType.Communication2, Color.Blue);

                // UpdateExcelData also makes dtSource equal to dtShow, which InitJiErParam then
                // reads.
                UpdateExcelData();
                //保存到Excel表格
                if (helper.Save() < 0)
                {
                    MessageBox.Show("Excel表格已打开，保存失败，请关闭文件后重新保存！");
                }
                // Runs whether or not the save succeeded, so the in-memory geometry follows the
                // new lengths even when the file is locked. It also rebuilds jmcTabSizeParams,
                // replacing the back lines set above.
                this.InitJiErParam();
            }
            catch (Exception ex)
            {
                MessageBox.Show(string.Format("PLC操作C型校正失败！！！,异常：{0}", ex.Message));
            }
        }

        /// <summary>
        /// Double-tab C-type correction from PLC offsets. L1 stays as it is; even rows L2, L4…
        /// start from L2 + first offset and odd rows L3, L5… from L3 - first + second, with each
        /// pair adding the step fESum once more than the pair before. Returns false when the save
        /// fails or anything throws, including a table with fewer than three rows.
        /// </summary>
        public bool DoubleJierOffsetCal(float fFirstOffset, float fSecondOffset)
        {
            fCTypeTotalLen = (float)numUD_CTypeTotalLen.Value;
            try
            {
                StringBuilder sb = new StringBuilder();
                sb.AppendLine($"*******PLC双极耳C型校正表格数据修改***********L1~l2:{fFirstOffset},L1~L3:{fSecondOffset}");
                int cnt = dtShow.Rows.Count;
                float fBottomHight1 = (float.Parse(dtShow.Rows[0][1].ToString()));
                float fBottomHight2 = (float.Parse(dtShow.Rows[1][1].ToString()) + fFirstOffset);
                float fBottomHight3 = (float.Parse(dtShow.Rows[2][1].ToString()) - fFirstOffset + fSecondOffset);
                // The denominator uses integer division; for an even count it equals (cnt - 2)² /
                // 4. Example: cnt = 6 gives 4, and the rows become h1, h2, h3, h2 + e, h3 + e, h2
                // + 2e, which add up to h1 + 3h2 + 2h3 + 4e.
                float fESum = (fCTypeTotalLen - fBottomHight1 - fBottomHight2 * (cnt / 2) - fBottomHight3 * (cnt / 2 - 1)) / ((cnt - 2) * (2 * cnt - 4) / 8);
                // j counts finished pairs; after the loop it is the step index used for the last
                // row.
                int j = 0;
                for (int k = 1; k < dtShow.Rows.Count / 2; k++, j++)
                {
                    var temp = "修改前L" + (k * 2) + ":" + (float.Parse(dtShow.Rows[k * 2 - 1][1].ToString()));
                    float fTemp = (fBottomHight2 + fESum * j);
                    sb.AppendLine(temp + "******修改后L" + (k * 2) + ":" + fTemp);
                    dtShow.Rows[k * 2 - 1][1] = fTemp;
                    temp = "修改前L" + (k * 2 + 1) + ":" + (float.Parse(dtShow.Rows[k * 2][1].ToString()));
                    fTemp = (fBottomHight3 + fESum * j);
                    sb.AppendLine(temp + "******修改后L" + (k * 2 + 1) + ":" + fTemp);
                    dtShow.Rows[k * 2][1] = fTemp;
                }
                var temp1 = "修改前L" + cnt + ":" + (float.Parse(dtShow.Rows[cnt - 1][1].ToString()));
                float fTemp1 = (fBottomHight2 + fESum * j);
                sb.AppendLine(temp1 + "******修改后L" + cnt + ":" + fTemp1);
                // The last row is set separately, one step above the last pair.
                dtShow.Rows[cnt - 1][1] = fTemp1;
                if (iCardNum == 0)
                    Tools.AddMessage(sb.ToString(), LogType.Communication1, Color.Blue);
                else
                    Tools.AddMessage(sb.ToString(), LogType.Communication2, Color.Blue);
                UpdateExcelData();
                if (helper.Save() < 0)
                {
                    MessageBox.Show("Excel表格已打开，保存失败，请关闭文件后重新保存！");
                    return false;
                }
                this.InitJiErParam();
                return true;
            }
            catch (Exception ex)
            {
                MessageBox.Show(string.Format("PLC双极耳校正失败!!! 异常:{0}", ex.Message));
                return false;
            }

        }
        /// <summary>
        /// 将界面数据更新到Excel表格
        /// </summary>
        private void UpdateExcelData()
        {
            // Clears the sheet, writes the headers into row 1 and dtShow from row 2 on, and logs
            // each cell whose numeric value differs from dtSource. Cells that do not parse as
            // double, and rows with no counterpart in dtSource, are skipped by the empty catch.
            // Example: "1.50" against "1.5" compares equal and is not logged. The sheet change
            // reaches disk only through a later helper.Save().
            helper.ClearSheetData(jpSheet);
            for (int i = 0; i < dtShow.Columns.Count; i++)
            {
                jpSheet.Range[1, i + 1].Value = tableHeadText1[i];
            }
            StringBuilder sb = new StringBuilder();
            for (int i = 0; i < dtShow.Rows.Count; i++)
            {
                for (int j = 0; j < dtShow.Columns.Count; j++)
                {
                    jpSheet.Range[i + 2, j + 1].Value = dtShow.Rows[i][j].ToString();
                    try
                    {
                        if (double.Parse(dtShow.Rows[i][j].ToString()) != double.Parse(dtSource.Rows[i][j].ToString()))
                            sb.AppendLine(string.Format("极片设置界面修改记录,极耳{0},修改参数：{1},修改前值：{2}；修改后值：{3}", i + 1, tableHeadText1[j].Replace("\r\n", ""), dtSource.Rows[i][j].ToString(), dtShow.Rows[i][j].ToString()));
                    }
                    catch (Exception) { }
                }
            }
            if (iCardNum == 0)
            {
                Tools.AddMessage(sb.ToString(), LogType.Communication1, Color.Blue);
            }
            else
            {
                Tools.AddMessage(sb.ToString(), LogType.Communication2, Color.Blue);
            }
            // dtSource becomes a copy of dtShow, so the next comparison and the next flat offset
            // start from what was just written.
            DeepClone(ref dtShow, ref dtSource);
        }
        /// <summary>
        /// 使用深拷贝复制DataTable
        /// </summary>
        /// <param name="source"></param>
        /// <param name="outData"></param>
        private void DeepClone(ref DataTable source, ref DataTable outData)
        {
            // Accepting changes on the source first lets the imported rows arrive as unchanged.
            // Clone copies only the schema, and ImportRow then copies each row's values into
            // outData.
            source.AcceptChanges();
            outData = source.Clone();
            foreach (DataRow row in source.Rows)
            {
                outData.ImportRow(row);
            }
        }
        /// <summary>
        /// 平铺按照指定值等比修改 20190828---
        /// </summary>
        /// <param name="offset"></param>
        private void TabsTotalLenChanged(float offset, bool bAuto = false)
        {
            // Spreads offset over the lengths in proportion to each row's ILM (column 10). The
            // multiplier is offset divided by the sum of |ILM| over grid rows from index 1, and
            // each L becomes its dtSource value plus multiplier × ILM. Example: ILM 0, 1, 2 sums
            // to 3, so an offset of 3 gives multiplier 1 and adds 0, 1 and 2. Because the base is
            // dtSource, unsaved length edits in dtShow are replaced. The method saves but does not
            // rebuild geometry; callers run InitJiErParam.
            StringBuilder sb = new StringBuilder();
            if (!bAuto)
                sb.AppendLine("手动平铺总长等比修改长度:" + offset + "mm");
            else
                sb.AppendLine("PLC平铺总长等比修改长度:" + offset + "mm");
            float totalOffset = 0;
            for (int i = 1; i < this.DGView.Rows.Count; i++)
            {
                totalOffset += Math.Abs(float.Parse(this.DGView.Rows[i].Cells[10].Value.ToString()));
            }
            float multipler = 0;
            // A zero ILM sum leaves the multiplier at 0, so every L returns to its dtSource value.
            if (totalOffset != 0)
            {
                multipler = offset / totalOffset;
            }
            else
            {
                multipler = 0;
            }
            // The requested offset is stored on the card as jmcIncrementLen.
            FormClassParam.fcMarkClass[iCardNum].jmcIncrementLen = offset;
            for (int i = 0; i < dtShow.Rows.Count; i++)
            {
                string temp = "修改前L" + (i + 1) + ":" + (float.Parse(dtSource.Rows[i][1].ToString()));
                float fTemp = (float.Parse(dtSource.Rows[i][1].ToString()) + multipler * float.Parse(dtSource.Rows[i][10].ToString()));//20190920 按照公式推导修正
                sb.AppendLine(temp + "******修改后L" + (i + 1) + ":" + fTemp);
                dtShow.Rows[i][1] = fTemp;
            }

            Tools.AddMessage(sb.ToString(), iCardNum == 0 ? LogType.Communication1 : LogType.Communication2, Color.Blue);
            UpdateExcelData();
            //保存到Excel表格
            if (helper.Save() < 0)
            {
                MessageBox.Show("Excel表格已打开，保存失败，请关闭文件后重新保存！");
            }
        }

        /// <summary>
        /// PLC entry point for the flat offset: it applies and saves the offset, then rebuilds
        /// geometry, and any exception shows one message.
        /// </summary>
        public void TabsTotalLenChangedFormCIP(float offset)
        {
            try
            {
                this.TabsTotalLenChanged(offset, true);
                this.InitJiErParam();
            }
            catch (Exception)
            {
                MessageBox.Show(string.Format("PLC平铺校正后失败"));
            }
        }
        /// <summary>
        /// 确定按鈕绑定工艺尺寸参数，并更新界面显示数据
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void btn_Confirm_Click(object sender, EventArgs e)
        {
            // Validates the grid, applies any pending flat offset, then writes and saves the
            // sheet. Only after a successful save does it rebuild geometry, store jpParam, hand
            // the workbook to fcTKForm, offer a hot swap when the card's process is running and
            // start the preview refresh thread. The button is disabled while this runs. An empty
            // grid throws at Rows[0] and is logged as a failed update.
            try
            {
                btn_Confirm.Enabled = false;
                // 添加极耳参数验证
                if (!ValidateJiErParameters(out string validateError))
                {
                    MessageBox.Show(validateError, "数据错误", MessageBoxButtons.OK, MessageBoxIcon.Error);
                    btn_Confirm.Enabled = true;
                    return;
                }
                if (helper != null && jpSheet != null)
                {
                    #region 20191223 平铺校正
                    if (fTotalLenOffset != 0)
                    {
                        // The flat offset saves on its own and updates dtSource, so the
                        // UpdateExcelData that follows does not log those length changes a second
                        // time.
                        this.TabsTotalLenChanged(fTotalLenOffset);
                    }
                    #endregion

                    UpdateExcelData();//20190829 使用新方法更新到Excel 界面只更新显示的数据，去除Excel原来表格空白位置
                    //保存到工艺表格
                    if (helper.Save() < 0)
                    {
                        MessageBox.Show("Excel表格已打开，保存失败，请关闭文件后重新保存！");
                        Tools.AddMessage("Excel表格已打开，保存失败，请关闭文件后重新保存！", LogType.Error, Color.Blue);
                        btn_Confirm.Enabled = true;
                    }
                    else
                    {
                        this.InitJiErParam();
                        // Resetting the box raises its handler, which sets fTotalLenOffset back to
                        // 0 so the offset is not applied again.
                        numUD_TotalLenOffset.Value = 0;
                        //20200119 极耳选择
                        FormXmlManager.SaveJiPianParam(FormClassParam.fcMarkClass[iCardNum].jmcJPPath, ref this.jpParam);
                        FormClassParam.fcMarkClass[iCardNum].jmcJiPianParam2 = jpParam;
                        //20200228 流程中也能修改数据
                        FormClassParam.fcTKForm.eh = helper;
                        if (FormClassParam.fcMarkClass[iCardNum].bReadIO)//流程已经开始
                        {
                            // When the card's bReadIO flag is set, the user can regenerate the
                            // running data with MarkProcess_MarkFly_Generate(true).
                            if (DialogResult.Yes == MessageBox.Show("流程已经开始，是否替换已经开始的数据", "提示", MessageBoxButtons.YesNo))
                            {
                                Tools.AddMessage("数据热更！！！", iCardNum == 0 ? LogType.Communication1 : LogType.Communication2, Color.Blue);
                                FormClassParam.fcMarkClass[iCardNum].MarkProcess_MarkFly_Generate(true);
                            }
                        }
                        // A previous refresh thread is aborted before the new one starts.
                        if (this.thReplaceData != null)
                        {
                            thReplaceData.Abort();
                        }
                        this.thReplaceData = new Thread(ReplaceData);
                        thReplaceData.IsBackground = true;
                        thReplaceData.Start();
                        btn_Confirm.Enabled = true;
                    }
                }
                this.iRowIndex = 0;
                this.DGView.Rows[0].Cells[0].Selected = true;
                // The global fcBoolWriteCIPMes flag is set after each confirm that reaches this
                // point.
                FormClassParam.fcBoolWriteCIPMes = true;
                Tools.AddMessage("工艺数据更新", iCardNum == 0 ? LogType.Operation1 : LogType.Operation2, Color.Blue);
            }
            catch
            {
                btn_Confirm.Enabled = true;
                Tools.AddMessage("工艺数据更新失败", LogType.Error, Color.Blue);
            }
        }
        /// <summary>
        /// 极耳参数验证
        /// </summary>
        /// <param name="errorMessage">错误信息（输出参数）</param>
        /// <returns>验证结果</returns>
        private bool ValidateJiErParameters(out string errorMessage)
        {
            // Checks dtShow, not dtSource, using the same column set per mode that InitJiErParam
            // checks. The first blank or non-double cell stops the scan and its message becomes
            // errorMessage; an unknown mode also fails through the default branch.
            errorMessage = "";
            try
            {
                // 遍历界面数据
                for (int i = 0; i < dtShow.Rows.Count; i++)
                {
                    DataRow row = dtShow.Rows[i];
                    switch (mode)
                    {
                        case TabMode.常规极耳:
                            // 校验列：1(L),2(H),4(M),5(A),6(LTR),7(RTR),8(LBR),9(RBR),10(ILM)
                            CheckRowValue(row, i, new[] { 1, 2, 4, 5, 6, 7, 8, 9, 10 });
                            break;
                        case TabMode.极耳4680:
                            // 校验列：1(L),2(H),4(M),6(LTR)
                            CheckRowValue(row, i, new[] { 1, 2, 4, 6 });
                            break;
                        case TabMode.极耳4680_无缝:
                            // 校验列：1(L),5(A)
                            CheckRowValue(row,i, new[] { 1, 5 });
                            break;
                        case TabMode.阶梯极耳:
                            // 校验列：1(L),2(H),4(M),6(LTR),7(RTR),8(LBR),9(RBR),11(LA-R),12(LLL),13(LRL)
                            CheckRowValue(row, i, new[] { 1, 2, 4, 6, 7, 8, 9, 11, 12, 13 });
                            break;
                        case TabMode.斜边4680:
                            // 校验列：1(L),5(A),12(斜边角度)
                            CheckRowValue(row, i, new[] { 1, 5, 12 });
                            break;
                        default:
                            throw new ArgumentException("未知的极耳模式");
                    }
                }
                return true;
            }
            catch (ArgumentException ex)
            {
                errorMessage = ex.Message;
                return false;
            }
        }
        /// <summary>
        /// 检查单行的多个列数值
        /// </summary>
        /// <param name="row">数据行</param>
        /// <param name="rowIndex">行索引（用于错误提示）</param>
        /// <param name="columns">需要校验的列索引数组</param>
        private void CheckRowValue(DataRow row, int rowIndex, int[] columns)
        {
            // Throws ArgumentException naming the card, the 1-based row and column and the header
            // for the first listed column that is blank or not a double. It shows nothing itself
            // and leaves the message to the caller.
            string cardName = iCardNum == 0 ? "正极" : "负极";            
            // 遍历所有需要校验的列
            foreach (var col in columns)
            {
                // 检查空值               
                string cellValue = row[col].ToString().Trim();
                string header = tableHeadText1[col];
                if (string.IsNullOrEmpty(cellValue))
                {
                    throw new ArgumentException(
                        $"{cardName}第{rowIndex + 1}行，第{col + 1}列（{header}）不能为空！");
                }
                // 转换为数值
                if (!double.TryParse(cellValue, out _))
                {
                    throw new ArgumentException(
                        $"{cardName}第{rowIndex + 1}行，第{col + 1}列（{header}）的值“{cellValue}”不是有效数字！");
                }
            }
        }
        /// <summary>
        /// 将界面设置的极耳参数更新到MesComm通信模块
        /// </summary>
        private void WriteModbus()
        {
            // Writes the enable flag, the begin section and each row's geometry to MES points.
            // Card 0 uses base 4096 and other cards 8192; row data is spaced 128 points apart and
            // the angle 8 apart. Example: card 0, row 1 writes its height to 4096 + 20480 + 128 =
            // 24704. Failures are swallowed.
            try
            {
                int iIndex = iCardNum == 0 ? 4096 : 8192;
                UC_MesComm.WritePoint(iIndex + 2168, jpParam.bUserJiEr ? "1" : "0");
                UC_MesComm.WritePoint(iIndex + 3344, jpParam.iBeginSection.ToString());
                for (int i = 0; i < jsParams.Count; i++)
                {
                    UC_MesComm.WritePoint(iIndex + 20480 + i * 128, jsParams[i].fJierHeight.ToString());
                    UC_MesComm.WritePoint(iIndex + 20488 + i * 128, jsParams[i].fJierTopWidth.ToString());
                    UC_MesComm.WritePoint(iIndex + 20496 + i * 128, jsParams[i].fJierBottomWidth.ToString());
                    UC_MesComm.WritePoint(iIndex + 20504 + i * 128, jsParams[i].fLeftTopRadius.ToString());
                    UC_MesComm.WritePoint(iIndex + 20512 + i * 128, jsParams[i].fRightTopRadius.ToString());
                    UC_MesComm.WritePoint(iIndex + 20512 + i * 128, jsParams[i].fRightTopRadius.ToString());
                    UC_MesComm.WritePoint(iIndex + 20520 + i * 128, jsParams[i].fLeftBottomRadius.ToString());
                    UC_MesComm.WritePoint(iIndex + 20592 + i * 128, jsParams[i].fRightBottomRadius.ToString());
                    UC_MesComm.WritePoint(iIndex + 34952 + i * 8, jsParams[i].fRotAngle.ToString());
                }
            }
            catch { }
        }
        /// <summary>
        /// 控制确定按钮的状态
        /// </summary>
        private void ButtonStatusChange()
        {
            // Polls every 50 ms until thReplaceData ends, waits another 500 ms, then re-enables
            // confirm on the UI thread through Invoke. It blocks while waiting, so it must run off
            // the UI thread, and thReplaceData must be non-null.
            while (thReplaceData.IsAlive)
            {
                Thread.Sleep(50);
            }
            Thread.Sleep(500);
            this.Invoke(new EventHandler((a, b) =>
            {
                btn_Confirm.Enabled = true;
            }));
        }
        /// <summary>
        /// 数据热更新
        /// </summary>
        private void ReplaceData()
        {
            // Refreshes the card's track preview only while the preview form is visible, after a
            // 300 ms pause.
            if (Params.Form.main.trackPreviewForm != null && Params.Form.main.trackPreviewForm.Visible)
            {
                Thread.Sleep(300);//避免PLC热更过快
                if (FormClassParam.fcMarkClass[iCardNum].jmcTrackPreview != null)
                {
                    FormClassParam.fcMarkClass[iCardNum].jmcTrackPreview.InitParam(iCardNum, true);
                }
            }
        }

        /// <summary>
        /// 删除选中行
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void btn_DeleteSelected_Click(object sender, EventArgs e)
        {
            // Removes the grid row at iRowIndex when the grid has more than one row, renumbers
            // column 0 and moves iRowIndex back by one. Example: with 5 rows and row 4 selected, 4
            // rows remain and the index becomes 3.
            try
            {
                if (this.DGView.Rows.Count > 1)
                {
                    if (!this.DGView.Rows[iRowIndex].IsNewRow)
                    {
                        this.DGView.Rows.RemoveAt(iRowIndex);
                        for (int i = 0; i < this.DGView.Rows.Count; i++)
                        {
                            this.DGView.Rows[i].Cells[0].Value = i + 1;
                        }
                    }
                }
                if (iRowIndex > 0)
                {
                    iRowIndex--;
                }
            }
            catch { }
        }
        /// <summary>
        /// 控制行选中时,绘制极耳
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void DGView_CellClick(object sender, DataGridViewCellEventArgs e)
        {
            // A click in column 0 selects the whole row; any other column selects a single cell.
            // The finally block then draws jsParams[iRowIndex] whenever that index is in range,
            // even after a failed selection. A header click gives -1 and draws nothing.
            try
            {
                try
                {
                    iRowIndex = e.RowIndex;
                    if (iRowIndex >= 0 && e.ColumnIndex == 0)
                    {
                        this.DGView.SelectionMode = DataGridViewSelectionMode.FullRowSelect;
                        this.DGView.Rows[iRowIndex].Selected = true;//整行选中
                    }
                    else if (iRowIndex >= 0 && e.ColumnIndex > 0)
                    {
                        this.DGView.SelectionMode = DataGridViewSelectionMode.CellSelect;
                        this.DGView.Rows[iRowIndex].Cells[e.ColumnIndex].Selected = true;
                    }
                }
                catch
                {

                }
            }
            finally
            {
                // jsParams holds only rows that parsed, so its index matches the grid row only
                // while no row was skipped.
                if (iRowIndex >= 0 && iRowIndex < jsParams.Count)
                    DrawJiErSize(jsParams[iRowIndex]);
            }
        }
        /// <summary>
        /// 绘制极耳模型且标注尺寸以便于确认
        /// </summary>
        /// <param name="jsParam"></param>
        private void DrawJiErSize(JierSizeParams jsParam)
        {
            // Draws the outline that FormClassParam.TabSizeDesign returns for jsParam at 3 pixels
            // per unit, with y negated because screen y grows downward, then adds dimension marks
            // for H and N. The origin moves left by 1.5 × bottom width and down by 1.5 × height,
            // which centres a shape of that width and height. Example: a 342 × 348 box with bottom
            // 10 and height 5 gives an origin of (156, 181.5).
            try
            {
                Bitmap bitmap = new Bitmap(picBox_JiErSize.Width, picBox_JiErSize.Height);
                Graphics iMap = Graphics.FromImage(bitmap);
                SolidBrush whiteBrush = new SolidBrush(Color.White);
                SolidBrush redBrush = new SolidBrush(Color.Red);
                SolidBrush skyblueBrush = new SolidBrush(Color.DodgerBlue);
                SolidBrush blackBrush1 = new SolidBrush(Color.Black);
                SolidBrush orangeBrush = new SolidBrush(Color.Orange);
                SolidBrush cyanBrush = new SolidBrush(Color.Cyan);
                Rectangle rect = picBox_JiErSize.DisplayRectangle;
                iMap.FillRectangle(whiteBrush, rect);
                //极耳线条实线样式
                Pen penRed = new Pen(Color.Red, 2);
                Pen penSkyblue = new Pen(Color.DodgerBlue, 2);
                Pen blackPen1 = new Pen(Color.Black, 3);
                Pen penOrange = new Pen(Color.Orange, 2);
                Pen penCyan = new Pen(Color.Cyan, 2);
                Pen blackPenDash1 = new Pen(Color.Black, 1);
                //设置设置画图起始点的坐标
                float f_XCenter = picBox_JiErSize.Width / 2 - jsParam.fJierBottomWidth * 3 / 2;
                float f_YCenter = picBox_JiErSize.Height / 2 + jsParam.fJierHeight * 3 / 2;
                JierObject jObject = FormClassParam.TabSizeDesign(jsParam, 0f, 0f);
                // Each corner arc is drawn only when its radius is positive. DrawArc takes a
                // bounding square of centre ± R and angles in degrees measured clockwise.
                if (jObject.CircleLeftBottomCorner.fR > 0)
                {
                    float fCenterX = jObject.CircleLeftBottomCorner.fCenterPointX * 3 + f_XCenter;
                    float fCenterY = -jObject.CircleLeftBottomCorner.fCenterPointY * 3 + f_YCenter;
                    float fR = jObject.CircleLeftBottomCorner.fR * 3;
                    float fStartAngle = 90f;
                    float fSweepAngle = -jObject.CircleLeftBottomCorner.fRotAngle;
                    iMap.DrawArc(blackPen1, fCenterX - fR, fCenterY - fR, fR * 2, fR * 2, fStartAngle, fSweepAngle);
                }
                var pointLeftStart = new PointF(jObject.LineLeft.dStartX * 3 + f_XCenter, -jObject.LineLeft.dStartY * 3 + f_YCenter);
                var pointLeftEnd = new PointF(jObject.LineLeft.dEndX * 3 + f_XCenter, -jObject.LineLeft.dEndY * 3 + f_YCenter);
                iMap.DrawLine(blackPen1, pointLeftStart, pointLeftEnd);
                if (jObject.CircleLeftTopCorner.fR > 0)
                {
                    float fCenterX = jObject.CircleLeftTopCorner.fCenterPointX * 3 + f_XCenter;
                    float fCenterY = -jObject.CircleLeftTopCorner.fCenterPointY * 3 + f_YCenter;
                    float fR = jObject.CircleLeftTopCorner.fR * 3;
                    float fStartAngle = 270f + jObject.CircleLeftTopCorner.fRotAngle;
                    float fSweepAngle = -jObject.CircleLeftTopCorner.fRotAngle;
                    iMap.DrawArc(blackPen1, fCenterX - fR, fCenterY - fR, fR * 2, fR * 2, fStartAngle, fSweepAngle);
                }
                var pointTopStart = new PointF(jObject.LineTop.dStartX * 3 + f_XCenter, -jObject.LineTop.dStartY * 3 + f_YCenter);
                var pointTopEnd = new PointF(jObject.LineTop.dEndX * 3 + f_XCenter, -jObject.LineTop.dEndY * 3 + f_YCenter);
                iMap.DrawLine(blackPen1, pointTopStart, pointTopEnd);

                if (jObject.CircleRightTopCorner.fR > 0)
                {
                    float fCenterX = jObject.CircleRightTopCorner.fCenterPointX * 3 + f_XCenter;
                    float fCenterY = -jObject.CircleRightTopCorner.fCenterPointY * 3 + f_YCenter;
                    float fR = jObject.CircleRightTopCorner.fR * 3;
                    float fStartAngle = 270f;
                    float fSweepAngle = -jObject.CircleRightTopCorner.fRotAngle;
                    iMap.DrawArc(blackPen1, fCenterX - fR, fCenterY - fR, fR * 2, fR * 2, fStartAngle, fSweepAngle);
                }
                var pointRightStart = new PointF(jObject.LineRight.dStartX * 3 + f_XCenter, -jObject.LineRight.dStartY * 3 + f_YCenter);
                var pointRightEnd = new PointF(jObject.LineRight.dEndX * 3 + f_XCenter, -jObject.LineRight.dEndY * 3 + f_YCenter);
                iMap.DrawLine(blackPen1, pointRightStart, pointRightEnd);
                if (jObject.CircleRightBottomCorner.fR > 0)
                {
                    float fCenterX = jObject.CircleRightBottomCorner.fCenterPointX * 3 + f_XCenter;
                    float fCenterY = -jObject.CircleRightBottomCorner.fCenterPointY * 3 + f_YCenter;
                    float fR = jObject.CircleRightBottomCorner.fR * 3;
                    float fStartAngle = 90f + jObject.CircleRightBottomCorner.fRotAngle;
                    float fSweepAngle = -jObject.CircleRightBottomCorner.fRotAngle;
                    iMap.DrawArc(blackPen1, fCenterX - fR, fCenterY - fR, fR * 2, fR * 2, fStartAngle, fSweepAngle);
                }
                //绘制H标注尺寸
                iMap.DrawLine(blackPenDash1, new PointF(pointLeftStart.X - 40, pointTopStart.Y), new PointF(pointLeftStart.X - 30, pointTopStart.Y));
                iMap.DrawLine(blackPenDash1, new PointF(pointLeftStart.X - 40, pointTopStart.Y + jsParam.fJierHeight * 3),
                                              new PointF(pointLeftStart.X - 30, pointTopStart.Y + jsParam.fJierHeight * 3));
                iMap.DrawLine(blackPenDash1, new PointF(pointLeftStart.X - 35, pointTopStart.Y), new PointF(pointLeftStart.X - 35, pointTopStart.Y + jsParam.fJierHeight * 3));
                iMap.DrawString("H", new Font("宋体", 11, FontStyle.Bold, GraphicsUnit.Point, ((byte)(0)), true), blackBrush1,
                    new PointF(pointLeftStart.X - 50, pointTopStart.Y + jsParam.fJierHeight * 3 / 2 - 5));
                //绘制N标注尺寸
                float leftN = (float)(pointTopStart.X - jObject.CircleLeftTopCorner.fR * Math.Tan(Math.Abs(jObject.CircleLeftTopCorner.fRotAngle) * Math.PI / 360) * 3);
                float rightN = (float)(pointTopEnd.X + jObject.CircleRightTopCorner.fR * Math.Tan(Math.Abs(jObject.CircleRightTopCorner.fRotAngle) * Math.PI / 360) * 3);
                iMap.DrawLine(blackPenDash1, new PointF(leftN, pointTopStart.Y - 10), new PointF(leftN, pointTopStart.Y - 20));
                iMap.DrawLine(blackPenDash1, new PointF(rightN, pointTopEnd.Y - 10), new PointF(rightN, pointTopEnd.Y - 20));
                iMap.DrawLine(blackPenDash1, new PointF(leftN, pointTopStart.Y - 15), new PointF(rightN, pointTopEnd.Y - 15));
                iMap.DrawString("N", new Font("宋体", 11, FontStyle.Bold, GraphicsUnit.Point, ((byte)(0)), true), blackBrush1,
                    new PointF(leftN + jsParam.fJierTopWidth * 3 / 2 - 8, pointTopStart.Y - 30));
                // Normal size mode draws the bitmap unscaled from the top-left corner, matching
                // the picture-sized bitmap.
                picBox_JiErSize.SizeMode = PictureBoxSizeMode.Normal;
                picBox_JiErSize.Image = bitmap;
            }
            catch { }
        }
        /// <summary>
        /// 界面修改时刷新绘图
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void DGView_CellEndEdit(object sender, DataGridViewCellEventArgs e)
        {
            try
            {
                // Redraws jsParams[iRowIndex], which still holds the values from the last
                // InitJiErParam, so an edited value appears in the drawing only after confirm or
                // reload.
                if (iRowIndex >= 0 && e.ColumnIndex > 0)
                {
                    this.DGView.SelectionMode = DataGridViewSelectionMode.CellSelect;
                    DrawJiErSize(jsParams[iRowIndex]);
                }
                // Any blank or non-numeric cell among those read here throws into the empty catch.
                float fH = float.Parse(DGView.Rows[iRowIndex].Cells[2].Value.ToString()) + jpParam.fJEHOffset;
                float fN = float.Parse(DGView.Rows[iRowIndex].Cells[3].Value.ToString());
                float fika1 = float.Parse(DGView.Rows[iRowIndex].Cells[8].Value.ToString());//左下角R
                float fika2 = float.Parse(DGView.Rows[iRowIndex].Cells[9].Value.ToString());//右下角R
                float fika3 = float.Parse(DGView.Rows[iRowIndex].Cells[6].Value.ToString());//左上角R
                float fika4 = float.Parse(DGView.Rows[iRowIndex].Cells[7].Value.ToString());//右上角R
                float fM = float.Parse(DGView.Rows[iRowIndex].Cells[4].Value.ToString());
                float fAngle = 0;
                //刷新修改画图参数
                if (iRowIndex >= 0 && (e.ColumnIndex == 6 || e.ColumnIndex == 5 || e.ColumnIndex == 3))
                {
                    fAngle = float.Parse(DGView.Rows[iRowIndex].Cells[6].Value.ToString());
                    if (fAngle == 90)
                    {
                        fN = fM;
                    }
                    else
                    {
                        float f = (float)Math.Tan(fAngle * Math.PI / 180.0);
                        fN = fM - 2 * (fH) / f;
                    }
                }
            }
            catch { }

        }
        /// <summary>
        /// 单元格双击实现整列数据一致
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void DGView_CellDoubleClick(object sender, DataGridViewCellEventArgs e)
        {
            try
            {
                // Double-clicking a column header (row -1) copies row 0's value into every row of
                // that column; column 0 is left alone.
                if (e.RowIndex == -1 && e.ColumnIndex != 0)
                {
                    for (int i = 0; i < DGView.Rows.Count; i++)
                    {
                        DGView.Rows[i].Cells[e.ColumnIndex].Value = DGView.Rows[0].Cells[e.ColumnIndex].Value;
                    }
                }
            }
            catch { }
        }
        /// <summary>
        /// 以Excle方式打开极片尺寸设置表格
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void btn_OpenExcel_Click(object sender, EventArgs e)
        {
            // Opens the workbook with the program the system associates with its file type.
            System.Diagnostics.Process.Start(excelPath);
        }

        private void btn_LoadExcel_Click(object sender, EventArgs e)
        {
            // Reloads the workbook from excelPath, repeats InitParam's trimming, cloning and grid
            // binding, then rebuilds geometry. Settings, XML and the history list are not
            // reloaded, and with no catch a read failure propagates.
            helper = new ExcelHelper(excelPath);
            jpSheet = iCardNum == 0 ? helper.sheet1 : helper.sheet2;
            dtSource = jpSheet.ExportDataTable();
            int columnNum = dtSource.Columns.Count;
            for (int i = 0; i < columnNum; i++)
            {
                if (i >= this.tableHeadText1.Length)
                    dtSource.Columns.RemoveAt(this.tableHeadText1.Length);
            }
            dtSource.AcceptChanges();
            //20200628 添加处理Excel前面是空白行
            List<DataRow> rowList = new List<DataRow>();
            foreach (DataRow row in dtSource.Rows)
            {
                if (row[0].ToString().Trim() == "")
                {
                    rowList.Add(row);
                }
            }
            for (int i = 0; i < rowList.Count; i++)
            {
                dtSource.Rows.Remove(rowList[i]);
            }
            DeepClone(ref dtSource, ref dtShow);
            this.DGView.DataSource = dtShow;
            this.InitJiErParam();
        }

        private void cbx_BeginSection_SelectedIndexChanged(object sender, EventArgs e)
        {
            // Like the next two handlers, this writes straight into jpParam; the value is written
            // to disk when confirm saves it.
            jpParam.iBeginSection = cbx_BeginSection.SelectedIndex;
        }

        private void chBox_UserJiEr_CheckedChanged(object sender, EventArgs e)
        {
            jpParam.bUserJiEr = chBox_UserJiEr.Checked;
        }
        /// <summary>
        /// 修改实际长度
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void numUD_RealityLen_ValueChanged(object sender, EventArgs e)
        {
            jpParam.fRealityLen = (float)numUD_RealityLen.Value;
        }
        /// <summary>
        /// 计算修正值
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void btn_Count_Click(object sender, EventArgs e)
        {
            // Ratio = theoretical / real length. Example: 1000 / 1002 ≈ 0.998, so a multiplier of
            // 1.0 becomes 0.998 on OK. A real length of 0 gives float infinity, which appears in
            // the dialog.
            float d = fTheoryLen / jpParam.fRealityLen;
            if (MessageBox.Show(string.Format("比值计算是否生效？\r\n计算后比值{0}", d * FormClassParam.fcMarkClass[iCardNum].jmcOtherSettingParam.FCoderMul), "警告", MessageBoxButtons.OKCancel, MessageBoxIcon.Warning) == DialogResult.OK)
            {
                Tools.AddMessage(string.Format("更新前比值：{0}", FormClassParam.fcMarkClass[iCardNum].jmcOtherSettingParam.FCoderMul), iCardNum == 0 ? LogType.Operation1 : LogType.Operation2, Color.Blue);
                FormClassParam.fcMarkClass[iCardNum].jmcOtherSettingParam.FCoderMul *= d;
                Tools.AddMessage(string.Format("更新后比值：{0}", FormClassParam.fcMarkClass[iCardNum].jmcOtherSettingParam.FCoderMul), iCardNum == 0 ? LogType.Operation1 : LogType.Operation2, Color.Blue);
                // The new multiplier is saved as fCoderMul in the card's settings XML.
                XMLHelper xml = new XMLHelper(FormClassParam.fcMarkClass[iCardNum].jmcOSPPath);
                xml.SetParam("fCoderMul", FormClassParam.fcMarkClass[iCardNum].jmcOtherSettingParam.FCoderMul.ToString());
                xml.Save();
                //更新比值历史
                string[] lines = System.IO.File.ReadAllLines(strLogPath);
                List<string> listTemp = lines.ToList();
                // Example: 60 lines shrink to 49, and the appended entry makes 50.
                while (listTemp.Count() >= 50)
                {
                    listTemp.RemoveAt(0);//只保留最近50条记录
                }
                System.IO.File.WriteAllLines(strLogPath, listTemp);
                using (System.IO.StreamWriter w = System.IO.File.AppendText(strLogPath))
                {
                    // The " | " separator is what the list view splits on to show time and ratio.
                    w.WriteLine(System.DateTime.Now.ToString("yyyy-MM-dd HH:mm:ss") + " | " + FormClassParam.fcMarkClass[iCardNum].jmcOtherSettingParam.FCoderMul.ToString());
                }
                if (iCardNum == 0)
                {
                    arrLog = System.Text.Encoding.Default.GetString(System.IO.File.ReadAllBytes(strLogPath)).Trim().Split('\n');
                }
                else
                {
                    arrLog2 = System.Text.Encoding.Default.GetString(System.IO.File.ReadAllBytes(strLogPath)).Trim().Split('\n');
                }
                // The list is rebuilt newest first, as in InitParam.
                var selectLog = iCardNum == 0 ? arrLog : arrLog2;
                if (selectLog != null && selectLog.Length > 0)
                {
                    listView_Detail.Items.Clear();
                    for (int i = 0; i < selectLog.Length; i++)
                    {
                        var arr = selectLog.GetValue(selectLog.Length - i - 1).ToString().Split('|');
                        listView_Detail.Items.Add(i.ToString(), arr[0], 0);
                        listView_Detail.Items[i.ToString()].SubItems.Add(arr[1]);
                    }
                }
                Tools.AddMessage("比值数据更新", iCardNum == 0 ? LogType.Operation1 : LogType.Operation2, Color.Blue);
            }
        }

        private void btn_Reverse_Click(object sender, EventArgs e)
        {
            try
            {

                // Builds a new table with the rows in reverse order and renumbers column 0 from 1;
                // the number is written into the old row before import. dtSource is untouched, so
                // the next UpdateExcelData logs the moved values that differ as changes, and
                // nothing is saved until confirm.
                DataTable dtNew = dtShow.Clone();
                for (int i = 0; i < dtShow.Rows.Count; i++)
                {
                    DataRow row = dtShow.Rows[dtShow.Rows.Count - i - 1];
                    row[0] = i + 1;
                    dtNew.ImportRow(row);
                }
                dtShow = dtNew;
                DGView.DataSource = dtShow;
            }
            catch { }
        }

        private void DGView_CellValueChanged(object sender, DataGridViewCellEventArgs e)
        {
            try
            {
                if (e.RowIndex == -1 && e.ColumnIndex != 0 && e.ColumnIndex != 1)
                {
                }
            }
            catch { }
        }
        /// <summary>
        /// 控制格式只保留三位小数
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void DGView_CellFormatting(object sender, DataGridViewCellFormattingEventArgs e)
        {
            // 忽略第一列（序号列）的格式化操作
            if (e.ColumnIndex == 0 || e.RowIndex < 0)
                return;
            // "0.###" keeps at most three decimals and drops trailing zeros, so 12.34560 shows as
            // 12.346 and 5.000 as 5. Text that is not a decimal is left as it is.
            if (e.Value != null)
            {
                try
                {
                    decimal value = decimal.Parse(e.Value.ToString());
                    e.Value = value.ToString("0.###"); // 格式化为三位小数
                    e.FormattingApplied = true;
                }
                catch { }
            }
        }

        private void btn_Directory_Click(object sender, EventArgs e)
        {
            // Shows an open-file dialog starting in the 极耳类型 folder under the startup path.
            OpenFileDialog dialog = new OpenFileDialog();
            dialog.InitialDirectory = Application.StartupPath + FormClassParam.fcLastPath + "\\极耳类型";
            dialog.ShowDialog();
        }

        private void btn_LengthCalc_Click(object sender, EventArgs e)
        {

        }

        private void numUD_TotalLenOffset_ValueChanged(object sender, EventArgs e)
        {
            // Setting the box back to 0 after a confirm clears the pending offset.
            fTotalLenOffset = (float)numUD_TotalLenOffset.Value;
        }
        /// <summary>
        /// 界面手动C型校正
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void btn_CTypeCalc_Click(object sender, EventArgs e)
        {
            // Double mode takes the L1~L2 box as the first offset and the L1~L3 box as the second,
            // then applies the same pair formula as DoubleJierOffsetCal. Both modes write the
            // sheet through UpdateExcelData and clear the boxes they used, but neither saves the
            // file nor rebuilds geometry; confirm does that.
            if (checkBox1.Checked)//双极耳
            {
                fFirstOffset = (float)numUD_SecondOffset.Value;
                fSecondOffset = (float)numUD_ThirdOffset.Value;
                fCTypeTotalLen = (float)numUD_CTypeTotalLen.Value;
                StringBuilder sb = new StringBuilder();
                sb.AppendLine($"*******手动双极耳C型校正表格数据修改***********L1~l2:{fFirstOffset},L1~L3:{fSecondOffset}");
                int cnt = dtShow.Rows.Count;
                float fBottomHight1 = (float.Parse(dtShow.Rows[0][1].ToString()));
                float fBottomHight2 = (float.Parse(dtShow.Rows[1][1].ToString()) + fFirstOffset);
                float fBottomHight3 = (float.Parse(dtShow.Rows[2][1].ToString()) - fFirstOffset + fSecondOffset);
                // As in DoubleJierOffsetCal, an even count gives a denominator of (cnt - 2)² / 4,
                // for example 4 for six rows.
                float fESum = (fCTypeTotalLen - fBottomHight1 - fBottomHight2 * (cnt / 2) - fBottomHight3 * (cnt / 2 - 1)) / ((cnt - 2) * (2 * cnt - 4) / 8);
                int j = 0;
                for (int k = 1; k < dtShow.Rows.Count / 2; k++, j++)
                {
                    var temp = "修改前L" + (k * 2) + ":" + (float.Parse(dtShow.Rows[k * 2 - 1][1].ToString()));
                    float fTemp = (fBottomHight2 + fESum * j);
                    sb.AppendLine(temp + "******修改后L" + (k * 2) + ":" + fTemp);
                    dtShow.Rows[k * 2 - 1][1] = fTemp;
                    temp = "修改前L" + (k * 2 + 1) + ":" + (float.Parse(dtShow.Rows[k * 2][1].ToString()));
                    fTemp = fBottomHight3 + fESum * j;
                    sb.AppendLine(temp + "******修改后L" + (k * 2 + 1) + ":" + fTemp);
                    dtShow.Rows[k * 2][1] = fTemp;
                }
                var temp1 = "修改前L" + cnt + ":" + (float.Parse(dtShow.Rows[cnt - 1][1].ToString()));
                float fTemp1 = fBottomHight2 + fESum * j;
                sb.AppendLine(temp1 + "******修改后L" + cnt + ":" + fTemp1);
                dtShow.Rows[cnt - 1][1] = fTemp1;
                if (iCardNum == 0)
                    Tools.AddMessage(sb.ToString(), LogType.Communication1, Color.Blue);
                else
                    Tools.AddMessage(sb.ToString(), LogType.Communication2, Color.Blue);
                UpdateExcelData();
                this.numUD_SecondOffset.Value = 0;
                this.numUD_ThirdOffset.Value = 0;
            }
            else//单极耳
            {
                // Single mode runs only when one of its two offsets is nonzero.
                if ((numUD_SecondOffset.Value) != 0 || (numUD_FirstOffset.Value) != 0)
                {
                    fFirstOffset = (float)numUD_FirstOffset.Value;
                    fSecondOffset = (float)numUD_SecondOffset.Value;
                    fCTypeTotalLen = (float)numUD_CTypeTotalLen.Value;
                    StringBuilder sb = new StringBuilder();
                    sb.AppendLine($"*******手动C型校正单极耳表格数据修改***********");
                    int cnt = dtShow.Rows.Count;
                    // L1 is reduced by the first offset and then fixed. Rows from L2 on become h2
                    // + e × (k - 1), where e spreads what remains of the total evenly over 0 + 1 +
                    // … + (cnt - 2) steps.
                    float fBottomHight1 = (float.Parse(dtShow.Rows[0][1].ToString()) - fFirstOffset);
                    float fBottomHight2 = (float.Parse(dtShow.Rows[1][1].ToString()) + fSecondOffset);
                    sb.AppendLine($"修改前L1:" + dtShow.Rows[0][1] + $"******修改后L1:" + fBottomHight1);
                    dtShow.Rows[0][1] = fBottomHight1;
                    // (cnt - 1)(cnt - 2) is always even, so the integer division is exact.
                    // Example: cnt 4 and total 400; L1 100 with first offset 1 gives 99, and L2
                    // 100 with second offset 0.5 gives 100.5. Then e = (400 - 99 - 301.5) / 3 ≈
                    // -0.167, so rows 2 to 4 become 100.5, 100.333 and 100.167, which with 99 sum
                    // to 400.
                    float fESum = (fCTypeTotalLen - fBottomHight1 - fBottomHight2 - fBottomHight2 * (cnt - 2)) / ((cnt - 1) * (cnt - 2) / 2);
                    for (int k = 1, j = 0; k < dtShow.Rows.Count; k++, j++)
                    {
                        var temp = "修改前L" + (k + 1) + ":" + (float.Parse(dtShow.Rows[k][1].ToString()));
                        float fTemp = fBottomHight2 + fESum * j;
                        sb.AppendLine(temp + "******修改后L" + (k + 1) + ":" + fTemp);
                        dtShow.Rows[k][1] = fTemp;
                    }
                    if (iCardNum == 0)
                        Tools.AddMessage(sb.ToString(), LogType.Communication1, Color.Blue);
                    else
                        Tools.AddMessage(sb.ToString(), LogType.Communication2, Color.Blue);
                    UpdateExcelData();
                    this.numUD_SecondOffset.Value = 0;
                    this.numUD_FirstOffset.Value = 0;
                }
            }
        }

        private void checkBox1_CheckedChanged(object sender, EventArgs e)
        {
            // When checked, the L1~L3 box is shown and the Ln~L1 box hidden; when unchecked, the
            // reverse. The state is stored in jpParam.bDoubleJiEr.
            if (checkBox1.Checked)//显示双极耳C型校正
            {
                label11.Visible = true;
                numUD_ThirdOffset.Visible = true;
                label10.Visible = true;
                jpParam.bDoubleJiEr = true;
                label4.Visible = false;
                numUD_FirstOffset.Visible = false;
                label1.Visible = false;
            }
            else
            {
                label11.Visible = false;
                numUD_ThirdOffset.Visible = false;
                label10.Visible = false;
                jpParam.bDoubleJiEr = false;
                label4.Visible = true;
                numUD_FirstOffset.Visible = true;
                label1.Visible = true;
            }
        }
        #region 自动生成
        private System.ComponentModel.IContainer components = null;
        protected override void Dispose(bool disposing)
        {
            // The designer's component container, when present, is disposed together with the
            // control.
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        /// <summary>
        /// 设计器支持所需的方法 - 不要修改
        /// 使用代码编辑器修改此方法的内容。
        /// </summary>
        private void InitializeComponent()
        {
            DataGridViewCellStyle dataGridViewCellStyle1 = new DataGridViewCellStyle();
            DataGridViewCellStyle dataGridViewCellStyle2 = new DataGridViewCellStyle();
            this.btn_DeleteSelected = new System.Windows.Forms.Button();
            this.btn_Confirm = new System.Windows.Forms.Button();
            this.groupBox1 = new System.Windows.Forms.GroupBox();
            this.groupBox3 = new System.Windows.Forms.GroupBox();
            this.checkBox1 = new System.Windows.Forms.CheckBox();
            this.label16 = new System.Windows.Forms.Label();
            this.label15 = new System.Windows.Forms.Label();
            this.numUD_CTypeTotalLen = new System.Windows.Forms.NumericUpDown();
            this.btn_CTypeCalc = new System.Windows.Forms.Button();
            this.label6 = new System.Windows.Forms.Label();
            this.listView_Detail = new System.Windows.Forms.ListView();
            this.Time = new System.Windows.Forms.ColumnHeader();
            this.Value = new System.Windows.Forms.ColumnHeader();
            this.label3 = new System.Windows.Forms.Label();
            this.numUD_RealityLen = new System.Windows.Forms.NumericUpDown();
            this.numUD_TheoryLen = new System.Windows.Forms.NumericUpDown();
            this.numUD_TotalLenOffset = new System.Windows.Forms.NumericUpDown();
            this.label148 = new System.Windows.Forms.Label();
            this.label146 = new System.Windows.Forms.Label();
            this.label147 = new System.Windows.Forms.Label();
            this.label145 = new System.Windows.Forms.Label();
            this.picBox_JiErSize = new System.Windows.Forms.PictureBox();
            this.cbx_BeginSection = new System.Windows.Forms.ComboBox();
            this.btn_Count = new System.Windows.Forms.Button();
            this.chBox_UserJiEr = new System.Windows.Forms.CheckBox();
            this.label2 = new System.Windows.Forms.Label();
            this.DGView = new System.Windows.Forms.DataGridView();
            this.btn_LoadExcel = new System.Windows.Forms.Button();
            this.btn_OpenExcel = new System.Windows.Forms.Button();
            this.btn_Reverse = new System.Windows.Forms.Button();
            this.btn_Directory = new System.Windows.Forms.Button();
            this.numUD_FirstOffset = new System.Windows.Forms.NumericUpDown();
            this.numUD_SecondOffset = new System.Windows.Forms.NumericUpDown();
            this.label4 = new System.Windows.Forms.Label();
            this.label12 = new System.Windows.Forms.Label();
            this.label1 = new System.Windows.Forms.Label();
            this.label14 = new System.Windows.Forms.Label();
            this.numUD_ThirdOffset = new System.Windows.Forms.NumericUpDown();
            this.label11 = new System.Windows.Forms.Label();
            this.label10 = new System.Windows.Forms.Label();
            this.groupBox1.SuspendLayout();
            this.groupBox3.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.numUD_CTypeTotalLen)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.numUD_RealityLen)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.numUD_TheoryLen)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.numUD_TotalLenOffset)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.picBox_JiErSize)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.DGView)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.numUD_FirstOffset)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.numUD_SecondOffset)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.numUD_ThirdOffset)).BeginInit();
            this.SuspendLayout();      
            // 
            // btn_DeleteSelected
            // 
            this.btn_DeleteSelected.Font = new System.Drawing.Font("宋体", 10.5F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.btn_DeleteSelected.Location = new System.Drawing.Point(10, 668);
            this.btn_DeleteSelected.Name = "btn_DeleteSelected";
            this.btn_DeleteSelected.Size = new System.Drawing.Size(105, 32);
            this.btn_DeleteSelected.TabIndex = 85;
            this.btn_DeleteSelected.Text = "删除选中极耳";
            this.btn_DeleteSelected.UseVisualStyleBackColor = true;
            this.btn_DeleteSelected.Visible = false;
            this.btn_DeleteSelected.Click += new System.EventHandler(this.btn_DeleteSelected_Click);
            // 
            // btn_Confirm
            // 
            this.btn_Confirm.Font = new System.Drawing.Font("宋体", 10.5F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.btn_Confirm.Location = new System.Drawing.Point(891, 668);
            this.btn_Confirm.Name = "btn_Confirm";
            this.btn_Confirm.Size = new System.Drawing.Size(86, 32);
            this.btn_Confirm.TabIndex = 84;
            this.btn_Confirm.Text = "确认";
            this.btn_Confirm.UseVisualStyleBackColor = true;
            this.btn_Confirm.Click += new System.EventHandler(this.btn_Confirm_Click);
            // 
            // groupBox1
            // 
            this.groupBox1.Controls.Add(this.groupBox3);
            this.groupBox1.Controls.Add(this.label6);
            this.groupBox1.Controls.Add(this.listView_Detail);
            this.groupBox1.Controls.Add(this.label3);
            this.groupBox1.Controls.Add(this.numUD_RealityLen);
            this.groupBox1.Controls.Add(this.numUD_TheoryLen);
            this.groupBox1.Controls.Add(this.numUD_TotalLenOffset);
            this.groupBox1.Controls.Add(this.label148);
            this.groupBox1.Controls.Add(this.label146);
            this.groupBox1.Controls.Add(this.label147);
            this.groupBox1.Controls.Add(this.label145);
            this.groupBox1.Controls.Add(this.picBox_JiErSize);
            this.groupBox1.Controls.Add(this.cbx_BeginSection);
            this.groupBox1.Controls.Add(this.btn_Count);
            this.groupBox1.Controls.Add(this.chBox_UserJiEr);
            this.groupBox1.Controls.Add(this.label2);
            this.groupBox1.Font = new System.Drawing.Font("宋体", 10.5F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.groupBox1.Location = new System.Drawing.Point(10, 6);
            this.groupBox1.Name = "groupBox1";
            this.groupBox1.Size = new System.Drawing.Size(970, 376);
            this.groupBox1.TabIndex = 110;
            this.groupBox1.TabStop = false;
            this.groupBox1.Text = "极耳/极片参数";
            // 
            // groupBox3
            // 
            this.groupBox3.Controls.Add(this.label10);
            this.groupBox3.Controls.Add(this.checkBox1);
            this.groupBox3.Controls.Add(this.label11);
            this.groupBox3.Controls.Add(this.numUD_ThirdOffset);
            this.groupBox3.Controls.Add(this.label16);
            this.groupBox3.Controls.Add(this.label14);
            this.groupBox3.Controls.Add(this.label1);
            this.groupBox3.Controls.Add(this.label15);
            this.groupBox3.Controls.Add(this.label12);
            this.groupBox3.Controls.Add(this.numUD_CTypeTotalLen);
            this.groupBox3.Controls.Add(this.label4);
            this.groupBox3.Controls.Add(this.numUD_SecondOffset);
            this.groupBox3.Controls.Add(this.numUD_FirstOffset);
            this.groupBox3.Controls.Add(this.btn_CTypeCalc);
            this.groupBox3.Location = new System.Drawing.Point(355, 17);
            this.groupBox3.Name = "groupBox3";
            this.groupBox3.Size = new System.Drawing.Size(240, 229);
            this.groupBox3.TabIndex = 140;
            this.groupBox3.TabStop = false;
            this.groupBox3.Text = "C型校正";
            // 
            // checkBox1
            // 
            this.checkBox1.AutoSize = true;
            this.checkBox1.Location = new System.Drawing.Point(28, 28);
            this.checkBox1.Name = "checkBox1";
            this.checkBox1.Size = new System.Drawing.Size(96, 18);
            this.checkBox1.TabIndex = 142;
            this.checkBox1.Text = "双极耳矫正";
            this.checkBox1.UseVisualStyleBackColor = true;
            this.checkBox1.CheckedChanged += new System.EventHandler(this.checkBox1_CheckedChanged);
            // 
            // label16
            // 
            this.label16.AutoSize = true;
            this.label16.Location = new System.Drawing.Point(208, 149);
            this.label16.Name = "label16";
            this.label16.Size = new System.Drawing.Size(21, 14);
            this.label16.TabIndex = 119;
            this.label16.Text = "mm";
            // 
            // label15
            // 
            this.label15.AutoSize = true;
            this.label15.Location = new System.Drawing.Point(25, 150);
            this.label15.Name = "label15";
            this.label15.Size = new System.Drawing.Size(56, 14);
            this.label15.TabIndex = 113;
            this.label15.Text = "总片长:";
            // 
            // numUD_CTypeTotalLen
            // 
            this.numUD_CTypeTotalLen.DecimalPlaces = 4;
            this.numUD_CTypeTotalLen.Location = new System.Drawing.Point(122, 145);
            this.numUD_CTypeTotalLen.Maximum = new decimal(new int[] {
            10000000,
            0,
            0,
            0});
            this.numUD_CTypeTotalLen.Name = "numUD_CTypeTotalLen";
            this.numUD_CTypeTotalLen.ReadOnly = true;
            this.numUD_CTypeTotalLen.Size = new System.Drawing.Size(80, 23);
            this.numUD_CTypeTotalLen.TabIndex = 128;
            // 
            // btn_CTypeCalc
            // 
            this.btn_CTypeCalc.Location = new System.Drawing.Point(90, 181);
            this.btn_CTypeCalc.Name = "btn_CTypeCalc";
            this.btn_CTypeCalc.Size = new System.Drawing.Size(75, 28);
            this.btn_CTypeCalc.TabIndex = 86;
            this.btn_CTypeCalc.Text = "计算";
            this.btn_CTypeCalc.UseVisualStyleBackColor = true;
            this.btn_CTypeCalc.Click += new System.EventHandler(this.btn_CTypeCalc_Click);
            // 
            // label6
            // 
            this.label6.AutoSize = true;
            this.label6.Location = new System.Drawing.Point(245, 171);
            this.label6.Name = "label6";
            this.label6.Size = new System.Drawing.Size(21, 14);
            this.label6.TabIndex = 119;
            this.label6.Text = "mm";
            // 
            // listView_Detail
            // 
            this.listView_Detail.BackColor = System.Drawing.SystemColors.Window;
            this.listView_Detail.BackgroundImageTiled = true;
            this.listView_Detail.BorderStyle = System.Windows.Forms.BorderStyle.None;
            this.listView_Detail.Columns.AddRange(new System.Windows.Forms.ColumnHeader[] {
            this.Time,
            this.Value});
            this.listView_Detail.Font = new System.Drawing.Font("新宋体", 10.5F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.listView_Detail.GridLines = true;
            this.listView_Detail.HideSelection = false;
            this.listView_Detail.Location = new System.Drawing.Point(15, 200);
            this.listView_Detail.Name = "listView_Detail";
            this.listView_Detail.Size = new System.Drawing.Size(289, 170);
            this.listView_Detail.TabIndex = 139;
            this.listView_Detail.UseCompatibleStateImageBehavior = false;
            this.listView_Detail.View = System.Windows.Forms.View.Details;
            // 
            // Time
            // 
            this.Time.Text = "时间";
            this.Time.Width = 180;
            // 
            // Value
            // 
            this.Value.Text = "比值";
            this.Value.Width = 120;
            // 
            // label3
            // 
            this.label3.AutoSize = true;
            this.label3.Location = new System.Drawing.Point(12, 171);
            this.label3.Name = "label3";
            this.label3.Size = new System.Drawing.Size(112, 14);
            this.label3.TabIndex = 113;
            this.label3.Text = "极片总长修改量:";
            // 
            // numUD_RealityLen
            // 
            this.numUD_RealityLen.DecimalPlaces = 4;
            this.numUD_RealityLen.Location = new System.Drawing.Point(139, 134);
            this.numUD_RealityLen.Maximum = new decimal(new int[] {
            10000000,
            0,
            0,
            0});
            this.numUD_RealityLen.Name = "numUD_RealityLen";
            this.numUD_RealityLen.Size = new System.Drawing.Size(100, 23);
            this.numUD_RealityLen.TabIndex = 137;
            this.numUD_RealityLen.ValueChanged += new System.EventHandler(this.numUD_RealityLen_ValueChanged);
            // 
            // numUD_TheoryLen
            // 
            this.numUD_TheoryLen.DecimalPlaces = 4;
            this.numUD_TheoryLen.Enabled = false;
            this.numUD_TheoryLen.Location = new System.Drawing.Point(139, 100);
            this.numUD_TheoryLen.Maximum = new decimal(new int[] {
            10000000,
            0,
            0,
            0});
            this.numUD_TheoryLen.Name = "numUD_TheoryLen";
            this.numUD_TheoryLen.Size = new System.Drawing.Size(100, 23);
            this.numUD_TheoryLen.TabIndex = 138;
            // 
            // numUD_TotalLenOffset
            // 
            this.numUD_TotalLenOffset.DecimalPlaces = 4;
            this.numUD_TotalLenOffset.Location = new System.Drawing.Point(139, 167);
            this.numUD_TotalLenOffset.Maximum = new decimal(new int[] {
            10000,
            0,
            0,
            0});
            this.numUD_TotalLenOffset.Minimum = new decimal(new int[] {
            10000,
            0,
            0,
            -2147483648});
            this.numUD_TotalLenOffset.Name = "numUD_TotalLenOffset";
            this.numUD_TotalLenOffset.Size = new System.Drawing.Size(100, 23);
            this.numUD_TotalLenOffset.TabIndex = 128;
            this.numUD_TotalLenOffset.ValueChanged += new System.EventHandler(this.numUD_TotalLenOffset_ValueChanged);
            // 
            // label148
            // 
            this.label148.AutoSize = true;
            this.label148.Location = new System.Drawing.Point(245, 137);
            this.label148.Name = "label148";
            this.label148.Size = new System.Drawing.Size(21, 14);
            this.label148.TabIndex = 136;
            this.label148.Text = "mm";
            // 
            // label146
            // 
            this.label146.AutoSize = true;
            this.label146.Location = new System.Drawing.Point(245, 103);
            this.label146.Name = "label146";
            this.label146.Size = new System.Drawing.Size(21, 14);
            this.label146.TabIndex = 135;
            this.label146.Text = "mm";
            // 
            // label147
            // 
            this.label147.AutoSize = true;
            this.label147.Location = new System.Drawing.Point(12, 137);
            this.label147.Name = "label147";
            this.label147.Size = new System.Drawing.Size(105, 14);
            this.label147.TabIndex = 133;
            this.label147.Text = "极片实际长度：";
            // 
            // label145
            // 
            this.label145.AutoSize = true;
            this.label145.Location = new System.Drawing.Point(12, 103);
            this.label145.Name = "label145";
            this.label145.Size = new System.Drawing.Size(105, 14);
            this.label145.TabIndex = 134;
            this.label145.Text = "极片理论长度：";
            // 
            // picBox_JiErSize
            // 
            this.picBox_JiErSize.BackgroundImageLayout = System.Windows.Forms.ImageLayout.Stretch;
            this.picBox_JiErSize.BorderStyle = System.Windows.Forms.BorderStyle.Fixed3D;
            this.picBox_JiErSize.Location = new System.Drawing.Point(622, 22);
            this.picBox_JiErSize.Name = "picBox_JiErSize";
            this.picBox_JiErSize.Size = new System.Drawing.Size(342, 348);
            this.picBox_JiErSize.TabIndex = 132;
            this.picBox_JiErSize.TabStop = false;
            // 
            // cbx_BeginSection
            // 
            this.cbx_BeginSection.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.cbx_BeginSection.FormattingEnabled = true;
            this.cbx_BeginSection.Location = new System.Drawing.Point(159, 65);
            this.cbx_BeginSection.Name = "cbx_BeginSection";
            this.cbx_BeginSection.Size = new System.Drawing.Size(80, 22);
            this.cbx_BeginSection.TabIndex = 131;
            this.cbx_BeginSection.SelectedIndexChanged += new System.EventHandler(this.cbx_BeginSection_SelectedIndexChanged);
            // 
            // btn_Count
            // 
            this.btn_Count.Location = new System.Drawing.Point(272, 129);
            this.btn_Count.Name = "btn_Count";
            this.btn_Count.Size = new System.Drawing.Size(75, 28);
            this.btn_Count.TabIndex = 86;
            this.btn_Count.Text = "校正计算";
            this.btn_Count.UseVisualStyleBackColor = true;
            this.btn_Count.Click += new System.EventHandler(this.btn_Count_Click);
            // 
            // chBox_UserJiEr
            // 
            this.chBox_UserJiEr.AutoSize = true;
            this.chBox_UserJiEr.Location = new System.Drawing.Point(15, 29);
            this.chBox_UserJiEr.Name = "chBox_UserJiEr";
            this.chBox_UserJiEr.Size = new System.Drawing.Size(180, 18);
            this.chBox_UserJiEr.TabIndex = 130;
            this.chBox_UserJiEr.Text = "启用极耳(不启用切直线)";
            this.chBox_UserJiEr.UseVisualStyleBackColor = true;
            this.chBox_UserJiEr.CheckedChanged += new System.EventHandler(this.chBox_UserJiEr_CheckedChanged);
            // 
            // label2
            // 
            this.label2.AutoSize = true;
            this.label2.Location = new System.Drawing.Point(12, 69);
            this.label2.Name = "label2";
            this.label2.Size = new System.Drawing.Size(140, 14);
            this.label2.TabIndex = 121;
            this.label2.Text = "EA极耳切割开始位置:";
            // 
            // DGView
            // 
            this.DGView.AllowUserToAddRows = false;
            this.DGView.AllowUserToDeleteRows = false;
            this.DGView.AllowUserToResizeColumns = false;
            this.DGView.AllowUserToResizeRows = false;
            this.DGView.AutoSizeColumnsMode = System.Windows.Forms.DataGridViewAutoSizeColumnsMode.Fill;
            this.DGView.BackgroundColor = System.Drawing.SystemColors.ControlLightLight;
            dataGridViewCellStyle1.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleCenter;
            dataGridViewCellStyle1.BackColor = System.Drawing.Color.DarkOrange;
            dataGridViewCellStyle1.Font = new System.Drawing.Font("宋体", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            dataGridViewCellStyle1.ForeColor = System.Drawing.SystemColors.WindowText;
            dataGridViewCellStyle1.SelectionBackColor = System.Drawing.SystemColors.Highlight;
            dataGridViewCellStyle1.SelectionForeColor = System.Drawing.SystemColors.HighlightText;
            dataGridViewCellStyle1.WrapMode = System.Windows.Forms.DataGridViewTriState.True;
            this.DGView.ColumnHeadersDefaultCellStyle = dataGridViewCellStyle1;
            this.DGView.ColumnHeadersHeight = 50;
            this.DGView.ColumnHeadersHeightSizeMode = System.Windows.Forms.DataGridViewColumnHeadersHeightSizeMode.DisableResizing;
            this.DGView.Location = new System.Drawing.Point(10, 388);
            this.DGView.MultiSelect = false;
            this.DGView.Name = "DGView";
            dataGridViewCellStyle2.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleCenter;
            dataGridViewCellStyle2.BackColor = System.Drawing.SystemColors.Control;
            dataGridViewCellStyle2.Font = new System.Drawing.Font("宋体", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            dataGridViewCellStyle2.ForeColor = System.Drawing.SystemColors.WindowText;
            dataGridViewCellStyle2.SelectionBackColor = System.Drawing.SystemColors.Highlight;
            dataGridViewCellStyle2.SelectionForeColor = System.Drawing.SystemColors.HighlightText;
            dataGridViewCellStyle2.WrapMode = System.Windows.Forms.DataGridViewTriState.True;
            this.DGView.RowHeadersDefaultCellStyle = dataGridViewCellStyle2;
            this.DGView.RowHeadersVisible = false;
            this.DGView.RowHeadersWidth = 50;
            this.DGView.RowTemplate.Height = 23;
            this.DGView.SelectionMode = System.Windows.Forms.DataGridViewSelectionMode.CellSelect;
            this.DGView.Size = new System.Drawing.Size(967, 274);
            this.DGView.TabIndex = 83;
            this.DGView.CellClick += new System.Windows.Forms.DataGridViewCellEventHandler(this.DGView_CellClick);
            this.DGView.CellDoubleClick += new System.Windows.Forms.DataGridViewCellEventHandler(this.DGView_CellDoubleClick);
            this.DGView.CellEndEdit += new System.Windows.Forms.DataGridViewCellEventHandler(this.DGView_CellEndEdit);
            this.DGView.CellFormatting += new System.Windows.Forms.DataGridViewCellFormattingEventHandler(this.DGView_CellFormatting);
            this.DGView.CellValueChanged += new System.Windows.Forms.DataGridViewCellEventHandler(this.DGView_CellValueChanged);
            // 
            // btn_LoadExcel
            // 
            this.btn_LoadExcel.Font = new System.Drawing.Font("宋体", 10.5F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.btn_LoadExcel.Location = new System.Drawing.Point(776, 668);
            this.btn_LoadExcel.Name = "btn_LoadExcel";
            this.btn_LoadExcel.Size = new System.Drawing.Size(86, 32);
            this.btn_LoadExcel.TabIndex = 84;
            this.btn_LoadExcel.Text = "加载Excel";
            this.btn_LoadExcel.UseVisualStyleBackColor = true;
            this.btn_LoadExcel.Click += new System.EventHandler(this.btn_LoadExcel_Click);
            // 
            // btn_OpenExcel
            // 
            this.btn_OpenExcel.Font = new System.Drawing.Font("宋体", 10.5F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.btn_OpenExcel.Location = new System.Drawing.Point(661, 668);
            this.btn_OpenExcel.Name = "btn_OpenExcel";
            this.btn_OpenExcel.Size = new System.Drawing.Size(86, 32);
            this.btn_OpenExcel.TabIndex = 84;
            this.btn_OpenExcel.Text = "打开Excel";
            this.btn_OpenExcel.UseVisualStyleBackColor = true;
            this.btn_OpenExcel.Click += new System.EventHandler(this.btn_OpenExcel_Click);
            // 
            // btn_Reverse
            // 
            this.btn_Reverse.Font = new System.Drawing.Font("宋体", 10.5F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.btn_Reverse.Location = new System.Drawing.Point(546, 668);
            this.btn_Reverse.Name = "btn_Reverse";
            this.btn_Reverse.Size = new System.Drawing.Size(86, 32);
            this.btn_Reverse.TabIndex = 84;
            this.btn_Reverse.Text = "极耳反转";
            this.btn_Reverse.UseVisualStyleBackColor = true;
            this.btn_Reverse.Click += new System.EventHandler(this.btn_Reverse_Click);
            // 
            // btn_Directory
            // 
            this.btn_Directory.Font = new System.Drawing.Font("宋体", 10.5F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.btn_Directory.Location = new System.Drawing.Point(406, 668);
            this.btn_Directory.Name = "btn_Directory";
            this.btn_Directory.Size = new System.Drawing.Size(111, 32);
            this.btn_Directory.TabIndex = 84;
            this.btn_Directory.Text = "Excel根目录";
            this.btn_Directory.UseVisualStyleBackColor = true;
            this.btn_Directory.Click += new System.EventHandler(this.btn_Directory_Click);
            // 
            // numUD_FirstOffset
            // 
            this.numUD_FirstOffset.DecimalPlaces = 4;
            this.numUD_FirstOffset.Location = new System.Drawing.Point(122, 52);
            this.numUD_FirstOffset.Maximum = new decimal(new int[] {
            10000,
            0,
            0,
            0});
            this.numUD_FirstOffset.Minimum = new decimal(new int[] {
            10000,
            0,
            0,
            -2147483648});
            this.numUD_FirstOffset.Name = "numUD_FirstOffset";
            this.numUD_FirstOffset.Size = new System.Drawing.Size(80, 23);
            this.numUD_FirstOffset.TabIndex = 128;
            // 
            // numUD_SecondOffset
            // 
            this.numUD_SecondOffset.DecimalPlaces = 4;
            this.numUD_SecondOffset.Location = new System.Drawing.Point(122, 83);
            this.numUD_SecondOffset.Maximum = new decimal(new int[] {
            10000,
            0,
            0,
            0});
            this.numUD_SecondOffset.Minimum = new decimal(new int[] {
            10000,
            0,
            0,
            -2147483648});
            this.numUD_SecondOffset.Name = "numUD_SecondOffset";
            this.numUD_SecondOffset.Size = new System.Drawing.Size(80, 23);
            this.numUD_SecondOffset.TabIndex = 128;
            // 
            // label4
            // 
            this.label4.AutoSize = true;
            this.label4.Location = new System.Drawing.Point(25, 57);
            this.label4.Name = "label4";
            this.label4.Size = new System.Drawing.Size(91, 14);
            this.label4.TabIndex = 113;
            this.label4.Text = "Ln~L1错位量:";
            // 
            // label12
            // 
            this.label12.AutoSize = true;
            this.label12.Location = new System.Drawing.Point(25, 88);
            this.label12.Name = "label12";
            this.label12.Size = new System.Drawing.Size(91, 14);
            this.label12.TabIndex = 113;
            this.label12.Text = "L1~L2错位量:";
            // 
            // label1
            // 
            this.label1.AutoSize = true;
            this.label1.Location = new System.Drawing.Point(208, 56);
            this.label1.Name = "label1";
            this.label1.Size = new System.Drawing.Size(21, 14);
            this.label1.TabIndex = 119;
            this.label1.Text = "mm";
            // 
            // label14
            // 
            this.label14.AutoSize = true;
            this.label14.Location = new System.Drawing.Point(208, 88);
            this.label14.Name = "label14";
            this.label14.Size = new System.Drawing.Size(21, 14);
            this.label14.TabIndex = 119;
            this.label14.Text = "mm";
            // 
            // numUD_ThirdOffset
            // 
            this.numUD_ThirdOffset.DecimalPlaces = 4;
            this.numUD_ThirdOffset.Location = new System.Drawing.Point(122, 113);
            this.numUD_ThirdOffset.Maximum = new decimal(new int[] {
            10000,
            0,
            0,
            0});
            this.numUD_ThirdOffset.Minimum = new decimal(new int[] {
            10000,
            0,
            0,
            -2147483648});
            this.numUD_ThirdOffset.Name = "numUD_ThirdOffset";
            this.numUD_ThirdOffset.Size = new System.Drawing.Size(80, 23);
            this.numUD_ThirdOffset.TabIndex = 143;
            this.numUD_ThirdOffset.Visible = false;
            // 
            // label11
            // 
            this.label11.AutoSize = true;
            this.label11.Location = new System.Drawing.Point(25, 118);
            this.label11.Name = "label11";
            this.label11.Size = new System.Drawing.Size(91, 14);
            this.label11.TabIndex = 141;
            this.label11.Text = "L1~L3错位量:";
            this.label11.Visible = false;
            // 
            // label10
            // 
            this.label10.AutoSize = true;
            this.label10.Location = new System.Drawing.Point(208, 117);
            this.label10.Name = "label10";
            this.label10.Size = new System.Drawing.Size(21, 14);
            this.label10.TabIndex = 142;
            this.label10.Text = "mm";
            this.label10.Visible = false;
            // 
            // UserControl_JiPianSetting
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 12F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.Controls.Add(this.groupBox1);
            this.Controls.Add(this.DGView);
            this.Controls.Add(this.btn_DeleteSelected);
            this.Controls.Add(this.btn_Directory);
            this.Controls.Add(this.btn_Reverse);
            this.Controls.Add(this.btn_OpenExcel);
            this.Controls.Add(this.btn_LoadExcel);
            this.Controls.Add(this.btn_Confirm);
            this.Name = "UserControl_JiPianSetting";
            this.Size = new System.Drawing.Size(980, 703);
            this.groupBox1.ResumeLayout(false);
            this.groupBox1.PerformLayout();
            this.groupBox3.ResumeLayout(false);
            this.groupBox3.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.numUD_CTypeTotalLen)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.numUD_RealityLen)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.numUD_TheoryLen)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.numUD_TotalLenOffset)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.picBox_JiErSize)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.DGView)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.numUD_FirstOffset)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.numUD_SecondOffset)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.numUD_ThirdOffset)).EndInit();
            this.ResumeLayout(false);
        }

        private System.Windows.Forms.Button btn_DeleteSelected;
        private System.Windows.Forms.Button btn_Confirm;
        private System.Windows.Forms.GroupBox groupBox1;
        private System.Windows.Forms.PictureBox picBox_JiErSize;
        private System.Windows.Forms.CheckBox chBox_UserJiEr;
        /// <summary>
        /// Columns come from the bound table; the designer turns off adding, deleting and resizing
        /// by the user.
        /// </summary>
        private System.Windows.Forms.DataGridView DGView;
        private System.Windows.Forms.Button btn_LoadExcel;
        private System.Windows.Forms.Button btn_OpenExcel;
        /// <summary>
        /// Measured length, four decimals, range 0 to 10000000.
        /// </summary>
        private System.Windows.Forms.NumericUpDown numUD_RealityLen;
        private System.Windows.Forms.NumericUpDown numUD_TheoryLen;
        private System.Windows.Forms.Label label148;
        private System.Windows.Forms.Label label146;
        private System.Windows.Forms.Label label147;
        private System.Windows.Forms.Label label145;
        /// <summary>
        /// A drop-down list only, so the selection is one of the items InitJiErParam added, or
        /// none.
        /// </summary>
        private System.Windows.Forms.ComboBox cbx_BeginSection;
        private System.Windows.Forms.Label label2;
        private System.Windows.Forms.Button btn_Count;
        private System.Windows.Forms.Button btn_Reverse;
        /// <summary>
        /// Shows the ratio history in two columns, time and ratio.
        /// </summary>
        private System.Windows.Forms.ListView listView_Detail;
        private System.Windows.Forms.ColumnHeader Time;
        private System.Windows.Forms.ColumnHeader Value;
        private System.Windows.Forms.Button btn_Directory;
        private System.Windows.Forms.Label label6;
        private System.Windows.Forms.Label label3;
        /// <summary>
        /// Flat offset box, range -10000 to 10000 with four decimals.
        /// </summary>
        private System.Windows.Forms.NumericUpDown numUD_TotalLenOffset;
        private System.Windows.Forms.GroupBox groupBox3;
        private System.Windows.Forms.Label label16;
        private System.Windows.Forms.Label label15;
        /// <summary>
        /// Read-only; InitJiErParam fills it with the theoretical length used as the C-type target.
        /// </summary>
        private System.Windows.Forms.NumericUpDown numUD_CTypeTotalLen;
        private System.Windows.Forms.Button btn_CTypeCalc;
        /// <summary>
        /// Ln~L1 offset for single mode; hidden in double mode.
        /// </summary>
        private System.Windows.Forms.NumericUpDown numUD_FirstOffset;
        /// <summary>
        /// L1~L2 offset, used by both modes.
        /// </summary>
        private System.Windows.Forms.NumericUpDown numUD_SecondOffset;
        private System.Windows.Forms.Label label4;
        private System.Windows.Forms.Label label1;
        private System.Windows.Forms.Label label12;
        private System.Windows.Forms.Label label14;
        /// <summary>
        /// L1~L3 offset, visible only in double mode.
        /// </summary>
        private NumericUpDown numUD_ThirdOffset;
        private Label label11;
        private Label label10;
        private CheckBox checkBox1;
        #endregion
    }
}
