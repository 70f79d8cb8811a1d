// Replaces HubSpot.NET's engagement API and its model: logged calls, notes etc. go to the "engagements" list of the account file.
using System;
using System.Collections.Generic;
using HubSpot.NET.Api.Engagement.Dto;
using HubSpot.NET.Core;
using HubSpot.NET.Core.Interfaces;
using Newtonsoft.Json;

namespace HubSpot.NET.Api.Engagement.Dto
{
    public class EngagementHubSpotModel : IHubSpotModel
    {
        [JsonProperty("id")]
        public long? Id { get; set; }
        [JsonProperty("type")]
        public string Type { get; set; }
        [JsonProperty("ownerid")]
        public long? OwnerId { get; set; }
        [JsonProperty("timestamp")]
        public DateTime Timestamp { get; set; }
        [JsonProperty("contactids")]
        public List<long> ContactIds { get; set; }
        [JsonProperty("metadata")]
        public Dictionary<string, object> Metadata { get; set; }
    }
}

namespace HubSpot.NET.Api.Engagement
{
    public class HubSpotEngagementApi
    {
        private readonly HubSpotStore store;

        internal HubSpotEngagementApi(HubSpotStore store)
        {
            this.store = store;
        }

        public T Create<T>(T entity) where T : EngagementHubSpotModel
        {
            return store.Create("engagements", entity);
        }
    }
}
