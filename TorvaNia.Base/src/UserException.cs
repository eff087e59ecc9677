/*
 * Exception that carries a Title next to its message, plus a helper that turns any exception into
 * a title and message pair.
 */
using System;

namespace TorvaNia.Base.Models
{
    public class UserException : Exception
    {
        public string Title { get; }

        public int TextAlignment { get; set; }

        public UserException(string title, string message)
            : base(message)
        {
            this.TextAlignment = 0;
            this.Title = title;
        }

        public UserException(string title, string message, Exception innerException)
            : base(message, innerException)
        {
            this.TextAlignment = 0;
            this.Title = title;
        }

        /// <summary>
        /// A UserException supplies its own title and message; any other type gets the fixed pair
        /// "Error" and "Internal Error", so its original message is not returned. Both cases print
        /// the message and stack trace to the console, which requires e to be non-null.
        /// </summary>
        public static void TranslateException(Exception e, out string title, out string message)
        {
            if (e is UserException userException)
            {
                title = userException.Title;
                message = userException.Message;
            }
            else
            {
                title = "Error";
                message = "Internal Error";
            }

            Console.WriteLine(e.Message);
            Console.WriteLine(e.StackTrace);
        }
    }
}
