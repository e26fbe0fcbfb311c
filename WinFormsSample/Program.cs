using System;
using System.Windows.Forms;

namespace WinFormsSample
{
    /// <summary>
    /// Starts the Sprockets Demo dialog.
    /// </summary>
    public static class Program
    {
        /// <summary>
        /// Application entry point.
        /// </summary>
        [STAThread]
        public static void Main()
        {
            Application.Run(new Demo());
        }
    }
}
