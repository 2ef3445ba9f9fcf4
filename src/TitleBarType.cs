/*
 * Chooses the dialog's title bar: none, or one of two built-in styles.
 */
namespace LORVORA.WpfMessageDialog
{
    public enum TitleBarType
    {
        None, 
        DefaultTitleBar1,
        DefaultTitleBar2,
    }
}
