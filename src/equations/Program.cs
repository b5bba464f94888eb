/*
 * Starts the application by running the main window Form1 until it closes.
 */
using System;

namespace equations
{
    static class Program
    {
        //точка входа в программу
        [STAThread]
        static void Main()
        {
            System.Windows.Forms.Application.Run(new Form1());
        }
    }
}
