// Stand-in for WPF's MessageBox (no WPF on this machine): the text goes to standard error.
using System;

namespace System.Windows
{
    public static class MessageBox
    {
        public static void Show(string messageBoxText)
        {
            Console.Error.WriteLine(messageBoxText);
        }
    }
}
