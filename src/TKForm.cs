/*
 * Runs the main window for up to two laser cards. The constructor loads the shared parameters in
 * FormClassParam, gets the card count from InitMainProcess, loads each card's scheme and creates
 * the settings pages; the menu buttons then show those pages in panel_Main through OpenPage. Start
 * runs one background thread for each open card that calls ReadIOStatus and marks the card ready
 * once it returns, while Stop and closing the window call CutStop on each open card. Other threads
 * report through StatusShow and ShowMessageError, which move onto the UI thread, and through
 * message queues that timer_Message drains into rtbx_Message. ImportScheme copies a scheme folder,
 * records it in SchemePath.xml and reloads the cards and pages from it.
 */
using System;
using System.Drawing;
using System.IO;
using System.Threading;
using System.Windows.Forms;
using 极耳切割.Forms;

namespace 极耳切割
{
    /// <summary>
    /// The main window: starts the cards and their parameters, hosts the settings pages and
    /// starts and stops the marking run of each open card.
    /// </summary>
    public partial class TKForm : Form
    {
        /// <summary>
        /// Tab-table workbook, rebuilt by InitCardParams from the current scheme and handed to
        /// TabsForm. An import replaces it.
        /// </summary>
        public ExcelHelper eh;
        public Form trackPreviewForm;
        /// <summary>
        /// True while that card is open and not cutting.
        /// </summary>
        public bool bReady1, bReady2;

        /// <summary>
        /// Card count from InitMainProcess. Start and Stop act only on the first min(iCardCount, 2)
        /// cards, and the ready flags start from it.
        /// </summary>
        private int iCardCount;
        /// <summary>
        /// One thread slot per card. If a slot's thread is still alive, pressing Start again leaves
        /// it running and does not start a second one.
        /// </summary>
        private Thread[] thMark = new Thread[2];
        private TabsForm tabsForm;
        private CutParamsForm cutParamsForm;
        private MarkHoleForm markHoleForm;
        private OtherSettingForm otherSettingForm;

        public TKForm()
        {
            InitializeComponent();
            Params.Form.main = this;
            FormClassParam.fcTKForm = this;
            string path = Application.StartupPath;
            FormClassParam.InitParams(path);
            // The cut panels show overlap and energy when the speed follows the energy.
            FormClassParam.bModel = FormClassParam.fcAdvanceParam.bEnergySpeedFollow;
            // The returned count limits readiness and the Start/Stop loops, but InitCardParams
            // below still loads both scheme folders whatever the count is.
            iCardCount = FormClassParam.InitMainProcess(path);
            InitCardParams();

            // The tab panels first: they fill jmcJiErSizeParams that the other panels read.
            tabsForm = new TabsForm(eh, path + FormClassParam.fcLastPath + FormClassParam.fcExcelPath);
            // Each of the two cards gets its own power/frequency page, built with its index, even
            // if that card did not open.
            for (int i = 0; i < 2; i++)
            {
                FormClassParam.fcMarkClass[i].jmcPfpForm = new PowerFreParamForm(i);
            }
            // The preview before the pages whose edits refresh it, so its first run ends first.
            trackPreviewForm = new TrackPreviewForm();
            cutParamsForm = new CutParamsForm();
            markHoleForm = new MarkHoleForm();
            otherSettingForm = new OtherSettingForm();
            FormClassParam.fcMesForm = new MesCommForm();
            FormClassParam.fcMesForm.userControl_MesComm1.InitParam();
            FormClassParam.fcShowMessageForm = new SystemParamSetting();
            // Card 1 is ready only when at least one card opened, and card 2 only when two did.
            // For example, a count of 1 gives true and false.
            bReady1 = iCardCount > 0;
            bReady2 = iCardCount > 1;
            timer_Message.Start();
        }

        /// <summary>
        /// Loads each card's scheme folder (Project1, Project2) and the tab-table workbook.
        /// </summary>
        private void InitCardParams()
        {
            string path = Application.StartupPath + FormClassParam.fcLastPath;
            for (int i = 0; i < 2; i++)
            {
                // Scheme folders are numbered from 1, so card 0 reads Project1 and card 1 reads
                // Project2 under the current scheme path.
                FormClassParam.fcMarkClass[i].InitParam(path + "\\Project" + (i + 1));
            }
            eh = new ExcelHelper(path + FormClassParam.fcExcelPath);
        }

        public void StatusShow(string text, Color color, int card)
        {
            // Worker threads call this. Off the UI thread the same call is posted again with
            // BeginInvoke and returns at once, so the labels are only changed on the UI thread.
            if (InvokeRequired)
            {
                BeginInvoke((MethodInvoker)(() => StatusShow(text, color, card)));
                return;
            }
            // Any card other than 0 writes to the second label.
            Label label = card == 0 ? lbl_Status1 : lbl_Status2;
            // The text shows the card number counted from 1, followed by the status text.
            label.Text = "激光" + (card + 1) + "：" + text;
            label.ForeColor = color;
        }

        /// <summary>
        /// Alarms that the cut data could not be generated; callable from any thread.
        /// </summary>
        public void ShowMessageError()
        {
            // BeginInvoke queues the alarm and returns, so the calling thread is not held while
            // the modal box is open.
            BeginInvoke((MethodInvoker)(() =>
            {
                AppendMessage("切割数据生成失败，请检查参数！\r\n", Color.Red);
                MessageBox.Show(this, "切割数据生成失败，请检查参数！", "报警", MessageBoxButtons.OK, MessageBoxIcon.Error);
            }));
        }

        /// <summary>
        /// Disables the start and the navigation while the red-light preview runs.
        /// </summary>
        public void UpdateUI(bool enable)
        {
            btn_Start.Enabled = enable;
            panel_Menu.Enabled = enable;
        }

        private void btn_Start_Click(object sender, EventArgs e)
        {
            // Only cards that opened are started, and never more than two.
            for (int i = 0; i < iCardCount && i < 2; i++)
            {
                if (thMark[i] != null && thMark[i].IsAlive)
                {
                    continue;
                }
                // Copied into a local so each lambda keeps its own card index instead of sharing
                // the loop variable.
                int card = i;
                // The card is marked not ready before its thread starts. Only that thread sets it
                // ready again, after ReadIOStatus returns.
                SetReady(card, false);
                thMark[card] = new Thread(() =>
                {
                    FormClassParam.fcMarkClass[card].ReadIOStatus();
                    SetReady(card, true);
                    StatusShow("未加工", Color.Red, card);
                });
                // A background thread does not keep the process alive after the main window
                // closes.
                thMark[card].IsBackground = true;
                thMark[card].Start();
            }
        }

        private void btn_Stop_Click(object sender, EventArgs e)
        {
            for (int i = 0; i < iCardCount && i < 2; i++)
            {
                // The marking threads are not joined here; each one finishes only when its
                // ReadIOStatus call returns.
                FormClassParam.fcMarkClass[i].CutStop(i);
            }
        }

        private void SetReady(int card, bool ready)
        {
            if (card == 0)
                bReady1 = ready;
            else
                bReady2 = ready;
        }

        private void timer_Message_Tick(object sender, EventArgs e)
        {
            // Each queued entry is appended in white while this queue's lock is held. The card
            // queues below keep the colour stored with each entry.
            lock (FormClassParam.fcQueueLog)
            {
                while (FormClassParam.fcQueueLog.Count > 0)
                {
                    AppendMessage(FormClassParam.fcQueueLog.Dequeue(), Color.White);
                }
            }
            // Both cards' queues are drained on every tick, even when fewer cards opened.
            for (int i = 0; i < 2; i++)
            {
                lock (FormClassParam.fcMarkClass[i].jmcMainMessages)
                {
                    while (FormClassParam.fcMarkClass[i].jmcMainMessages.Count > 0)
                    {
                        Log.LogItem item = FormClassParam.fcMarkClass[i].jmcMainMessages.Dequeue();
                        AppendMessage(item.strMsg, item.color);
                    }
                }
            }
        }

        private void AppendMessage(string text, Color color)
        {
            // Moving the caret to the end first makes SelectionColor apply to the text appended
            // next, so each message keeps its own colour.
            rtbx_Message.SelectionStart = rtbx_Message.TextLength;
            rtbx_Message.SelectionColor = color;
            rtbx_Message.AppendText(text);
        }

        /// <summary>
        /// Every menu page goes through this: it highlights the pressed button, activates
        /// panel_Select and places the form inside panel_Main.
        /// </summary>
        private void OpenPage(object sender, Form form)
        {
            WD_UI_NativeMethods.ActivateButton(sender, RGBColors.color2);
            WD_UI_NativeMethods.ActivatePanel(panel_Select);
            WD_UI_NativeMethods.OpenChildFrom(form, panel_Main, sender);
        }

        private void button_SystemSetting_Click(object sender, EventArgs e)
        {
            OpenPage(sender, FormClassParam.fcShowMessageForm);
        }

        private void button_TabsParams_Click(object sender, EventArgs e)
        {
            OpenPage(sender, tabsForm);
        }

        private void button_CutParams_Click(object sender, EventArgs e)
        {
            OpenPage(sender, cutParamsForm);
        }

        private void button_MarkHoleParams_Click(object sender, EventArgs e)
        {
            OpenPage(sender, markHoleForm);
        }

        private void button_AltSettings_Click(object sender, EventArgs e)
        {
            OpenPage(sender, otherSettingForm);
        }

        private void button_MesComm_Click(object sender, EventArgs e)
        {
            OpenPage(sender, FormClassParam.fcMesForm);
        }

        private void button_Preview_Click(object sender, EventArgs e)
        {
            OpenPage(sender, trackPreviewForm);
            for (int i = 0; i < 2; i++)
            {
                // After the preview page is shown, each card's track preview is set up again with
                // its index and true.
                FormClassParam.fcMarkClass[i].jmcTrackPreview.InitParam(i, true);
            }
        }

        private void button_ImportScheme_Click(object sender, EventArgs e)
        {
            using (FolderBrowserDialog dialog = new FolderBrowserDialog { Description = "选择要导入的方案文件夹" })
            {
                if (dialog.ShowDialog() == DialogResult.OK)
                {
                    ImportScheme(dialog.SelectedPath);
                }
            }
        }

        /// <summary>
        /// Copies the scheme folder under JiErProjects, points SchemePath.xml at it and loads it.
        /// </summary>
        public int ImportScheme(string folder)
        {
            // The target is JiErProjects plus the last name of the chosen folder. Trailing slashes
            // are trimmed so GetFileName does not return an empty name; for example, …\Scheme1\
            // gives \JiErProjects\Scheme1.
            string scheme = "\\JiErProjects\\" + Path.GetFileName(folder.TrimEnd('\\', '/'));
            // A negative result from CopyFolder ends the import before fcLastPath or
            // SchemePath.xml is changed.
            if (FormClassParam.CopyFolder(folder, Application.StartupPath + scheme) < 0)
            {
                MessageBox.Show("导入方案失败！");
                return -1;
            }
            // fcLastPath must hold the new scheme before InitCardParams runs, because that method
            // builds the Project folders and workbook path from it.
            FormClassParam.fcLastPath = scheme;
            XMLHelper xml = new XMLHelper(Application.StartupPath + "\\SchemePath.xml");
            xml.SetParam("SchemePath", scheme);
            xml.Save();
            FormClassParam.ExcelPathInit(Application.StartupPath + scheme);
            InitCardParams();
            // The tab page is reloaded with the new eh before the other pages, the same order the
            // constructor uses.
            tabsForm.InitParam(eh, Application.StartupPath + scheme + FormClassParam.fcExcelPath);
            cutParamsForm.InitParam();
            markHoleForm.InitParam();
            otherSettingForm.InitParam();
            AppendMessage("导入方案：" + scheme + "\r\n", Color.White);
            // Returns 0 on success and -1 when the copy fails.
            return 0;
        }

        private void button_ExportScheme_Click(object sender, EventArgs e)
        {
            using (FolderBrowserDialog dialog = new FolderBrowserDialog { Description = "选择导出位置" })
            {
                if (dialog.ShowDialog() == DialogResult.OK)
                {
                    string source = Application.StartupPath + FormClassParam.fcLastPath;
                    // The export goes into a subfolder of the chosen location, named after the
                    // current scheme folder.
                    int ret = FormClassParam.CopyFolder(source, Path.Combine(dialog.SelectedPath, Path.GetFileName(source)));
                    MessageBox.Show(ret < 0 ? "导出方案失败！" : "导出方案成功！");
                }
            }
        }

        private void button_About_Click(object sender, EventArgs e)
        {
            MessageBox.Show(Tools.GetVersion(), "关于");
        }

        private void TKForm_FormClosing(object sender, FormClosingEventArgs e)
        {
            // Closing the window first stops cutting on every open card.
            btn_Stop_Click(sender, e);
        }
    }
}
