/*
 * Holds the single-threaded apartment entry point for the Delivery program.
 */
using System;
using System.Windows.Forms;

namespace Delivery
{
    static class Program
    {
        /// <summary>
        /// 应用程序的主入口点。
        /// </summary>
        [STAThread]
        static void Main()
        {
        }
    }
}
