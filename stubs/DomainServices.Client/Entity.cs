// Stand-in for the entity types of WCF RIA Services' client library
// (System.ServiceModel.DomainServices.Client), which no registry serves. Only the members that
// the generated client code calls are here.
using System;
using System.Collections;
using System.Collections.Generic;
using System.ComponentModel;
using System.ComponentModel.DataAnnotations;

namespace System.ServiceModel.DomainServices.Client
{
    public abstract class Entity : INotifyPropertyChanged
    {
        public event PropertyChangedEventHandler PropertyChanged;

        /// <summary>The identity that tells two instances of one entity apart: its key.</summary>
        public virtual object GetIdentity()
        {
            return null;
        }

        /// <summary>Checks a new value against the property's DataAnnotations attributes; a
        /// value that breaks one throws a ValidationException before the setter stores it.</summary>
        protected void ValidateProperty(string propertyName, object value)
        {
            Validator.ValidateProperty(value, new ValidationContext(this, null, null) { MemberName = propertyName });
        }

        /// <summary>Called before a data member changes. This stand-in keeps no original values:
        /// it has no submit of its own that would send them.</summary>
        protected void RaiseDataMemberChanging(string propertyName)
        {
        }

        protected void RaiseDataMemberChanged(string propertyName)
        {
            this.RaisePropertyChanged(propertyName);
        }

        protected void RaisePropertyChanged(string propertyName)
        {
            PropertyChangedEventHandler handler = this.PropertyChanged;
            if (handler != null)
                handler(this, new PropertyChangedEventArgs(propertyName));
        }
    }

    /// <summary>The entities on the many side of an association. Add and Remove call the
    /// owner's attach and detach actions, which keep the other end in step.</summary>
    public sealed class EntityCollection<TEntity> : IEnumerable<TEntity> where TEntity : Entity
    {
        private readonly List<TEntity> entities = new List<TEntity>();
        private readonly Action<TEntity> attachAction;
        private readonly Action<TEntity> detachAction;

        public EntityCollection(Entity parent, string memberName, Func<TEntity, bool> entityPredicate,
            Action<TEntity> attachAction, Action<TEntity> detachAction)
        {
            this.attachAction = attachAction;
            this.detachAction = detachAction;
        }

        public int Count
        {
            get { return this.entities.Count; }
        }

        public void Add(TEntity entity)
        {
            if (this.entities.Contains(entity))
                return;
            this.entities.Add(entity);
            this.attachAction(entity);
        }

        public void Remove(TEntity entity)
        {
            if (this.entities.Remove(entity))
                this.detachAction(entity);
        }

        public IEnumerator<TEntity> GetEnumerator()
        {
            return this.entities.GetEnumerator();
        }

        IEnumerator IEnumerable.GetEnumerator()
        {
            return this.GetEnumerator();
        }
    }

    /// <summary>The entity on the one side of an association.</summary>
    public sealed class EntityRef<TEntity> where TEntity : Entity
    {
        public EntityRef(Entity parent, string memberName, Func<TEntity, bool> entityPredicate)
        {
        }

        public TEntity Entity { get; set; }
    }

    public static class EntityKey
    {
        /// <summary>A key of two parts that equals another made of the same values.</summary>
        public static object Create<TKey1, TKey2>(TKey1 v1, TKey2 v2)
        {
            return Tuple.Create(v1, v2);
        }
    }

    /// <summary>Marks a member whose original value goes back to the server with an update.</summary>
    [AttributeUsage(AttributeTargets.Property | AttributeTargets.Class, AllowMultiple = false)]
    public sealed class RoundtripOriginalAttribute : Attribute
    {
    }
}
