/*
 * Stand-in for the maker's LORVORA.WpfCustomWindow library, which no registry serves: a title bar
 * with a line of LineColor under the title.
 */
using System.Windows.Media;

namespace LORVORA.WpfCustomWindow
{
    public class DefaultTitleBar2 : TitleBar
    {
        private readonly SolidColorBrush line = new(Colors.Transparent);

        public DefaultTitleBar2()
        {
            BorderBrush = line;
            BorderThickness = new(0, 0, 0, 2);
        }

        public Color LineColor
        {
            get => line.Color;
            set => line.Color = value;
        }
    }
}
