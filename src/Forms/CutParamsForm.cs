namespace 极耳切割.Forms
{
    /// <summary>
    /// 切割参数: power and frequency per card, or energy and overlap when the speed follows energy.
    /// </summary>
    public class CutParamsForm : CardsForm
    {
        public CutParamsForm()
        {
            for (int i = 0; i < 2; i++)
            {
                if (FormClassParam.fcAdvanceParam.bEnergySpeedFollow)
                {
                    AddCard(i, new UserControl_PowerFollowSetting()).InitParam(i);
                }
                else
                {
                    AddCard(i, new UserControl_PowerFollowTK1()).InitParam(i);
                }
            }
        }
    }
}
