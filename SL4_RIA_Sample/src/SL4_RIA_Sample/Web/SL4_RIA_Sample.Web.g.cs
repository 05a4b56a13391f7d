namespace SL4_RIA_Sample.Web {
    using System;
    using System.Collections;
    using System.Collections.Generic;
    using System.ComponentModel.DataAnnotations;
    using System.ServiceModel;
    using System.ServiceModel.DomainServices.Client;
    using System.Runtime.Serialization;
    
    
    [DataContractAttribute(Namespace="http://schemas.datacontract.org/2004/07/SL4_RIA_Sample.Web")]
    public sealed class Employee : Entity {
        
        private string _address;
        
        private System.Nullable<System.DateTime> _birth_Date;
        
        private string _city;
        
        private string _country;
        
        private int _employee_ID;
        
        private string _extension;
        
        private string _first_Name;
        
        private System.Nullable<System.DateTime> _hire_Date;
        
        private string _home_Phone;
        
        private string _last_Name;
        
        private string _notes;

        private EntityCollection<Order> _orders;
        
        private byte[] _photo;
        
        private string _postal_Code;
        
        private string _region;
        
        private System.Nullable<int> _reports_To;
        
        private string _title;
        
        public Employee() {
        }
        
        [DataMemberAttribute()]
        [StringLengthAttribute(60)]
        public string Address {
            get {
                return this._address;
            }
            set {
                if ((this._address != value)) {
                    this.RaiseDataMemberChanging("Address");
                    this.ValidateProperty("Address", value);
                    this._address = value;
                    this.RaiseDataMemberChanged("Address");
                }
            }
        }
        
        [DataMemberAttribute()]
        public System.Nullable<System.DateTime> Birth_Date {
            get {
                return this._birth_Date;
            }
            set {
                if ((this._birth_Date != value)) {
                    this.RaiseDataMemberChanging("Birth_Date");
                    this.ValidateProperty("Birth_Date", value);
                    this._birth_Date = value;
                    this.RaiseDataMemberChanged("Birth_Date");
                }
            }
        }
        
        [DataMemberAttribute()]
        [StringLengthAttribute(15)]
        public string City {
            get {
                return this._city;
            }
            set {
                if ((this._city != value)) {
                    this.RaiseDataMemberChanging("City");
                    this.ValidateProperty("City", value);
                    this._city = value;
                    this.RaiseDataMemberChanged("City");
                }
            }
        }
        
        [DataMemberAttribute()]
        [StringLengthAttribute(15)]
        public string Country {
            get {
                return this._country;
            }
            set {
                if ((this._country != value)) {
                    this.RaiseDataMemberChanging("Country");
                    this.ValidateProperty("Country", value);
                    this._country = value;
                    this.RaiseDataMemberChanged("Country");
                }
            }
        }
        
        [KeyAttribute()]
        [DataMemberAttribute()]
        [RoundtripOriginalAttribute()]
        [EditableAttribute(false, AllowInitialValue=true)]
        public int Employee_ID {
            get {
                return this._employee_ID;
            }
            set {
                if ((this._employee_ID != value)) {
                    this.ValidateProperty("Employee_ID", value);
                    this._employee_ID = value;
                    this.RaisePropertyChanged("Employee_ID");
                }
            }
        }
        
        [DataMemberAttribute()]
        [StringLengthAttribute(4)]
        public string Extension {
            get {
                return this._extension;
            }
            set {
                if ((this._extension != value)) {
                    this.RaiseDataMemberChanging("Extension");
                    this.ValidateProperty("Extension", value);
                    this._extension = value;
                    this.RaiseDataMemberChanged("Extension");
                }
            }
        }
        
        [DataMemberAttribute()]
        [RequiredAttribute()]
        [StringLengthAttribute(10)]
        public string First_Name {
            get {
                return this._first_Name;
            }
            set {
                if ((this._first_Name != value)) {
                    this.RaiseDataMemberChanging("First_Name");
                    this.ValidateProperty("First_Name", value);
                    this._first_Name = value;
                    this.RaiseDataMemberChanged("First_Name");
                }
            }
        }
        
        [DataMemberAttribute()]
        public System.Nullable<System.DateTime> Hire_Date {
            get {
                return this._hire_Date;
            }
            set {
                if ((this._hire_Date != value)) {
                    this.RaiseDataMemberChanging("Hire_Date");
                    this.ValidateProperty("Hire_Date", value);
                    this._hire_Date = value;
                    this.RaiseDataMemberChanged("Hire_Date");
                }
            }
        }
        
        [DataMemberAttribute()]
        [StringLengthAttribute(24)]
        public string Home_Phone {
            get {
                return this._home_Phone;
            }
            set {
                if ((this._home_Phone != value)) {
                    this.RaiseDataMemberChanging("Home_Phone");
                    this.ValidateProperty("Home_Phone", value);
                    this._home_Phone = value;
                    this.RaiseDataMemberChanged("Home_Phone");
                }
            }
        }
        
        [DataMemberAttribute()]
        [RequiredAttribute()]
        [StringLengthAttribute(20)]
        public string Last_Name {
            get {
                return this._last_Name;
            }
            set {
                if ((this._last_Name != value)) {
                    this.RaiseDataMemberChanging("Last_Name");
                    this.ValidateProperty("Last_Name", value);
                    this._last_Name = value;
                    this.RaiseDataMemberChanged("Last_Name");
                }
            }
        }
        
        [DataMemberAttribute()]
        [StringLengthAttribute(1073741823)]
        public string Notes {
            get {
                return this._notes;
            }
            set {
                if ((this._notes != value)) {
                    this.RaiseDataMemberChanging("Notes");
                    this.ValidateProperty("Notes", value);
                    this._notes = value;
                    this.RaiseDataMemberChanged("Notes");
                }
            }
        }
        [System.ComponentModel.DataAnnotations.AssociationAttribute("Employee_Order", "Employee_ID", "Employee_ID", IsForeignKey=false)]
        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public EntityCollection<Order> Orders {
            get {
                if ((this._orders == null)) {
                    this._orders = new EntityCollection<Order>(this, "Orders", this.FilterOrders, this.AttachOrders, this.DetachOrders);
                }
                return this._orders;
            }
        }
        
        [DataMemberAttribute()]
        public byte[] Photo {
            get {
                return this._photo;
            }
            set {
                if ((this._photo != value)) {
                    this.RaiseDataMemberChanging("Photo");
                    this.ValidateProperty("Photo", value);
                    this._photo = value;
                    this.RaiseDataMemberChanged("Photo");
                }
            }
        }
        
        [DataMemberAttribute()]
        [StringLengthAttribute(10)]
        public string Postal_Code {
            get {
                return this._postal_Code;
            }
            set {
                if ((this._postal_Code != value)) {
                    this.RaiseDataMemberChanging("Postal_Code");
                    this.ValidateProperty("Postal_Code", value);
                    this._postal_Code = value;
                    this.RaiseDataMemberChanged("Postal_Code");
                }
            }
        }
        
        [DataMemberAttribute()]
        [StringLengthAttribute(15)]
        public string Region {
            get {
                return this._region;
            }
            set {
                if ((this._region != value)) {
                    this.RaiseDataMemberChanging("Region");
                    this.ValidateProperty("Region", value);
                    this._region = value;
                    this.RaiseDataMemberChanged("Region");
                }
            }
        }
        
        [DataMemberAttribute()]
        public System.Nullable<int> Reports_To {
            get {
                return this._reports_To;
            }
            set {
                if ((this._reports_To != value)) {
                    this.RaiseDataMemberChanging("Reports_To");
                    this.ValidateProperty("Reports_To", value);
                    this._reports_To = value;
                    this.RaiseDataMemberChanged("Reports_To");
                }
            }
        }
        
        [DataMemberAttribute()]
        [StringLengthAttribute(30)]
        public string Title {
            get {
                return this._title;
            }
            set {
                if ((this._title != value)) {
                    this.RaiseDataMemberChanging("Title");
                    this.ValidateProperty("Title", value);
                    this._title = value;
                    this.RaiseDataMemberChanged("Title");
                }
            }
        }
        
        private void AttachOrders(Order entity) {
            entity.Employee = this;
        }
        
        private void DetachOrders(Order entity) {
            entity.Employee = null;
        }
        
        private bool FilterOrders(Order entity) {
            return ((entity.Employee_ID == this.Employee_ID) 
                        && (entity.Employee_ID != null));
        }
        
        public override object GetIdentity() {
            return _employee_ID;
        }
    }
    
    public sealed class FileUploaderDomainContext : DomainContext {
        
        public FileUploaderDomainContext() : 
                this(new WebDomainClient<IFileUploaderDomainServiceContract>(new System.Uri("SL4_RIA_Sample-Web-FileUploaderDomainService.svc", System.UriKind.Relative))) {
        }
        
        public FileUploaderDomainContext(System.Uri serviceUri) : 
                this(new WebDomainClient<IFileUploaderDomainServiceContract>(serviceUri)) {
        }
        
        public FileUploaderDomainContext(DomainClient domainClient) : 
                base(domainClient) {
        }
        
        public EntitySet<global::SL4_RIA_Sample.Web.Assets.WebFile> WebFiles {
            get {
                return base.EntityContainer.GetEntitySet<global::SL4_RIA_Sample.Web.Assets.WebFile>();
            }
        }
        
        public EntityQuery<global::SL4_RIA_Sample.Web.Assets.WebFile> GetFilesQuery() {
            this.ValidateMethod("GetFilesQuery", null);
            return base.CreateQuery<global::SL4_RIA_Sample.Web.Assets.WebFile>("GetFiles", null, false, true);
        }
        
        protected override EntityContainer CreateEntityContainer() {
            return new FileUploaderDomainContextEntityContainer();
        }
        
        internal sealed class FileUploaderDomainContextEntityContainer : EntityContainer {
            
            public FileUploaderDomainContextEntityContainer() {
                this.CreateEntitySet<global::SL4_RIA_Sample.Web.Assets.WebFile>(EntitySetOperations.Add);
            }
        }
        
        [ServiceContractAttribute()]
        public interface IFileUploaderDomainServiceContract {
            
            [System.ServiceModel.OperationContractAttribute(AsyncPattern=true, Action="http://tempuri.org/FileUploaderDomainService/GetFiles", ReplyAction="http://tempuri.org/FileUploaderDomainService/GetFilesResponse")]
            [FaultContractAttribute(typeof(DomainServiceFault), Action="http://tempuri.org/FileUploaderDomainService/GetFilesDomainServiceFault", Name="DomainServiceFault", Namespace="DomainServices")]
            [System.ServiceModel.Web.WebGetAttribute()]
            System.IAsyncResult BeginGetFiles(System.AsyncCallback callback, object asyncState);
            
            QueryResult<global::SL4_RIA_Sample.Web.Assets.WebFile> EndGetFiles(System.IAsyncResult result);
            
            [System.ServiceModel.OperationContractAttribute(AsyncPattern=true, Action="http://tempuri.org/FileUploaderDomainService/SubmitChanges", ReplyAction="http://tempuri.org/FileUploaderDomainService/SubmitChangesResponse")]
            [FaultContractAttribute(typeof(DomainServiceFault), Action="http://tempuri.org/FileUploaderDomainService/SubmitChangesDomainServiceFault", Name="DomainServiceFault", Namespace="DomainServices")]
            System.IAsyncResult BeginSubmitChanges(System.Collections.Generic.IEnumerable<ChangeSetEntry> changeSet, System.AsyncCallback callback, object asyncState);
            
            System.Collections.Generic.IEnumerable<ChangeSetEntry> EndSubmitChanges(System.IAsyncResult result);
        }
    }
    
    [DataContractAttribute(Namespace="http://schemas.datacontract.org/2004/07/SL4_RIA_Sample.Web")]
    public sealed class Order : Entity {
        
        private EntityRef<Customer> _customer;
        
        private string _customer_ID;

        private EntityRef<Employee> _employee;
        
        private System.Nullable<int> _employee_ID;
        
        private System.Nullable<decimal> _freight;
        
        private System.Nullable<System.DateTime> _order_Date;

        private EntityCollection<Order_Detail> _order_Details;
        
        private int _order_ID;
        
        private System.Nullable<System.DateTime> _required_Date;
        
        private string _ship_Address;
        
        private string _ship_City;
        
        private string _ship_Country;
        
        private string _ship_Name;
        
        private string _ship_Postal_Code;
        
        private string _ship_Region;
        
        private System.Nullable<int> _ship_Via;
        
        private System.Nullable<System.DateTime> _shipped_Date;

        private EntityRef<Shipper> _shipper;
        
        public Order() {
        }
        
        [System.Xml.Serialization.XmlIgnoreAttribute()]
        [System.ComponentModel.DataAnnotations.AssociationAttribute("Customer_Order", "Customer_ID", "Customer_ID", IsForeignKey=true)]
        public Customer Customer {
            get {
                if ((this._customer == null)) {
                    this._customer = new EntityRef<Customer>(this, "Customer", this.FilterCustomer);
                }
                return this._customer.Entity;
            }
            set {
                Customer previous = this.Customer;
                if ((previous != value)) {
                    this.ValidateProperty("Customer", value);
                    if ((previous != null)) {
                        this._customer.Entity = null;
                        previous.Orders.Remove(this);
                    }
                    if ((value != null)) {
                        this.Customer_ID = value.Customer_ID;
                    }
                    else {
                        this.Customer_ID = null;
                    }
                    this._customer.Entity = value;
                    if ((value != null)) {
                        value.Orders.Add(this);
                    }
                    this.RaisePropertyChanged("Customer");
                }
            }
        }
        
        [DataMemberAttribute()]
        [StringLengthAttribute(5)]
        [RoundtripOriginalAttribute()]
        [RequiredAttribute()]
        public string Customer_ID {
            get {
                return this._customer_ID;
            }
            set {
                if ((this._customer_ID != value)) {
                    this.RaiseDataMemberChanging("Customer_ID");
                    this.ValidateProperty("Customer_ID", value);
                    this._customer_ID = value;
                    this.RaiseDataMemberChanged("Customer_ID");
                }
            }
        }
        
        [System.Xml.Serialization.XmlIgnoreAttribute()]
        [System.ComponentModel.DataAnnotations.AssociationAttribute("Employee_Order", "Employee_ID", "Employee_ID", IsForeignKey=true)]
        public Employee Employee {
            get {
                if ((this._employee == null)) {
                    this._employee = new EntityRef<Employee>(this, "Employee", this.FilterEmployee);
                }
                return this._employee.Entity;
            }
            set {
                Employee previous = this.Employee;
                if ((previous != value)) {
                    this.ValidateProperty("Employee", value);
                    if ((previous != null)) {
                        this._employee.Entity = null;
                        previous.Orders.Remove(this);
                    }
                    if ((value != null)) {
                        this.Employee_ID = value.Employee_ID;
                    }
                    else {
                        this.Employee_ID = default(Nullable<int>);
                    }
                    this._employee.Entity = value;
                    if ((value != null)) {
                        value.Orders.Add(this);
                    }
                    this.RaisePropertyChanged("Employee");
                }
            }
        }
        
        [DataMemberAttribute()]
        [RoundtripOriginalAttribute()]
        public System.Nullable<int> Employee_ID {
            get {
                return this._employee_ID;
            }
            set {
                if ((this._employee_ID != value)) {
                    this.RaiseDataMemberChanging("Employee_ID");
                    this.ValidateProperty("Employee_ID", value);
                    this._employee_ID = value;
                    this.RaiseDataMemberChanged("Employee_ID");
                }
            }
        }
        
        [DataMemberAttribute()]
        public System.Nullable<decimal> Freight {
            get {
                return this._freight;
            }
            set {
                if ((this._freight != value)) {
                    this.RaiseDataMemberChanging("Freight");
                    this.ValidateProperty("Freight", value);
                    this._freight = value;
                    this.RaiseDataMemberChanged("Freight");
                }
            }
        }
        
        [DataMemberAttribute()]
        public System.Nullable<System.DateTime> Order_Date {
            get {
                return this._order_Date;
            }
            set {
                if ((this._order_Date != value)) {
                    this.RaiseDataMemberChanging("Order_Date");
                    this.ValidateProperty("Order_Date", value);
                    this._order_Date = value;
                    this.RaiseDataMemberChanged("Order_Date");
                }
            }
        }
        [System.Xml.Serialization.XmlIgnoreAttribute()]
        [System.ComponentModel.DataAnnotations.AssociationAttribute("Order_Order_Detail", "Order_ID", "Order_ID", IsForeignKey=false)]
        public EntityCollection<Order_Detail> Order_Details {
            get {
                if ((this._order_Details == null)) {
                    this._order_Details = new EntityCollection<Order_Detail>(this, "Order_Details", this.FilterOrder_Details, this.AttachOrder_Details, this.DetachOrder_Details);
                }
                return this._order_Details;
            }
        }
        
        [DataMemberAttribute()]
        [EditableAttribute(false, AllowInitialValue=true)]
        [KeyAttribute()]
        [RoundtripOriginalAttribute()]
        public int Order_ID {
            get {
                return this._order_ID;
            }
            set {
                if ((this._order_ID != value)) {
                    this.ValidateProperty("Order_ID", value);
                    this._order_ID = value;
                    this.RaisePropertyChanged("Order_ID");
                }
            }
        }
        
        [DataMemberAttribute()]
        public System.Nullable<System.DateTime> Required_Date {
            get {
                return this._required_Date;
            }
            set {
                if ((this._required_Date != value)) {
                    this.RaiseDataMemberChanging("Required_Date");
                    this.ValidateProperty("Required_Date", value);
                    this._required_Date = value;
                    this.RaiseDataMemberChanged("Required_Date");
                }
            }
        }
        
        [DataMemberAttribute()]
        [StringLengthAttribute(60)]
        public string Ship_Address {
            get {
                return this._ship_Address;
            }
            set {
                if ((this._ship_Address != value)) {
                    this.RaiseDataMemberChanging("Ship_Address");
                    this.ValidateProperty("Ship_Address", value);
                    this._ship_Address = value;
                    this.RaiseDataMemberChanged("Ship_Address");
                }
            }
        }
        
        [DataMemberAttribute()]
        [StringLengthAttribute(15)]
        public string Ship_City {
            get {
                return this._ship_City;
            }
            set {
                if ((this._ship_City != value)) {
                    this.RaiseDataMemberChanging("Ship_City");
                    this.ValidateProperty("Ship_City", value);
                    this._ship_City = value;
                    this.RaiseDataMemberChanged("Ship_City");
                }
            }
        }
        
        [DataMemberAttribute()]
        [StringLengthAttribute(15)]
        public string Ship_Country {
            get {
                return this._ship_Country;
            }
            set {
                if ((this._ship_Country != value)) {
                    this.RaiseDataMemberChanging("Ship_Country");
                    this.ValidateProperty("Ship_Country", value);
                    this._ship_Country = value;
                    this.RaiseDataMemberChanged("Ship_Country");
                }
            }
        }
        
        [DataMemberAttribute()]
        [StringLengthAttribute(40)]
        public string Ship_Name {
            get {
                return this._ship_Name;
            }
            set {
                if ((this._ship_Name != value)) {
                    this.RaiseDataMemberChanging("Ship_Name");
                    this.ValidateProperty("Ship_Name", value);
                    this._ship_Name = value;
                    this.RaiseDataMemberChanged("Ship_Name");
                }
            }
        }
        
        [DataMemberAttribute()]
        [StringLengthAttribute(10)]
        public string Ship_Postal_Code {
            get {
                return this._ship_Postal_Code;
            }
            set {
                if ((this._ship_Postal_Code != value)) {
                    this.RaiseDataMemberChanging("Ship_Postal_Code");
                    this.ValidateProperty("Ship_Postal_Code", value);
                    this._ship_Postal_Code = value;
                    this.RaiseDataMemberChanged("Ship_Postal_Code");
                }
            }
        }
        
        [DataMemberAttribute()]
        [StringLengthAttribute(15)]
        public string Ship_Region {
            get {
                return this._ship_Region;
            }
            set {
                if ((this._ship_Region != value)) {
                    this.RaiseDataMemberChanging("Ship_Region");
                    this.ValidateProperty("Ship_Region", value);
                    this._ship_Region = value;
                    this.RaiseDataMemberChanged("Ship_Region");
                }
            }
        }
        
        [DataMemberAttribute()]
        [RoundtripOriginalAttribute()]
        public System.Nullable<int> Ship_Via {
            get {
                return this._ship_Via;
            }
            set {
                if ((this._ship_Via != value)) {
                    this.RaiseDataMemberChanging("Ship_Via");
                    this.ValidateProperty("Ship_Via", value);
                    this._ship_Via = value;
                    this.RaiseDataMemberChanged("Ship_Via");
                }
            }
        }
        
        [DataMemberAttribute()]
        public System.Nullable<System.DateTime> Shipped_Date {
            get {
                return this._shipped_Date;
            }
            set {
                if ((this._shipped_Date != value)) {
                    this.RaiseDataMemberChanging("Shipped_Date");
                    this.ValidateProperty("Shipped_Date", value);
                    this._shipped_Date = value;
                    this.RaiseDataMemberChanged("Shipped_Date");
                }
            }
        }
        
        [System.Xml.Serialization.XmlIgnoreAttribute()]
        [System.ComponentModel.DataAnnotations.AssociationAttribute("Shipper_Order", "Ship_Via", "Shipper_ID", IsForeignKey=true)]
        public Shipper Shipper {
            get {
                if ((this._shipper == null)) {
                    this._shipper = new EntityRef<Shipper>(this, "Shipper", this.FilterShipper);
                }
                return this._shipper.Entity;
            }
            set {
                Shipper previous = this.Shipper;
                if ((previous != value)) {
                    this.ValidateProperty("Shipper", value);
                    if ((previous != null)) {
                        this._shipper.Entity = null;
                        previous.Orders.Remove(this);
                    }
                    if ((value != null)) {
                        this.Ship_Via = value.Shipper_ID;
                    }
                    else {
                        this.Ship_Via = default(Nullable<int>);
                    }
                    this._shipper.Entity = value;
                    if ((value != null)) {
                        value.Orders.Add(this);
                    }
                    this.RaisePropertyChanged("Shipper");
                }
            }
        }
        
        private bool FilterCustomer(Customer entity) {
            return (entity.Customer_ID == this.Customer_ID);
        }
        
        private bool FilterEmployee(Employee entity) {
            return ((entity.Employee_ID == this.Employee_ID) 
                        && (this.Employee_ID != null));
        }
        
        private void AttachOrder_Details(Order_Detail entity) {
            entity.Order = this;
        }
        
        private void DetachOrder_Details(Order_Detail entity) {
            entity.Order = null;
        }
        
        private bool FilterOrder_Details(Order_Detail entity) {
            return (entity.Order_ID == this.Order_ID);
        }
        
        private bool FilterShipper(Shipper entity) {
            return ((entity.Shipper_ID == this.Ship_Via) 
                        && (this.Ship_Via != null));
        }
        
        public override object GetIdentity() {
            return _order_ID;
        }
    }
}
