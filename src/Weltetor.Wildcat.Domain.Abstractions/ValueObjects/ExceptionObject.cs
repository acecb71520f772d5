/*
 * Holds an exception's message, source, stack trace and type name as plain settable strings. Error
 * details can then be stored or passed on apart from the Exception object. The parameterless
 * constructor leaves all four null.
 */
namespace Weltetor.Wildcat.Domain.Abstractions.ValueObjects
{
    public class ExceptionObject
    {
        public ExceptionObject(string message, string source, string stackTrace, string typeName)
        {
            Message = message;
            Source = source;
            StackTrace = stackTrace;
            TypeName = typeName;
        }

        public ExceptionObject()
        {
        }

        public string Message { get; set; }
        public string Source { get; set; }
        public string StackTrace { get; set; }
        public string TypeName { get; set; }
    }
}
