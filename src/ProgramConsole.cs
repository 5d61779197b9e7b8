/*
 * Prints this machine's public IP address, fetched as plain text over HTTPS, and copies it to the
 * clipboard: with no argument it gets IPv4, and with "ipv6" it gets IPv6.
 */
using System;
using System.Net;
using System.Windows;

namespace Whats_My_IP
{
    public class ProgramConsole
    {
        private const string api = "myip-lookup.example";
        private const string api6 = "v6.myip-lookup.example";

        /// <summary>
        /// Clipboard.SetText needs a single-threaded apartment and throws without this attribute.
        /// </summary>
        [STAThread]
        public static void Main(string[] args)
        {
            // Only the first argument is checked, and the match is case-sensitive, so "IPv6" gives
            // the invalid-argument message.
            if (args.Length == 0)
            {
                string ip = GetIP("v4");
                Console.WriteLine(ip);
                Clipboard.SetText(ip);
            }
            else if (args[0] == "ipv6")
            {
                string ip = GetIP("v6");
                Console.WriteLine(ip);
                Clipboard.SetText(ip);
            }
            else
            {
                Console.WriteLine("\nInvalid Argument\n\nLeave blank for IPv4 or add \"ipv6\" as an argument for IPv6 address.");
            }
        }

        /// <summary>
        /// Returns the response body unchanged; any value other than "v4" or "v6" returns null
        /// without making a request.
        /// </summary>
        public static string GetIP(string ver)
        {
            WebClient wc = new WebClient();

            if (ver == "v4")
            {
                return wc.DownloadString("https://" + api);
            }
            else if (ver == "v6")
            {
                return wc.DownloadString("https://" + api6);
            }
            else
            {
                return null;
            }
        }
    }
}
