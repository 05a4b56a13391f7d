/*
 * Defines four client-side entity types linked by foreign keys: a detail row pointing at an order
 * and a product, a product pointing at a category and a supplier, and a shipper and a supplier
 * that each hold a collection of related entities. Scalar setters skip equal values, validate the
 * incoming value, and wrap the assignment in changing/changed notifications for the Entity base.
 * The Editable(false) key setters of Product, Shipper and Supplier skip that pair. References and
 * collections are built lazily and pick their members through filter methods that compare key
 * fields. Setting a reference keeps the foreign-key field and both ends of the link in step.
 */
namespace SL4_RIA_Sample.Web
{
    using System;
    using System.Collections.Generic;
    using System.ComponentModel;
    using System.ComponentModel.DataAnnotations;
    using System.Runtime.Serialization;
    using System.ServiceModel.DomainServices.Client;
    using System.Xml.Serialization;

    [DataContractAttribute(Namespace="http://schemas.datacontract.org/2004/07/SL4_RIA_Sample.Web")]
    public sealed class Order_Detail : Entity
    {
        private float _discount;

        /// <summary>
        /// Null until the Order property is first read or set; the getter creates it, and the
        /// setter reads through the getter before using it.
        /// </summary>
        private EntityRef<Order> _order;

        private int _order_ID;

        private EntityRef<Product> _product;

        private int _product_ID;

        private short _quantity;

        private decimal _unit_Price;

        public Order_Detail()
        {
        }

        [DataMemberAttribute()]
        public float Discount
        {
            get
            {
                return this._discount;
            }
            set
            {
                // The same sequence repeats in every scalar setter: equal values return early,
                // Changing is raised while the old value is still stored, and validation sees the
                // incoming value before the field is overwritten.
                if ((this._discount != value))
                {
                    this.RaiseDataMemberChanging("Discount");
                    this.ValidateProperty("Discount", value);
                    this._discount = value;
                    this.RaiseDataMemberChanged("Discount");
                }
            }
        }

        [XmlIgnoreAttribute()]
        [AssociationAttribute("Order_Order_Detail", "Order_ID", "Order_ID", IsForeignKey=true)]
        public Order Order
        {
            get
            {
                if ((this._order == null))
                {
                    // FilterOrder is the rule the reference uses to decide which loaded Order
                    // belongs to this detail, so the link follows Order_ID rather than a stored
                    // object.
                    this._order = new EntityRef<Order>(this, "Order", this.FilterOrder);
                }
                return this._order.Entity;
            }
            set
            {
                // Reading the getter here, rather than the field, also guarantees that _order
                // exists before the writes to _order.Entity below.
                Order previousValue = this.Order;
                if ((previousValue != value))
                {
                    this.ValidateProperty("Order", value);
                    if ((previousValue != null))
                    {
                        // Cut the link on this side first, then drop this detail from the old
                        // order's Order_Details, so the old parent stops listing it.
                        this._order.Entity = null;
                        previousValue.Order_Details.Remove(this);
                    }
                    if ((value != null))
                    {
                        // The foreign key is copied from the new order before linking. For
                        // example, an order with Order_ID 5 makes this Order_ID 5, and clearing
                        // the order resets it to 0, the int default; either way the composite
                        // identity changes too.
                        this.Order_ID = value.Order_ID;
                    }
                    else
                    {
                        this.Order_ID = default(int);
                    }
                    // The reference is stored before this detail is added to the new order's
                    // collection, so the collection already sees a detail whose reference and key
                    // point at that order.
                    this._order.Entity = value;
                    if ((value != null))
                    {
                        value.Order_Details.Add(this);
                    }
                    this.RaisePropertyChanged("Order");
                }
            }
        }

        /// <summary>
        /// Half of the composite key. Unlike the single keys of the other types, it can be edited
        /// and goes through full changing/changed tracking. The Order setter also rewrites it.
        /// </summary>
        [DataMemberAttribute()]
        [Key()]
        [RoundtripOriginal()]
        public int Order_ID
        {
            get
            {
                return this._order_ID;
            }
            set
            {
                if ((this._order_ID != value))
                {
                    this.RaiseDataMemberChanging("Order_ID");
                    this.ValidateProperty("Order_ID", value);
                    this._order_ID = value;
                    this.RaiseDataMemberChanged("Order_ID");
                }
            }
        }

        [XmlIgnoreAttribute()]
        [AssociationAttribute("Product_Order_Detail", "Product_ID", "Product_ID", IsForeignKey=true)]
        public Product Product
        {
            get
            {
                if ((this._product == null))
                {
                    // Built lazily like _order; FilterProduct matches a loaded product by
                    // Product_ID.
                    this._product = new EntityRef<Product>(this, "Product", this.FilterProduct);
                }
                return this._product.Entity;
            }
            set
            {
                Product previousValue = this.Product;
                if ((previousValue != value))
                {
                    this.ValidateProperty("Product", value);
                    if ((previousValue != null))
                    {
                        this._product.Entity = null;
                        previousValue.Order_Details.Remove(this);
                    }
                    if ((value != null))
                    {
                        // Example: linking a product whose Product_ID is 11 sets this Product_ID
                        // to 11, so the identity becomes the pair of the current Order_ID and 11.
                        this.Product_ID = value.Product_ID;
                    }
                    else
                    {
                        this.Product_ID = default(int);
                    }
                    // The reference is set before the Add. When Product.AttachOrder_Details
                    // assigns this same product back, the getter already returns it, and the
                    // setter stops at the equality check instead of running again.
                    this._product.Entity = value;
                    if ((value != null))
                    {
                        value.Order_Details.Add(this);
                    }
                    this.RaisePropertyChanged("Product");
                }
            }
        }

        [DataMemberAttribute()]
        [Key()]
        [RoundtripOriginal()]
        public int Product_ID
        {
            get
            {
                return this._product_ID;
            }
            set
            {
                if ((this._product_ID != value))
                {
                    this.RaiseDataMemberChanging("Product_ID");
                    this.ValidateProperty("Product_ID", value);
                    this._product_ID = value;
                    this.RaiseDataMemberChanged("Product_ID");
                }
            }
        }

        /// <summary>
        /// A short, so the quantity is limited to the 16-bit signed range.
        /// </summary>
        [DataMemberAttribute()]
        public short Quantity
        {
            get
            {
                return this._quantity;
            }
            set
            {
                if ((this._quantity != value))
                {
                    this.RaiseDataMemberChanging("Quantity");
                    this.ValidateProperty("Quantity", value);
                    this._quantity = value;
                    this.RaiseDataMemberChanged("Quantity");
                }
            }
        }

        /// <summary>
        /// A non-nullable price stored on the detail itself. Nothing here copies it from
        /// Product.Unit_Price, which may be null.
        /// </summary>
        [DataMemberAttribute()]
        public decimal Unit_Price
        {
            get
            {
                return this._unit_Price;
            }
            set
            {
                if ((this._unit_Price != value))
                {
                    this.RaiseDataMemberChanging("Unit_Price");
                    this.ValidateProperty("Unit_Price", value);
                    this._unit_Price = value;
                    this.RaiseDataMemberChanged("Unit_Price");
                }
            }
        }

        /// <summary>
        /// A loaded order matches only when its Order_ID equals this detail's foreign key.
        /// </summary>
        private bool FilterOrder(Order entity)
        {
            return (entity.Order_ID == this.Order_ID);
        }

        private bool FilterProduct(Product entity)
        {
            return (entity.Product_ID == this.Product_ID);
        }

        public override object GetIdentity()
        {
            // Identity is built from the two key fields read straight from storage. Two details
            // with Order_ID 10 and Product_ID 3 therefore have equal identities even if they were
            // created separately.
            return EntityKey.Create(this._order_ID, this._product_ID);
        }
    }

    [DataContractAttribute(Namespace="http://schemas.datacontract.org/2004/07/SL4_RIA_Sample.Web")]
    public sealed class Product : Entity
    {
        private EntityRef<Category> _category;

        /// <summary>
        /// Nullable, so a product may have no category. Unlinking Category sets this back to null
        /// rather than 0.
        /// </summary>
        private Nullable<int> _category_ID;

        private bool _discontinued;

        private string _english_Name;

        /// <summary>
        /// Created on first access to Order_Details. It gathers loaded details whose Product_ID
        /// equals this product's key.
        /// </summary>
        private EntityCollection<Order_Detail> _order_Details;

        private int _product_ID;

        private string _product_Name;

        private string _quantity_Per_Unit;

        private Nullable<short> _reorder_Level;

        private EntityRef<Supplier> _supplier;

        private Nullable<int> _supplier_ID;

        private Nullable<decimal> _unit_Price;

        private Nullable<short> _units_In_Stock;

        private Nullable<short> _units_On_Order;

        public Product()
        {
        }

        [XmlIgnoreAttribute()]
        [AssociationAttribute("Category_Product", "Category_ID", "Category_ID", IsForeignKey=true)]
        public Category Category
        {
            get
            {
                if ((this._category == null))
                {
                    this._category = new EntityRef<Category>(this, "Category", this.FilterCategory);
                }
                return this._category.Entity;
            }
            set
            {
                // Same unlink, key-copy, link and Add sequence as the detail's references, but on
                // the category's Products collection.
                Category previousValue = this.Category;
                if ((previousValue != value))
                {
                    this.ValidateProperty("Category", value);
                    if ((previousValue != null))
                    {
                        this._category.Entity = null;
                        previousValue.Products.Remove(this);
                    }
                    if ((value != null))
                    {
                        this.Category_ID = value.Category_ID;
                    }
                    else
                    {
                        // default(Nullable<int>) is null, so an unlinked product carries no
                        // category id at all.
                        this.Category_ID = default(Nullable<int>);
                    }
                    this._category.Entity = value;
                    if ((value != null))
                    {
                        value.Products.Add(this);
                    }
                    this.RaisePropertyChanged("Category");
                }
            }
        }

        [DataMemberAttribute()]
        [RoundtripOriginal()]
        public Nullable<int> Category_ID
        {
            get
            {
                return this._category_ID;
            }
            set
            {
                if ((this._category_ID != value))
                {
                    this.RaiseDataMemberChanging("Category_ID");
                    this.ValidateProperty("Category_ID", value);
                    this._category_ID = value;
                    this.RaiseDataMemberChanged("Category_ID");
                }
            }
        }

        [DataMemberAttribute()]
        public bool Discontinued
        {
            get
            {
                return this._discontinued;
            }
            set
            {
                if ((this._discontinued != value))
                {
                    this.RaiseDataMemberChanging("Discontinued");
                    this.ValidateProperty("Discontinued", value);
                    this._discontinued = value;
                    this.RaiseDataMemberChanged("Discontinued");
                }
            }
        }

        [StringLengthAttribute(40)]
        [DataMemberAttribute()]
        public string English_Name
        {
            get
            {
                return this._english_Name;
            }
            set
            {
                if ((this._english_Name != value))
                {
                    this.RaiseDataMemberChanging("English_Name");
                    this.ValidateProperty("English_Name", value);
                    this._english_Name = value;
                    this.RaiseDataMemberChanged("English_Name");
                }
            }
        }

        [XmlIgnoreAttribute()]
        [AssociationAttribute("Product_Order_Detail", "Product_ID", "Product_ID")]
        public EntityCollection<Order_Detail> Order_Details
        {
            get
            {
                if ((this._order_Details == null))
                {
                    // The collection gets three callbacks. The filter picks loaded details by
                    // Product_ID, and attach/detach rewrite each detail's Product so that the
                    // detail's reference and foreign key follow its membership here.
                    this._order_Details = new EntityCollection<Order_Detail>(this, "Order_Details", this.FilterOrder_Details, this.AttachOrder_Details, this.DetachOrder_Details);
                }
                return this._order_Details;
            }
        }

        /// <summary>
        /// Key that is settable only as an initial value. The setter skips the changing/changed
        /// pair and only raises a property-change notification.
        /// </summary>
        [EditableAttribute(false, AllowInitialValue=true)]
        [DataMemberAttribute()]
        [Key()]
        [RoundtripOriginal()]
        public int Product_ID
        {
            get
            {
                return this._product_ID;
            }
            set
            {
                if ((this._product_ID != value))
                {
                    this.ValidateProperty("Product_ID", value);
                    this._product_ID = value;
                    this.RaisePropertyChanged("Product_ID");
                }
            }
        }

        /// <summary>
        /// Required and at most 40 characters. ValidateProperty checks both rules against the
        /// incoming value, so a null or 41-character name is caught before the field is assigned.
        /// </summary>
        [RequiredAttribute()]
        [StringLengthAttribute(40)]
        [DataMemberAttribute()]
        public string Product_Name
        {
            get
            {
                return this._product_Name;
            }
            set
            {
                if ((this._product_Name != value))
                {
                    this.RaiseDataMemberChanging("Product_Name");
                    this.ValidateProperty("Product_Name", value);
                    this._product_Name = value;
                    this.RaiseDataMemberChanged("Product_Name");
                }
            }
        }

        [StringLengthAttribute(20)]
        [DataMemberAttribute()]
        public string Quantity_Per_Unit
        {
            get
            {
                return this._quantity_Per_Unit;
            }
            set
            {
                if ((this._quantity_Per_Unit != value))
                {
                    this.RaiseDataMemberChanging("Quantity_Per_Unit");
                    this.ValidateProperty("Quantity_Per_Unit", value);
                    this._quantity_Per_Unit = value;
                    this.RaiseDataMemberChanged("Quantity_Per_Unit");
                }
            }
        }

        [DataMemberAttribute()]
        public Nullable<short> Reorder_Level
        {
            get
            {
                return this._reorder_Level;
            }
            set
            {
                if ((this._reorder_Level != value))
                {
                    this.RaiseDataMemberChanging("Reorder_Level");
                    this.ValidateProperty("Reorder_Level", value);
                    this._reorder_Level = value;
                    this.RaiseDataMemberChanged("Reorder_Level");
                }
            }
        }

        [XmlIgnoreAttribute()]
        [AssociationAttribute("Supplier_Product", "Supplier_ID", "Supplier_ID", IsForeignKey=true)]
        public Supplier Supplier
        {
            get
            {
                if ((this._supplier == null))
                {
                    this._supplier = new EntityRef<Supplier>(this, "Supplier", this.FilterSupplier);
                }
                return this._supplier.Entity;
            }
            set
            {
                Supplier previousValue = this.Supplier;
                if ((previousValue != value))
                {
                    this.ValidateProperty("Supplier", value);
                    if ((previousValue != null))
                    {
                        this._supplier.Entity = null;
                        previousValue.Products.Remove(this);
                    }
                    if ((value != null))
                    {
                        // Copies the supplier's int key into the nullable foreign key. Unlinking
                        // stores null here, not 0.
                        this.Supplier_ID = value.Supplier_ID;
                    }
                    else
                    {
                        this.Supplier_ID = default(Nullable<int>);
                    }
                    this._supplier.Entity = value;
                    if ((value != null))
                    {
                        value.Products.Add(this);
                    }
                    this.RaisePropertyChanged("Supplier");
                }
            }
        }

        [DataMemberAttribute()]
        [RoundtripOriginal()]
        public Nullable<int> Supplier_ID
        {
            get
            {
                return this._supplier_ID;
            }
            set
            {
                if ((this._supplier_ID != value))
                {
                    this.RaiseDataMemberChanging("Supplier_ID");
                    this.ValidateProperty("Supplier_ID", value);
                    this._supplier_ID = value;
                    this.RaiseDataMemberChanged("Supplier_ID");
                }
            }
        }

        [DataMemberAttribute()]
        public Nullable<decimal> Unit_Price
        {
            get
            {
                return this._unit_Price;
            }
            set
            {
                if ((this._unit_Price != value))
                {
                    this.RaiseDataMemberChanging("Unit_Price");
                    this.ValidateProperty("Unit_Price", value);
                    this._unit_Price = value;
                    this.RaiseDataMemberChanged("Unit_Price");
                }
            }
        }

        [DataMemberAttribute()]
        public Nullable<short> Units_In_Stock
        {
            get
            {
                return this._units_In_Stock;
            }
            set
            {
                if ((this._units_In_Stock != value))
                {
                    this.RaiseDataMemberChanging("Units_In_Stock");
                    this.ValidateProperty("Units_In_Stock", value);
                    this._units_In_Stock = value;
                    this.RaiseDataMemberChanged("Units_In_Stock");
                }
            }
        }

        [DataMemberAttribute()]
        public Nullable<short> Units_On_Order
        {
            get
            {
                return this._units_On_Order;
            }
            set
            {
                if ((this._units_On_Order != value))
                {
                    this.RaiseDataMemberChanging("Units_On_Order");
                    this.ValidateProperty("Units_On_Order", value);
                    this._units_On_Order = value;
                    this.RaiseDataMemberChanged("Units_On_Order");
                }
            }
        }

        private bool FilterCategory(Category entity)
        {
            // Compares this product's nullable Category_ID with a loaded category's Category_ID to
            // decide which category the reference resolves to.
            return (entity.Category_ID == this.Category_ID);
        }

        private void AttachOrder_Details(Order_Detail entity)
        {
            // Runs when a detail is added to Order_Details. Setting Product goes through the
            // detail's setter, which also updates its Product_ID.
            entity.Product = this;
        }

        private void DetachOrder_Details(Order_Detail entity)
        {
            // Runs on removal. Setting Product to null resets the detail's Product_ID to 0.
            entity.Product = null;
        }

        private bool FilterOrder_Details(Order_Detail entity)
        {
            return (entity.Product_ID == this.Product_ID);
        }

        private bool FilterSupplier(Supplier entity)
        {
            // Supplier.Supplier_ID is an int and this Supplier_ID is nullable, so the comparison
            // is lifted. A product whose Supplier_ID is null matches no supplier.
            return (entity.Supplier_ID == this.Supplier_ID);
        }

        public override object GetIdentity()
        {
            // Identity is the Product_ID value itself, so two instances with the same id have
            // equal identities.
            return this._product_ID;
        }
    }

    [DataContractAttribute(Namespace="http://schemas.datacontract.org/2004/07/SL4_RIA_Sample.Web")]
    public sealed class Shipper : Entity
    {
        private string _company_Name;

        private EntityCollection<Order> _orders;

        private int _shipper_ID;

        public Shipper()
        {
        }

        /// <summary>
        /// Required and at most 40 characters, checked by ValidateProperty in the setter.
        /// </summary>
        [StringLengthAttribute(40)]
        [RequiredAttribute()]
        [DataMemberAttribute()]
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
                    this.RaiseDataMemberChanging("Company_Name");
                    this.ValidateProperty("Company_Name", value);
                    this._company_Name = value;
                    this.RaiseDataMemberChanged("Company_Name");
                }
            }
        }

        [XmlIgnoreAttribute()]
        [AssociationAttribute("Shipper_Order", "Shipper_ID", "Ship_Via")]
        public EntityCollection<Order> Orders
        {
            get
            {
                if ((this._orders == null))
                {
                    // The filter picks loaded orders by Ship_Via. Attach/detach set or clear each
                    // order's Shipper so that the order side follows its membership here.
                    this._orders = new EntityCollection<Order>(this, "Orders", this.FilterOrders, this.AttachOrders, this.DetachOrders);
                }
                return this._orders;
            }
        }

        [EditableAttribute(false, AllowInitialValue=true)]
        [DataMemberAttribute()]
        [Key()]
        [RoundtripOriginal()]
        public int Shipper_ID
        {
            get
            {
                return this._shipper_ID;
            }
            set
            {
                if ((this._shipper_ID != value))
                {
                    // Key settable only as an initial value; it raises only a property-change
                    // notification.
                    this.ValidateProperty("Shipper_ID", value);
                    this._shipper_ID = value;
                    this.RaisePropertyChanged("Shipper_ID");
                }
            }
        }

        private void AttachOrders(Order entity)
        {
            // Membership in Orders reaches the order itself through its Shipper property.
            entity.Shipper = this;
        }

        private void DetachOrders(Order entity)
        {
            entity.Shipper = null;
        }

        private bool FilterOrders(Order entity)
        {
            // Ship_Via is cast to Nullable<int> and compared with the int key. An order whose
            // Ship_Via is null never matches a shipper, so it never appears in any Orders
            // collection.
            return ((Nullable<int>)entity.Ship_Via == this.Shipper_ID);
        }

        public override object GetIdentity()
        {
            // Identity is the Shipper_ID value.
            return this._shipper_ID;
        }
    }

    [DataContractAttribute(Namespace="http://schemas.datacontract.org/2004/07/SL4_RIA_Sample.Web")]
    public sealed class Supplier : Entity
    {
        private string _address;

        private string _city;

        private string _company_Name;

        private string _contact_Name;

        private string _contact_Title;

        private string _country;

        private string _fax;

        private string _phone;

        private string _postal_Code;

        private EntityCollection<Product> _products;

        private string _region;

        private int _supplier_ID;

        public Supplier()
        {
        }

        /// <summary>
        /// The string members below are length-limited: 60 here, then 15, 40, 30, 24 or 10.
        /// ValidateProperty in each setter checks the limit on the incoming value. Company_Name is
        /// the only required member.
        /// </summary>
        [StringLengthAttribute(60)]
        [DataMemberAttribute()]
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
                    this.RaiseDataMemberChanging("Address");
                    this.ValidateProperty("Address", value);
                    this._address = value;
                    this.RaiseDataMemberChanged("Address");
                }
            }
        }

        [DataMemberAttribute()]
        [StringLengthAttribute(15)]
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
                    this.RaiseDataMemberChanging("City");
                    this.ValidateProperty("City", value);
                    this._city = value;
                    this.RaiseDataMemberChanged("City");
                }
            }
        }

        /// <summary>
        /// Required and at most 40 characters. A null or empty name is caught by ValidateProperty
        /// before the field changes.
        /// </summary>
        [StringLengthAttribute(40)]
        [RequiredAttribute()]
        [DataMemberAttribute()]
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
                    this.RaiseDataMemberChanging("Company_Name");
                    this.ValidateProperty("Company_Name", value);
                    this._company_Name = value;
                    this.RaiseDataMemberChanged("Company_Name");
                }
            }
        }

        [StringLengthAttribute(30)]
        [DataMemberAttribute()]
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
                    this.RaiseDataMemberChanging("Contact_Name");
                    this.ValidateProperty("Contact_Name", value);
                    this._contact_Name = value;
                    this.RaiseDataMemberChanged("Contact_Name");
                }
            }
        }

        [DataMemberAttribute()]
        [StringLengthAttribute(30)]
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
                    this.RaiseDataMemberChanging("Contact_Title");
                    this.ValidateProperty("Contact_Title", value);
                    this._contact_Title = value;
                    this.RaiseDataMemberChanged("Contact_Title");
                }
            }
        }

        [DataMemberAttribute()]
        [StringLengthAttribute(15)]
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
                    this.RaiseDataMemberChanging("Country");
                    this.ValidateProperty("Country", value);
                    this._country = value;
                    this.RaiseDataMemberChanged("Country");
                }
            }
        }

        [StringLengthAttribute(24)]
        [DataMemberAttribute()]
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
                    this.RaiseDataMemberChanging("Fax");
                    this.ValidateProperty("Fax", value);
                    this._fax = value;
                    this.RaiseDataMemberChanged("Fax");
                }
            }
        }

        [DataMemberAttribute()]
        [StringLengthAttribute(24)]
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
                    this.RaiseDataMemberChanging("Phone");
                    this.ValidateProperty("Phone", value);
                    this._phone = value;
                    this.RaiseDataMemberChanged("Phone");
                }
            }
        }

        [DataMemberAttribute()]
        [StringLengthAttribute(10)]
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
                    this.RaiseDataMemberChanging("Postal_Code");
                    this.ValidateProperty("Postal_Code", value);
                    this._postal_Code = value;
                    this.RaiseDataMemberChanged("Postal_Code");
                }
            }
        }

        [XmlIgnoreAttribute()]
        [AssociationAttribute("Supplier_Product", "Supplier_ID", "Supplier_ID")]
        public EntityCollection<Product> Products
        {
            get
            {
                if ((this._products == null))
                {
                    // Built on first access. FilterProducts selects loaded products by
                    // Supplier_ID, and the attach/detach callbacks keep each product's Supplier
                    // and Supplier_ID in step with membership here.
                    this._products = new EntityCollection<Product>(this, "Products", this.FilterProducts, this.AttachProducts, this.DetachProducts);
                }
                return this._products;
            }
        }

        [StringLengthAttribute(15)]
        [DataMemberAttribute()]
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
                    this.RaiseDataMemberChanging("Region");
                    this.ValidateProperty("Region", value);
                    this._region = value;
                    this.RaiseDataMemberChanged("Region");
                }
            }
        }

        /// <summary>
        /// Key settable only as an initial value; it raises only a property-change notification,
        /// without changing/changed tracking.
        /// </summary>
        [EditableAttribute(false, AllowInitialValue=true)]
        [DataMemberAttribute()]
        [Key()]
        [RoundtripOriginal()]
        public int Supplier_ID
        {
            get
            {
                return this._supplier_ID;
            }
            set
            {
                if ((this._supplier_ID != value))
                {
                    this.ValidateProperty("Supplier_ID", value);
                    this._supplier_ID = value;
                    this.RaisePropertyChanged("Supplier_ID");
                }
            }
        }

        private void AttachProducts(Product entity)
        {
            // Setting Supplier on the product runs its setter. That setter copies this Supplier_ID
            // into the product's foreign key and adds the product to this collection.
            entity.Supplier = this;
        }

        private void DetachProducts(Product entity)
        {
            // Clearing Supplier on the product resets its nullable Supplier_ID to null.
            entity.Supplier = null;
        }

        private bool FilterProducts(Product entity)
        {
            // The int key is compared with the product's nullable Supplier_ID. Products with no
            // supplier id are excluded; for example, a product whose Supplier_ID is 4 is included
            // only in supplier 4's collection.
            return ((Nullable<int>)entity.Supplier_ID == this.Supplier_ID);
        }

        public override object GetIdentity()
        {
            // Identity is the Supplier_ID value.
            return this._supplier_ID;
        }
    }
}
