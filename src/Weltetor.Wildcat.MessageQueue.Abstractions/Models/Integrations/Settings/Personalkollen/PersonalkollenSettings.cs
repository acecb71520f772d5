/*
 * Holds the Personalkollen integration's API secrets, workplace id, import and export flags, a
 * mapping of tenant users to employee ids, and a list of cost groups. The full constructor stores
 * the given lists by reference without copying, so later changes to them show through this object.
 * Null lists pass through unchecked.
 */
using System.Collections.Generic;

namespace Weltetor.Wildcat.MessageQueue.Abstractions.Models.Integrations.Settings.Personalkollen
{
    public class PersonalkollenSettings
    {
        public PersonalkollenSettings(string companyApiSecret,
                                      string workplaceApiSecret,
                                      string workplaceId,
                                      bool importPersonalCost,
                                      bool exportSalesData,
                                      List<PersonalkollenTenantUser> tenantUsers,
                                      List<PersonalkollenCostGroups> costGroups)
        {
            CompanyApiSecret = companyApiSecret;
            WorkplaceApiSecret = workplaceApiSecret;
            WorkplaceId = workplaceId;
            ImportPersonalCost = importPersonalCost;
            ExportSalesData = exportSalesData;
            TenantUsers = tenantUsers;
            CostGroups = costGroups;
        }

        public PersonalkollenSettings()
        {
            // Needed when converting from JSON
        }

        public string CompanyApiSecret { get; set; }

        public string WorkplaceApiSecret { get; set; }

        public string WorkplaceId { get; set; }

        public bool ImportPersonalCost { get; set; }

        public bool ExportSalesData { get; set; }

        /// <summary>
        /// Declared as List rather than a read-only interface, so consumers can add or remove
        /// entries in place.
        /// </summary>
        public List<PersonalkollenTenantUser> TenantUsers { get; set; }

        public List<PersonalkollenCostGroups> CostGroups { get; set; }
    }
}
