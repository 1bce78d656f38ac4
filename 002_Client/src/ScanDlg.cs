namespace Client
{
    public class ScanDlg : ClickableBitmapDlg
    {
    }
}
