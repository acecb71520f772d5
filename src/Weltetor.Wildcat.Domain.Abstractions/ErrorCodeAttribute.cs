/*
 * Marker attribute with no members, allowed on classes only.
 */
using System;

namespace Weltetor.Wildcat.Domain.Abstractions
{
    [AttributeUsage(AttributeTargets.Class)]
    public class ErrorCodeAttribute : Attribute
    {
    }
}
