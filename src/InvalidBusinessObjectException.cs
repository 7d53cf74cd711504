/*
 * An exception carrying only a message, plus a MethodName that starts empty and may be set after
 * construction.
 */
using System;

namespace MyDMS.BusinessLayer
{
    public class InvalidBusinessObjectException : Exception
    {
        private string _methodName = string.Empty;

        public InvalidBusinessObjectException(string message)
            : base(message)
        {
        }

        public string MethodName
        {
            get { return _methodName; }
            set { _methodName = value; }
        }
    }
}
