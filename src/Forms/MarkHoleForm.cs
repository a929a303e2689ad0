namespace 极耳切割.Forms
{
    /// <summary>
    /// 打孔参数 of each card.
    /// </summary>
    public class MarkHoleForm : CardsForm
    {
        public MarkHoleForm()
        {
            for (int i = 0; i < 2; i++)
            {
                AddCard(i, new UserControl_MarkHoleSetting()).InitParam(i);
            }
        }
    }
}
