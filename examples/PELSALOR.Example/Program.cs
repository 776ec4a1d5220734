/*
 * The start: does the host's part. "ms2" runs the handler a host calls (DMSController.MS2), "import <file>"
 * imports a PELDERIA export and prints its progress.
 */
using System;
using PELSALOR.WELMELOR;

namespace PELSALOR.Example
{
    internal static class Program
    {
        private static int Main(string[] args)
        {
            if (args.Length == 1 && args[0] == "ms2")
            {
                new DMSController().MS2();
                Console.WriteLine("MS2 done");
                return 0;
            }

            if (args.Length == 2 && args[0] == "import")
            {
                clsFASorders lmOrders = new clsFASorders();
                lmOrders.ueUpdateProgress += (sender, e) => Console.Write(((clsFASorders.scUpdProgress)e.UserState).UpdateStatus);
                bool lmResult = lmOrders.ImportPELDERIA(args[1]);
                Console.WriteLine("ImportPELDERIA: " + lmResult);
                return lmResult ? 0 : 1;
            }

            Console.Error.WriteLine("usage: PELSALOR.Example ms2 | import <file>");
            return 2;
        }
    }
}
