// Stand-in for the server part of WCF RIA Services (System.ServiceModel.DomainServices.Server),
// which no registry serves: a domain service and the change set it submits.
using System;
using System.Collections.Generic;
using System.Linq;
using System.Reflection;

namespace System.ServiceModel.DomainServices.Server
{
    /// <summary>Marks a domain service that the hosting module serves.</summary>
    [AttributeUsage(AttributeTargets.Class, AllowMultiple = false, Inherited = true)]
    public sealed class EnableClientAccessAttribute : Attribute
    {
    }

    public enum DomainOperation
    {
        None,
        Query,
        Insert,
        Update,
        Delete
    }

    public sealed class ChangeSetEntry
    {
        public int Id { get; set; }
        public DomainOperation Operation { get; set; }
        public object Entity { get; set; }
        public object OriginalEntity { get; set; }
    }

    public sealed class ChangeSet
    {
        public ChangeSet(IEnumerable<ChangeSetEntry> changeSetEntries)
        {
            this.ChangeSetEntries = changeSetEntries.ToList();
        }

        public IEnumerable<ChangeSetEntry> ChangeSetEntries { get; private set; }

        /// <summary>The original that came with the entry of this entity, or null.</summary>
        public TEntity GetOriginal<TEntity>(TEntity clientEntity) where TEntity : class
        {
            ChangeSetEntry entry = this.ChangeSetEntries.FirstOrDefault(e => e.Entity == clientEntity);
            if (entry == null)
                throw new ArgumentException("The entity is not in this change set.", "clientEntity");
            return (TEntity)entry.OriginalEntity;
        }
    }

    public abstract class DomainService : IDisposable
    {
        protected ChangeSet ChangeSet { get; private set; }

        /// <summary>Calls, for each entry, the service's Insert, Update or Delete method whose one
        /// parameter has the entry's type, then persists the whole change set.</summary>
        public virtual bool Submit(ChangeSet changeSet)
        {
            this.ChangeSet = changeSet;
            foreach (ChangeSetEntry entry in changeSet.ChangeSetEntries)
            {
                string prefix = entry.Operation.ToString();
                Type entityType = entry.Entity.GetType();
                MethodInfo method = this.GetType().GetMethods(BindingFlags.Public | BindingFlags.Instance)
                    .FirstOrDefault(m => m.Name.StartsWith(prefix, StringComparison.Ordinal)
                        && m.GetParameters().Length == 1 && m.GetParameters()[0].ParameterType == entityType);
                if (method == null)
                    throw new InvalidOperationException(prefix + " of " + entityType.Name + " is not supported by " + this.GetType().Name + ".");
                method.Invoke(this, new object[] { entry.Entity });
            }
            return this.PersistChangeSet();
        }

        /// <summary>Stores what the submit's operations changed.</summary>
        protected virtual bool PersistChangeSet()
        {
            return true;
        }

        public void Dispose()
        {
            this.Dispose(true);
        }

        protected virtual void Dispose(bool disposing)
        {
        }
    }
}
