/*
 * Exception carrying either a plain message or one built with string.Format.
 */
using System;

namespace TORNERIA.Mobile.Core.Extensions
{
    public class CustomException : Exception
    {
        public CustomException(string msg) : base(msg) { }

        /// <summary>
        /// If placeholders outnumber arguments, string.Format throws FormatException instead.
        /// </summary>
        public CustomException(string msg, params object[] objParams) : base(string.Format(msg,objParams)) { }
    }
}
