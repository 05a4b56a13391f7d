/*
 * Exposes eight Northwind entity sets to RIA Services clients on top of an Entity Framework
 * ObjectContext: one read query per set, a date-range query on orders, and an insert, update and
 * delete method per entity type. Queries hand back IQueryable values, so the framework composes
 * the client's filtering, sorting and paging onto them before they run. On a submit, the framework
 * sets ChangeSet and calls the matching insert, update or delete method for each entry. These
 * methods only stage changes in ObjectContext, and nothing reaches the database until the base
 * class persists the change set afterwards.
 */
using System;
using System.Data;
using System.Linq;
using System.ServiceModel.DomainServices.EntityFramework;
using System.ServiceModel.DomainServices.Server;

namespace SL4_RIA_Sample.Web
{
    /// <summary>
    /// The Northwind sets over NorthwindEntities: a query of each whole set, orders by date, and
    /// insert, update and delete for each entity type.
    /// </summary>
    [EnableClientAccess()]
    public class DomainService1 : LinqToEntitiesDomainService<NorthwindEntities>
    {
        /// <summary>
        /// Nothing is read here; the query runs only after the framework has added the client's
        /// operators, so a client query with no filter or paging loads the whole table.
        /// </summary>
        public IQueryable<Category> GetCategories()
        {
            return this.ObjectContext.Categories;
        }

        public void InsertCategory(Category category)
        {
            // An entity the context already tracks, for example one pulled in through a relation
            // of an entity added earlier in the same change set, is switched to Added in place
            // rather than added a second time.
            if ((category.EntityState != EntityState.Detached))
            {
                this.ObjectContext.ObjectStateManager.ChangeObjectState(category, EntityState.Added);
            }
            else
            {
                // A detached entity, as it arrives from the client, is attached in the Added
                // state, together with any related objects it references that the context does not
                // track yet.
                this.ObjectContext.Categories.AddObject(category);
            }
        }

        public void UpdateCategory(Category currentCategory)
        {
            // Attaches the client's current entity and compares it with the original from the
            // change set, so only properties whose values differ are marked modified and the
            // original values are there for concurrency checks. Call it only inside a submit,
            // because ChangeSet is set there.
            this.ObjectContext.Categories.AttachAsModified(currentCategory, this.ChangeSet.GetOriginal(currentCategory));
        }

        public void DeleteCategory(Category category)
        {
            // Entities sent for deletion arrive detached, and DeleteObject works only on objects
            // the context tracks, so the entity is attached unchanged first; one that is already
            // tracked is deleted as it is.
            if ((category.EntityState == EntityState.Detached))
            {
                this.ObjectContext.Categories.Attach(category);
            }
            this.ObjectContext.Categories.DeleteObject(category);
        }

        /// <summary>
        /// Customer, Employee, Order_Detail, Order, Product, Shipper and Supplier below repeat the
        /// Category pattern: the whole set as a query, Added state or AddObject on insert,
        /// AttachAsModified with the original on update, and attach-then-delete on removal. A
        /// change to one pattern should be made to all of them.
        /// </summary>
        public IQueryable<Customer> GetCustomers()
        {
            return this.ObjectContext.Customers;
        }

        public void InsertCustomer(Customer customer)
        {
            if ((customer.EntityState != EntityState.Detached))
            {
                this.ObjectContext.ObjectStateManager.ChangeObjectState(customer, EntityState.Added);
            }
            else
            {
                this.ObjectContext.Customers.AddObject(customer);
            }
        }

        public void UpdateCustomer(Customer currentCustomer)
        {
            this.ObjectContext.Customers.AttachAsModified(currentCustomer, this.ChangeSet.GetOriginal(currentCustomer));
        }

        public void DeleteCustomer(Customer customer)
        {
            if ((customer.EntityState == EntityState.Detached))
            {
                this.ObjectContext.Customers.Attach(customer);
            }
            this.ObjectContext.Customers.DeleteObject(customer);
        }

        public IQueryable<Employee> GetEmployees()
        {
            return this.ObjectContext.Employees;
        }

        public void InsertEmployee(Employee employee)
        {
            if ((employee.EntityState != EntityState.Detached))
            {
                this.ObjectContext.ObjectStateManager.ChangeObjectState(employee, EntityState.Added);
            }
            else
            {
                this.ObjectContext.Employees.AddObject(employee);
            }
        }

        public void UpdateEmployee(Employee currentEmployee)
        {
            this.ObjectContext.Employees.AttachAsModified(currentEmployee, this.ChangeSet.GetOriginal(currentEmployee));
        }

        public void DeleteEmployee(Employee employee)
        {
            if ((employee.EntityState == EntityState.Detached))
            {
                this.ObjectContext.Employees.Attach(employee);
            }
            this.ObjectContext.Employees.DeleteObject(employee);
        }

        /// <summary>
        /// Each detail must refer to one order and one product, since both of those ends are One in
        /// the model's associations.
        /// </summary>
        public IQueryable<Order_Detail> GetOrder_Details()
        {
            return this.ObjectContext.Order_Details;
        }

        public void InsertOrder_Detail(Order_Detail order_Detail)
        {
            if ((order_Detail.EntityState != EntityState.Detached))
            {
                this.ObjectContext.ObjectStateManager.ChangeObjectState(order_Detail, EntityState.Added);
            }
            else
            {
                this.ObjectContext.Order_Details.AddObject(order_Detail);
            }
        }

        public void UpdateOrder_Detail(Order_Detail currentOrder_Detail)
        {
            this.ObjectContext.Order_Details.AttachAsModified(currentOrder_Detail, this.ChangeSet.GetOriginal(currentOrder_Detail));
        }

        public void DeleteOrder_Detail(Order_Detail order_Detail)
        {
            if ((order_Detail.EntityState == EntityState.Detached))
            {
                this.ObjectContext.Order_Details.Attach(order_Detail);
            }
            this.ObjectContext.Order_Details.DeleteObject(order_Detail);
        }

        public IQueryable<Order> GetOrders()
        {
            return this.ObjectContext.Orders;
        }

        /// <summary>
        /// The orders whose Order_Date lies from FromDate to ToDate, both ends included.
        /// </summary>
        public IQueryable<Order> GetOrders_By_Condition(DateTime FromDate, DateTime ToDate)
        {
            // Both bounds compare the full date and time. With ToDate at midnight of a month's
            // last day, an order at 10:00 that day falls outside, so covering a whole last day
            // needs ToDate at the next midnight minus a tick. A FromDate later than ToDate gives
            // an empty set. The condition becomes part of the SQL rather than a filter in memory.
            return this.ObjectContext.Orders.Where(o => o.Order_Date >= FromDate && o.Order_Date <= ToDate);
        }

        public void InsertOrder(Order order)
        {
            if ((order.EntityState != EntityState.Detached))
            {
                this.ObjectContext.ObjectStateManager.ChangeObjectState(order, EntityState.Added);
            }
            else
            {
                this.ObjectContext.Orders.AddObject(order);
            }
        }

        public void UpdateOrder(Order currentOrder)
        {
            this.ObjectContext.Orders.AttachAsModified(currentOrder, this.ChangeSet.GetOriginal(currentOrder));
        }

        public void DeleteOrder(Order order)
        {
            if ((order.EntityState == EntityState.Detached))
            {
                this.ObjectContext.Orders.Attach(order);
            }
            this.ObjectContext.Orders.DeleteObject(order);
        }

        public IQueryable<Product> GetProducts()
        {
            return this.ObjectContext.Products;
        }

        public void InsertProduct(Product product)
        {
            if ((product.EntityState != EntityState.Detached))
            {
                this.ObjectContext.ObjectStateManager.ChangeObjectState(product, EntityState.Added);
            }
            else
            {
                this.ObjectContext.Products.AddObject(product);
            }
        }

        public void UpdateProduct(Product currentProduct)
        {
            this.ObjectContext.Products.AttachAsModified(currentProduct, this.ChangeSet.GetOriginal(currentProduct));
        }

        public void DeleteProduct(Product product)
        {
            if ((product.EntityState == EntityState.Detached))
            {
                this.ObjectContext.Products.Attach(product);
            }
            this.ObjectContext.Products.DeleteObject(product);
        }

        public IQueryable<Shipper> GetShippers()
        {
            return this.ObjectContext.Shippers;
        }

        public void InsertShipper(Shipper shipper)
        {
            if ((shipper.EntityState != EntityState.Detached))
            {
                this.ObjectContext.ObjectStateManager.ChangeObjectState(shipper, EntityState.Added);
            }
            else
            {
                this.ObjectContext.Shippers.AddObject(shipper);
            }
        }

        public void UpdateShipper(Shipper currentShipper)
        {
            this.ObjectContext.Shippers.AttachAsModified(currentShipper, this.ChangeSet.GetOriginal(currentShipper));
        }

        public void DeleteShipper(Shipper shipper)
        {
            if ((shipper.EntityState == EntityState.Detached))
            {
                this.ObjectContext.Shippers.Attach(shipper);
            }
            this.ObjectContext.Shippers.DeleteObject(shipper);
        }

        public IQueryable<Supplier> GetSuppliers()
        {
            return this.ObjectContext.Suppliers;
        }

        public void InsertSupplier(Supplier supplier)
        {
            if ((supplier.EntityState != EntityState.Detached))
            {
                this.ObjectContext.ObjectStateManager.ChangeObjectState(supplier, EntityState.Added);
            }
            else
            {
                this.ObjectContext.Suppliers.AddObject(supplier);
            }
        }

        public void UpdateSupplier(Supplier currentSupplier)
        {
            this.ObjectContext.Suppliers.AttachAsModified(currentSupplier, this.ChangeSet.GetOriginal(currentSupplier));
        }

        public void DeleteSupplier(Supplier supplier)
        {
            if ((supplier.EntityState == EntityState.Detached))
            {
                this.ObjectContext.Suppliers.Attach(supplier);
            }
            this.ObjectContext.Suppliers.DeleteObject(supplier);
        }

    }
}
