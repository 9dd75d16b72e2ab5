using System;
using System.Diagnostics;

namespace RoutePro3000
{
    /// <summary>
    /// Opens a dealer link with the program the system has for it. An e-mail address without a
    /// scheme is opened as a mailto link, so the mail program starts a new message to it.
    /// </summary>
    internal static class HelpGeniusCustomerDialog
    {
        public static void LaunchURL(string url)
        {
            if (url.IndexOf(':') < 0 && url.IndexOf('@') > 0)
            {
                url = "mailto:" + url;
            }
            Process.Start(url);
        }
    }
}
