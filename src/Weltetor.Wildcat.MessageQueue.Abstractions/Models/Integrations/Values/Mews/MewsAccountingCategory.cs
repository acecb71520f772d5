/*
 * Describes one accounting category by id, name and external code. MewsValues.AccountingCategories
 * holds a list of these.
 */
using System;

namespace Weltetor.Wildcat.MessageQueue.Abstractions.Models.Integrations.Values.Mews
{
    public class MewsAccountingCategory
    {
        public MewsAccountingCategory(Guid id, string name, string externalCode)
        {
            Id = id;
            Name = name;
            ExternalCode = externalCode;
        }

        public MewsAccountingCategory()
        {
            // Needed when converting from JSON
        }

        public Guid Id { get; set; }
        public string Name { get; set; }
        public string ExternalCode { get; set; }
    }
}
