/*
 * Stand-in for the maker's LORVORA.WpfCustomWindow library, which no registry serves: what both
 * default title bars share. It shows the title, a close button that runs CloseCommand and, unless
 * IsDialogWindow is set, a minimize button; pressing the left mouse button on it drags the window.
 */
using System.Windows;
using System.Windows.Controls;
using System.Windows.Input;
using System.Windows.Media;

namespace LORVORA.WpfCustomWindow
{
    public abstract class TitleBar : UserControl
    {
        private readonly TextBlock titleText = new() { VerticalAlignment = VerticalAlignment.Center, Margin = new(10, 0, 10, 0) };
        private readonly Button closeButton = CreateWindowButton("\u2715");
        private readonly Button minimizeButton = CreateWindowButton("\u2013");

        protected TitleBar()
        {
            DockPanel panel = new();
            DockPanel.SetDock(closeButton, Dock.Right);
            DockPanel.SetDock(minimizeButton, Dock.Right);
            panel.Children.Add(closeButton);
            panel.Children.Add(minimizeButton);
            panel.Children.Add(titleText);
            Content = panel;
            minimizeButton.Click += (sender, e) => Window.GetWindow(this).WindowState = WindowState.Minimized;
            MouseLeftButtonDown += (sender, e) => Window.GetWindow(this)?.DragMove();
        }

        public string Title
        {
            get => titleText.Text;
            set => titleText.Text = value;
        }

        public Brush WindowButtonForegroundBrush
        {
            get => closeButton.Foreground;
            set => closeButton.Foreground = minimizeButton.Foreground = value;
        }

        public ICommand CloseCommand
        {
            get => closeButton.Command;
            set => closeButton.Command = value;
        }

        public bool IsDialogWindow
        {
            get => minimizeButton.Visibility == Visibility.Collapsed;
            set => minimizeButton.Visibility = value ? Visibility.Collapsed : Visibility.Visible;
        }

        private static Button CreateWindowButton(string glyph)
        {
            return new() { Content = glyph, Width = 40, Background = Brushes.Transparent, BorderThickness = new(0) };
        }
    }
}
