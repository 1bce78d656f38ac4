namespace Client
{
    public class ConfigureDlg : ClickableBitmapDlg
    {
    }
}
