/*
 * Entry point: adds the free access tab, then calls FormShowDialog with the program's name.
 */
using System;

namespace CSC12M25BMP_01
{
    static class Program
    {
        [STAThread]
        static void Main()
        {
            ClassCSC12M25BMP_01.Instance.AddFreeAccessTab();
            ClassCSC12M25BMP_01.Instance.FormShowDialog("CSC12M25BMP01");
        }
    }
}
