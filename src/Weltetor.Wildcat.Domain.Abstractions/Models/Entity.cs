/*
 * Abstract base whose Id only the entity itself or a subclass can set.
 */
using System;

namespace Weltetor.Wildcat.Domain.Abstractions.Models
{
    public abstract class Entity
    {
        public Guid Id { get; protected set; }
    }
}
