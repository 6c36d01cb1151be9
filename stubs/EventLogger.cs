// Stand-in for AppShell's event logger: writes each message to standard error, where the person running it sees it.
using System;

namespace Sage.Diagnostics
{
    public enum MessageType
    {
        Information,
        Warning,
        Error
    }

    public static class EventLogger
    {
        public static void WriteMessage(string source, string message, MessageType type)
        {
            Console.Error.WriteLine("{0}: {1}: {2}", type, source, message);
        }
    }
}
