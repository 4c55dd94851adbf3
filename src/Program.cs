/*
 * Runs the application's message loop on a new Main window.
 */
using System;
using System.Windows.Forms;

namespace Manegment_Gym
{
    static class Program
    {
        [STAThread]
        static void Main()
        {
            Application.Run(new Main());
        }
    }
}
