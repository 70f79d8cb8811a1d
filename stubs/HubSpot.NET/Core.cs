// Replaces HubSpot.NET's core (HubSpotApi, ListRequestOptions, IHubSpotModel): instead of the HubSpot service,
// the account is the file <application data>/HubSpotStandIn/<api key>.json, read and written on every call.
using System;
using System.Collections.Generic;
using System.IO;
using System.Linq;
using HubSpot.NET.Api.Company;
using HubSpot.NET.Api.Contact;
using HubSpot.NET.Api.Engagement;
using HubSpot.NET.Api.Owner;
using HubSpot.NET.Core.Interfaces;
using Newtonsoft.Json;
using Newtonsoft.Json.Linq;

namespace HubSpot.NET.Core.Interfaces
{
    public interface IHubSpotModel
    {
        long? Id { get; set; }
    }
}

namespace HubSpot.NET.Core
{
    public class HubSpotApi
    {
        public HubSpotApi(string apiKey)
        {
            HubSpotStore store = new HubSpotStore(apiKey);
            Contact = new HubSpotContactApi(store);
            Company = new HubSpotCompanyApi(store);
            Owner = new HubSpotOwnerApi(store);
            Engagement = new HubSpotEngagementApi(store);
        }
        public HubSpotContactApi Contact { get; }
        public HubSpotCompanyApi Company { get; }
        public HubSpotOwnerApi Owner { get; }
        public HubSpotEngagementApi Engagement { get; }
    }

    public class ListRequestOptions
    {
        public int Limit { get; set; } = 20;
        public long Offset { get; set; }
        public List<string> PropertiesToInclude { get; set; }
    }

    // The account file: {"contacts":[...],"companies":[...],"owners":[...],"engagements":[...],"nextId":n}
    internal class HubSpotStore
    {
        private static readonly object Sync = new object();
        private static readonly JsonSerializer Writer = JsonSerializer.Create(new JsonSerializerSettings { NullValueHandling = NullValueHandling.Ignore });
        private readonly string path;

        internal HubSpotStore(string apiKey)
        {
            path = Path.Combine(Environment.GetFolderPath(Environment.SpecialFolder.ApplicationData), "HubSpotStandIn", apiKey + ".json");
        }

        private JObject Load()
        {
            return File.Exists(path) ? JObject.Parse(File.ReadAllText(path)) : new JObject();
        }

        private void Save(JObject root)
        {
            Directory.CreateDirectory(Path.GetDirectoryName(path));
            File.WriteAllText(path, root.ToString());
        }

        private static JArray Items(JObject root, string kind)
        {
            if (!(root[kind] is JArray items))
            {
                root[kind] = items = new JArray();
            }
            return items;
        }

        private static JObject Find(JObject root, string kind, long id)
        {
            JObject item = Items(root, kind).OfType<JObject>().FirstOrDefault(o => (long?)o["id"] == id);
            if (item == null)
            {
                throw new KeyNotFoundException("HubSpot " + kind + " " + id + " does not exist");
            }
            return item;
        }

        internal T Create<T>(string kind, T model, Func<JObject, bool> duplicate = null) where T : IHubSpotModel
        {
            lock (Sync)
            {
                JObject root = Load();
                if (duplicate != null && Items(root, kind).OfType<JObject>().Any(duplicate))
                {
                    throw new InvalidOperationException("HubSpot " + kind + " already exists");
                }
                long last = root.Properties().Select(p => p.Value).OfType<JArray>().SelectMany(a => a.OfType<JObject>()).Select(o => (long?)o["id"] ?? 0).DefaultIfEmpty(0).Max();
                // Ids come from the account file: the higher of the stored nextId and one above
                // the largest id of any kind, so nextId 5 with a largest id of 7 gives 8; HubSpot
                // assigns ids on its servers.
                model.Id = Math.Max((long?)root["nextId"] ?? 1, last + 1);
                Items(root, kind).Add(JObject.FromObject(model, Writer));
                root["nextId"] = model.Id + 1;
                Save(root);
                return model;
            }
        }

        internal T Get<T>(string kind, long id)
        {
            lock (Sync)
            {
                return Find(Load(), kind, id).ToObject<T>();
            }
        }

        internal void Update(string kind, IHubSpotModel model)
        {
            lock (Sync)
            {
                JObject root = Load();
                Find(root, kind, model.Id ?? 0).Merge(JObject.FromObject(model, Writer));
                Save(root);
            }
        }

        internal void Delete(string kind, long id)
        {
            lock (Sync)
            {
                JObject root = Load();
                Find(root, kind, id).Remove();
                Save(root);
            }
        }

        internal List<T> All<T>(string kind)
        {
            lock (Sync)
            {
                return Items(Load(), kind).OfType<JObject>().Select(o => o.ToObject<T>()).ToList();
            }
        }

        // One page: the items whose id is above opts.Offset, in id order; more is set when items are left after it.
        internal List<T> Page<T>(string kind, ListRequestOptions opts, out bool more) where T : IHubSpotModel
        {
            lock (Sync)
            {
                List<JObject> rest = Items(Load(), kind).OfType<JObject>().Where(o => (long?)o["id"] > opts.Offset).OrderBy(o => (long)o["id"]).ToList();
                more = rest.Count > opts.Limit;
                return rest.Take(opts.Limit).Select(o => (opts.PropertiesToInclude == null ? o : new JObject(o.Properties().Where(p => p.Name == "id" || opts.PropertiesToInclude.Contains(p.Name)))).ToObject<T>()).ToList();
            }
        }
    }
}
