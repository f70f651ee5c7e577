// Stands in for Prism (Prism.Logging): writes navigation and dialog failures to the console.
using System;
using System.Reflection;

namespace Prism.Logging
{
    internal static class NavigationLog
    {
        internal static Exception Failed(string what, Exception exception)
        {
            while (exception is TargetInvocationException && exception.InnerException != null)
            {
                exception = exception.InnerException;
            }
            Console.Error.WriteLine($"[Prism] {what} failed: {exception}");
            return exception;
        }
    }
}
