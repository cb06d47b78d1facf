// The start: does the client shell's part for one page of the module and no more.
using System;
using System.Configuration;
using System.IO;
using System.Windows.Forms;
using Ixvonix.Client.PresentationService;

namespace Ixvonix.Client.Start
{
    public static class Program
    {
        /// <summary>
        /// Listed by the usage text only; CreatePage accepts any class name under the page
        /// namespace.
        /// </summary>
        public static readonly string[] Pages =
        {
            "Czzdwh",
            "Direction.AppPages_ColorConfForm",
            "DirectionManager.DirectionManager",
            "_18TJ.TJ_bbwh",
            "User.AppPages_UserConfForm",
            "User.AppPages_MenuConfForm",
            "User.AppPages_GWZYGD",
            "Private.AppPages_PriZCXM",
            "Private.AppPages_PriGDML",
            "Private.AppPages_PriDJWH",
            "Private.msg_reflect",
        };

        /// <summary>
        /// Windows Forms needs a single-threaded apartment on the UI thread.
        /// </summary>
        [STAThread]
        public static int Main(string[] args)
        {
            // With no argument only the usage is printed, and Srv is never set up.
            if (args.Length == 0)
            {
                Console.WriteLine("usage: WH.exe PAGE, where PAGE is one of:");
                foreach (string page in Pages) Console.WriteLine("  " + page);
                return 0;
            }
            // Srv is set before the page is built, since page code reads Srv.OnlineUser and
            // Srv.bcf.
            Setup(ConfigurationManager.AppSettings["StationCode"], ConfigurationManager.AppSettings["Gwmc"],
                ConfigurationManager.AppSettings["Database"], ConfigurationManager.AppSettings["LocalConfiguration"]);
            Application.EnableVisualStyles();
            // Only the first argument is used; Run returns once that form closes.
            Application.Run(CreatePage(args[0]));
            return 0;
        }

        /// <summary>Logs the user in and connects Srv; relative file names are beside the start.</summary>
        public static void Setup(string stationCode, string gwmc, string database, string localConfiguration)
        {
            // Relative names resolve beside the executable, not the working directory;
            // Path.Combine keeps an absolute name as it is.
            string dir = AppDomain.CurrentDomain.BaseDirectory;
            Srv.OnlineUser = new OnlineUser { StationCode = stationCode, Gwmc = gwmc };
            Srv.Configuration = new LocalConfiguration(Path.Combine(dir, localConfiguration));
            Srv.bcf = new Bcf(Path.Combine(dir, database));
        }

        /// <summary>Creates a page by its class name relative to Ixvonix.Client.AppPages.WH.</summary>
        public static Form CreatePage(string name)
        {
            // Private.AppPages_PriDJWH, for example, becomes
            // Ixvonix.Client.AppPages.WH.Private.AppPages_PriDJWH; throwOnError makes an unknown
            // name throw instead of giving null.
            Type type = Type.GetType("Ixvonix.Client.AppPages.WH." + name + ", Ixvonix.Client.AppPages.WH", true);
            // The page needs a public parameterless constructor and must be a Form subclass, or
            // this throws.
            return (Form)Activator.CreateInstance(type);
        }
    }
}
