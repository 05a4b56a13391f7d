namespace SL4_RIA_Sample.Web {
    using System.Data.EntityClient;
    using System.Data.Objects;
    using System.Data.Objects.DataClasses;
    
    
    public class NorthwindEntities : ObjectContext {
        public NorthwindEntities()
            : base("name=NorthwindEntities", "NorthwindEntities") {
            this.ContextOptions.LazyLoadingEnabled = true;
        }
        
        public NorthwindEntities(string connectionString)
            : base(connectionString, "NorthwindEntities") {
            this.ContextOptions.LazyLoadingEnabled = true;
        }
        
        public NorthwindEntities(EntityConnection connection)
            : base(connection, "NorthwindEntities") {
            this.ContextOptions.LazyLoadingEnabled = true;
        }
        
        public ObjectSet<Category> Categories {
            get {
                if ((this._Categories == null)) {
                    this._Categories = base.CreateObjectSet<Category>("Categories");
                }
                return this._Categories;
            }
        }
        private ObjectSet<Category> _Categories;
        
        public ObjectSet<Customer> Customers {
            get {
                if ((this._Customers == null)) {
                    this._Customers = base.CreateObjectSet<Customer>("Customers");
                }
                return this._Customers;
            }
        }
        private ObjectSet<Customer> _Customers;
        
        public ObjectSet<Employee> Employees {
            get {
                if ((this._Employees == null)) {
                    this._Employees = base.CreateObjectSet<Employee>("Employees");
                }
                return this._Employees;
            }
        }
        private ObjectSet<Employee> _Employees;
        
        public ObjectSet<Order_Detail> Order_Details {
            get {
                if ((this._Order_Details == null)) {
                    this._Order_Details = base.CreateObjectSet<Order_Detail>("Order_Details");
                }
                return this._Order_Details;
            }
        }
        private ObjectSet<Order_Detail> _Order_Details;
        
        public ObjectSet<Order> Orders {
            get {
                if ((this._Orders == null)) {
                    this._Orders = base.CreateObjectSet<Order>("Orders");
                }
                return this._Orders;
            }
        }
        private ObjectSet<Order> _Orders;
        
        public ObjectSet<Product> Products {
            get {
                if ((this._Products == null)) {
                    this._Products = base.CreateObjectSet<Product>("Products");
                }
                return this._Products;
            }
        }
        private ObjectSet<Product> _Products;
        
        public ObjectSet<Shipper> Shippers {
            get {
                if ((this._Shippers == null)) {
                    this._Shippers = base.CreateObjectSet<Shipper>("Shippers");
                }
                return this._Shippers;
            }
        }
        private ObjectSet<Shipper> _Shippers;
        
        public ObjectSet<Supplier> Suppliers {
            get {
                if ((this._Suppliers == null)) {
                    this._Suppliers = base.CreateObjectSet<Supplier>("Suppliers");
                }
                return this._Suppliers;
            }
        }
        private ObjectSet<Supplier> _Suppliers;
        
        public ObjectSet<Photo> Photos {
            get {
                if ((this._Photos == null)) {
                    this._Photos = base.CreateObjectSet<Photo>("Photos");
                }
                return this._Photos;
            }
        }
        private ObjectSet<Photo> _Photos;
    
        public void AddToCategories(Category category) {
            base.AddObject("Categories", category);
        }
    
        public void AddToCustomers(Customer customer) {
            base.AddObject("Customers", customer);
        }
    
        public void AddToEmployees(Employee employee) {
            base.AddObject("Employees", employee);
        }
    
        public void AddToOrder_Details(Order_Detail order_Detail) {
            base.AddObject("Order_Details", order_Detail);
        }
    
        public void AddToOrders(Order order) {
            base.AddObject("Orders", order);
        }
    
        public void AddToProducts(Product product) {
            base.AddObject("Products", product);
        }
    
        public void AddToShippers(Shipper shipper) {
            base.AddObject("Shippers", shipper);
        }
    
        public void AddToSuppliers(Supplier supplier) {
            base.AddObject("Suppliers", supplier);
        }
    
        public void AddToPhotos(Photo photo) {
            base.AddObject("Photos", photo);
        }
    }
}
