#pragma warning disable 1591

namespace SL4_RIA_Sample.Web
{
    using System;
    using System.Collections.Generic;
    using System.ComponentModel.DataAnnotations;
    using System.Linq;
    using System.Runtime.Serialization;
    using System.ServiceModel;
    using System.ServiceModel.DomainServices.Client;
    using System.ServiceModel.DomainServices.Client.ApplicationServices;
    using System.Xml.Serialization;
    
    
    /// <summary>
    /// The 'Category' entity class.
    /// </summary>
    [DataContract(Namespace="http://schemas.datacontract.org/2004/07/SL4_RIA_Sample.Web")]
    public sealed partial class Category : Entity
    {
        
        private int _category_ID;
        
        private string _category_Name;
        
        private string _description;
        
        private byte[] _picture;
        
        private EntityCollection<Product> _products;
        
        #region Extensibility Method Definitions

        /// <summary>
        /// This method is invoked from the constructor once initialization is complete and
        /// can be used for further object setup.
        /// </summary>
        partial void OnCreated();
    
        /// <summary>
        /// This method is invoked from the set accessor of the Category_ID property.
        /// </summary>
        /// <param name="value">The new property value.</param>
        partial void OnCategory_IDChanging(int value);
    
        /// <summary>
        /// This method is invoked from the set accessor of the Category_Name property.
        /// </summary>
        /// <param name="value">The new property value.</param>
        partial void OnCategory_NameChanging(string value);
    
        /// <summary>
        /// This method is invoked from the set accessor of the Description property.
        /// </summary>
        /// <param name="value">The new property value.</param>
        partial void OnDescriptionChanging(string value);
    
        /// <summary>
        /// This method is invoked from the set accessor of the Picture property.
        /// </summary>
        /// <param name="value">The new property value.</param>
        partial void OnPictureChanging(byte[] value);
    
        #endregion
        
        /// <summary>
        /// Initializes a new instance of the <see cref="Category"/> class.
        /// </summary>
        public Category()
        {
            this.OnCreated();
        }
        
        /// <summary>
        /// The key may be set once on a new entity but is not editable after that, so changing it
        /// means creating a new entity.
        /// </summary>
        [Editable(false, AllowInitialValue=true)]
        [DataMember()]
        [Key()]
        [RoundtripOriginal()]
        public int Category_ID
        {
            get
            {
                return this._category_ID;
            }
            set
            {
                // Assigning the same value skips validation and change notification entirely.
                if ((this._category_ID != value))
                {
                    // The partial hook runs before validation, so it sees values that may later be
                    // rejected.
                    this.OnCategory_IDChanging(value);
                    // Validation runs before the field is written; if it throws, the old value
                    // stays in place.
                    this.ValidateProperty("Category_ID", value);
                    this._category_ID = value;
                    // Key properties raise a plain property change rather than a data member
                    // change, so they are not tracked as an edit of the entity.
                    this.RaisePropertyChanged("Category_ID");
                }
            }
        }
        
        [DataMember()]
        [Required()]
        [StringLength(15)]
        public string Category_Name
        {
            get
            {
                return this._category_Name;
            }
            set
            {
                // Strings are compared by value here, so assigning an equal copy does not mark the
                // entity changed.
                if ((this._category_Name != value))
                {
                    this.OnCategory_NameChanging(value);
                    // The changing notice must come before the write so the original value can be
                    // captured for change tracking.
                    this.RaiseDataMemberChanging("Category_Name");
                    this.ValidateProperty("Category_Name", value);
                    this._category_Name = value;
                    this.RaiseDataMemberChanged("Category_Name");
                }
            }
        }
        
        [DataMember()]
        [StringLength(1073741823)]
        public string Description
        {
            get
            {
                return this._description;
            }
            set
            {
                if ((this._description != value))
                {
                    this.OnDescriptionChanging(value);
                    this.RaiseDataMemberChanging("Description");
                    this.ValidateProperty("Description", value);
                    this._description = value;
                    this.RaiseDataMemberChanged("Description");
                }
            }
        }
        
        [DataMember()]
        public byte[] Picture
        {
            get
            {
                return this._picture;
            }
            set
            {
                // Arrays are compared by reference, so the same bytes in a new array count as a
                // change, and editing the existing array in place is never noticed.
                if ((this._picture != value))
                {
                    this.OnPictureChanging(value);
                    this.RaiseDataMemberChanging("Picture");
                    this.ValidateProperty("Picture", value);
                    this._picture = value;
                    this.RaiseDataMemberChanged("Picture");
                }
            }
        }
        
        /// <summary>
        /// Products are linked by matching Category_ID on both sides; this collection stores no
        /// foreign key of its own.
        /// </summary>
        [Association("Category_Product", "Category_ID", "Category_ID")]
        [XmlIgnore()]
        public EntityCollection<Product> Products
        {
            get
            {
                // The collection is created on first read and reused after that.
                if ((this._products == null))
                {
                    this._products = new EntityCollection<Product>(this, "Products", this.FilterProducts, this.AttachProducts, this.DetachProducts);
                }
                return this._products;
            }
        }

        /// <summary>
        /// Adding a product to the collection sets its Category reference so both sides agree.
        /// </summary>
        private void AttachProducts(Product entity)
        {
            entity.Category = this;
        }

        /// <summary>
        /// Removing a product clears its Category reference.
        /// </summary>
        private void DetachProducts(Product entity)
        {
            entity.Category = null;
        }

        private bool FilterProducts(Product entity)
        {
            // Membership is computed from the foreign key, so a product whose Category_ID changes
            // leaves this collection.
            return (entity.Category_ID == this.Category_ID);
        }
        
        /// <summary>
        /// Computes a value from the key fields that uniquely identifies this entity instance.
        /// </summary>
        /// <returns>An object instance that uniquely identifies this entity instance.</returns>
        public override object GetIdentity()
        {
            // Identity comes only from the key field, so two instances with the same Category_ID
            // count as the same entity in a set.
            return this._category_ID;
        }
    }

    /// <summary>
    /// The 'Customer' entity class.
    /// </summary>
    [DataContract(Namespace="http://schemas.datacontract.org/2004/07/SL4_RIA_Sample.Web")]
    public sealed partial class Customer : Entity
    {
        
        private string _address;
        
        private string _city;
        
        private string _company_Name;
        
        private string _contact_Name;
        
        private string _contact_Title;
        
        private string _country;
        
        private string _customer_ID;
        
        private string _fax;
        
        private EntityCollection<Order> _orders;
        
        private string _phone;
        
        private string _postal_Code;
        
        private string _region;
        
        #region Extensibility Method Definitions
    
        /// <summary>
        /// This method is invoked from the set accessor of the Address property.
        /// </summary>
        /// <param name="value">The new property value.</param>
        partial void OnAddressChanging(string value);
    
        /// <summary>
        /// This method is invoked from the set accessor of the City property.
        /// </summary>
        /// <param name="value">The new property value.</param>
        partial void OnCityChanging(string value);
    
        /// <summary>
        /// This method is invoked from the set accessor of the Company_Name property.
        /// </summary>
        /// <param name="value">The new property value.</param>
        partial void OnCompany_NameChanging(string value);
    
        /// <summary>
        /// This method is invoked from the set accessor of the Contact_Name property.
        /// </summary>
        /// <param name="value">The new property value.</param>
        partial void OnContact_NameChanging(string value);
    
        /// <summary>
        /// This method is invoked from the set accessor of the Contact_Title property.
        /// </summary>
        /// <param name="value">The new property value.</param>
        partial void OnContact_TitleChanging(string value);
    
        /// <summary>
        /// This method is invoked from the set accessor of the Country property.
        /// </summary>
        /// <param name="value">The new property value.</param>
        partial void OnCountryChanging(string value);
    
        /// <summary>
        /// This method is invoked from the set accessor of the Customer_ID property.
        /// </summary>
        /// <param name="value">The new property value.</param>
        partial void OnCustomer_IDChanging(string value);
    
        /// <summary>
        /// This method is invoked from the set accessor of the Fax property.
        /// </summary>
        /// <param name="value">The new property value.</param>
        partial void OnFaxChanging(string value);
    
        /// <summary>
        /// This method is invoked from the set accessor of the Phone property.
        /// </summary>
        /// <param name="value">The new property value.</param>
        partial void OnPhoneChanging(string value);
    
        /// <summary>
        /// This method is invoked from the set accessor of the Postal_Code property.
        /// </summary>
        /// <param name="value">The new property value.</param>
        partial void OnPostal_CodeChanging(string value);
    
        /// <summary>
        /// This method is invoked from the set accessor of the Region property.
        /// </summary>
        /// <param name="value">The new property value.</param>
        partial void OnRegionChanging(string value);
    
        #endregion
        
        [DataMember()]
        [StringLength(60)]
        public string Address
        {
            get
            {
                return this._address;
            }
            set
            {
                if ((this._address != value))
                {
                    this.OnAddressChanging(value);
                    this.RaiseDataMemberChanging("Address");
                    this.ValidateProperty("Address", value);
                    this._address = value;
                    this.RaiseDataMemberChanged("Address");
                }
            }
        }
        
        [DataMember()]
        [StringLength(15)]
        public string City
        {
            get
            {
                return this._city;
            }
            set
            {
                if ((this._city != value))
                {
                    this.OnCityChanging(value);
                    this.RaiseDataMemberChanging("City");
                    this.ValidateProperty("City", value);
                    this._city = value;
                    this.RaiseDataMemberChanged("City");
                }
            }
        }
        
        [DataMember()]
        [Required()]
        [StringLength(40)]
        public string Company_Name
        {
            get
            {
                return this._company_Name;
            }
            set
            {
                if ((this._company_Name != value))
                {
                    this.OnCompany_NameChanging(value);
                    this.RaiseDataMemberChanging("Company_Name");
                    this.ValidateProperty("Company_Name", value);
                    this._company_Name = value;
                    this.RaiseDataMemberChanged("Company_Name");
                }
            }
        }
        
        [DataMember()]
        [StringLength(30)]
        public string Contact_Name
        {
            get
            {
                return this._contact_Name;
            }
            set
            {
                if ((this._contact_Name != value))
                {
                    this.OnContact_NameChanging(value);
                    this.RaiseDataMemberChanging("Contact_Name");
                    this.ValidateProperty("Contact_Name", value);
                    this._contact_Name = value;
                    this.RaiseDataMemberChanged("Contact_Name");
                }
            }
        }
        
        [DataMember()]
        [StringLength(30)]
        public string Contact_Title
        {
            get
            {
                return this._contact_Title;
            }
            set
            {
                if ((this._contact_Title != value))
                {
                    this.OnContact_TitleChanging(value);
                    this.RaiseDataMemberChanging("Contact_Title");
                    this.ValidateProperty("Contact_Title", value);
                    this._contact_Title = value;
                    this.RaiseDataMemberChanged("Contact_Title");
                }
            }
        }
        
        [DataMember()]
        [StringLength(15)]
        public string Country
        {
            get
            {
                return this._country;
            }
            set
            {
                if ((this._country != value))
                {
                    this.OnCountryChanging(value);
                    this.RaiseDataMemberChanging("Country");
                    this.ValidateProperty("Country", value);
                    this._country = value;
                    this.RaiseDataMemberChanged("Country");
                }
            }
        }
        
        /// <summary>
        /// The string key is both required and limited to 5 characters; it can be set only before
        /// the entity is attached.
        /// </summary>
        [Editable(false, AllowInitialValue=true)]
        [DataMember()]
        [Key()]
        [RoundtripOriginal()]
        [Required()]
        [StringLength(5)]
        public string Customer_ID
        {
            get
            {
                return this._customer_ID;
            }
            set
            {
                // As with the other keys, the change is raised as a plain property change and is
                // not tracked as an edit.
                if ((this._customer_ID != value))
                {
                    this.OnCustomer_IDChanging(value);
                    this.ValidateProperty("Customer_ID", value);
                    this._customer_ID = value;
                    this.RaisePropertyChanged("Customer_ID");
                }
            }
        }
        
        [DataMember()]
        [StringLength(24)]
        public string Fax
        {
            get
            {
                return this._fax;
            }
            set
            {
                if ((this._fax != value))
                {
                    this.OnFaxChanging(value);
                    this.RaiseDataMemberChanging("Fax");
                    this.ValidateProperty("Fax", value);
                    this._fax = value;
                    this.RaiseDataMemberChanged("Fax");
                }
            }
        }
        
        /// <summary>
        /// Orders are matched to this customer by Customer_ID; the string comparison is ordinal and
        /// case-sensitive.
        /// </summary>
        [Association("Customer_Order", "Customer_ID", "Customer_ID")]
        [XmlIgnore()]
        public EntityCollection<Order> Orders
        {
            get
            {
                if ((this._orders == null))
                {
                    this._orders = new EntityCollection<Order>(this, "Orders", this.FilterOrders, this.AttachOrders, this.DetachOrders);
                }
                return this._orders;
            }
        }

        /// <summary>
        /// Adding an order here sets its Customer reference, which keeps both ends consistent.
        /// </summary>
        private void AttachOrders(Order entity)
        {
            entity.Customer = this;
        }

        /// <summary>
        /// Removing an order clears its Customer reference.
        /// </summary>
        private void DetachOrders(Order entity)
        {
            entity.Customer = null;
        }

        private bool FilterOrders(Order entity)
        {
            // A null Customer_ID on both sides counts as a match, since == on two null strings is
            // true.
            return (entity.Customer_ID == this.Customer_ID);
        }
        
        [DataMember()]
        [StringLength(24)]
        public string Phone
        {
            get
            {
                return this._phone;
            }
            set
            {
                if ((this._phone != value))
                {
                    this.OnPhoneChanging(value);
                    this.RaiseDataMemberChanging("Phone");
                    this.ValidateProperty("Phone", value);
                    this._phone = value;
                    this.RaiseDataMemberChanged("Phone");
                }
            }
        }
        
        [DataMember()]
        [StringLength(10)]
        public string Postal_Code
        {
            get
            {
                return this._postal_Code;
            }
            set
            {
                if ((this._postal_Code != value))
                {
                    this.OnPostal_CodeChanging(value);
                    this.RaiseDataMemberChanging("Postal_Code");
                    this.ValidateProperty("Postal_Code", value);
                    this._postal_Code = value;
                    this.RaiseDataMemberChanged("Postal_Code");
                }
            }
        }
        
        [DataMember()]
        [StringLength(15)]
        public string Region
        {
            get
            {
                return this._region;
            }
            set
            {
                if ((this._region != value))
                {
                    this.OnRegionChanging(value);
                    this.RaiseDataMemberChanging("Region");
                    this.ValidateProperty("Region", value);
                    this._region = value;
                    this.RaiseDataMemberChanged("Region");
                }
            }
        }
        
        /// <summary>
        /// Computes a value from the key fields that uniquely identifies this entity instance.
        /// </summary>
        /// <returns>An object instance that uniquely identifies this entity instance.</returns>
        public override object GetIdentity()
        {
            // Identity is the key string; a null key gives a null identity until the key is
            // assigned.
            return this._customer_ID;
        }
    }

    /// <summary>
    /// DomainContext corresponding to 'DomainService1' DomainService.
    /// </summary>
    public sealed partial class DomainService1 : DomainContext
    {
        #region Extensibility Method Definitions
    
        /// <summary>
        /// This method is invoked from the constructor once initialization is complete and
        /// can be used for further object setup.
        /// </summary>
        partial void OnCreated();

        #endregion
        
        /// <summary>
        /// Initializes a new instance of the <see cref="DomainService1"/> class.
        /// </summary>
        public DomainService1() : 
                this(new WebDomainClient<IDomainService1Contract>(new System.Uri("SL4_RIA_Sample-Web-DomainService1.svc", System.UriKind.Relative)))
        {
        }
        
        /// <summary>
        /// Initializes a new instance of the <see cref="DomainService1"/> class.
        /// </summary>
        /// <param name="serviceUri">The service Uri.</param>
        public DomainService1(System.Uri serviceUri) : 
                this(new WebDomainClient<IDomainService1Contract>(serviceUri))
        {
        }
        
        /// <summary>
        /// Initializes a new instance of the <see cref="DomainService1"/> class.
        /// </summary>
        /// <param name="domainClient">The <see cref="DomainClient"/> instance to use for this <see cref="DomainContext"/></param>
        public DomainService1(DomainClient domainClient) : 
                base(domainClient)
        {
            // OnCreated runs last, after the base constructor has set the domain client, whichever
            // constructor was used.
            this.OnCreated();
        }
        
        /// <summary>
        /// Gets the <see cref="EntitySet{Category}"/> associated with this <see cref="DomainService1"/> instance.
        /// </summary>
        public EntitySet<Category> Categories
        {
            get
            {
                // Each set comes from the container built in CreateEntityContainer; asking for a
                // type it did not register fails.
                return base.EntityContainer.GetEntitySet<Category>();
            }
        }
        
        /// <summary>
        /// Gets the <see cref="EntitySet{Customer}"/> associated with this <see cref="DomainService1"/> instance.
        /// </summary>
        public EntitySet<Customer> Customers
        {
            get
            {
                return base.EntityContainer.GetEntitySet<Customer>();
            }
        }
        
        /// <summary>
        /// Gets the <see cref="EntitySet{Employee}"/> associated with this <see cref="DomainService1"/> instance.
        /// </summary>
        public EntitySet<Employee> Employees
        {
            get
            {
                return base.EntityContainer.GetEntitySet<Employee>();
            }
        }
        
        /// <summary>
        /// Gets the <see cref="EntitySet{Order_Detail}"/> associated with this <see cref="DomainService1"/> instance.
        /// </summary>
        public EntitySet<Order_Detail> Order_Details
        {
            get
            {
                return base.EntityContainer.GetEntitySet<Order_Detail>();
            }
        }
        
        /// <summary>
        /// Gets the <see cref="EntitySet{Order}"/> associated with this <see cref="DomainService1"/> instance.
        /// </summary>
        public EntitySet<Order> Orders
        {
            get
            {
                return base.EntityContainer.GetEntitySet<Order>();
            }
        }
        
        /// <summary>
        /// Gets the <see cref="EntitySet{Product}"/> associated with this <see cref="DomainService1"/> instance.
        /// </summary>
        public EntitySet<Product> Products
        {
            get
            {
                return base.EntityContainer.GetEntitySet<Product>();
            }
        }
        
        /// <summary>
        /// Gets the <see cref="EntitySet{Shipper}"/> associated with this <see cref="DomainService1"/> instance.
        /// </summary>
        public EntitySet<Shipper> Shippers
        {
            get
            {
                return base.EntityContainer.GetEntitySet<Shipper>();
            }
        }
        
        /// <summary>
        /// Gets the <see cref="EntitySet{Supplier}"/> associated with this <see cref="DomainService1"/> instance.
        /// </summary>
        public EntitySet<Supplier> Suppliers
        {
            get
            {
                return base.EntityContainer.GetEntitySet<Supplier>();
            }
        }
        
        /// <summary>
        /// Creates a new <see cref="EntityQuery{Category}"/> to query the 'GetCategories' operation.
        /// </summary>
        /// <returns>A new <see cref="EntityQuery{Category}"/> instance representing the query with no query options applied.</returns>
        public EntityQuery<Category> GetCategoriesQuery()
        {
            // Validation runs before the query is built, so a call the service does not expose
            // fails here rather than on the server.
            this.ValidateMethod("GetCategoriesQuery", null);
            // The first flag marks the query as not side-effecting and the second lets it be
            // composed further on the client.
            return base.CreateQuery<Category>("GetCategories", null, false, true);
        }
        
        /// <summary>
        /// Creates a new <see cref="EntityQuery{Customer}"/> to query the 'GetCustomers' operation.
        /// </summary>
        /// <returns>A new <see cref="EntityQuery{Customer}"/> instance representing the query with no query options applied.</returns>
        public EntityQuery<Customer> GetCustomersQuery()
        {
            this.ValidateMethod("GetCustomersQuery", null);
            return base.CreateQuery<Customer>("GetCustomers", null, false, true);
        }
        
        /// <summary>
        /// Creates a new <see cref="EntityQuery{Employee}"/> to query the 'GetEmployees' operation.
        /// </summary>
        /// <returns>A new <see cref="EntityQuery{Employee}"/> instance representing the query with no query options applied.</returns>
        public EntityQuery<Employee> GetEmployeesQuery()
        {
            this.ValidateMethod("GetEmployeesQuery", null);
            return base.CreateQuery<Employee>("GetEmployees", null, false, true);
        }
        
        /// <summary>
        /// Creates a new <see cref="EntityQuery{Order_Detail}"/> to query the 'GetOrder_Details' operation.
        /// </summary>
        /// <returns>A new <see cref="EntityQuery{Order_Detail}"/> instance representing the query with no query options applied.</returns>
        public EntityQuery<Order_Detail> GetOrder_DetailsQuery()
        {
            this.ValidateMethod("GetOrder_DetailsQuery", null);
            return base.CreateQuery<Order_Detail>("GetOrder_Details", null, false, true);
        }
        
        /// <summary>
        /// Creates a new <see cref="EntityQuery{Order}"/> to query the 'GetOrders' operation.
        /// </summary>
        /// <returns>A new <see cref="EntityQuery{Order}"/> instance representing the query with no query options applied.</returns>
        public EntityQuery<Order> GetOrdersQuery()
        {
            this.ValidateMethod("GetOrdersQuery", null);
            return base.CreateQuery<Order>("GetOrders", null, false, true);
        }
        
        /// <summary>
        /// Creates a new <see cref="EntityQuery{Order}"/> to query the 'GetOrders_By_Condition' operation.
        /// </summary>
        /// <param name="FromDate">The value for the 'FromDate' parameter of the query.</param>
        /// <param name="ToDate">The value for the 'ToDate' parameter of the query.</param>
        /// <returns>A new <see cref="EntityQuery{Order}"/> instance representing the query with no query options applied.</returns>
        public EntityQuery<Order> GetOrders_By_ConditionQuery(System.DateTime FromDate, System.DateTime ToDate)
        {
            // Parameter names must match the service operation exactly, because they are sent by
            // name.
            Dictionary<string, object> parameters = new Dictionary<string, object>();
            parameters.Add("FromDate", FromDate);
            parameters.Add("ToDate", ToDate);
            // The dates are checked against the operation's parameter rules before any request is
            // made.
            this.ValidateMethod("GetOrders_By_ConditionQuery", parameters);
            // The range is passed to the server unchanged; this method does not check that
            // FromDate comes before ToDate.
            return base.CreateQuery<Order>("GetOrders_By_Condition", parameters, false, true);
        }
        
        /// <summary>
        /// Creates a new <see cref="EntityQuery{Product}"/> to query the 'GetProducts' operation.
        /// </summary>
        /// <returns>A new <see cref="EntityQuery{Product}"/> instance representing the query with no query options applied.</returns>
        public EntityQuery<Product> GetProductsQuery()
        {
            this.ValidateMethod("GetProductsQuery", null);
            // This is the query that ProductView loads by name, so renaming it breaks that view.
            return base.CreateQuery<Product>("GetProducts", null, false, true);
        }
        
        /// <summary>
        /// Creates a new <see cref="EntityQuery{Shipper}"/> to query the 'GetShippers' operation.
        /// </summary>
        /// <returns>A new <see cref="EntityQuery{Shipper}"/> instance representing the query with no query options applied.</returns>
        public EntityQuery<Shipper> GetShippersQuery()
        {
            this.ValidateMethod("GetShippersQuery", null);
            return base.CreateQuery<Shipper>("GetShippers", null, false, true);
        }
        
        /// <summary>
        /// Creates a new <see cref="EntityQuery{Supplier}"/> to query the 'GetSuppliers' operation.
        /// </summary>
        /// <returns>A new <see cref="EntityQuery{Supplier}"/> instance representing the query with no query options applied.</returns>
        public EntityQuery<Supplier> GetSuppliersQuery()
        {
            this.ValidateMethod("GetSuppliersQuery", null);
            return base.CreateQuery<Supplier>("GetSuppliers", null, false, true);
        }
        
        /// <summary>
        /// Creates a new <see cref="EntityContainer"/> for this domain context.
        /// </summary>
        /// <returns>A new <see cref="EntityContainer"/> for this domain context.</returns>
        protected override EntityContainer CreateEntityContainer()
        {
            // The base class calls this to build the container, which decides which entity types
            // the context can hold.
            return new DomainService1EntityContainer();
        }
        
        /// <summary>
        /// Contract to map our <see cref="DomainContext"/> API to the service.
        /// </summary>
        [ServiceContractAttribute()]
        public interface IDomainService1Contract
        {
            /// <summary>
            /// Asynchronously invokes the 'GetCategories' operation.
            /// </summary>
            /// <param name="callback">The callback to invoke upon operation completion.</param>
            /// <param name="asyncState">An optional user-supplied asynchronous state.</param>
            /// <returns>An <see cref="IAsyncResult"/> representing the pending invocation.</returns>
            [OperationContractAttribute(AsyncPattern=true, Action="http://tempuri.org/DomainService1/GetCategories", ReplyAction="http://tempuri.org/DomainService1/GetCategoriesResponse")]
            [FaultContractAttribute(typeof(DomainServiceFault), Action="http://tempuri.org/DomainService1/GetCategoriesDomainServiceFault", Name="DomainServiceFault", Namespace="DomainServices")]
            [System.ServiceModel.Web.WebGetAttribute()]
            System.IAsyncResult BeginGetCategories(System.AsyncCallback callback, object asyncState);
            
            /// <summary>
            /// Ends the pending asynchronous invocation of the 'GetCategories' operation.
            /// </summary>
            /// <param name="result">The result returned from the completed invocation.</param>
            /// <returns>The result of the operation.</returns>
            QueryResult<Category> EndGetCategories(System.IAsyncResult result);
            
            /// <summary>
            /// Asynchronously invokes the 'GetCustomers' operation.
            /// </summary>
            /// <param name="callback">The callback to invoke upon operation completion.</param>
            /// <param name="asyncState">An optional user-supplied asynchronous state.</param>
            /// <returns>An <see cref="IAsyncResult"/> representing the pending invocation.</returns>
            [OperationContractAttribute(AsyncPattern=true, Action="http://tempuri.org/DomainService1/GetCustomers", ReplyAction="http://tempuri.org/DomainService1/GetCustomersResponse")]
            [FaultContractAttribute(typeof(DomainServiceFault), Action="http://tempuri.org/DomainService1/GetCustomersDomainServiceFault", Name="DomainServiceFault", Namespace="DomainServices")]
            [System.ServiceModel.Web.WebGetAttribute()]
            System.IAsyncResult BeginGetCustomers(System.AsyncCallback callback, object asyncState);
            
            /// <summary>
            /// Ends the pending asynchronous invocation of the 'GetCustomers' operation.
            /// </summary>
            /// <param name="result">The result returned from the completed invocation.</param>
            /// <returns>The result of the operation.</returns>
            QueryResult<Customer> EndGetCustomers(System.IAsyncResult result);
            
            /// <summary>
            /// Asynchronously invokes the 'GetEmployees' operation.
            /// </summary>
            /// <param name="callback">The callback to invoke upon operation completion.</param>
            /// <param name="asyncState">An optional user-supplied asynchronous state.</param>
            /// <returns>An <see cref="IAsyncResult"/> representing the pending invocation.</returns>
            [OperationContractAttribute(AsyncPattern=true, Action="http://tempuri.org/DomainService1/GetEmployees", ReplyAction="http://tempuri.org/DomainService1/GetEmployeesResponse")]
            [FaultContractAttribute(typeof(DomainServiceFault), Action="http://tempuri.org/DomainService1/GetEmployeesDomainServiceFault", Name="DomainServiceFault", Namespace="DomainServices")]
            [System.ServiceModel.Web.WebGetAttribute()]
            System.IAsyncResult BeginGetEmployees(System.AsyncCallback callback, object asyncState);
            
            /// <summary>
            /// Ends the pending asynchronous invocation of the 'GetEmployees' operation.
            /// </summary>
            /// <param name="result">The result returned from the completed invocation.</param>
            /// <returns>The result of the operation.</returns>
            QueryResult<Employee> EndGetEmployees(System.IAsyncResult result);
            
            /// <summary>
            /// Asynchronously invokes the 'GetOrder_Details' operation.
            /// </summary>
            /// <param name="callback">The callback to invoke upon operation completion.</param>
            /// <param name="asyncState">An optional user-supplied asynchronous state.</param>
            /// <returns>An <see cref="IAsyncResult"/> representing the pending invocation.</returns>
            [OperationContractAttribute(AsyncPattern=true, Action="http://tempuri.org/DomainService1/GetOrder_Details", ReplyAction="http://tempuri.org/DomainService1/GetOrder_DetailsResponse")]
            [FaultContractAttribute(typeof(DomainServiceFault), Action="http://tempuri.org/DomainService1/GetOrder_DetailsDomainServiceFault", Name="DomainServiceFault", Namespace="DomainServices")]
            [System.ServiceModel.Web.WebGetAttribute()]
            System.IAsyncResult BeginGetOrder_Details(System.AsyncCallback callback, object asyncState);
            
            /// <summary>
            /// Ends the pending asynchronous invocation of the 'GetOrder_Details' operation.
            /// </summary>
            /// <param name="result">The result returned from the completed invocation.</param>
            /// <returns>The result of the operation.</returns>
            QueryResult<Order_Detail> EndGetOrder_Details(System.IAsyncResult result);
            
            /// <summary>
            /// Asynchronously invokes the 'GetOrders' operation.
            /// </summary>
            /// <param name="callback">The callback to invoke upon operation completion.</param>
            /// <param name="asyncState">An optional user-supplied asynchronous state.</param>
            /// <returns>An <see cref="IAsyncResult"/> representing the pending invocation.</returns>
            [OperationContractAttribute(AsyncPattern=true, Action="http://tempuri.org/DomainService1/GetOrders", ReplyAction="http://tempuri.org/DomainService1/GetOrdersResponse")]
            [FaultContractAttribute(typeof(DomainServiceFault), Action="http://tempuri.org/DomainService1/GetOrdersDomainServiceFault", Name="DomainServiceFault", Namespace="DomainServices")]
            [System.ServiceModel.Web.WebGetAttribute()]
            System.IAsyncResult BeginGetOrders(System.AsyncCallback callback, object asyncState);
            
            /// <summary>
            /// Ends the pending asynchronous invocation of the 'GetOrders' operation.
            /// </summary>
            /// <param name="result">The result returned from the completed invocation.</param>
            /// <returns>The result of the operation.</returns>
            QueryResult<Order> EndGetOrders(System.IAsyncResult result);
            
            /// <summary>
            /// Asynchronously invokes the 'GetOrders_By_Condition' operation.
            /// </summary>
            /// <param name="FromDate">The value for the 'FromDate' parameter of the asynchronous invocation.</param>
            /// <param name="ToDate">The value for the 'ToDate' parameter of the asynchronous invocation.</param>
            /// <param name="callback">The callback to invoke upon operation completion.</param>
            /// <param name="asyncState">An optional user-supplied asynchronous state.</param>
            /// <returns>An <see cref="IAsyncResult"/> representing the pending invocation.</returns>
            [OperationContractAttribute(AsyncPattern=true, Action="http://tempuri.org/DomainService1/GetOrders_By_Condition", ReplyAction="http://tempuri.org/DomainService1/GetOrders_By_ConditionResponse")]
            [FaultContractAttribute(typeof(DomainServiceFault), Action="http://tempuri.org/DomainService1/GetOrders_By_ConditionDomainServiceFault", Name="DomainServiceFault", Namespace="DomainServices")]
            [System.ServiceModel.Web.WebGetAttribute()]
            System.IAsyncResult BeginGetOrders_By_Condition(System.DateTime FromDate, System.DateTime ToDate, System.AsyncCallback callback, object asyncState);
            
            /// <summary>
            /// Ends the pending asynchronous invocation of the 'GetOrders_By_Condition' operation.
            /// </summary>
            /// <param name="result">The result returned from the completed invocation.</param>
            /// <returns>The result of the operation.</returns>
            QueryResult<Order> EndGetOrders_By_Condition(System.IAsyncResult result);
            
            /// <summary>
            /// Asynchronously invokes the 'GetProducts' operation.
            /// </summary>
            /// <param name="callback">The callback to invoke upon operation completion.</param>
            /// <param name="asyncState">An optional user-supplied asynchronous state.</param>
            /// <returns>An <see cref="IAsyncResult"/> representing the pending invocation.</returns>
            [OperationContractAttribute(AsyncPattern=true, Action="http://tempuri.org/DomainService1/GetProducts", ReplyAction="http://tempuri.org/DomainService1/GetProductsResponse")]
            [FaultContractAttribute(typeof(DomainServiceFault), Action="http://tempuri.org/DomainService1/GetProductsDomainServiceFault", Name="DomainServiceFault", Namespace="DomainServices")]
            [System.ServiceModel.Web.WebGetAttribute()]
            System.IAsyncResult BeginGetProducts(System.AsyncCallback callback, object asyncState);
            
            /// <summary>
            /// Ends the pending asynchronous invocation of the 'GetProducts' operation.
            /// </summary>
            /// <param name="result">The result returned from the completed invocation.</param>
            /// <returns>The result of the operation.</returns>
            QueryResult<Product> EndGetProducts(System.IAsyncResult result);
            
            /// <summary>
            /// Asynchronously invokes the 'GetShippers' operation.
            /// </summary>
            /// <param name="callback">The callback to invoke upon operation completion.</param>
            /// <param name="asyncState">An optional user-supplied asynchronous state.</param>
            /// <returns>An <see cref="IAsyncResult"/> representing the pending invocation.</returns>
            [OperationContractAttribute(AsyncPattern=true, Action="http://tempuri.org/DomainService1/GetShippers", ReplyAction="http://tempuri.org/DomainService1/GetShippersResponse")]
            [FaultContractAttribute(typeof(DomainServiceFault), Action="http://tempuri.org/DomainService1/GetShippersDomainServiceFault", Name="DomainServiceFault", Namespace="DomainServices")]
            [System.ServiceModel.Web.WebGetAttribute()]
            System.IAsyncResult BeginGetShippers(System.AsyncCallback callback, object asyncState);
            
            /// <summary>
            /// Ends the pending asynchronous invocation of the 'GetShippers' operation.
            /// </summary>
            /// <param name="result">The result returned from the completed invocation.</param>
            /// <returns>The result of the operation.</returns>
            QueryResult<Shipper> EndGetShippers(System.IAsyncResult result);
            
            /// <summary>
            /// Asynchronously invokes the 'GetSuppliers' operation.
            /// </summary>
            /// <param name="callback">The callback to invoke upon operation completion.</param>
            /// <param name="asyncState">An optional user-supplied asynchronous state.</param>
            /// <returns>An <see cref="IAsyncResult"/> representing the pending invocation.</returns>
            [OperationContractAttribute(AsyncPattern=true, Action="http://tempuri.org/DomainService1/GetSuppliers", ReplyAction="http://tempuri.org/DomainService1/GetSuppliersResponse")]
            [FaultContractAttribute(typeof(DomainServiceFault), Action="http://tempuri.org/DomainService1/GetSuppliersDomainServiceFault", Name="DomainServiceFault", Namespace="DomainServices")]
            [System.ServiceModel.Web.WebGetAttribute()]
            System.IAsyncResult BeginGetSuppliers(System.AsyncCallback callback, object asyncState);
            
            /// <summary>
            /// Ends the pending asynchronous invocation of the 'GetSuppliers' operation.
            /// </summary>
            /// <param name="result">The result returned from the completed invocation.</param>
            /// <returns>The result of the operation.</returns>
            QueryResult<Supplier> EndGetSuppliers(System.IAsyncResult result);
            
            /// <summary>
            /// Asynchronously invokes the 'SubmitChanges' operation.
            /// </summary>
            /// <param name="changeSet">The change-set to submit.</param>
            /// <param name="callback">The callback to invoke upon operation completion.</param>
            /// <param name="asyncState">An optional user-supplied asynchronous state.</param>
            /// <returns>An <see cref="IAsyncResult"/> representing the pending invocation.</returns>
            [OperationContractAttribute(AsyncPattern=true, Action="http://tempuri.org/DomainService1/SubmitChanges", ReplyAction="http://tempuri.org/DomainService1/SubmitChangesResponse")]
            [FaultContractAttribute(typeof(DomainServiceFault), Action="http://tempuri.org/DomainService1/SubmitChangesDomainServiceFault", Name="DomainServiceFault", Namespace="DomainServices")]
            System.IAsyncResult BeginSubmitChanges(System.Collections.Generic.IEnumerable<ChangeSetEntry> changeSet, System.AsyncCallback callback, object asyncState);
            
            /// <summary>
            /// Ends the pending asynchronous invocation of the 'SubmitChanges' operation.
            /// </summary>
            /// <param name="result">The result returned from the completed invocation.</param>
            /// <returns>The result of the operation.</returns>
            System.Collections.Generic.IEnumerable<ChangeSetEntry> EndSubmitChanges(System.IAsyncResult result);
        }
        
        /// <summary>
        /// Custom EntityContainer subclass used by the <see cref="DomainService1"/> domain context, which contains all the entity sets exposed by the associated domain service.
        /// </summary>
        internal sealed class DomainService1EntityContainer : EntityContainer
        {
            
            /// <summary>
            /// Initializes a new instance of the <see cref="DomainService1EntityContainer"/> class.
            /// </summary>
            public DomainService1EntityContainer()
            {
                // Every type returned by a query must be registered here, or loading it fails; all
                // of them allow add, edit and delete.
                this.CreateEntitySet<Category>(EntitySetOperations.All);
                this.CreateEntitySet<Customer>(EntitySetOperations.All);
                this.CreateEntitySet<Employee>(EntitySetOperations.All);
                this.CreateEntitySet<Order>(EntitySetOperations.All);
                this.CreateEntitySet<Order_Detail>(EntitySetOperations.All);
                this.CreateEntitySet<Product>(EntitySetOperations.All);
                this.CreateEntitySet<Shipper>(EntitySetOperations.All);
                this.CreateEntitySet<Supplier>(EntitySetOperations.All);
            }
        }
    }
}

#pragma warning restore 1591
