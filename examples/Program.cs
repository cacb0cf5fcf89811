/*
 * Picks one library example by its first command-line argument and runs it on an STA thread, which
 * Windows Forms and ActiveX controls require.
 */
using System;

namespace Examples
{
    /// <summary>
    /// 四个类库的示例：mono examples/bin/Debug/Examples.exe ClassCommonOperate|CommonPrintClass|AxFastReport|CarryCredence
    /// </summary>
    static class Program
    {
        [STAThread]
        static void Main(string[] args)
        {
            // With no argument, the choice is an empty string, which falls to the usage line, as
            // does any unknown name.
            switch (args.Length == 0 ? "" : args[0])
            {
                case "ClassCommonOperate": ClassCommonOperateExample.Run(); break;
                case "CommonPrintClass": CommonPrintClassExample.Run(); break;
                case "AxFastReport": AxFastReportExample.Run(); break;
                case "CarryCredence": CarryCredenceExample.Run(); break;
                default: Console.WriteLine("Examples.exe ClassCommonOperate|CommonPrintClass|AxFastReport|CarryCredence"); break;
            }
        }
    }
}
