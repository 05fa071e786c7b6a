using System;
using System.Windows.Forms;

namespace Bk_Mobile
{
    static class Program
    {
        /// <summary>
        /// Uygulamanın ana girdi noktası olur.
        /// </summary>
        [MTAThread]
        static void Main()
        {
            // Runs the message loop until the login form closes, ending the program.
            Application.Run(new P1_Giris());
        }
    }
}
