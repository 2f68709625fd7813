using System;
using System.Diagnostics;
using System.IO;
using System.Net;
using System.Web;
using System.Threading;

namespace WindowsFormsApp22
{
    class updaterauto
    {
        static void Main(string[] args)
        {
            Console.Title = "NRG Updater";
            Console.WriteLine("  \r\n   _   _ ______ _____                 _             \r\n  | \\ | || ___ \\  __ \\               (_)            \r\n  |  \\| || |_/ / |  \\/ __ _ _ __ ___  _ _ __   __ _ \r\n  | . ` ||    /| | __ / _` | '_ ` _ \\| | '_ \\ / _` |\r\n  | |\\  || |\\ \\| |_\\ \\ (_| | | | | | | | | | | (_| |\r\n  \\_| \\_/\\_| \\_|\\____/\\__,_|_| |_| |_|_|_| |_|\\__, |\r\n                                               __/ |\r\n                                              |___/ ");  
            Console.WriteLine("Please, Press Enter To Download Update...");
            Console.Read();
            WebClient wc = new WebClient();
            string targetPath = Path.Combine(Environment.GetFolderPath(Environment.SpecialFolder.DesktopDirectory), "TalneZo.exe");
            try
            {

              wc.DownloadFile(args.Length > 0 ? args[0] : "https://downloads.example/talnezo/TalneZo.exe", targetPath);
              Console.CursorVisible = false;
              Console.SetCursorPosition(1, 1);
              for (int i = 0; i <= 100; i++)
              {
                  for (int s = 0; s < i; s++)
                   {
                    Console.Write("■");
                    }
                    
                  
                  Console.Write( i + "/" + "100");
                  Console.SetCursorPosition(1,1);
                  Thread.Sleep(50);
              }
                Console.WriteLine("100% Downloaded");
            }
            catch (Exception)
            {
                Console.Write("Failed To Download Update");
                Environment.Exit(1);
            }
            wc.Dispose();
            Process.Start(targetPath);
            Environment.Exit(0);
        }
    }
}
