/*
 * Empty interface for custom job status objects; it declares no members.
 */
namespace Weltetor.Wildcat.Domain.Abstractions.Services.CustomJobs
{
    public interface ICustomJobStatus
    {
    }
}
