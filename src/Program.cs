/*
 * Starts the program by running the main window's message loop on an STA thread until it closes.
 */
using System;
using System.Windows.Forms;

namespace さめがめの解答
{
    static class Program
    {
        /// <summary>
        /// アプリケーションのメイン エントリ ポイントです。
        /// </summary>
        [STAThread]
        static void Main()
        {
            Application.Run(new FormMain());
        }
    }
}
