/*
 * Builds one panel per card, each with a PropertyGrid bound to that card's jmcOtherSettingParam
 * and two buttons. Grid edits change the bound object in memory; Save writes it to the card's
 * jmcOSPPath file, and the other button opens that card's advanced settings dialog. InitParam
 * rebinds the grids and runs at the end of the constructor.
 */
using System.Drawing;
using System.Windows.Forms;

namespace 极耳切割.Forms
{
    /// <summary>
    /// 其他设置: each card's OtherSettingParam, and its lens calibration and IO.
    /// </summary>
    public class OtherSettingForm : CardsForm
    {
        private readonly PropertyGrid[] grids = new PropertyGrid[2];

        public OtherSettingForm()
        {
            for (int i = 0; i < 2; i++)
            {
                // A per-iteration copy, so each lambda keeps its own card; capturing i would give
                // every handler 2 once the loop ends.
                int card = i;
                Panel panel = AddCard(card, new Panel { Size = new Size(480, 520) });
                PropertyGrid grid = grids[card] = new PropertyGrid { Dock = DockStyle.Fill };
                Button btn_Save = new Button { Text = "保存", Dock = DockStyle.Bottom, Height = 36, ForeColor = Color.White, BackColor = RGBColors.color11, FlatStyle = FlatStyle.Flat };
                Button btn_Advance = new Button { Text = "高级设置", Dock = DockStyle.Bottom, Height = 36, ForeColor = Color.White, BackColor = RGBColors.color4, FlatStyle = FlatStyle.Flat };
                btn_Save.Click += (s, e) =>
                {
                    FormXmlManager.SaveOtherParam(FormClassParam.fcMarkClass[card].jmcOSPPath, ref FormClassParam.fcMarkClass[card].jmcOtherSettingParam);
                    MessageBox.Show("保存成功！");
                };
                btn_Advance.Click += (s, e) =>
                {
                    // The dialog is modal; CloseIOThread runs after it closes and before it is
                    // disposed.
                    using (AdvancedSettingForm1 form = new AdvancedSettingForm1(card))
                    {
                        form.ShowDialog();
                        form.CloseIOThread();
                    }
                };
                // Docked controls are laid out last-added first, so Save sits at the very bottom,
                // the advanced button above it, and the grid fills the rest.
                panel.Controls.Add(grid);
                panel.Controls.Add(btn_Advance);
                panel.Controls.Add(btn_Save);
            }
            InitParam();
        }

        /// <summary>
        /// Shows each card's OtherSettingParam; again after a scheme import.
        /// </summary>
        public void InitParam()
        {
            for (int i = 0; i < 2; i++)
            {
                // Rebinding is needed because the grid shows the object itself, and a scheme
                // import may change what fcMarkClass[i] holds.
                grids[i].SelectedObject = FormClassParam.fcMarkClass[i].jmcOtherSettingParam;
            }
        }
    }
}
