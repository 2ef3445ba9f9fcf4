/*
 * Shows a modal message window and reports which button closed it. Show creates a shared
 * MessageDialogResult, builds the dialog on the UI thread and waits in ShowDialog until the window
 * closes. The Yes, No, OK and Cancel commands write their value into that shared holder before closing, so
 * Show can read it afterwards. The constructor picks a title bar from TitleBarType and hides
 * buttons according to MessageBoxButton.
 */
using LORVORA.WpfCustomWindow;
using LORVORA.WpfMessageDialog.Commands;
using System;
using System.Linq;
using System.Windows;
using System.Windows.Controls;
using System.Windows.Input;
using System.Windows.Media;
using System.Windows.Threading;

namespace LORVORA.WpfMessageDialog
{
    public partial class MessageDialog : CustomWindow
    {
        public ICommand CloseCommand { get; }
        public ICommand OKCommand { get; }
        public ICommand YesCommand { get; }
        public ICommand NoCommand { get; }
        public ICommand CancelCommand { get; }

        /// <summary>
        /// InitializeComponent must run first, because the PART_ fields and the FindResource
        /// lookups used below exist only once the XAML is loaded. All four result commands share
        /// the caller's output object.
        /// </summary>
        internal MessageDialog(string text, string caption, MessageBoxButton button, TitleBarType titleBarType, MessageDialogResult output)
        {
            InitializeComponent();
            CloseCommand = new CloseCommand(this);
            YesCommand = new SetResultCommand(this, output, MessageBoxResult.Yes);
            NoCommand = new SetResultCommand(this, output, MessageBoxResult.No);
            OKCommand = new SetResultCommand(this, output, MessageBoxResult.OK);
            CancelCommand = new SetResultCommand(this, output, MessageBoxResult.Cancel);
            Title = caption;
            SetTitleBar(titleBarType, caption);
            SetDialogType(button);
            PART_MessageText.Text = text;
            PART_OkButton.Command = OKCommand;
            PART_YesButton.Command = YesCommand;
            PART_NoButton.Command = NoCommand;
            PART_CancelButton.Command = CancelCommand;
        }

        /// <summary>
        /// Shortcut for an OK-only dialog with the first default title bar.
        /// </summary>
        public static MessageBoxResult Show(string text, string capation)
        {
            return Show(text, capation, MessageBoxButton.OK, TitleBarType.DefaultTitleBar1);
        }

        public static MessageBoxResult Show(string text, string caption, MessageBoxButton button, TitleBarType titleBarType = TitleBarType.DefaultTitleBar1)
        {
            // Result starts as MessageBoxResult.None, which is what Show returns when the window
            // is closed through the title bar's close command instead of a button.
            MessageDialogResult output = new();
            // Invoke runs the delegate synchronously on the UI thread, so output holds its final
            // value once the call returns, even when Show is called from another thread.
            Application.Current.Dispatcher.Invoke(() =>
            {
                // The first window that currently has focus becomes the owner. With none active,
                // for example when the application is in the background, the dialog centres on the
                // screen.
                Window ownerDialog = Application.Current.Windows.OfType<Window>().FirstOrDefault(x => x.IsActive);
                MessageDialog dialog = new(text, caption, button, titleBarType, output);

                if (ownerDialog is null)
                {
                    dialog.WindowStartupLocation = WindowStartupLocation.CenterScreen;
                }
                else
                {
                    dialog.Owner = ownerDialog;
                    dialog.WindowStartupLocation = WindowStartupLocation.CenterOwner;
                }

                // Blocks until the window is closed.
                dialog.ShowDialog();
            });

            return output.Result;
        }

        /// <summary>
        /// With None the title bar slot stays empty. Each title bar gets CloseCommand, so its close
        /// button ends the dialog without setting a result. The colours come from this window's own
        /// resources, and a missing key makes FindResource throw.
        /// </summary>
        private void SetTitleBar(TitleBarType titleBarType, string caption)
        {
            switch (titleBarType)
            {
                case TitleBarType.None:
                    break;

                case TitleBarType.DefaultTitleBar1:
                    PART_TitleBar.Content = new DefaultTitleBar1()
                    {
                        Title = caption,
                        Height = 30,
                        LeftGradientStop = (Color)FindResource("Dialog.Title.LeftGradient"),
                        RightGradientStop = (Color)FindResource("Dialog.Title.RightGradient"),
                        WindowButtonForegroundBrush = (SolidColorBrush)FindResource("Dialog.Title.ForegroundBrush"),
                        Foreground = (SolidColorBrush)FindResource("Dialog.Title.ForegroundBrush"),
                        CloseCommand = CloseCommand,
                        IsDialogWindow = true
                    };
                    break;

                case TitleBarType.DefaultTitleBar2:
                    PART_TitleBar.Content = new DefaultTitleBar2()
                    {
                        Title = caption,
                        Height = 35,
                        LineColor = (Color)FindResource("Dialog.Title.Unterline"),
                        WindowButtonForegroundBrush = (SolidColorBrush)FindResource("Dialog.Title.ForegroundBrush"),
                        Foreground = (SolidColorBrush)FindResource("Dialog.Title.ForegroundBrush"),
                        CloseCommand = CloseCommand,
                        IsDialogWindow = true
                    };
                    break;

                default:
                    throw new NotImplementedException($"TitleBarType {titleBarType} is not yet implemented");
            }
        }

        /// <summary>
        /// Collapsed buttons give up their space in the button row, so the buttons that remain stay
        /// right-aligned with no gaps.
        /// </summary>
        private void SetDialogType(MessageBoxButton button)
        {
            switch (button)
            {
                case MessageBoxButton.OK:
                    SetOkDialog();
                    PART_CancelButton.Visibility = Visibility.Collapsed;
                    break;

                case MessageBoxButton.OKCancel:
                    SetOkDialog();
                    break;

                case MessageBoxButton.YesNoCancel:
                    SetYesNoDialog();
                    break;

                case MessageBoxButton.YesNo:
                    SetYesNoDialog();
                    PART_CancelButton.Visibility = Visibility.Collapsed;
                    break;

                default:
                    throw new NotImplementedException(button.ToString());
            }
        }

        private void SetYesNoDialog()
        {
            PART_OkButton.Visibility = Visibility.Collapsed;
        }

        private void SetOkDialog()
        {
            PART_YesButton.Visibility = Visibility.Collapsed;
            PART_NoButton.Visibility = Visibility.Collapsed;
        }
    }
}
