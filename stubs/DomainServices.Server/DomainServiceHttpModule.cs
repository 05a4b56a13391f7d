// Stand-in for the hosting part of WCF RIA Services (System.ServiceModel.DomainServices.Hosting),
// which no registry serves. It serves each [EnableClientAccess] domain service at its JSON
// endpoint, .../<Type-Name-With-Dashes>.svc/json/<Operation>: queries by name with typed
// parameters, and SubmitChanges.
using System;
using System.Collections;
using System.Collections.Generic;
using System.Globalization;
using System.IO;
using System.Linq;
using System.Reflection;
using System.Runtime.Serialization;
using System.ServiceModel.DomainServices.Server;
using System.Web;
using System.Web.Compilation;
using Newtonsoft.Json;
using Newtonsoft.Json.Linq;

namespace System.ServiceModel.DomainServices.Hosting
{
    public class DomainServiceHttpModule : IHttpModule
    {
        public void Init(HttpApplication application)
        {
            application.BeginRequest += delegate
            {
                HttpContext context = application.Context;
                string[] segments = context.Request.Path.Split('/');
                int svc = Array.FindIndex(segments, s => s.EndsWith(".svc", StringComparison.OrdinalIgnoreCase));
                if (svc >= 0)
                    context.RemapHandler(new DomainServiceHandler(segments[svc], segments.Skip(svc + 1).ToArray()));
            };
        }

        public void Dispose()
        {
        }
    }

    internal sealed class DomainServiceHandler : IHttpHandler
    {
        private readonly string serviceName;
        private readonly string[] rest;

        public DomainServiceHandler(string serviceSegment, string[] rest)
        {
            this.serviceName = serviceSegment.Substring(0, serviceSegment.Length - 4).Replace('-', '.');
            this.rest = rest;
        }

        public bool IsReusable
        {
            get { return false; }
        }

        public void ProcessRequest(HttpContext context)
        {
            object reply;
            context.Response.ContentType = "application/json";
            try
            {
                Type type = BuildManager.GetReferencedAssemblies().Cast<Assembly>()
                    .Select(a => a.GetType(this.serviceName, false)).FirstOrDefault(t => t != null);
                if (type == null || !typeof(DomainService).IsAssignableFrom(type)
                    || !type.IsDefined(typeof(EnableClientAccessAttribute), true)
                    || this.rest.Length != 2 || this.rest[0] != "json")
                {
                    reply = Fault(context, 404, "No such domain service or operation.");
                }
                else
                {
                    using (DomainService service = (DomainService)Activator.CreateInstance(type))
                    {
                        string operation = this.rest[1];
                        if (operation == "SubmitChanges" && context.Request.HttpMethod == "POST")
                            reply = Submit(service, new StreamReader(context.Request.InputStream).ReadToEnd());
                        else
                            reply = Query(context, service, operation);
                    }
                }
            }
            catch (Exception e)
            {
                while (e.InnerException != null)
                    e = e.InnerException;
                reply = Fault(context, 500, e.Message);
            }
            context.Response.Write(JsonConvert.SerializeObject(reply));
        }

        private static object Fault(HttpContext context, int code, string message)
        {
            context.Response.StatusCode = code;
            return new Dictionary<string, object> { { "ErrorCode", code }, { "ErrorMessage", message } };
        }

        private static object Query(HttpContext context, DomainService service, string operation)
        {
            MethodInfo method = service.GetType().GetMethod(operation, BindingFlags.Public | BindingFlags.Instance);
            if (method == null || method.ReturnType == typeof(void) || method.DeclaringType == typeof(DomainService))
                return Fault(context, 404, "No such operation: " + operation + ".");
            // Parameters come only from the query string; unlike RIA Services, this stub applies
            // no filter, sort or paging that a client composes onto the query.
            object[] arguments = method.GetParameters().Select(p => Convert(context.Request.QueryString[p.Name], p.ParameterType)).ToArray();
            List<object> results = ((IEnumerable)method.Invoke(service, arguments)).Cast<object>().ToList();
            return new Dictionary<string, object>
            {
                { operation + "Result", new Dictionary<string, object> { { "TotalCount", results.Count }, { "RootResults", results.Select(ToJson) } } }
            };
        }

        private static object Convert(string value, Type type)
        {
            Type target = Nullable.GetUnderlyingType(type) ?? type;
            if (value == null)
                return type.IsValueType && target == type ? Activator.CreateInstance(type) : null;
            if (target == typeof(DateTime))
                return DateTime.Parse(value, CultureInfo.InvariantCulture, DateTimeStyles.RoundtripKind);
            return System.Convert.ChangeType(value, target, CultureInfo.InvariantCulture);
        }

        private static object Submit(DomainService service, string body)
        {
            JObject request = JsonConvert.DeserializeObject<JObject>(body, new JsonSerializerSettings { DateParseHandling = DateParseHandling.None });
            Assembly assembly = service.GetType().Assembly;
            List<ChangeSetEntry> entries = request["changeSet"].Select(e => new ChangeSetEntry
            {
                Id = (int)e["Id"],
                Operation = (DomainOperation)Enum.Parse(typeof(DomainOperation), (string)e["Operation"]),
                Entity = FromJson(assembly, e["Entity"]),
                OriginalEntity = FromJson(assembly, e["OriginalEntity"])
            }).ToList();
            service.Submit(new ChangeSet(entries));
            return new Dictionary<string, object>
            {
                { "SubmitChangesResult", entries.Select(e => new Dictionary<string, object> { { "Id", e.Id }, { "Operation", e.Operation.ToString() }, { "Entity", ToJson(e.Entity) } }) }
            };
        }

        /// <summary>The members that travel: the [DataMember] properties of a data contract (all
        /// public properties of a type without one) of a number, bool, string, DateTime or byte[]
        /// type, or a nullable of these.</summary>
        private static IEnumerable<PropertyInfo> Members(Type type)
        {
            bool contract = type.IsDefined(typeof(DataContractAttribute), false);
            return type.GetProperties(BindingFlags.Public | BindingFlags.Instance).Where(p =>
            {
                Type t = Nullable.GetUnderlyingType(p.PropertyType) ?? p.PropertyType;
                return (!contract || p.IsDefined(typeof(DataMemberAttribute), true)) && p.GetIndexParameters().Length == 0
                    && (t.IsPrimitive || t == typeof(string) || t == typeof(decimal) || t == typeof(DateTime) || t == typeof(byte[]));
            });
        }

        private static Dictionary<string, object> ToJson(object entity)
        {
            return Members(entity.GetType()).ToDictionary(p => p.Name, p => p.GetValue(entity, null));
        }

        private static object FromJson(Assembly assembly, JToken json)
        {
            if (json == null || json.Type != JTokenType.Object)
                return null;
            string name = (string)json["__type"];
            if (name == null)
                throw new ArgumentException("An entity names no __type.");
            string[] parts = name.Split(new[] { ":#" }, StringSplitOptions.None);
            Type type = assembly.GetType(parts.Length == 2 ? parts[1] + "." + parts[0] : name, true);
            object entity = Activator.CreateInstance(type);
            foreach (PropertyInfo property in Members(type))
            {
                JToken value = json[property.Name];
                if (value != null && property.CanWrite)
                    property.SetValue(entity, value.ToObject(property.PropertyType), null);
            }
            return entity;
        }
    }
}
