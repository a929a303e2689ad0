namespace 极耳切割.Forms
{
    /// <summary>
    /// 打孔参数 of each card.
    /// </summary>
    public class MarkHoleForm : CardsForm
    {
        private readonly UserControl_MarkHoleSetting[] panels = new UserControl_MarkHoleSetting[2];

        public MarkHoleForm()
        {
            for (int i = 0; i < 2; i++)
            {
                panels[i] = AddCard(i, new UserControl_MarkHoleSetting());
            }
            InitParam();
        }

        /// <summary>
        /// Loads each card's mark-hole settings; again after a scheme import.
        /// </summary>
        public void InitParam()
        {
            for (int i = 0; i < 2; i++)
            {
                panels[i].InitParam(i);
            }
        }
    }
}
