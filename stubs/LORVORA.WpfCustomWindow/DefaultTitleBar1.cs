/*
 * Stand-in for the maker's LORVORA.WpfCustomWindow library, which no registry serves: a title bar
 * whose background runs in a horizontal gradient from LeftGradientStop to RightGradientStop.
 */
using System.Windows.Media;

namespace LORVORA.WpfCustomWindow
{
    public class DefaultTitleBar1 : TitleBar
    {
        private readonly LinearGradientBrush gradient = new(Colors.Transparent, Colors.Transparent, 0.0);

        public DefaultTitleBar1()
        {
            Background = gradient;
        }

        public Color LeftGradientStop
        {
            get => gradient.GradientStops[0].Color;
            set => gradient.GradientStops[0].Color = value;
        }

        public Color RightGradientStop
        {
            get => gradient.GradientStops[1].Color;
            set => gradient.GradientStops[1].Color = value;
        }
    }
}
