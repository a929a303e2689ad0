/*
 * Shows a dialog listing the TabMode names and the .xlsx workbooks in the scheme folder, with the
 * current mode and workbook from FormClassParam preselected. On OK it stores both choices in
 * FormClassParam and writes them to ExcelPath.xml in that folder. It then builds a new ExcelHelper
 * for the workbook and passes it to the TabsForm given at construction, so both cards reload their
 * tab tables.
 */
using System;
using System.Drawing;
using System.IO;
using System.Windows.Forms;

namespace 极耳切割.Forms
{
    /// <summary>
    /// Picks the tab mode and the tab-table workbook of the scheme, writes them to its
    /// ExcelPath.xml as ExcelPathInit does, and reloads the tab panels.
    /// </summary>
    public class ChangeTabTypeForm : Form
    {
        /// <summary>
        /// The page that owns this dialog; it is reloaded after the choice is saved.
        /// </summary>
        private readonly TabsForm tabsForm;
        private readonly ComboBox cbx_TabMode = new ComboBox { DropDownStyle = ComboBoxStyle.DropDownList, Location = new Point(110, 20), Width = 220 };
        private readonly ComboBox cbx_ExcelFile = new ComboBox { DropDownStyle = ComboBoxStyle.DropDownList, Location = new Point(110, 60), Width = 220 };

        public ChangeTabTypeForm(TabsForm tabs)
        {
            tabsForm = tabs;
            Text = "切换极耳类型";
            ClientSize = new Size(360, 150);
            FormBorderStyle = FormBorderStyle.FixedDialog;
            StartPosition = FormStartPosition.CenterParent;
            Button btn_OK = new Button { Text = "确定", Location = new Point(110, 100), Size = new Size(100, 32) };
            btn_OK.Click += btn_OK_Click;
            Controls.AddRange(new Control[] { new Label { Text = "极耳类型", Location = new Point(20, 24), AutoSize = true }, cbx_TabMode,
                new Label { Text = "极耳表格", Location = new Point(20, 64), AutoSize = true }, cbx_ExcelFile, btn_OK });
            cbx_TabMode.Items.AddRange(Enum.GetNames(typeof(TabMode)));
            // Combo index and enum value are treated as the same number here and in btn_OK_Click,
            // which holds when TabMode values run 0, 1, 2… in declaration order.
            cbx_TabMode.SelectedIndex = (int)FormClassParam.fcTabMode;
            foreach (string file in Directory.GetFiles(Application.StartupPath + FormClassParam.fcLastPath, "*.xlsx"))
            {
                cbx_ExcelFile.Items.Add(Path.GetFileName(file));
            }
            // fcExcelPath is kept with a leading backslash, for example "\a.xlsx", while the list
            // holds bare names, so the backslash is stripped to match. If the file is gone,
            // nothing is selected and OK refuses.
            cbx_ExcelFile.SelectedItem = FormClassParam.fcExcelPath.TrimStart('\\');
        }

        private void btn_OK_Click(object sender, EventArgs e)
        {
            if (cbx_ExcelFile.SelectedItem == null)
            {
                MessageBox.Show("请选择极耳表格！");
                return;
            }
            FormClassParam.fcTabMode = (TabMode)cbx_TabMode.SelectedIndex;
            // The backslash is put back so the value joins directly onto StartupPath + fcLastPath.
            FormClassParam.fcExcelPath = "\\" + cbx_ExcelFile.SelectedItem;
            string path = Application.StartupPath + FormClassParam.fcLastPath;
            XMLHelper xml = new XMLHelper(path + "\\ExcelPath.xml");
            xml.InitXml(path + "\\ExcelPath.xml");
            xml.AddChildNode("ExcelPath", FormClassParam.fcExcelPath);
            xml.AddChildNode("TabMode", ((int)FormClassParam.fcTabMode).ToString());

            // Stored on fcTKForm.eh as well, so other code reads the same workbook the tab panels
            // load.
            FormClassParam.fcTKForm.eh = new ExcelHelper(path + FormClassParam.fcExcelPath);
            tabsForm.InitParam(FormClassParam.fcTKForm.eh, path + FormClassParam.fcExcelPath);
            Close();
        }
    }
}
