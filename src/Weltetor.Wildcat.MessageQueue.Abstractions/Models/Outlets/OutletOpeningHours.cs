/*
 * Describes one set of opening hours for an outlet: its hours type, open-hour definition, order
 * format, description, sort position and a default flag. Outlet.OpeningHours holds a list of
 * these, and nothing here ensures that only one entry in that list has IsDefault set.
 */
using Weltetor.Wildcat.Domain.Abstractions.Enums;
using Weltetor.Wildcat.Domain.Abstractions.ValueObjects;

namespace Weltetor.Wildcat.MessageQueue.Abstractions.Models.Outlets
{
    public class OutletOpeningHours
    {
        public OutletOpeningHours(HoursTypes type,
                                  OpenHourDefinition openHourDefinition,
                                  OrderFormats orderFormat,
                                  string description,
                                  SortPosition position,
                                  bool isDefault)
        {
            Type = type;
            OpenHourDefinition = openHourDefinition;
            OrderFormat = orderFormat;
            Description = description;
            Position = position;
            IsDefault = isDefault;
        }

        public OutletOpeningHours()
        {
            // Needed for converting from JSON
        }

        public HoursTypes Type { get; set; }
        public OpenHourDefinition OpenHourDefinition { get; set; }
        public OrderFormats OrderFormat { get; set; }
        public string Description { get; set; }
        public SortPosition Position { get; set; }
        /// <summary>
        /// False when the object is built by the parameterless constructor and the field is never
        /// set.
        /// </summary>
        public bool IsDefault { get; set; }
    }
}
