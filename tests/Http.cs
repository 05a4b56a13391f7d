/*
 * Wraps the web app's JSON endpoints for the tests: Get and Query read operations, Submit posts a
 * change set to SubmitChanges, and StatusOf fetches any path. Every call goes through one shared
 * HttpClient and blocks on .Result. The variants that take an out status leave error replies to
 * the caller, while Query and the other Submit throw InvalidOperationException with the reply text
 * unless the status is 200.
 */
using System;
using System.IO;
using System.Net.Http;
using System.Text;
using Newtonsoft.Json;
using Newtonsoft.Json.Linq;

namespace Tests
{
    /// <summary>Calls the started web app (NORTHWIND_URL, else http://localhost:8080/).</summary>
    internal static class Http
    {
        private static readonly HttpClient Client = new HttpClient
        {
            BaseAddress = new Uri(Environment.GetEnvironmentVariable("NORTHWIND_URL") ?? "http://localhost:8080/")
        };

        public static JObject Get(string service, string operation, out int status)
        {
            // For example, service DomainService1 and operation GetProducts give
            // Services/SL4_RIA_Sample-Web-DomainService1.svc/json/GetProducts under the base
            // address.
            HttpResponseMessage response = Client.GetAsync("Services/SL4_RIA_Sample-Web-" + service + ".svc/json/" + operation).Result;
            status = (int)response.StatusCode;
            return Parse(response);
        }

        public static JArray Query(string service, string operation)
        {
            int status;
            JObject reply = Get(service, operation, out status);
            EnsureOk(status == 200, reply);
            // The result sits under the operation name plus Result, with any query string cut off:
            // GetOrders_By_Condition?FromDate=... reads GetOrders_By_ConditionResult, whose rows
            // are in RootResults.
            string name = operation.Split('?')[0] + "Result";
            return (JArray)reply[name]["RootResults"];
        }

        /// <summary>Submits one entry an entity; each entity is {"__type":..., members}.</summary>
        public static JObject Submit(string service, out int status, params object[] operationAndEntity)
        {
            JArray changeSet = new JArray();
            // Arguments come in pairs, operation then entity, so an odd count fails on the missing
            // entity. Each pair's Id is its index among the pairs (0, 1, 2...), which callers use
            // to find it in SubmitChangesResult, and the entity doubles as its own original
            // values.
            for (int i = 0; i < operationAndEntity.Length; i += 2)
                changeSet.Add(new JObject { { "Id", i / 2 }, { "Operation", (string)operationAndEntity[i] },
                    { "Entity", (JObject)operationAndEntity[i + 1] }, { "OriginalEntity", (JObject)operationAndEntity[i + 1] } });
            HttpResponseMessage response = Client.PostAsync("Services/SL4_RIA_Sample-Web-" + service + ".svc/json/SubmitChanges",
                new StringContent(new JObject { { "changeSet", changeSet } }.ToString(), Encoding.UTF8, "application/json")).Result;
            status = (int)response.StatusCode;
            return Parse(response);
        }

        public static JArray Submit(string service, params object[] operationAndEntity)
        {
            int status;
            JObject reply = Submit(service, out status, operationAndEntity);
            EnsureOk(status == 200, reply);
            return (JArray)reply["SubmitChangesResult"];
        }

        public static int StatusOf(string path)
        {
            return (int)Client.GetAsync(path).Result.StatusCode;
        }

        /// <summary>Dates stay the strings the server wrote.</summary>
        private static JObject Parse(HttpResponseMessage response)
        {
            return JsonConvert.DeserializeObject<JObject>(response.Content.ReadAsStringAsync().Result,
                new JsonSerializerSettings { DateParseHandling = DateParseHandling.None });
        }

        private static void EnsureOk(bool ok, JObject reply)
        {
            if (!ok)
                throw new InvalidOperationException(reply.ToString());
        }

        /// <summary>A folder of the web app, found upward from the tests.</summary>
        public static string AppFolder(string relative)
        {
            // Walks up from the test binaries' folder, one parent at a time, until a folder holds
            // SL4_RIA_Sample.Web. Reaching the root without one throws.
            for (DirectoryInfo dir = new DirectoryInfo(AppDomain.CurrentDomain.BaseDirectory); dir != null; dir = dir.Parent)
                if (Directory.Exists(Path.Combine(dir.FullName, "SL4_RIA_Sample.Web")))
                    return Path.Combine(dir.FullName, "SL4_RIA_Sample.Web", relative);
            throw new DirectoryNotFoundException("SL4_RIA_Sample.Web");
        }
    }
}
