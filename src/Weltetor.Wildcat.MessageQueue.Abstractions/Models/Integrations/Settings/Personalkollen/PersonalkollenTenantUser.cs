/*
 * Links one tenant user id to a Personalkollen employee id held as a string.
 * PersonalkollenSettings.TenantUsers holds a list of these.
 */
using System;

namespace Weltetor.Wildcat.MessageQueue.Abstractions.Models.Integrations.Settings.Personalkollen
{
    public class PersonalkollenTenantUser
    {
        public PersonalkollenTenantUser()
        {
            // Needed when converting from JSON
        }

        public PersonalkollenTenantUser(Guid tenantUserId, string personalkollenEmployeeId)
        {
            TenantUserId = tenantUserId;
            PersonalkollenEmployeeId = personalkollenEmployeeId;
        }

        public Guid TenantUserId { get; set; }
        public string PersonalkollenEmployeeId { get; set; }
    }
}
