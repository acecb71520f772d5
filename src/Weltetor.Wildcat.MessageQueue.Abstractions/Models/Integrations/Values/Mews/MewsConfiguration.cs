/*
 * Groups an enterprise name, an environment flag, a tax code and an editable-history interval. The
 * full constructor copies them unchanged, and the parameterless one leaves EditableHistoryInterval
 * at TimeSpan.Zero until it is set.
 */
using System;

namespace Weltetor.Wildcat.MessageQueue.Abstractions.Models.Integrations.Values.Mews
{
    public class MewsConfiguration
    {
        public MewsConfiguration(string enterpriseName, bool isNetEnvironment, string taxCode, TimeSpan editableHistoryInterval)
        {
            EnterpriseName = enterpriseName;
            IsNetEnvironment = isNetEnvironment;
            TaxCode = taxCode;
            EditableHistoryInterval = editableHistoryInterval;
        }

        public MewsConfiguration()
        {
            // Needed when converting from JSON
        }

        public string EnterpriseName { get; set; }
        public bool IsNetEnvironment { get; set; }
        public string TaxCode { get; set; }
        public TimeSpan EditableHistoryInterval { get; set; }
    }
}
