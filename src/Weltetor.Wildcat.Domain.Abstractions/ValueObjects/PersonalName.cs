/*
 * Mutable first and last name strings; the constructor takes first name before last, and both stay
 * null when the parameterless constructor is used.
 */
namespace Weltetor.Wildcat.Domain.Abstractions.ValueObjects
{
    public class PersonalName
    {
        public PersonalName(string firstName, string lastName)
        {
            FirstName = firstName;
            LastName = lastName;
        }

        public PersonalName()
        {
        }

        public string FirstName { get; set; }
        public string LastName { get; set; }
    }
}
