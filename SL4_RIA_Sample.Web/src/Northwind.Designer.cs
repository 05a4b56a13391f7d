namespace SL4_RIA_Sample.Web {
    using System;
    using System.Data.EntityClient;
    using System.Data.Objects;
    using System.Data.Objects.DataClasses;
    using System.Xml.Serialization;
    using System.Runtime.Serialization;
    using System.ComponentModel;
    using System.ComponentModel.DataAnnotations;
    
    
    /// <summary>
    /// No Metadata Documentation available.
    /// </summary>
    [EdmEntityTypeAttribute(NamespaceName="NorthwindModel", Name="Category")]
    [Serializable()]
    [DataContractAttribute(IsReference=true)]
    [MetadataTypeAttribute(typeof(Category.CategoryMetadata))]
    public partial class Category : EntityObject {
        /// <summary>
        /// Create a new Category object.
        /// </summary>
        /// <param name="category_ID">Initial value of the Category_ID property.</param>
        /// <param name="category_Name">Initial value of the Category_Name property.</param>
        public static Category CreateCategory(int category_ID, string category_Name) {
            Category category = new Category();
            category.Category_ID = category_ID;
            category.Category_Name = category_Name;
            return category;
        }
        /// <summary>
        /// No Metadata Documentation available.
        /// </summary>
        [EdmScalarPropertyAttribute(EntityKeyProperty=true, IsNullable=false)]
        [DataMemberAttribute()]
        public int Category_ID {
            get {
                return _Category_ID;
            }
            set {
                if ((_Category_ID != value)) {
                    this.OnCategory_IDChanging(value);
                    this.ReportPropertyChanging("Category_ID");
                    _Category_ID = StructuralObject.SetValidValue(value);
                    this.ReportPropertyChanged("Category_ID");
                    this.OnCategory_IDChanged();
                }
            }
        }
        private int _Category_ID;
        partial void OnCategory_IDChanging(int value);
        partial void OnCategory_IDChanged();
        
        /// <summary>
        /// No Metadata Documentation available.
        /// </summary>
        [EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=false)]
        [DataMemberAttribute()]
        public string Category_Name {
            get {
                return _Category_Name;
            }
            set {
                this.OnCategory_NameChanging(value);
                this.ReportPropertyChanging("Category_Name");
                _Category_Name = StructuralObject.SetValidValue(value, false);
                this.ReportPropertyChanged("Category_Name");
                this.OnCategory_NameChanged();
            }
        }
        private string _Category_Name;
        partial void OnCategory_NameChanging(string value);
        partial void OnCategory_NameChanged();
        
        /// <summary>
        /// No Metadata Documentation available.
        /// </summary>
        [EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=true)]
        [DataMemberAttribute()]
        public string Description {
            get {
                return _Description;
            }
            set {
                this.OnDescriptionChanging(value);
                this.ReportPropertyChanging("Description");
                _Description = StructuralObject.SetValidValue(value, true);
                this.ReportPropertyChanged("Description");
                this.OnDescriptionChanged();
            }
        }
        private string _Description;
        partial void OnDescriptionChanging(string value);
        partial void OnDescriptionChanged();
        
        /// <summary>
        /// No Metadata Documentation available.
        /// </summary>
        [EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=true)]
        [DataMemberAttribute()]
        public byte[] Picture {
            get {
                return StructuralObject.GetValidValue(_Picture);
            }
            set {
                this.OnPictureChanging(value);
                this.ReportPropertyChanging("Picture");
                _Picture = StructuralObject.SetValidValue(value, true);
                this.ReportPropertyChanged("Picture");
                this.OnPictureChanged();
            }
        }
        private byte[] _Picture;
        partial void OnPictureChanging(byte[] value);
        partial void OnPictureChanged();
        
        /// <summary>
        /// No Metadata Documentation available.
        /// </summary>
        [XmlIgnoreAttribute()]
        [SoapIgnoreAttribute()]
        [DataMemberAttribute()]
        [EdmRelationshipNavigationPropertyAttribute("NorthwindModel", "Products_FK01", "Products")]
        public EntityCollection<Product> Products {
            get {
                return ((IEntityWithRelationships)this).RelationshipManager.GetRelatedCollection<Product>("NorthwindModel.Products_FK01", "Products");
            }
            set {
                if ((value != null)) {
                    ((IEntityWithRelationships)this).RelationshipManager.InitializeRelatedCollection<Product>("NorthwindModel.Products_FK01", "Products", value);
                }
            }
        }
        [global::System.Diagnostics.CodeAnalysis.SuppressMessage("Microsoft.Design", "CA1034:NestedTypesShouldNotBeVisible", Justification="MetadataType metadata classes are never referenced in the code, however Visual" +
            " Studio is tricked into thinking they are because the constructor " +
            "is encapsulated (accessed) thus they need to be public.")]
        internal sealed class CategoryMetadata {
            
            // Metadata classes are not meant to be instantiated.
            private CategoryMetadata() {
            }
            
            public int Category_ID {
                get;
                set;
            }
            
            public string Category_Name {
                get;
                set;
            }
            
            public string Description {
                get;
                set;
            }
            
            public byte[] Picture {
                get;
                set;
            }
            
            public EntityCollection<Product> Products {
                get;
                set;
            }
        }
    }
    
    /// <summary>
    /// No Metadata Documentation available.
    /// </summary>
    [EdmEntityTypeAttribute(NamespaceName="NorthwindModel", Name="Customer")]
    [Serializable()]
    [DataContractAttribute(IsReference=true)]
    [MetadataTypeAttribute(typeof(Customer.CustomerMetadata))]
    public partial class Customer : EntityObject {
        /// <summary>
        /// Create a new Customer object.
        /// </summary>
        /// <param name="customer_ID">Initial value of the Customer_ID property.</param>
        /// <param name="company_Name">Initial value of the Company_Name property.</param>
        public static Customer CreateCustomer(string customer_ID, string company_Name) {
            Customer customer = new Customer();
            customer.Customer_ID = customer_ID;
            customer.Company_Name = company_Name;
            return customer;
        }
        /// <summary>
        /// No Metadata Documentation available.
        /// </summary>
        [EdmScalarPropertyAttribute(EntityKeyProperty=true, IsNullable=false)]
        [DataMemberAttribute()]
        public string Customer_ID {
            get {
                return _Customer_ID;
            }
            set {
                if ((_Customer_ID != value)) {
                    this.OnCustomer_IDChanging(value);
                    this.ReportPropertyChanging("Customer_ID");
                    _Customer_ID = StructuralObject.SetValidValue(value, false);
                    this.ReportPropertyChanged("Customer_ID");
                    this.OnCustomer_IDChanged();
                }
            }
        }
        private string _Customer_ID;
        partial void OnCustomer_IDChanging(string value);
        partial void OnCustomer_IDChanged();
        
        /// <summary>
        /// No Metadata Documentation available.
        /// </summary>
        [EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=false)]
        [DataMemberAttribute()]
        public string Company_Name {
            get {
                return _Company_Name;
            }
            set {
                this.OnCompany_NameChanging(value);
                this.ReportPropertyChanging("Company_Name");
                _Company_Name = StructuralObject.SetValidValue(value, false);
                this.ReportPropertyChanged("Company_Name");
                this.OnCompany_NameChanged();
            }
        }
        private string _Company_Name;
        partial void OnCompany_NameChanging(string value);
        partial void OnCompany_NameChanged();
        
        /// <summary>
        /// No Metadata Documentation available.
        /// </summary>
        [EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=true)]
        [DataMemberAttribute()]
        public string Contact_Name {
            get {
                return _Contact_Name;
            }
            set {
                this.OnContact_NameChanging(value);
                this.ReportPropertyChanging("Contact_Name");
                _Contact_Name = StructuralObject.SetValidValue(value, true);
                this.ReportPropertyChanged("Contact_Name");
                this.OnContact_NameChanged();
            }
        }
        private string _Contact_Name;
        partial void OnContact_NameChanging(string value);
        partial void OnContact_NameChanged();
        
        /// <summary>
        /// No Metadata Documentation available.
        /// </summary>
        [EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=true)]
        [DataMemberAttribute()]
        public string Contact_Title {
            get {
                return _Contact_Title;
            }
            set {
                this.OnContact_TitleChanging(value);
                this.ReportPropertyChanging("Contact_Title");
                _Contact_Title = StructuralObject.SetValidValue(value, true);
                this.ReportPropertyChanged("Contact_Title");
                this.OnContact_TitleChanged();
            }
        }
        private string _Contact_Title;
        partial void OnContact_TitleChanging(string value);
        partial void OnContact_TitleChanged();
        
        /// <summary>
        /// No Metadata Documentation available.
        /// </summary>
        [EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=true)]
        [DataMemberAttribute()]
        public string Address {
            get {
                return _Address;
            }
            set {
                this.OnAddressChanging(value);
                this.ReportPropertyChanging("Address");
                _Address = StructuralObject.SetValidValue(value, true);
                this.ReportPropertyChanged("Address");
                this.OnAddressChanged();
            }
        }
        private string _Address;
        partial void OnAddressChanging(string value);
        partial void OnAddressChanged();
        
        /// <summary>
        /// No Metadata Documentation available.
        /// </summary>
        [EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=true)]
        [DataMemberAttribute()]
        public string City {
            get {
                return _City;
            }
            set {
                this.OnCityChanging(value);
                this.ReportPropertyChanging("City");
                _City = StructuralObject.SetValidValue(value, true);
                this.ReportPropertyChanged("City");
                this.OnCityChanged();
            }
        }
        private string _City;
        partial void OnCityChanging(string value);
        partial void OnCityChanged();
        
        /// <summary>
        /// No Metadata Documentation available.
        /// </summary>
        [EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=true)]
        [DataMemberAttribute()]
        public string Region {
            get {
                return _Region;
            }
            set {
                this.OnRegionChanging(value);
                this.ReportPropertyChanging("Region");
                _Region = StructuralObject.SetValidValue(value, true);
                this.ReportPropertyChanged("Region");
                this.OnRegionChanged();
            }
        }
        private string _Region;
        partial void OnRegionChanging(string value);
        partial void OnRegionChanged();
        
        /// <summary>
        /// No Metadata Documentation available.
        /// </summary>
        [EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=true)]
        [DataMemberAttribute()]
        public string Postal_Code {
            get {
                return _Postal_Code;
            }
            set {
                this.OnPostal_CodeChanging(value);
                this.ReportPropertyChanging("Postal_Code");
                _Postal_Code = StructuralObject.SetValidValue(value, true);
                this.ReportPropertyChanged("Postal_Code");
                this.OnPostal_CodeChanged();
            }
        }
        private string _Postal_Code;
        partial void OnPostal_CodeChanging(string value);
        partial void OnPostal_CodeChanged();
        
        /// <summary>
        /// No Metadata Documentation available.
        /// </summary>
        [EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=true)]
        [DataMemberAttribute()]
        public string Country {
            get {
                return _Country;
            }
            set {
                this.OnCountryChanging(value);
                this.ReportPropertyChanging("Country");
                _Country = StructuralObject.SetValidValue(value, true);
                this.ReportPropertyChanged("Country");
                this.OnCountryChanged();
            }
        }
        private string _Country;
        partial void OnCountryChanging(string value);
        partial void OnCountryChanged();
        
        /// <summary>
        /// No Metadata Documentation available.
        /// </summary>
        [EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=true)]
        [DataMemberAttribute()]
        public string Phone {
            get {
                return _Phone;
            }
            set {
                this.OnPhoneChanging(value);
                this.ReportPropertyChanging("Phone");
                _Phone = StructuralObject.SetValidValue(value, true);
                this.ReportPropertyChanged("Phone");
                this.OnPhoneChanged();
            }
        }
        private string _Phone;
        partial void OnPhoneChanging(string value);
        partial void OnPhoneChanged();
        
        /// <summary>
        /// No Metadata Documentation available.
        /// </summary>
        [EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=true)]
        [DataMemberAttribute()]
        public string Fax {
            get {
                return _Fax;
            }
            set {
                this.OnFaxChanging(value);
                this.ReportPropertyChanging("Fax");
                _Fax = StructuralObject.SetValidValue(value, true);
                this.ReportPropertyChanged("Fax");
                this.OnFaxChanged();
            }
        }
        private string _Fax;
        partial void OnFaxChanging(string value);
        partial void OnFaxChanged();
        
        /// <summary>
        /// No Metadata Documentation available.
        /// </summary>
        [XmlIgnoreAttribute()]
        [SoapIgnoreAttribute()]
        [DataMemberAttribute()]
        [EdmRelationshipNavigationPropertyAttribute("NorthwindModel", "Orders_FK00", "Orders")]
        public EntityCollection<Order> Orders {
            get {
                return ((IEntityWithRelationships)this).RelationshipManager.GetRelatedCollection<Order>("NorthwindModel.Orders_FK00", "Orders");
            }
            set {
                if ((value != null)) {
                    ((IEntityWithRelationships)this).RelationshipManager.InitializeRelatedCollection<Order>("NorthwindModel.Orders_FK00", "Orders", value);
                }
            }
        }
        [global::System.Diagnostics.CodeAnalysis.SuppressMessage("Microsoft.Design", "CA1034:NestedTypesShouldNotBeVisible", Justification="MetadataType metadata classes are never referenced in the code, however Visual" +
            " Studio is tricked into thinking they are because the constructor " +
            "is encapsulated (accessed) thus they need to be public.")]
        internal sealed class CustomerMetadata {
            
            // Metadata classes are not meant to be instantiated.
            private CustomerMetadata() {
            }
            
            public string Address {
                get;
                set;
            }
            
            public string City {
                get;
                set;
            }
            
            public string Company_Name {
                get;
                set;
            }
            
            public string Contact_Name {
                get;
                set;
            }
            
            public string Contact_Title {
                get;
                set;
            }
            
            public string Country {
                get;
                set;
            }
            
            public string Customer_ID {
                get;
                set;
            }
            
            public string Fax {
                get;
                set;
            }
            
            public EntityCollection<Order> Orders {
                get;
                set;
            }
            
            public string Phone {
                get;
                set;
            }
            
            public string Postal_Code {
                get;
                set;
            }
            
            public string Region {
                get;
                set;
            }
        }
    }
}
