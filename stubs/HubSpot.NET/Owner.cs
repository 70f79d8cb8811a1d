// Replaces HubSpot.NET's owner API and its models: owners live in the "owners" list of the account file.
using System.Collections.Generic;
using HubSpot.NET.Api.Owner.Dto;
using HubSpot.NET.Core;
using HubSpot.NET.Core.Interfaces;
using Newtonsoft.Json;

namespace HubSpot.NET.Api.Owner.Dto
{
    public class OwnerHubSpotModel : IHubSpotModel
    {
        [JsonProperty("id")]
        public long? Id { get; set; }
        [JsonProperty("firstname")]
        public string FirstName { get; set; }
        [JsonProperty("lastname")]
        public string LastName { get; set; }
    }

    public class OwnerListHubSpotModel<T> : List<T> where T : OwnerHubSpotModel
    {
    }
}

namespace HubSpot.NET.Api.Owner
{
    public class HubSpotOwnerApi
    {
        private readonly HubSpotStore store;

        internal HubSpotOwnerApi(HubSpotStore store)
        {
            this.store = store;
        }

        public OwnerListHubSpotModel<T> GetAll<T>() where T : OwnerHubSpotModel
        {
            OwnerListHubSpotModel<T> owners = new OwnerListHubSpotModel<T>();
            owners.AddRange(store.All<T>("owners"));
            return owners;
        }
    }
}
