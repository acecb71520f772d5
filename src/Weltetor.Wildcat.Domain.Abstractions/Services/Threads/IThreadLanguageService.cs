/*
 * Empty interface for a thread language service; no members are declared.
 */
namespace Weltetor.Wildcat.Domain.Abstractions.Services.Threads
{
    public interface IThreadLanguageService
    {
    }
}
