/*
 * Stand-in for the maker's LORVORA.WpfCustomWindow library, which no registry serves: a window
 * without the system frame, so the window's own content supplies its title bar.
 */
using System.Windows;

namespace LORVORA.WpfCustomWindow
{
    public class CustomWindow : Window
    {
        public CustomWindow()
        {
            WindowStyle = WindowStyle.None;
        }
    }
}
