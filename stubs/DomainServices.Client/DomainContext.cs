// Stand-in for the domain context types of WCF RIA Services' client library
// (System.ServiceModel.DomainServices.Client), which no registry serves. It holds what the
// generated contexts build: their entity container, sets and queries. Sending a query or a
// change set is not here: only Silverlight's views would do it.
using System;
using System.Collections.Generic;
using System.ComponentModel.DataAnnotations;
using System.Linq;
using System.Reflection;

namespace System.ServiceModel.DomainServices.Client
{
    public abstract class DomainContext
    {
        private EntityContainer entityContainer;

        protected DomainContext(DomainClient domainClient)
        {
            this.DomainClient = domainClient;
        }

        public DomainClient DomainClient { get; private set; }

        public EntityContainer EntityContainer
        {
            get
            {
                if (this.entityContainer == null)
                    this.entityContainer = this.CreateEntityContainer();
                return this.entityContainer;
            }
        }

        protected abstract EntityContainer CreateEntityContainer();

        /// <summary>Checks that the context has a public method of that name and that each
        /// parameter value keeps the parameter's validation attributes.</summary>
        protected void ValidateMethod(string methodName, IDictionary<string, object> parameters)
        {
            MethodInfo method = this.GetType().GetMethod(methodName);
            if (method == null)
                throw new MissingMethodException(this.GetType().FullName, methodName);
            foreach (ParameterInfo parameter in method.GetParameters())
            {
                object value = null;
                if (parameters != null)
                    parameters.TryGetValue(parameter.Name, out value);
                Validator.ValidateValue(value, new ValidationContext(this, null, null) { MemberName = parameter.Name },
                    parameter.GetCustomAttributes(typeof(ValidationAttribute), true).Cast<ValidationAttribute>());
            }
        }

        protected EntityQuery<TEntity> CreateQuery<TEntity>(string queryName, IDictionary<string, object> parameters,
            bool hasSideEffects, bool isComposable) where TEntity : Entity
        {
            return new EntityQuery<TEntity>(this.DomainClient, queryName, parameters, hasSideEffects, isComposable);
        }
    }

    public abstract class DomainClient
    {
    }

    public class WebDomainClient<TContract> : DomainClient where TContract : class
    {
        public WebDomainClient(Uri serviceUri)
        {
            this.ServiceUri = serviceUri;
        }

        public Uri ServiceUri { get; private set; }
    }

    public sealed class EntityQuery<TEntity> where TEntity : Entity
    {
        internal EntityQuery(DomainClient domainClient, string queryName, IDictionary<string, object> parameters,
            bool hasSideEffects, bool isComposable)
        {
            this.DomainClient = domainClient;
            this.QueryName = queryName;
            this.Parameters = parameters;
            this.HasSideEffects = hasSideEffects;
            this.IsComposable = isComposable;
        }

        public DomainClient DomainClient { get; private set; }
        public string QueryName { get; private set; }
        public IDictionary<string, object> Parameters { get; private set; }
        public bool HasSideEffects { get; private set; }
        public bool IsComposable { get; private set; }
    }

    /// <summary>A query's reply, as the contracts name it.</summary>
    public sealed class QueryResult<T>
    {
        public IEnumerable<T> RootResults { get; set; }
        public int TotalCount { get; set; }
    }

    /// <summary>One entry of a change set, as the contracts name it.</summary>
    public sealed class ChangeSetEntry
    {
        public int Id { get; set; }
        public object Entity { get; set; }
        public object OriginalEntity { get; set; }
    }

    /// <summary>A fault reply, as the contracts name it.</summary>
    public sealed class DomainServiceFault
    {
        public int ErrorCode { get; set; }
        public string ErrorMessage { get; set; }
    }

    [Flags]
    public enum EntitySetOperations
    {
        None = 0,
        Add = 1,
        Edit = 2,
        Remove = 4,
        All = Add | Edit | Remove
    }

    /// <summary>Holds one entity set per entity type, each with the operations it allows.</summary>
    public abstract class EntityContainer
    {
        private readonly Dictionary<Type, object> entitySets = new Dictionary<Type, object>();

        protected void CreateEntitySet<TEntity>(EntitySetOperations supportedOperations) where TEntity : Entity
        {
            this.entitySets.Add(typeof(TEntity), new EntitySet<TEntity>(supportedOperations));
        }

        public EntitySet<TEntity> GetEntitySet<TEntity>() where TEntity : Entity
        {
            object set;
            if (!this.entitySets.TryGetValue(typeof(TEntity), out set))
                throw new InvalidOperationException("This EntityContainer has no EntitySet for " + typeof(TEntity).Name + ".");
            return (EntitySet<TEntity>)set;
        }
    }

    public sealed class EntitySet<TEntity> where TEntity : Entity
    {
        private readonly EntitySetOperations supportedOperations;

        internal EntitySet(EntitySetOperations supportedOperations)
        {
            this.supportedOperations = supportedOperations;
        }

        public bool CanAdd { get { return (this.supportedOperations & EntitySetOperations.Add) != 0; } }
        public bool CanEdit { get { return (this.supportedOperations & EntitySetOperations.Edit) != 0; } }
        public bool CanRemove { get { return (this.supportedOperations & EntitySetOperations.Remove) != 0; } }
    }
}
