/*
 * Carries a named template for a service, with its items, as a message-queue payload. The
 * constructor stores the items list by reference and derives SourceModified from Created and
 * Modified through MaxCoalesceUtcNow. TemplateItem timestamps are not part of that call, so
 * editing an item alone does not change the template's SourceModified. Nullable annotations are
 * off for the file.
 */
#nullable disable

using Weltetor.Wildcat.Domain.Abstractions;
using Weltetor.Wildcat.Domain.Abstractions.Extensions;

namespace Weltetor.Wildcat.MessageQueue.Abstractions.Models.Templates;

public class Template : IMessageQueueDto
{
    public Template(Guid id, DateTime created, DateTime modified, string name, string service, List<TemplateItem> items)
    {
        Id = id;
        Created = created;
        Modified = modified;
        Name = name;
        Service = service;
        Items = items;
        SourceModified = Created.MaxCoalesceUtcNow(Modified);
    }
    
    /// <summary>
    /// Leaves SourceModified at its default; only the full constructor computes it.
    /// </summary>
    public Template()
    {
    }

    public Guid Id { get; set; }
    public DateTime Created { get; set; }
    public DateTime Modified { get; set; }
    public string Name { get; set; }
    public string Service { get; set; }
    public List<TemplateItem> Items{ get; set; }
    
    /// <summary>
    /// Used for handling out of order delivery.
    /// </summary>
    public DateTime SourceModified { get; set; }

    public Version GetDtoVersion() => new Version(1, 0);
}

public class TemplateItem
{
    public TemplateItem(Guid id, DateTime created, DateTime modified, string text)
    {
        Id = id;
        Created = created;
        Modified = modified;
        Text = text;
    }

    public TemplateItem()
    {
    }

    public Guid Id { get; set; }
    public DateTime Created { get; set; }
    public DateTime Modified { get; set; }
    public string Text { get; set; }
}
