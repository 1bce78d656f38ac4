namespace Client
{
    public class AnalyseDlg : ClickableBitmapDlg
    {
    }
}
