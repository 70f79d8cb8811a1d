// Replaces HubSpot.NET's contact API and its models: contacts live in the "contacts" list of the account file.
using System.Collections.Generic;
using System.Linq;
using HubSpot.NET.Api.Contact.Dto;
using HubSpot.NET.Core;
using HubSpot.NET.Core.Interfaces;
using Newtonsoft.Json;

namespace HubSpot.NET.Api.Contact.Dto
{
    public class ContactHubSpotModel : IHubSpotModel
    {
        [JsonProperty("id")]
        public long? Id { get; set; }
        [JsonProperty("firstname")]
        public string FirstName { get; set; }
        [JsonProperty("lastname")]
        public string LastName { get; set; }
        [JsonProperty("email")]
        public string Email { get; set; }
        [JsonProperty("phone")]
        public string Phone { get; set; }
        [JsonProperty("mobilephone")]
        public string MobilePhone { get; set; }
        [JsonProperty("hubspot_owner_id")]
        public long? OwnerId { get; set; }
    }

    public class ContactListHubSpotModel<T> where T : ContactHubSpotModel
    {
        public List<T> Contacts { get; set; }
        public bool MoreResultsAvailable { get; set; }
        public long ContinuationOffset { get; set; }
    }
}

namespace HubSpot.NET.Api.Contact
{
    public class HubSpotContactApi
    {
        private readonly HubSpotStore store;

        internal HubSpotContactApi(HubSpotStore store)
        {
            this.store = store;
        }

        // Like HubSpot, a second contact with the same e-mail address is refused.
        public T Create<T>(T entity) where T : ContactHubSpotModel
        {
            return store.Create("contacts", entity, o => !string.IsNullOrEmpty(entity.Email) && (string)o["email"] == entity.Email);
        }

        public T GetById<T>(long contactId) where T : ContactHubSpotModel
        {
            return store.Get<T>("contacts", contactId);
        }

        public void Update<T>(T contact) where T : ContactHubSpotModel
        {
            store.Update("contacts", contact);
        }

        public void Delete(long contactId)
        {
            store.Delete("contacts", contactId);
        }

        public ContactListHubSpotModel<T> List<T>(ListRequestOptions opts) where T : ContactHubSpotModel
        {
            List<T> page = store.Page<T>("contacts", opts, out bool more);
            return new ContactListHubSpotModel<T> { Contacts = page, MoreResultsAvailable = more, ContinuationOffset = page.Count > 0 ? page.Last().Id.Value : opts.Offset };
        }
    }
}
