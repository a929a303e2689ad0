namespace 极耳切割.Forms
{
    /// <summary>
    /// 切割参数: power and frequency per card, or energy and overlap when the speed follows energy.
    /// </summary>
    public class CutParamsForm : CardsForm
    {
        private readonly UserControl_PowerFollowSetting[] energyPanels = new UserControl_PowerFollowSetting[2];
        private readonly UserControl_PowerFollowTK1[] powerPanels = new UserControl_PowerFollowTK1[2];

        public CutParamsForm()
        {
            for (int i = 0; i < 2; i++)
            {
                if (FormClassParam.fcAdvanceParam.bEnergySpeedFollow)
                {
                    energyPanels[i] = AddCard(i, new UserControl_PowerFollowSetting());
                }
                else
                {
                    powerPanels[i] = AddCard(i, new UserControl_PowerFollowTK1());
                }
            }
            InitParam();
        }

        /// <summary>
        /// Loads each card's cut settings and labels the boxes for FormClassParam.bModel; again
        /// after a scheme import.
        /// </summary>
        public void InitParam()
        {
            for (int i = 0; i < 2; i++)
            {
                if (energyPanels[i] != null)
                {
                    energyPanels[i].InitParam(i);
                    energyPanels[i].LanguageExchange();
                }
                else
                {
                    powerPanels[i].InitParam(i);
                    powerPanels[i].LanguageExchange();
                }
            }
        }
    }
}
