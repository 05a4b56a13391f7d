namespace MeldeNia.Web.DomainService
{
    using System;
    using System.Collections.Generic;
    using System.Linq;
    using System.ServiceModel;
    using System.ServiceModel.DomainServices.Client;
    using System.ServiceModel.DomainServices.Client.ApplicationServices;
    using MeldeNia.Web.Assets;

    /// <summary>
    /// Provides strongly typed access to the queries and submit methods exposed by the WCF RIA Services DomainService domain service.  The methods are exposed as an application-specific domain service context subclass, which provides access to entity sets, query methods, and submission capabilities (if supported by the domain service).  The domain service context is constructed with an endpoint address for the host that is hosting the domain service.
    /// </summary>
    public sealed class FileUploaderDomainContext : DomainContext
    {
        
        /// <summary>
        /// Initializes a new instance of the <see cref="FileUploaderDomainContext"/> class.
        /// </summary>
        public FileUploaderDomainContext() : 
                this(new WebDomainClient<FileUploaderDomainContext.IFileUploaderDomainServiceContract>(new System.Uri("MeldeNia-Web-DomainService-FileUploaderDomainService.svc", System.UriKind.Relative)))
        {
        }
        
        /// <summary>
        /// Initializes a new instance of the <see cref="FileUploaderDomainContext"/> class with a specific domain service endpoint address.
        /// </summary>
        /// <param name="serviceUri">The endpoint address to use when invoking the domain service.  May be <see langword="null"/> to infer the endpoint address from configuration.  Relative URIs are resolved using the host name of the current page, if applicable.</param>
        public FileUploaderDomainContext(System.Uri serviceUri) : 
                this(new WebDomainClient<FileUploaderDomainContext.IFileUploaderDomainServiceContract>(serviceUri))
        {
        }
        
        /// <summary>
        /// Initializes a new instance of the <see cref="FileUploaderDomainContext"/> class with a specific domain client.
        /// </summary>
        /// <param name="domainClient">The <see cref="DomainClient"/> to use for this domain context.</param>
        public FileUploaderDomainContext(DomainClient domainClient) : 
                base(domainClient)
        {
        }
        
        /// <summary>
        /// Gets the set of <see cref="WebFile"/> entities that have been loaded into this <see cref="FileUploaderDomainContext"/>.
        /// </summary>
        public EntitySet<WebFile> WebFiles
        {
            get
            {
                // This returns the container's single WebFile set, so every call yields the same
                // collection. Entities loaded by GetFilesQuery and files added for upload both
                // live here.
                return this.EntityContainer.GetEntitySet<WebFile>();
            }
        }
        
        /// <summary>
        /// Creates a new <see cref="EntityQuery{TEntity}"/> representing calls to the 'GetFiles' query.
        /// </summary>
        /// <returns>A new <see cref="EntityQuery{TEntity}"/> instance that can be executed in order to return the query result.</returns>
        public EntityQuery<WebFile> GetFilesQuery()
        {
            // This checks the operation against the domain context's rules before a query is
            // built. The null means no parameters are passed.
            this.ValidateMethod("GetFilesQuery", null);
            // "GetFiles" takes no parameters. The false marks the query as free of side effects,
            // so it goes out as an HTTP GET, in line with WebGet on the contract. The true makes
            // the query composable, so client-side filtering or sorting added to it is sent to the
            // server.
            return base.CreateQuery<WebFile>("GetFiles", null, false, true);
        }
        
        /// <summary>
        /// Creates an <see cref="EntityContainer"/> for this <see cref="FileUploaderDomainContext"/>.
        /// </summary>
        /// <returns>The <see cref="EntityContainer"/> instance to use to initialize this <see cref="FileUploaderDomainContext"/> with all entity sets for this domain.</returns>
        protected override EntityContainer CreateEntityContainer()
        {
            // The base class calls this to build its entity container. Returning the nested
            // container is what fixes WebFiles as an add-only set.
            return new FileUploaderDomainContextEntityContainer();
        }
        
        /// <summary>
        /// The <see cref="FileUploaderDomainContextEntityContainer"/> defines the <see cref="FileUploaderDomainContext"/> entity sets that can be read and added to.
        /// </summary>
        internal sealed class FileUploaderDomainContextEntityContainer : EntityContainer
        {
            
            /// <summary>
            /// This declares the one entity set this context knows about. Only the operations
            /// passed here are allowed on the set.
            /// </summary>
            public FileUploaderDomainContextEntityContainer()
            {
                // Only Add is permitted on this set, so submitting sends nothing but newly added
                // files. Editing or removing a loaded WebFile is not an allowed operation on this
                // set.
                this.CreateEntitySet<WebFile>(EntitySetOperations.Add);
            }
        }
        
        /// <summary>
        /// Defines the contract for the client service proxy used to communicate with the DomainService domain service.
        /// </summary>
        [System.ServiceModel.ServiceContractAttribute()]
        public interface IFileUploaderDomainServiceContract
        {
            
            /// <summary>
            /// The <see cref="FileUploaderDomainContext.GetFilesQuery()"/> operation asynchronous initiation method.
            /// </summary>
            /// <returns>An <see cref="IAsyncResult"/> instance upon which to wait for completion.</returns>
            [System.ServiceModel.OperationContractAttribute(AsyncPattern=true, Action="http://tempuri.org/FileUploaderDomainService/GetFiles", ReplyAction="http://tempuri.org/FileUploaderDomainService/GetFilesResponse")]
            [System.ServiceModel.FaultContractAttribute(typeof(DomainServiceFault), Action="http://tempuri.org/FileUploaderDomainService/GetFilesDomainServiceFault", Name="DomainServiceFault", Namespace="DomainServices")]
            [System.ServiceModel.Web.WebGetAttribute()]
            System.IAsyncResult BeginGetFiles(System.AsyncCallback callback, object asyncState);
            
            /// <summary>
            /// The <see cref="FileUploaderDomainContext.GetFilesQuery()"/> operation asynchronous result processing method.
            /// </summary>
            /// <param name="result">The <see cref="IAsyncResult"/> returned by <see cref="BeginGetFiles"/>.</param>
            /// <returns>A <see cref="QueryResult{TEntity}"/> instance that contains the query results returned by the domain service.</returns>
            System.ServiceModel.DomainServices.Client.QueryResult<WebFile> EndGetFiles(System.IAsyncResult result);
            
            /// <summary>
            /// The <see cref="FileUploaderDomainContext.SubmitChanges()"/> operation asynchronous initiation method.
            /// </summary>
            /// <param name="changeSet">An enumeration of details to send to the server.</param>
            /// <returns>An <see cref="IAsyncResult"/> instance upon which to wait for completion.</returns>
            [System.ServiceModel.OperationContractAttribute(AsyncPattern=true, Action="http://tempuri.org/FileUploaderDomainService/SubmitChanges", ReplyAction="http://tempuri.org/FileUploaderDomainService/SubmitChangesResponse")]
            [System.ServiceModel.FaultContractAttribute(typeof(DomainServiceFault), Action="http://tempuri.org/FileUploaderDomainService/SubmitChangesDomainServiceFault", Name="DomainServiceFault", Namespace="DomainServices")]
            System.IAsyncResult BeginSubmitChanges(System.Collections.Generic.IEnumerable<ChangeSetEntry> changeSet, System.AsyncCallback callback, object asyncState);
            
            /// <summary>
            /// The <see cref="FileUploaderDomainContext.SubmitChanges()"/> operation asynchronous result processing method.
            /// </summary>
            /// <param name="result">The <see cref="IAsyncResult"/> returned by <see cref="BeginSubmitChanges"/>.</param>
            /// <returns>An enumeration of <see cref="ChangeSetEntry"/> instances that indicate the pending changes after the submit operation has completed.</returns>
            System.Collections.Generic.IEnumerable<ChangeSetEntry> EndSubmitChanges(System.IAsyncResult result);
        }
    }
}
