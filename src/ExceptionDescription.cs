/*
 * Packages an exception with a message and a title into one report; all three are set by the
 * constructor and can only be read after that.
 */
using System;

namespace Nonlinear.Lcms.Search
{
    public class ExceptionDescription
    {
        private readonly Exception exception;
        private readonly string message;
        private readonly string title;

        public ExceptionDescription(Exception exception, string message, string title)
        {
            this.exception = exception;
            this.message = message;
            this.title = title;
        }

        public Exception Exception { get { return this.exception; } }

        public string Message { get { return this.message; } }

        public string Title { get { return title; } }
    }
}
