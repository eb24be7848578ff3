// Stand-in for the Windows notification platform: a shown toast is printed to standard output.
using System;
using Windows.Data.Xml.Dom;

namespace Windows.Data.Xml.Dom
{
    /// <summary>
    /// In this stub the class derives from System.Xml.XmlDocument, unlike the Windows Runtime
    /// XmlDocument, which is a separate type with its own API.
    /// </summary>
    public class XmlDocument : System.Xml.XmlDocument
    {
    }
}

namespace Windows.UI.Notifications
{
    public enum ToastTemplateType
    {
        ToastText02
    }

    public static class ToastNotificationManager
    {
        public static XmlDocument GetTemplateContent(ToastTemplateType type)
        {
            var content = new XmlDocument();
            content.LoadXml($"<toast><visual><binding template='{type}'><text id='1'/><text id='2'/></binding></visual></toast>");
            return content;
        }

        public static ToastNotifier CreateToastNotifier(string applicationId)
        {
            if (string.IsNullOrEmpty(applicationId) || applicationId.Contains(' '))
            {
                throw new ArgumentException(nameof(applicationId));
            }
            return new ToastNotifier(applicationId);
        }
    }

    public class ToastNotification(XmlDocument content)
    {
        internal readonly XmlDocument Content = content;
    }

    public class ToastNotifier(string applicationId)
    {
        public void Show(ToastNotification toast)
        {
            Console.WriteLine(applicationId + " " + toast.Content.OuterXml);
        }
    }
}
