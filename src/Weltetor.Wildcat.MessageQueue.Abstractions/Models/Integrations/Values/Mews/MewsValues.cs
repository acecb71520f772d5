/*
 * Bundles one configuration with a list of accounting categories. The list reference is stored as
 * given, so a null list or the caller's later edits pass straight through.
 */
using System.Collections.Generic;

namespace Weltetor.Wildcat.MessageQueue.Abstractions.Models.Integrations.Values.Mews
{
    public class MewsValues
    {
        public MewsValues(MewsConfiguration configuration, List<MewsAccountingCategory> accountingCategories)
        {
            Configuration = configuration;
            AccountingCategories = accountingCategories;
        }

        public MewsValues()
        {
            // Needed when converting from JSON
        }

        public MewsConfiguration Configuration { get; set; }
        public List<MewsAccountingCategory> AccountingCategories { get; set; }
    }
}
