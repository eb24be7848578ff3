/*
 * Shows a Windows toast from the command line: Main splits a pipe-separated text argument into
 * lines, and ShowToast puts them into a text template and shows it under the given app ID.
 */
using System;
using Windows.Data.Xml.Dom;
using Windows.UI.Notifications;

namespace Toaster
{
    static class Program
    {
        [STAThread]
        static int Main(string[] args)
        {
            // Exactly two arguments are needed: the app ID, then the text.
            if (args.Length != 2)
            {
                return -1;
            }

            try
            {
                string APP_ID = args[0];
                // For example, "Title|Body" gives the lines "Title" and "Body".
                string[] textLines = args[1].Split('|');
                ShowToast(APP_ID, textLines);
                return 0;
            }
            catch
            {
                // Any exception while building or showing the toast gives exit code -1.
                return -1;
            }
        }

        static void ShowToast(string APP_ID, string[] textLines)
        {
            // Get the toast template
            var toastXml = ToastNotificationManager.GetTemplateContent(ToastTemplateType.ToastText02);
            var toastNodeList = toastXml.GetElementsByTagName("text");

            // Assign the text to each line
            for (int i = 0; i < textLines.Length; i++)
            {
                // Line i goes into the i-th text element of the template.
                toastNodeList[i].AppendChild(toastXml.CreateTextNode(textLines[i]));
            }

            // Create the toast and send
            var toast = new ToastNotification(toastXml);
            var notifier = ToastNotificationManager.CreateToastNotifier(APP_ID);
            notifier.Show(toast);
        }
    }
}
