/*
 * Flattens an exception and its inner chain into one newline-separated message, skipping inner
 * messages that start with a fixed prefix and ones already present in the text.
 */
using System;

namespace IxlaVel.Common
{
    public static class ExceptionHelper
    {
        private static string ignoredMessagePrefix = "SmartExceptionsCore";

        private static int ignoredMessagePrefixLength = ignoredMessagePrefix.Length;

        public static string GetFullMessage(this Exception ex)
        {
            string text = "";
            if (ex != null)
            {
                text = ex.Message;
                while (ex.InnerException != null)
                {
                    ex = ex.InnerException;
                    // With outer "A", inner "B" and innermost "A", the result is "A", newline,
                    // "B", because the repeated "A" is already contained in the text.
                    if ((ex.Message.Length < ignoredMessagePrefixLength ||
                         ex.Message.Substring(0, ignoredMessagePrefixLength) != ignoredMessagePrefix) &&
                        !text.Contains(ex.Message))
                    {
                        text = text + Environment.NewLine + ex.Message;
                    }
                }
            }
            return text;
        }
    }
}
