/*
 * Runs the whole program through one shared TKForm that is started from a prepared start folder.
 * The tests check the settings files it writes, its navigation, status updates from another
 * thread, scheme import, the start and stop loop, the preview offsets, the lens test line and the
 * ladder form. MainWindow.Form builds the window on first use, after deleting saved settings and
 * extra scheme files, so each run starts from the same state. Most tests reach the window through
 * it and so share its state and cards. Tests that change the scheme, offset or ladder data put
 * them back in finally blocks. The TK_PCI_DIR and TK_PCI_INPUTS environment variables name files
 * that the card calls write to and read from.
 */
using System;
using System.IO;
using System.Linq;
using System.Threading;
using System.Windows.Forms;
using Xunit;
using 极耳切割.Forms;

namespace 极耳切割.Tests
{
    /// <summary>
    /// One main window for the whole run, started as Program.Main starts it, from a start folder
    /// that holds only the shipped default scheme and the AdvanceSettingParam.xml that the first
    /// start writes (every bool true), so it starts in energy mode as every later start does.
    /// </summary>
    public static class MainWindow
    {
        /// <summary>
        /// Settings files the first start is expected to write in the start folder; the start test
        /// checks each of them.
        /// </summary>
        public static readonly string[] Settings = { "AdvanceSettingParam.xml", "DeviceParam.xml", "JierSizeParam.xml", "SchemePath.xml" };
        /// <summary>
        /// The only xml files under the Test scheme that survive the cleanup before start.
        /// </summary>
        public static readonly string[] Shipped = { "OtherSettingParam.xml", "LensCalParam.xml", "JiPianParam.xml" };
        /// <summary>
        /// Null until the Form getter first runs, then reused by every later access.
        /// </summary>
        private static TKForm form;

        public static TKForm Form
        {
            get
            {
                // Only the first access prepares the folder and starts the window; later accesses
                // return the same instance.
                if (form == null)
                {
                    string start = Application.StartupPath;
                    // File.Delete does not throw for a missing file, so this works on a clean
                    // folder as well as after an earlier run.
                    foreach (string file in Settings.Concat(new[] { "MesParamPath.xml", "LaserParamPath.xml" }))
                    {
                        File.Delete(Path.Combine(start, file));
                    }
                    // The scheme keeps only the settings it ships with.
                    foreach (string file in Directory.GetFiles(Path.Combine(start, "JiErProjects", "Test"), "*.xml", SearchOption.AllDirectories))
                    {
                        if (!Shipped.Contains(Path.GetFileName(file)))
                            File.Delete(file);
                    }
                    // Writes AdvanceSettingParam.xml before the window is built, so the start
                    // finds it and comes up in the energy mode checked by the energy test.
                    FormClassParam.AdvancedSettingParamInit(Path.Combine(start, "AdvanceSettingParam.xml"));
                    form = new TKForm();
                    // Show rather than ShowDialog returns at once, which leaves this thread free
                    // to pump messages through WaitFor.
                    form.Show();
                    // The cut panels refresh the preview about 0.4 s after they load; that ends
                    // before the tests use the cards.
                    WaitFor(() => false, 1500);
                }
                return form;
            }
        }

        public static T Find<T>(Control parent, string name) where T : Control
        {
            // Searches all nested controls; Single throws when the name matches no control or more
            // than one, so a missing or duplicated control fails the test at once.
            return (T)parent.Controls.Find(name, true).Single();
        }

        /// <summary>
        /// Pumps the UI thread until the condition holds or the time is up.
        /// </summary>
        public static bool WaitFor(Func<bool> condition, int ms = 5000)
        {
            // The deadline is taken once, so the default 5000 gives the condition five seconds
            // from the call.
            DateTime end = DateTime.Now.AddMilliseconds(ms);
            while (!condition() && DateTime.Now < end)
            {
                // DoEvents runs the messages queued for this thread, so work posted to the window
                // goes on while the test waits; Sleep(10) keeps the loop from spinning.
                Application.DoEvents();
                Thread.Sleep(10);
            }
            // Checks once more after the loop, so a condition that turned true on the last pass
            // still returns true; false means the time ran out.
            return condition();
        }
    }

    public class MainWindowTests
    {
        [Fact]
        public void Start_OnAnEmptyFolder_WritesTheSettings_AndOpensBothCards()
        {
            TKForm form = MainWindow.Form;

            foreach (string file in MainWindow.Settings)
            {
                Assert.True(File.Exists(Path.Combine(Application.StartupPath, file)), file);
            }
            // The scheme path is stored relative to the start folder with a leading backslash, and
            // later code appends it to Application.StartupPath.
            Assert.Equal(@"\JiErProjects\Test", FormClassParam.fcLastPath);
            Assert.True(File.Exists(Path.Combine(Application.StartupPath, "JiErProjects", "Test", "Project2", "PowerParam.xml")));
            // Both ready flags are true while no card is running; the start and stop test sees
            // bReady1 turn false during a run.
            Assert.True(form.bReady1 && form.bReady2);
            Assert.Same(form, FormClassParam.fcTKForm);
            Assert.NotEmpty(FormClassParam.fcMarkClass[0].jmcJiErSizeParams);
            RichTextBox messages = MainWindow.Find<RichTextBox>(form, "rtbx_Message");
            // The message log fills after start-up, so the text is polled instead of read once.
            Assert.True(MainWindow.WaitFor(() => messages.Text.Contains("PCI卡1初始化成功")), messages.Text);

            // A tab size file whose J1-1 loaded but with another element of the wrong size loads
            // without error and without a second J1-1.
            string sizes = Path.Combine(Path.GetTempPath(), "JierSizeParam" + Guid.NewGuid().ToString("N") + ".xml");
            // Nine children under J1-1 against one under J2-1 sets up the size mismatch, and
            // Assert.Single then reads the file back after init.
            File.WriteAllText(sizes, "<Config><J1-1>" + string.Concat(Enumerable.Repeat("<a>1</a>", 9)) + "</J1-1><J2-1><a>1</a></J2-1></Config>");
            FormClassParam.JierSizeParamInit(sizes);
            Assert.Single(System.Xml.Linq.XDocument.Load(sizes).Root.Elements("J1-1"));
        }

        /// <summary>
        /// Each row gives a button name, the type name of the page form expected in panel_Main and
        /// a control type name that must appear somewhere inside that page.
        /// </summary>
        [Theory]
        [InlineData("button_SystemSetting", "SystemParamSetting", "RichTextBox")]
        [InlineData("button_TabsParams", "TabsForm", "UserControl_JiPianSetting")]
        [InlineData("button_CutParams", "CutParamsForm", "UserControl_PowerFollowSetting")]
        [InlineData("button_MarkHoleParams", "MarkHoleForm", "UserControl_MarkHoleSetting")]
        [InlineData("button_AltSettings", "OtherSettingForm", "PropertyGrid")]
        [InlineData("button_MesComm", "MesCommForm", "UserControl_MesComm")]
        [InlineData("button_Preview", "TrackPreviewForm", "UserControl_TrackPreview")]
        public void NavigationButton_OpensItsFormWithThePanelInside(string button, string formType, string panelType)
        {
            TKForm form = MainWindow.Form;
            MainWindow.Find<Button>(form, button).PerformClick();
            // One DoEvents lets the work queued by the click run before the panel is inspected.
            Application.DoEvents();

            // Single(f => f.Visible) requires exactly one visible page form in panel_Main after
            // the click, so the page shown before must have been hidden.
            Form page = MainWindow.Find<Panel>(form, "panel_Main").Controls.OfType<Form>().Single(f => f.Visible);
            Assert.Equal(formType, page.GetType().Name);
            Assert.Contains(Descendants(page), c => c.GetType().Name == panelType);
            Assert.Same(page, WD_UI_NativeMethods.activeForm);
        }

        [Fact]
        public void StatusShow_FromAWorkerThread_ReachesTheCardsLabel()
        {
            TKForm form = MainWindow.Form;
            // Index 1 is expected to reach the second label, lbl_Status2; Join makes sure the call
            // has returned, and the label is still polled because it may update later.
            Thread worker = new Thread(() => form.StatusShow("运行中", System.Drawing.Color.Green, 1));
            worker.Start();
            worker.Join();

            Label label = MainWindow.Find<Label>(form, "lbl_Status2");
            Assert.True(MainWindow.WaitFor(() => label.Text.Contains("运行中")), label.Text);
            Assert.Equal(System.Drawing.Color.Green, label.ForeColor);
        }

        [Fact]
        public void ImportScheme_CopiesTheFolder_AndPointsSchemePathAtIt()
        {
            TKForm form = MainWindow.Form;
            string source = Path.Combine(Path.GetTempPath(), "方案" + Guid.NewGuid().ToString("N"));
            FormClassParam.CopyFolder(Path.Combine(Application.StartupPath, "JiErProjects", "Test"), source);
            XMLHelper other = new XMLHelper(Path.Combine(source, "Project1", "OtherSettingParam.xml"));
            // Giving Project1's copy a distinct fBaseCutSpeed lets the test tell the imported
            // files apart from the Test scheme.
            other.SetParam("fBaseCutSpeed", "4321");
            other.Save();
            try
            {
                // ImportScheme is expected to return 0 here.
                Assert.Equal(0, form.ImportScheme(source));

                // The import copies the scheme under JiErProjects in the start folder with the
                // source folder's name, and both fcLastPath and SchemePath.xml should point there.
                string scheme = @"\JiErProjects\" + Path.GetFileName(source);
                Assert.Equal(scheme, FormClassParam.fcLastPath);
                Assert.Equal(scheme, new XMLHelper(Application.StartupPath + "\\SchemePath.xml").ReadChildNode()[0]);
                Assert.True(File.Exists(Application.StartupPath + scheme + "\\等间距极耳.xlsx"));
                // Card index 1 loads from Project2 and card 0 from Project1.
                Assert.Equal(Application.StartupPath + scheme + "\\Project2", FormClassParam.fcMarkClass[1].jmcSchemePath);
                // 其他设置 shows and edits the imported scheme.
                MainWindow.Find<Button>(form, "button_AltSettings").PerformClick();
                // Assert.Same checks that the grid holds card 0's live OtherSettingParam object,
                // so edits in the grid change the parameters the card uses.
                OtherSettingParam shown = (OtherSettingParam)Descendants(WD_UI_NativeMethods.activeForm).OfType<PropertyGrid>().First().SelectedObject;
                Assert.Same(FormClassParam.fcMarkClass[0].jmcOtherSettingParam, shown);
                Assert.Equal(4321f, shown.FBaseCutSpeed);
                // The reloaded cut panels refresh the preview a moment later, on this scheme.
                MainWindow.WaitFor(() => false, 1000);
            }
            finally
            {
                // Puts back the Test scheme in memory, in SchemePath.xml and in each card's
                // parameters, so later tests on the shared window see it, then deletes both the
                // temp source and the imported copy.
                FormClassParam.fcLastPath = @"\JiErProjects\Test";
                XMLHelper xml = new XMLHelper(Application.StartupPath + "\\SchemePath.xml");
                xml.SetParam("SchemePath", FormClassParam.fcLastPath);
                xml.Save();
                for (int i = 0; i < 2; i++)
                {
                    // i + 1 gives Project1 for card 0 and Project2 for card 1.
                    FormClassParam.fcMarkClass[i].InitParam(Application.StartupPath + FormClassParam.fcLastPath + "\\Project" + (i + 1));
                }
                Directory.Delete(source, true);
                Directory.Delete(Application.StartupPath + @"\JiErProjects\" + Path.GetFileName(source), true);
            }
        }

        [Fact]
        public void Start_WithInputs0And3_SendsTheBuiltChunksToTheCard_AndStopEndsTheLoop()
        {
            TKForm form = MainWindow.Form;
            string dir = Path.Combine(Path.GetTempPath(), "card" + Guid.NewGuid().ToString("N"));
            Directory.CreateDirectory(dir);
            // Card 0: input 0 enables it and input 3 starts cutting; card 1 stays disabled.
            File.WriteAllText(Path.Combine(dir, "inputs"), "9\n0\n");
            // Both variables are set before the click, so the run started by the click sees them.
            Environment.SetEnvironmentVariable("TK_PCI_INPUTS", Path.Combine(dir, "inputs"));
            Environment.SetEnvironmentVariable("TK_PCI_DIR", dir);
            try
            {
                Panel top = MainWindow.Find<Panel>(form, "panel_Top");
                MainWindow.Find<Button>(top, "btn_Start").PerformClick();

                Label status = MainWindow.Find<Label>(top, "lbl_Status1");
                Assert.True(MainWindow.WaitFor(() => status.Text.Contains("运行中"), 10000), status.Text);
                // bReady1 drops while card 0 runs, and bReady2 is left alone because card 1 stays
                // disabled.
                Assert.False(form.bReady1);
                string sent = Path.Combine(dir, "card0.bin");
                Assert.True(MainWindow.WaitFor(() => File.Exists(sent) && new FileInfo(sent).Length > 0, 10000));
                // The data goes to card0.bin in whole 512-byte chunks, so the length must be a
                // multiple of 512; for example, 1536 bytes would be three chunks.
                Assert.Equal(0, new FileInfo(sent).Length % 512);

                MainWindow.Find<Button>(top, "btn_Stop").PerformClick();
                Assert.True(MainWindow.WaitFor(() => form.bReady1 && form.bReady2, 10000));
                Assert.True(MainWindow.WaitFor(() => status.Text.Contains("未加工")), status.Text);
            }
            finally
            {
                // Resets the inputs to zero so no card is enabled or started by later reads of the
                // file; TK_PCI_INPUTS itself stays set while TK_PCI_DIR is cleared.
                File.WriteAllText(Path.Combine(dir, "inputs"), "0\n0\n");
                Environment.SetEnvironmentVariable("TK_PCI_DIR", null);
            }
        }

        [Fact]
        public void Start_InEnergyMode_LabelsTheCutPanelsForEnergy_AndFillsThePreview()
        {
            TKForm form = MainWindow.Form;
            // Energy mode comes from the AdvanceSettingParam.xml that MainWindow writes before
            // start.
            Assert.True(FormClassParam.fcAdvanceParam.bEnergySpeedFollow);
            MainWindow.Find<Button>(form, "button_CutParams").PerformClick();

            UserControl_PowerFollowSetting[] panels = Descendants(WD_UI_NativeMethods.activeForm).OfType<UserControl_PowerFollowSetting>().ToArray();
            // One cut panel is expected for each card.
            Assert.Equal(2, panels.Length);
            foreach (UserControl_PowerFollowSetting panel in panels)
            {
                Assert.Equal("重叠率:", MainWindow.Find<Label>(panel, "label43").Text);
                Assert.EndsWith("%", MainWindow.Find<Label>(panel, "label_TJOverlapLimit").Text);
            }
            // The start-up refresh should already have given card 0's preview picture an image.
            Assert.NotNull(MainWindow.Find<PictureBox>(FormClassParam.fcMarkClass[0].jmcTrackPreview, "picBox_Preview").Image);
        }

        [Fact]
        public void PreviewPage_ShowsTheOffsets_AndAnArrowMovesTheOffset()
        {
            TKForm form = MainWindow.Form;
            MainWindow.Find<Button>(form, "button_Preview").PerformClick();
            UserControl_TrackPreview preview = FormClassParam.fcMarkClass[0].jmcTrackPreview;
            TextBox offsetX = MainWindow.Find<TextBox>(preview, "tbx_OffsetX");
            float x = FormClassParam.fcMarkClass[0].jmcOpticParam.fOffsetX;
            // Before the arrow the box shows the default float text; after it the box uses "f1",
            // one decimal place.
            Assert.Equal(x.ToString(), offsetX.Text);
            Assert.StartsWith("M = ", MainWindow.Find<Label>(preview, "label_Preview").Text);
            try
            {
                MainWindow.Find<Button>(preview, "btn_Left").PerformClick();
                // Left lowers X by 1, so an offset of 2.5 shows "1.5"; the final argument compares
                // the stored value to three decimal places.
                Assert.Equal((x - 1).ToString("f1"), offsetX.Text);
                Assert.Equal(x - 1, FormClassParam.fcMarkClass[0].jmcOpticParam.fOffsetX, 3);
            }
            finally
            {
                // Right undoes the Left move, and sits in the finally so the offset is restored
                // even when an assertion fails.
                MainWindow.Find<Button>(preview, "btn_Right").PerformClick();
                // The arrows redraw on a worker thread, which ends before the card is used again.
                MainWindow.WaitFor(() => false, 1500);
            }
        }

        [Fact]
        public void LensTestLine_SendsTheSavedMarkDataToTheCard()
        {
            TKForm form = MainWindow.Form;
            string dir = Path.Combine(Path.GetTempPath(), "lens" + Guid.NewGuid().ToString("N"));
            Directory.CreateDirectory(dir);
            Environment.SetEnvironmentVariable("TK_PCI_DIR", dir);
            // 高级设置 on the 其他设置 page opens this dialog for the card.
            AdvancedSettingForm1 dialog = new AdvancedSettingForm1(0);
            try
            {
                dialog.Show();
                Button tryMark = MainWindow.Find<Button>(dialog, "btn_TryMark");
                tryMark.PerformClick();
                // The button text returns to 试刻直线 once marking ends, so the test waits for it, up
                // to 10 s.
                Assert.True(MainWindow.WaitFor(() => tryMark.Text == "试刻直线", 10000), tryMark.Text);
                byte[] saved = File.ReadAllBytes(Path.Combine(Application.StartupPath, "MarkData.dat"));
                Assert.NotEmpty(saved);
                // The bytes sent to card 0 must equal MarkData.dat byte for byte.
                Assert.Equal(saved, File.ReadAllBytes(Path.Combine(dir, "card0.bin")));
            }
            finally
            {
                Environment.SetEnvironmentVariable("TK_PCI_DIR", null);
                // Called in the finally, before Dispose, so the dialog is shut down even when an
                // assertion fails.
                dialog.CloseIOThread();
                dialog.Dispose();
            }
        }

        [Fact]
        public void LadderForm_Confirm_ChangesTheMinimumFrequencyTheNextRunSends()
        {
            JierMarkClass card = MarkingRunTests.Card();
            // Keeps the card's ladder parameters so the finally block can restore both the object
            // and its file.
            LadderParam saved = card.jmcLadderParam;
            // The form the main window builds for the card; 确定 closes it.
            PowerFreParamForm ladder = new PowerFreParamForm(0);
            try
            {
                ladder.Show();
                MainWindow.Find<NumericUpDown>(ladder, "numUD_MinFreB").Value = 50m;
                MainWindow.Find<Button>(ladder, "btn_Confirm").PerformClick();

                byte[] buffer = MarkingRunRuleTests.MarkStart(card, false);
                var records = CardBuffer.Records(buffer, buffer.Length);
                // Finds the first record whose first byte is 0x11 and whose Ap value is 2; the
                // next line takes the first 0x17 record from that index on.
                int slot = records.FindIndex(r => buffer[r] == 0x11 && CardBuffer.Ap(buffer, r) == 2);
                // Slot 2 (segment B) takes its lowest frequency as a period: 1e6 / 50 / 40 = 500.
                Assert.Equal(500, CardBuffer.Ap(buffer, records.Skip(slot).First(r => buffer[r] == 0x17)));
            }
            finally
            {
                // Restores the object, saves it back to the card's ladder file and calls SetPower,
                // so later runs use the old values again.
                card.jmcLadderParam = saved;
                FormXmlManager.SaveLadderParam(card.jmcLPPath, ref saved);
                card.SetPower();
            }
        }

        private static Control[] Descendants(Control parent)
        {
            // Recursive and depth first: each child comes before its own descendants, and the
            // parent itself is left out.
            return parent.Controls.Cast<Control>().SelectMany(c => new[] { c }.Concat(Descendants(c))).ToArray();
        }
    }
}
