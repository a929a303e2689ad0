/*
 * Hosts each card's tab table panel and a bottom button that opens ChangeTabTypeForm. That dialog
 * calls InitParam with a new workbook, and each card's jmcTabsForm points back at this page.
 */
using System;
using System.Windows.Forms;

namespace 极耳切割.Forms
{
    /// <summary>
    /// 极耳参数: the tab table of each card.
    /// </summary>
    public class TabsForm : CardsForm
    {
        public UserControl_JiPianSetting[] tabPanels = new UserControl_JiPianSetting[2];

        public TabsForm(ExcelHelper eh, string strExcelPath)
        {
            Button btn_ChangeTabType = new Button { Text = "切换极耳类型", Dock = DockStyle.Bottom, Height = 36, ForeColor = System.Drawing.Color.White, BackColor = RGBColors.color4, FlatStyle = FlatStyle.Flat };
            // Passing this page lets the dialog reload both panels after a type change.
            btn_ChangeTabType.Click += (s, e) => new ChangeTabTypeForm(this).ShowDialog();
            Controls.Add(btn_ChangeTabType);
            for (int i = 0; i < 2; i++)
            {
                tabPanels[i] = AddCard(i, new UserControl_JiPianSetting());
                FormClassParam.fcMarkClass[i].jmcTabsForm = this;
            }
            // The panels must exist before InitParam, which loads each one.
            InitParam(eh, strExcelPath);
        }

        /// <summary>
        /// Loads both cards' tables; InitJiErParam in here fills jmcJiErSizeParams.
        /// </summary>
        public void InitParam(ExcelHelper eh, string strExcelPath)
        {
            for (int i = 0; i < 2; i++)
            {
                tabPanels[i].InitParam(i, eh, strExcelPath);
            }
        }
    }
}
