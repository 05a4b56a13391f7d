/*
 * Maps an order record of the NorthwindModel conceptual model to a change-tracked Entity Framework
 * object that can also be serialized. Each scalar setter passes its value through
 * StructuralObject.SetValidValue, called between ReportPropertyChanging and ReportPropertyChanged,
 * so the object context and any PropertyChanged listeners see every write. The links to the
 * customer, employee, shipper and order lines are not stored in fields of this class. Every
 * navigation getter and setter instead asks the entity's RelationshipManager for the related end,
 * using a relationship name and a target role. A nested metadata class mirrors the properties so
 * that data annotations can be attached without editing the entity itself.
 */
namespace SL4_RIA_Sample.Web
{
    using System;
    using System.ComponentModel;
    using System.ComponentModel.DataAnnotations;
    using System.Data.EntityClient;
    using System.Data.Objects.DataClasses;
    using System.Runtime.Serialization;
    using System.Xml.Serialization;

    /// <summary>
    /// IsReference=true makes the data contract serializer write each entity once and refer back to
    /// it afterwards. This matters because Order.Order_Details and Order_Detail.Order point at each
    /// other and would otherwise recurse. MetadataType links the nested OrderMetadata class, whose
    /// same-named properties supply any data-annotation attributes for this type.
    /// </summary>
    [EdmEntityTypeAttribute(NamespaceName="NorthwindModel", Name="Order")]
    [Serializable()]
    [DataContractAttribute(IsReference=true)]
    [MetadataType(typeof(Order.OrderMetadata))]
    public class Order : EntityObject
    {
        #region Factory Method
    
        /// <summary>
        /// Create a new Order object.
        /// </summary>
        /// <param name="order_ID">Initial value of the Order_ID property.</param>
        /// <param name="customer_ID">Initial value of the Customer_ID property.</param>
        public static Order CreateOrder(global::System.Int32 order_ID, global::System.String customer_ID)
        {
            // The factory fills only the two members whose schema columns reject null and leaves
            // every nullable column at null. The new object is not added to any context here.
            Order order = new Order();
            // Assigning through the property rather than the field raises change notifications. On
            // a new object the field starts at 0, so passing 0 hits the key guard and raises
            // nothing, while any other id raises both events.
            order.Order_ID = order_ID;
            // A null customer_ID is rejected, because this setter tells SetValidValue that the
            // column is not nullable, so the factory throws instead of returning.
            order.Customer_ID = customer_ID;
            return order;
        }
        #endregion
        #region Primitive Properties
        
        /// <summary>
        /// Backing field for the entity key. Write it only through the property so that the context
        /// hears about the change.
        /// </summary>
        private global::System.Int32 _Order_ID;
        /// <summary>
        /// There are no comments for Order_ID in the schema.
        /// </summary>
        [EdmScalarPropertyAttribute(EntityKeyProperty=true, IsNullable=false)]
        [DataMemberAttribute()]
        public global::System.Int32 Order_ID
        {
            get
            {
                return this._Order_ID;
            }
            set
            {
                // Re-assigning the current key is a no-op that fires no events. For example,
                // setting 10248 on an order whose key is already 10248 never reaches
                // ReportPropertyChanging. Entity Framework throws when a key member of an entity
                // it already tracks is reported as changing, so this check keeps a redundant
                // assignment from failing.
                if (this._Order_ID != value)
                {
                    // Must run before the field is written so that the state manager can record
                    // the value being replaced. ReportPropertyChanged after the write completes
                    // the pair.
                    this.ReportPropertyChanging("Order_ID");
                    // For a non-nullable Int32, SetValidValue returns the value unchanged.
                    this._Order_ID = StructuralObject.SetValidValue(value);
                    this.ReportPropertyChanged("Order_ID");
                }
            }
        }
        
        /// <summary>
        /// Holds the customer key as a plain string. The Customer navigation property below reads
        /// through the RelationshipManager, not this field.
        /// </summary>
        private global::System.String _Customer_ID;
        /// <summary>
        /// There are no comments for Customer_ID in the schema.
        /// </summary>
        [EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=false)]
        [DataMemberAttribute()]
        public global::System.String Customer_ID
        {
            get
            {
                return this._Customer_ID;
            }
            set
            {
                // Unlike the key setter, this setter has no equality check, so assigning the same
                // string again still raises both notifications.
                this.ReportPropertyChanging("Customer_ID");
                // Passing false declares the column non-nullable. A null value throws a
                // ConstraintException here, after ReportPropertyChanging has already fired but
                // before the field is changed or ReportPropertyChanged runs.
                this._Customer_ID = StructuralObject.SetValidValue(value, false);
                this.ReportPropertyChanged("Customer_ID");
            }
        }
        
        /// <summary>
        /// A nullable Int32 passes through SetValidValue as given, so null clears the employee id
        /// without error.
        /// </summary>
        private Nullable<global::System.Int32> _Employee_ID;
        /// <summary>
        /// There are no comments for Employee_ID in the schema.
        /// </summary>
        [EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=true)]
        [DataMemberAttribute()]
        public Nullable<global::System.Int32> Employee_ID
        {
            get
            {
                return this._Employee_ID;
            }
            set
            {
                this.ReportPropertyChanging("Employee_ID");
                this._Employee_ID = StructuralObject.SetValidValue(value);
                this.ReportPropertyChanged("Employee_ID");
            }
        }
        
        private global::System.String _Ship_Name;
        /// <summary>
        /// There are no comments for Ship_Name in the schema.
        /// </summary>
        [EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=true)]
        [DataMemberAttribute()]
        public global::System.String Ship_Name
        {
            get
            {
                return this._Ship_Name;
            }
            set
            {
                this.ReportPropertyChanging("Ship_Name");
                // Passing true lets the shipping name be null.
                this._Ship_Name = StructuralObject.SetValidValue(value, true);
                this.ReportPropertyChanged("Ship_Name");
            }
        }
        
        /// <summary>
        /// Ship_Address, Ship_City, Ship_Region, Ship_Postal_Code and Ship_Country all follow the
        /// Ship_Name pattern: a nullable string, no equality check, and both notifications on every
        /// write.
        /// </summary>
        private global::System.String _Ship_Address;
        /// <summary>
        /// There are no comments for Ship_Address in the schema.
        /// </summary>
        [EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=true)]
        [DataMemberAttribute()]
        public global::System.String Ship_Address
        {
            get
            {
                return this._Ship_Address;
            }
            set
            {
                this.ReportPropertyChanging("Ship_Address");
                this._Ship_Address = StructuralObject.SetValidValue(value, true);
                this.ReportPropertyChanged("Ship_Address");
            }
        }
        
        private global::System.String _Ship_City;
        /// <summary>
        /// There are no comments for Ship_City in the schema.
        /// </summary>
        [EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=true)]
        [DataMemberAttribute()]
        public global::System.String Ship_City
        {
            get
            {
                return this._Ship_City;
            }
            set
            {
                this.ReportPropertyChanging("Ship_City");
                this._Ship_City = StructuralObject.SetValidValue(value, true);
                this.ReportPropertyChanged("Ship_City");
            }
        }
        
        private global::System.String _Ship_Region;
        /// <summary>
        /// There are no comments for Ship_Region in the schema.
        /// </summary>
        [EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=true)]
        [DataMemberAttribute()]
        public global::System.String Ship_Region
        {
            get
            {
                return this._Ship_Region;
            }
            set
            {
                this.ReportPropertyChanging("Ship_Region");
                this._Ship_Region = StructuralObject.SetValidValue(value, true);
                this.ReportPropertyChanged("Ship_Region");
            }
        }
        
        private global::System.String _Ship_Postal_Code;
        /// <summary>
        /// There are no comments for Ship_Postal_Code in the schema.
        /// </summary>
        [EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=true)]
        [DataMemberAttribute()]
        public global::System.String Ship_Postal_Code
        {
            get
            {
                return this._Ship_Postal_Code;
            }
            set
            {
                this.ReportPropertyChanging("Ship_Postal_Code");
                this._Ship_Postal_Code = StructuralObject.SetValidValue(value, true);
                this.ReportPropertyChanged("Ship_Postal_Code");
            }
        }
        
        private global::System.String _Ship_Country;
        /// <summary>
        /// There are no comments for Ship_Country in the schema.
        /// </summary>
        [EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=true)]
        [DataMemberAttribute()]
        public global::System.String Ship_Country
        {
            get
            {
                return this._Ship_Country;
            }
            set
            {
                this.ReportPropertyChanging("Ship_Country");
                this._Ship_Country = StructuralObject.SetValidValue(value, true);
                this.ReportPropertyChanged("Ship_Country");
            }
        }
        
        /// <summary>
        /// Nullable integer column stored only in this field. Assigning it does not change the
        /// Shipper navigation property, which lives in the RelationshipManager.
        /// </summary>
        private Nullable<global::System.Int32> _Ship_Via;
        /// <summary>
        /// There are no comments for Ship_Via in the schema.
        /// </summary>
        [EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=true)]
        [DataMemberAttribute()]
        public Nullable<global::System.Int32> Ship_Via
        {
            get
            {
                return this._Ship_Via;
            }
            set
            {
                this.ReportPropertyChanging("Ship_Via");
                this._Ship_Via = StructuralObject.SetValidValue(value);
                this.ReportPropertyChanged("Ship_Via");
            }
        }
        
        /// <summary>
        /// Order_Date, Required_Date and Shipped_Date are independent nullable DateTime values
        /// stored as given. No ordering between the three is enforced in this class.
        /// </summary>
        private Nullable<global::System.DateTime> _Order_Date;
        /// <summary>
        /// There are no comments for Order_Date in the schema.
        /// </summary>
        [EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=true)]
        [DataMemberAttribute()]
        public Nullable<global::System.DateTime> Order_Date
        {
            get
            {
                return this._Order_Date;
            }
            set
            {
                this.ReportPropertyChanging("Order_Date");
                this._Order_Date = StructuralObject.SetValidValue(value);
                this.ReportPropertyChanged("Order_Date");
            }
        }
        
        private Nullable<global::System.DateTime> _Required_Date;
        /// <summary>
        /// There are no comments for Required_Date in the schema.
        /// </summary>
        [EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=true)]
        [DataMemberAttribute()]
        public Nullable<global::System.DateTime> Required_Date
        {
            get
            {
                return this._Required_Date;
            }
            set
            {
                this.ReportPropertyChanging("Required_Date");
                this._Required_Date = StructuralObject.SetValidValue(value);
                this.ReportPropertyChanged("Required_Date");
            }
        }
        
        private Nullable<global::System.DateTime> _Shipped_Date;
        /// <summary>
        /// There are no comments for Shipped_Date in the schema.
        /// </summary>
        [EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=true)]
        [DataMemberAttribute()]
        public Nullable<global::System.DateTime> Shipped_Date
        {
            get
            {
                return this._Shipped_Date;
            }
            set
            {
                this.ReportPropertyChanging("Shipped_Date");
                this._Shipped_Date = StructuralObject.SetValidValue(value);
                this.ReportPropertyChanged("Shipped_Date");
            }
        }
        
        /// <summary>
        /// A nullable decimal; null is stored as is, and any other value is kept at full decimal
        /// precision.
        /// </summary>
        private Nullable<global::System.Decimal> _Freight;
        /// <summary>
        /// There are no comments for Freight in the schema.
        /// </summary>
        [EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=true)]
        [DataMemberAttribute()]
        public Nullable<global::System.Decimal> Freight
        {
            get
            {
                return this._Freight;
            }
            set
            {
                this.ReportPropertyChanging("Freight");
                this._Freight = StructuralObject.SetValidValue(value);
                this.ReportPropertyChanged("Freight");
            }
        }
        #endregion
        #region Navigation Properties
        
        /// <summary>
        /// No Metadata Documentation available.
        /// </summary>
        [XmlIgnoreAttribute()]
        [SoapIgnoreAttribute()]
        [DataMemberAttribute()]
        [EdmRelationshipNavigationPropertyAttribute("NorthwindModel", "Orders_FK00", "Customers")]
        public Customer Customer
        {
            get
            {
                // Returns the entity on the "Customers" role of Orders_FK00, or null when no
                // customer is attached or the reference has not been loaded.
                return ((IEntityWithRelationships)this).RelationshipManager.GetRelatedReference<Customer>("NorthwindModel.Orders_FK00", "Customers").Value;
            }
            // Setting Value re-points the Orders_FK00 relationship for this order, and assigning
            // null removes the link. Nothing is written to the Customer_ID field by this class.
            set
            {
                ((IEntityWithRelationships)this).RelationshipManager.GetRelatedReference<Customer>("NorthwindModel.Orders_FK00", "Customers").Value = value;
            }
        }
        /// <summary>
        /// No Metadata Documentation available.
        /// </summary>
        [BrowsableAttribute(false)]
        [DataMemberAttribute()]
        public EntityReference<Customer> CustomerReference
        {
            // Exposes the EntityReference itself, so callers can check IsLoaded or call Load
            // explicitly. Customer simply unwraps its Value, and Browsable(false) hides this
            // property from property grids.
            get
            {
                return ((IEntityWithRelationships)this).RelationshipManager.GetRelatedReference<Customer>("NorthwindModel.Orders_FK00", "Customers");
            }
            set
            {
                // A null value is ignored and the existing reference stays. A non-null value is
                // attached through InitializeRelatedReference, which lets a deserialized
                // reference, carried because of DataMember, be joined to this entity.
                if ((value != null))
                {
                    ((IEntityWithRelationships)this).RelationshipManager.InitializeRelatedReference<Customer>("NorthwindModel.Orders_FK00", "Customers", value);
                }
            }
        }
        
        /// <summary>
        /// No Metadata Documentation available.
        /// </summary>
        [XmlIgnoreAttribute()]
        [SoapIgnoreAttribute()]
        [DataMemberAttribute()]
        [EdmRelationshipNavigationPropertyAttribute("NorthwindModel", "Orders_FK02", "Employees")]
        public Employee Employee
        {
            get
            {
                // Same mechanics as Customer, on the "Employees" role of Orders_FK02. The result
                // is null until an employee is attached or loaded.
                return ((IEntityWithRelationships)this).RelationshipManager.GetRelatedReference<Employee>("NorthwindModel.Orders_FK02", "Employees").Value;
            }
            // Re-points or, with null, removes the Orders_FK02 link. The Employee_ID field is left
            // unchanged here.
            set
            {
                ((IEntityWithRelationships)this).RelationshipManager.GetRelatedReference<Employee>("NorthwindModel.Orders_FK02", "Employees").Value = value;
            }
        }
        /// <summary>
        /// No Metadata Documentation available.
        /// </summary>
        [BrowsableAttribute(false)]
        [DataMemberAttribute()]
        public EntityReference<Employee> EmployeeReference
        {
            get
            {
                // Returns the same EntityReference that Employee unwraps, so loading through it
                // makes Employee non-null when a related row exists.
                return ((IEntityWithRelationships)this).RelationshipManager.GetRelatedReference<Employee>("NorthwindModel.Orders_FK02", "Employees");
            }
            set
            {
                // Null is dropped; otherwise the reference is attached with
                // InitializeRelatedReference, as for CustomerReference.
                if ((value != null))
                {
                    ((IEntityWithRelationships)this).RelationshipManager.InitializeRelatedReference<Employee>("NorthwindModel.Orders_FK02", "Employees", value);
                }
            }
        }
        
        /// <summary>
        /// No Metadata Documentation available.
        /// </summary>
        [XmlIgnoreAttribute()]
        [SoapIgnoreAttribute()]
        [DataMemberAttribute()]
        [EdmRelationshipNavigationPropertyAttribute("NorthwindModel", "Order_Details_FK01", "Order_Details")]
        public EntityCollection<Order_Detail> Order_Details
        {
            get
            {
                // Returns the collection end of Order_Details_FK01. Order_Detail.Order is the
                // opposite end of the same relationship, so adding a detail here and setting that
                // detail's Order change the same link.
                return ((IEntityWithRelationships)this).RelationshipManager.GetRelatedCollection<Order_Detail>("NorthwindModel.Order_Details_FK01", "Order_Details");
            }
            set
            {
                // The setter never replaces the contents of the collection. A non-null collection
                // is attached through InitializeRelatedCollection, and null is ignored.
                if ((value != null))
                {
                    ((IEntityWithRelationships)this).RelationshipManager.InitializeRelatedCollection<Order_Detail>("NorthwindModel.Order_Details_FK01", "Order_Details", value);
                }
            }
        }
        
        /// <summary>
        /// No Metadata Documentation available.
        /// </summary>
        [XmlIgnoreAttribute()]
        [SoapIgnoreAttribute()]
        [DataMemberAttribute()]
        [EdmRelationshipNavigationPropertyAttribute("NorthwindModel", "Orders_FK01", "Shippers")]
        public Shipper Shipper
        {
            get
            {
                // The "Shippers" role of Orders_FK01, which is independent of the Ship_Via column.
                return ((IEntityWithRelationships)this).RelationshipManager.GetRelatedReference<Shipper>("NorthwindModel.Orders_FK01", "Shippers").Value;
            }
            // Re-points or, with null, removes the Orders_FK01 link without touching Ship_Via.
            set
            {
                ((IEntityWithRelationships)this).RelationshipManager.GetRelatedReference<Shipper>("NorthwindModel.Orders_FK01", "Shippers").Value = value;
            }
        }
        /// <summary>
        /// No Metadata Documentation available.
        /// </summary>
        [BrowsableAttribute(false)]
        [DataMemberAttribute()]
        public EntityReference<Shipper> ShipperReference
        {
            get
            {
                // Same reference that Shipper unwraps; use it to test IsLoaded or to call Load.
                return ((IEntityWithRelationships)this).RelationshipManager.GetRelatedReference<Shipper>("NorthwindModel.Orders_FK01", "Shippers");
            }
            set
            {
                // Null is ignored; otherwise the reference is attached through
                // InitializeRelatedReference.
                if ((value != null))
                {
                    ((IEntityWithRelationships)this).RelationshipManager.InitializeRelatedReference<Shipper>("NorthwindModel.Orders_FK01", "Shippers", value);
                }
            }
        }
        #endregion

        /// <summary>
        /// Only this type's property names and types matter, because MetadataType reads it through
        /// reflection; the private constructor keeps it from being instantiated. As written, none
        /// of its properties carries an attribute, so it adds no validation or display rules.
        /// </summary>
        internal sealed class OrderMetadata
        {
            
            // Metadata classes are not meant to be instantiated.
            private OrderMetadata()
            {
            }
            
            public Customer Customer { get; set; }
            
            /// <summary>
            /// Each name must match an Order property exactly, or an attribute placed here is never
            /// applied to the entity.
            /// </summary>
            public string Customer_ID { get; set; }
            
            public Employee Employee { get; set; }
            
            public Nullable<int> Employee_ID { get; set; }
            
            public Nullable<decimal> Freight { get; set; }
            
            public Nullable<System.DateTime> Order_Date { get; set; }
            
            /// <summary>
            /// Mirrors the collection navigation property, so an annotation here would describe the
            /// order-line set as a whole.
            /// </summary>
            public EntityCollection<Order_Detail> Order_Details { get; set; }
            
            public int Order_ID { get; set; }
            
            public Nullable<System.DateTime> Required_Date { get; set; }
            
            public string Ship_Address { get; set; }
            
            public string Ship_City { get; set; }
            
            public string Ship_Country { get; set; }
            
            public string Ship_Name { get; set; }
            
            public string Ship_Postal_Code { get; set; }
            
            public string Ship_Region { get; set; }
            
            public Nullable<int> Ship_Via { get; set; }
            
            public Nullable<System.DateTime> Shipped_Date { get; set; }
            
            public Shipper Shipper { get; set; }
        }
    }
}
