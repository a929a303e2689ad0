using System;
using System.Data;
using System.IO;
using System.Linq;
using System.Windows.Forms;
using Spire.Xls;
using Xunit;

namespace 极耳切割.Tests
{
    /// <summary>
    /// Each settings panel on a settings folder the test makes, set up as TKForm sets it up:
    /// InitMainProcess on the folder, each card's InitParam on its ProjectN folder, the workbook,
    /// card 0's tab panel first (it fills jmcJiErSizeParams), then the panel. InitParams (the
    /// machine-wide settings) runs once a process, and the main window the other tests start has
    /// run it. What the set-up replaces is put back afterwards, for the tests that use the main
    /// window's cards.
    /// </summary>
    public class PanelTests : IDisposable
    {
        private const string Plain = "1,50,10,0,18,60,1,1,1,1,0";
        private static readonly string[] Header = { "序号", "L", "H", "N", "M", "A", "LTR", "RTR", "LBR", "RBR", "ILM", "LA-R", "LLL", "LRL" };
        private string root;
        private JierMarkClass[] cards;
        private string lastPath, excelPath;
        private TabMode tabMode;
        private ExcelHelper mainBook;
        private readonly System.Collections.Generic.List<Form> forms = new System.Collections.Generic.List<Form>();

        private string Project(int card) => root + FormClassParam.fcLastPath + "\\Project" + (card + 1);
        private string Excel => root + FormClassParam.fcLastPath + FormClassParam.fcExcelPath;

        /// <summary>
        /// Makes the folder with the given tab mode and card 0's rows (comma-separated cells) and
        /// sets it up. The main window is the one the other tests start: the panels' worker threads
        /// read Params.Form.main.
        /// </summary>
        private void Start(TabMode mode, params string[] rows)
        {
            TKForm main = MainWindow.Form;
            cards = (JierMarkClass[])FormClassParam.fcMarkClass.Clone();
            lastPath = FormClassParam.fcLastPath;
            excelPath = FormClassParam.fcExcelPath;
            tabMode = FormClassParam.fcTabMode;
            mainBook = main.eh;
            root = Path.Combine(Path.GetTempPath(), "PanelTests" + Guid.NewGuid().ToString("N"));
            string scheme = Path.Combine(root, "JiErProjects", "Test");
            Directory.CreateDirectory(Path.Combine(scheme, "Project1"));
            Directory.CreateDirectory(Path.Combine(scheme, "Project2"));
            File.WriteAllText(Path.Combine(scheme, "ExcelPath.xml"), "<Config><ExcelPath>\\等间距极耳.xlsx</ExcelPath><TabMode>" + (int)mode + "</TabMode></Config>");
            string book = Path.Combine(scheme, "等间距极耳.xlsx");
            File.Copy(Path.Combine(Application.StartupPath, "JiErProjects", "Test", "等间距极耳.xlsx"), book);
            ExcelHelper eh = new ExcelHelper(book);
            eh.sheet1.DeleteRow(1, eh.sheet1.Rows.Length);
            for (int r = 0; r < rows.Length; r++)
            {
                string[] cells = rows[r].Split(',');
                for (int c = 0; c < cells.Length; c++)
                {
                    eh.sheet1.Range[1, c + 1].Value = Header[c];
                    eh.sheet1.Range[r + 2, c + 1].Value = cells[c];
                }
            }
            Assert.Equal(0, eh.Save());

            FormClassParam.InitMainProcess(root);
            for (int i = 0; i < 2; i++)
            {
                FormClassParam.fcMarkClass[i].InitParam(Project(i));
            }
            TabPanel();
            for (int i = 0; i < 2; i++)
            {
                FormClassParam.fcMarkClass[i].jmcPfpForm = new PowerFreParamForm(i);
            }
        }

        private UserControl_JiPianSetting TabPanel()
        {
            UserControl_JiPianSetting tabs = Host(new UserControl_JiPianSetting());
            tabs.InitParam(0, new ExcelHelper(Excel), Excel);
            return tabs;
        }

        /// <summary>
        /// What a restart does for card 0: its parameters read again from its folder.
        /// </summary>
        private void Reload()
        {
            FormClassParam.fcMarkClass[0].InitParam(Project(0));
        }

        public void Dispose()
        {
            forms.ForEach(f => f.Dispose());
            if (cards != null)
            {
                Array.Copy(cards, FormClassParam.fcMarkClass, cards.Length);
                FormClassParam.fcLastPath = lastPath;
                FormClassParam.fcExcelPath = excelPath;
                FormClassParam.fcTabMode = tabMode;
                MainWindow.Form.eh = mainBook;
            }
        }

        private T Host<T>(T panel) where T : Control
        {
            Form form = new Form { Width = 1400, Height = 900 };
            forms.Add(form);
            form.Controls.Add(panel);
            form.Show();
            Application.DoEvents();
            return panel;
        }

        private static T Find<T>(Control parent, string name) where T : Control => MainWindow.Find<T>(parent, name);

        private static void Confirm(Control panel)
        {
            Button confirm = Find<Button>(panel, "btn_Confirm");
            confirm.PerformClick();
            Assert.True(MainWindow.WaitFor(() => confirm.Enabled));
        }

        [Fact]
        public void EnergyModePanel_Confirm_IsShownAfterAReload()
        {
            Start(TabMode.常规极耳, Plain);
            UserControl_PowerFollowSetting panel = Host(new UserControl_PowerFollowSetting());
            panel.InitParam(0);
            Find<CheckBox>(panel, "chbx_TJCutEnable").Checked = true;
            Find<NumericUpDown>(panel, "numUD_TJSpeedM").Value = 0.05m;
            // A new right tab height gives the right kill height what is left of the tab height.
            Find<NumericUpDown>(panel, "numUD_RJH").Value = 2m;
            decimal killHeight = Find<NumericUpDown>(panel, "numUD_RSH").Value;
            Confirm(panel);

            Reload();
            Assert.Equal((float)killHeight, FormClassParam.fcMarkClass[0].jmcCutParamList[7].FHeight);
            UserControl_PowerFollowSetting fresh = Host(new UserControl_PowerFollowSetting());
            fresh.InitParam(0);
            Assert.True(Find<CheckBox>(fresh, "chbx_TJCutEnable").Checked);
            Assert.Equal(0.05m, Find<NumericUpDown>(fresh, "numUD_TJSpeedM").Value);
            // The panel refreshes the card's preview about 0.4 s after its inputs last changed;
            // that must happen while this test's cards are in place.
            System.Threading.Thread.Sleep(1000);
        }

        /// <summary>
        /// Runs the action, answering OK to each message box it shows, and returns how many it
        /// showed.
        /// </summary>
        private static int AnswerOk(Action action)
        {
            int shown = 0;
            using (Timer answer = new Timer { Interval = 100 })
            {
                answer.Tick += (s, e) => Application.OpenForms.Cast<Form>().Where(f => f.Modal).ToList().ForEach(f => { shown++; f.DialogResult = DialogResult.OK; });
                answer.Start();
                action();
            }
            return shown;
        }

        [Fact]
        public void EnergyModePanel_OnACardWithNoTabs_ShowsThatItCouldNotFillIn()
        {
            Start(TabMode.常规极耳, Plain);
            FormClassParam.fcMarkClass[0].jmcJiErSizeParams.Clear();
            UserControl_PowerFollowSetting panel = Host(new UserControl_PowerFollowSetting());
            Assert.Equal(1, AnswerOk(() => panel.InitParam(0)));
        }

        [Fact]
        public void EnergyModePanel_Sync_CopiesCard0_AndLaterEditsStayOnCard0()
        {
            Start(TabMode.常规极耳, Plain);
            UserControl_PowerFollowSetting panel = Host(new UserControl_PowerFollowSetting());
            panel.InitParam(0);
            NumericUpDown speed = Find<NumericUpDown>(panel, "numUD_TJSpeedM");
            speed.Value = 0.05m;
            Assert.Equal(1, AnswerOk(Find<Button>(panel, "btn_Sync").PerformClick));

            Assert.Equal(0.05f, FormClassParam.fcMarkClass[1].jmcCutParamList[0].FSpeedM);
            speed.Value = 0.06m;
            Assert.Equal(0.05f, FormClassParam.fcMarkClass[1].jmcCutParamList[0].FSpeedM);
            // As above, the preview refresh must happen while this test's cards are in place.
            System.Threading.Thread.Sleep(1000);
        }

        [Fact]
        public void PowerModePanel_Confirm_ShowsThePowerPercentAfterAReload()
        {
            Start(TabMode.常规极耳, Plain);
            UserControl_PowerFollowTK1 panel = Host(new UserControl_PowerFollowTK1());
            panel.InitParam(0);
            Find<NumericUpDown>(panel, "numUD_TJPowerPercent").Value = 55m;
            Find<NumericUpDown>(panel, "numUD_TJFrequency").Value = 300m;
            Confirm(panel);

            Reload();
            UserControl_PowerFollowTK1 fresh = Host(new UserControl_PowerFollowTK1());
            fresh.InitParam(0);
            Assert.Equal(55m, Find<NumericUpDown>(fresh, "numUD_TJPowerPercent").Value);
            Assert.Equal(300m, Find<NumericUpDown>(fresh, "numUD_TJFrequency").Value);
        }

        [Fact]
        public void TabTable_LadderRows_Confirm_AreShownAfterAReload()
        {
            Start(TabMode.阶梯极耳, Plain + ",1,5,5", "2,51,10,0,18,60,1,1,1,1,0,1,5,5");
            Assert.Equal(2, FormClassParam.fcMarkClass[0].jmcJiErSizeParams.Count);
            UserControl_JiPianSetting panel = TabPanel();
            DataTable shown = (DataTable)Find<DataGridView>(panel, "DGView").DataSource;
            shown.Rows[1][2] = "12";
            shown.Rows[1][12] = "6";
            Confirm(panel);

            UserControl_JiPianSetting fresh = TabPanel();
            shown = (DataTable)Find<DataGridView>(fresh, "DGView").DataSource;
            Assert.Equal("6", shown.Rows[1][12].ToString());
            Assert.Equal(2, FormClassParam.fcMarkClass[0].jmcJiErSizeParams.Count);
            Assert.Equal(12f, FormClassParam.fcMarkClass[0].jmcJiErSizeParams[1].fJierHeight);
            // As in regular mode: N = bottom - 2H/tan(A), and the back line is L - M.
            foreach (JierSizeParams p in FormClassParam.fcMarkClass[0].jmcJiErSizeParams)
            {
                Assert.Equal(p.fJierBottomWidth - 2 * p.fJierHeight / Math.Tan(Math.PI / 3), p.fJierTopWidth, 3);
            }
            Assert.Equal(32, FormClassParam.fcMarkClass[0].jmcJiErSizeParams[0].fJierBackLine, 3);
            Assert.Equal(33, FormClassParam.fcMarkClass[0].jmcJiErSizeParams[1].fJierBackLine, 3);
            Assert.NotEqual(0m, Find<NumericUpDown>(fresh, "numUD_TheoryLen").Value);
        }

        [Fact]
        public void TabTable_SlantedRows_AdvanceByL_AndAReversedTableIsSaved()
        {
            Start(TabMode.斜边4680, "1,100,10,0,0,60,2,0.5,1,1.5,0,0,10", "2,110,12,0,0,60,2,0.5,1,1.5,0,0,10");
            // Each outline ends its bottom span from its start, and the back line makes up L.
            foreach (JierSizeParams p in FormClassParam.fcMarkClass[0].jmcJiErSizeParams)
            {
                Assert.True(p.fJierBackLine > 0);
                Assert.Equal(p.fTotalLen, p.fJierBackLine + FormClassParam.斜边极耳4680SizeDesign(p).CircleRightBottomCorner.fCenterPointX, 3);
            }
            UserControl_JiPianSetting panel = TabPanel();
            Assert.Equal(210m, Find<NumericUpDown>(panel, "numUD_TheoryLen").Value);

            Find<Button>(panel, "btn_Reverse").PerformClick();
            Confirm(panel);
            DataTable saved = new ExcelHelper(Excel).sheet1.ExportDataTable();
            Assert.Equal(new[] { "110", "100" }, saved.Rows.Cast<DataRow>().Select(r => r[1].ToString()));
        }

        [Fact]
        public void TabTable_AWorkbookWithOneSheet_LoadsCard0sTabs()
        {
            Start(TabMode.常规极耳, Plain, "2,51,10,0,18,60,1,1,1,1,0");
            NPOI.XSSF.UserModel.XSSFWorkbook book;
            using (FileStream read = File.OpenRead(Excel))
            {
                book = new NPOI.XSSF.UserModel.XSSFWorkbook(read);
            }
            while (book.NumberOfSheets > 1)
            {
                book.RemoveSheetAt(1);
            }
            using (FileStream write = File.Create(Excel))
            {
                book.Write(write);
            }
            FormClassParam.fcMarkClass[0].jmcJiErSizeParams.Clear();

            TabPanel();
            Assert.Equal(2, FormClassParam.fcMarkClass[0].jmcJiErSizeParams.Count);
        }

        [Fact]
        public void TabTable_DeletingATab_LeavesNoStaleRowInTheWorkbook()
        {
            Start(TabMode.常规极耳, Plain, "2,51,10,0,18,60,1,1,1,1,0", "3,52,10,0,18,60,1,1,1,1,0");
            UserControl_JiPianSetting panel = TabPanel();
            // The tab leaves the table the grid shows (Mono's grid drops only its own row).
            ((DataTable)Find<DataGridView>(panel, "DGView").DataSource).Rows.RemoveAt(1);
            Confirm(panel);

            DataTable saved = new ExcelHelper(Excel).sheet1.ExportDataTable();
            Assert.Equal(new[] { "50", "52" }, saved.Rows.Cast<DataRow>().Select(r => r[1].ToString()));
        }

        [Fact]
        public void MarkHolePanel_Confirm_IsShownAfterAReload()
        {
            Start(TabMode.常规极耳, Plain);
            UserControl_MarkHoleSetting panel = Host(new UserControl_MarkHoleSetting());
            panel.InitParam(0);
            Find<CheckBox>(panel, "chBox_MarkHoleEn").Checked = true;
            Find<NumericUpDown>(panel, "numUD_Diameter").Value = 2m;
            Find<NumericUpDown>(panel, "numUD_ArcRadius").Value = 0.5m;
            Find<NumericUpDown>(panel, "numUD_FrontDis").Value = 20m;
            Find<NumericUpDown>(panel, "numUD_MHDepth").Value = 2.5m;
            Confirm(panel);
            // l = L - (bottom/2 + R + D/2) with this D, on the first 确认 as on the second:
            // 20 - (16.84530/2 + 0.5 + 1).
            decimal l = Find<NumericUpDown>(panel, "numUD_JiErDis").Value;
            Assert.Equal(10.07735, (double)l, 4);
            Confirm(panel);
            Assert.Equal(l, Find<NumericUpDown>(panel, "numUD_JiErDis").Value);

            Reload();
            UserControl_MarkHoleSetting fresh = Host(new UserControl_MarkHoleSetting());
            fresh.InitParam(0);
            Assert.True(Find<CheckBox>(fresh, "chBox_MarkHoleEn").Checked);
            Assert.Equal(20m, Find<NumericUpDown>(fresh, "numUD_FrontDis").Value);
            Assert.Equal(2.5m, Find<NumericUpDown>(fresh, "numUD_MHDepth").Value);
        }

        [Fact]
        public void LadderForm_SavesAndReloadsLadderParam()
        {
            Start(TabMode.常规极耳, Plain);
            PowerFreParamForm form = FormClassParam.fcMarkClass[0].jmcPfpForm;
            forms.Add(form);
            form.Show();
            Find<NumericUpDown>(form, "numUD_FirstPipeS").Value = 30m;
            Find<NumericUpDown>(form, "numUD_ThirdPowerM").Value = 0.8m;
            Find<NumericUpDown>(form, "numUD_MinFreMH").Value = 250m;
            Find<Button>(form, "btn_Confirm").PerformClick();
            Assert.True(File.Exists(Path.Combine(root, "JiErProjects", "Test", "Project1", "LadderParam.xml")));

            Reload();
            Assert.Equal(0.8f, FormClassParam.fcMarkClass[0].jmcLadderParam.fThirdPowerM);
            PowerFreParamForm fresh = new PowerFreParamForm(0);
            forms.Add(fresh);
            fresh.Show();
            Assert.Equal(30m, Find<NumericUpDown>(fresh, "numUD_FirstPipeS").Value);
            Assert.Equal(0.8m, Find<NumericUpDown>(fresh, "numUD_ThirdPowerM").Value);
            Assert.Equal(250m, Find<NumericUpDown>(fresh, "numUD_MinFreMH").Value);
        }
    }
}
