namespace 极耳切割.Forms
{
    /// <summary>
    /// 轨迹预览 of each card; each control registers itself as its card's jmcTrackPreview.
    /// </summary>
    public class TrackPreviewForm : CardsForm
    {
        public TrackPreviewForm()
        {
            for (int i = 0; i < 2; i++)
            {
                AddCard(i, new UserControl_TrackPreview()).InitParam(i);
            }
        }
    }
}
