// Replaces HubSpot.NET's company API and its models: companies live in the "companies" list of the account file.
using System.Collections.Generic;
using System.Linq;
using System.Text.RegularExpressions;
using HubSpot.NET.Api.Company.Dto;
using HubSpot.NET.Core;
using HubSpot.NET.Core.Interfaces;
using Newtonsoft.Json;

namespace HubSpot.NET.Api.Company.Dto
{
    public class CompanyHubSpotModel : IHubSpotModel
    {
        [JsonProperty("id")]
        public long? Id { get; set; }
        [JsonProperty("name")]
        public string Name { get; set; }
        [JsonProperty("domain")]
        public string Domain { get; set; }
        [JsonProperty("website")]
        public string Website { get; set; }
        [JsonProperty("phone")]
        public string Phone { get; set; }
        [JsonProperty("mobilephone")]
        public string MobilePhone { get; set; }
    }

    public class CompanyListHubSpotModel<T> where T : CompanyHubSpotModel
    {
        public List<T> Companies { get; set; }
        public bool MoreResultsAvailable { get; set; }
        public long ContinuationOffset { get; set; }
    }
}

namespace HubSpot.NET.Api.Company
{
    public class HubSpotCompanyApi
    {
        private readonly HubSpotStore store;

        internal HubSpotCompanyApi(HubSpotStore store)
        {
            this.store = store;
        }

        // Like HubSpot, a company created with a website gets its domain from it.
        public T Create<T>(T entity) where T : CompanyHubSpotModel
        {
            if (entity.Domain == null && !string.IsNullOrEmpty(entity.Website))
            {
                entity.Domain = Regex.Replace(entity.Website, @"^(\w+://)?(www\.)?|/.*$", "");
            }
            return store.Create("companies", entity);
        }

        public T GetById<T>(long companyId) where T : CompanyHubSpotModel
        {
            return store.Get<T>("companies", companyId);
        }

        public void Update<T>(T company) where T : CompanyHubSpotModel
        {
            store.Update("companies", company);
        }

        public CompanyListHubSpotModel<T> List<T>(ListRequestOptions opts) where T : CompanyHubSpotModel
        {
            List<T> page = store.Page<T>("companies", opts, out bool more);
            return new CompanyListHubSpotModel<T> { Companies = page, MoreResultsAvailable = more, ContinuationOffset = page.Count > 0 ? page.Last().Id.Value : opts.Offset };
        }
    }
}
