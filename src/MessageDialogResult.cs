/*
 * Mutable holder through which the commands hand the pressed button back to Show.
 */
using System.Windows;

namespace LORVORA.WpfMessageDialog
{
    internal class MessageDialogResult
    {
        public MessageBoxResult Result { get; set; }
    }
}
