/*
 * Pairs a cost group's URL with its name. The order of the two constructors has no effect, and
 * either can build the object.
 */
namespace Weltetor.Wildcat.MessageQueue.Abstractions.Models.Integrations.Settings.Personalkollen
{
    public class PersonalkollenCostGroups
    {
        public PersonalkollenCostGroups()
        {
            // Needed when converting from JSON
        }

        public PersonalkollenCostGroups(string url, string name)
        {
            Url = url;
            Name = name;
        }

        public string Url { get; set; }

        public string Name { get; set; }
    }
}
