// Stand-in for the Entity Framework part of WCF RIA Services
// (System.ServiceModel.DomainServices.EntityFramework), which no registry serves.
using System.Data;
using System.Data.Objects;
using System.ServiceModel.DomainServices.Server;

namespace System.ServiceModel.DomainServices.EntityFramework
{
    /// <summary>A domain service over an ObjectContext, made on first use and disposed with the
    /// service; its persist step is SaveChanges.</summary>
    public abstract class LinqToEntitiesDomainService<TContext> : DomainService where TContext : ObjectContext, new()
    {
        private TContext objectContext;

        protected TContext ObjectContext
        {
            get
            {
                if (this.objectContext == null)
                    this.objectContext = new TContext();
                return this.objectContext;
            }
        }

        protected override bool PersistChangeSet()
        {
            this.ObjectContext.SaveChanges();
            return true;
        }

        protected override void Dispose(bool disposing)
        {
            if (disposing && this.objectContext != null)
                this.objectContext.Dispose();
            base.Dispose(disposing);
        }
    }

    public static class ObjectContextExtensions
    {
        /// <summary>Attaches an entity that the client changed, with the original values it sent,
        /// and marks all of its properties modified.</summary>
        public static void AttachAsModified<TEntity>(this ObjectSet<TEntity> objectSet, TEntity current, TEntity original)
            where TEntity : class
        {
            objectSet.Attach(current);
            if (original != null)
                objectSet.ApplyOriginalValues(original);
            objectSet.Context.ObjectStateManager.ChangeObjectState(current, EntityState.Modified);
        }
    }
}
