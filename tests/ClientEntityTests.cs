/*
 * Exercises the client-side entity and domain-context classes directly, with no server. It checks
 * that a reference and its collection stay in step, that a too-long value is refused, that
 * Order_Detail's identity combines both key parts, and that contexts expose their entity sets,
 * allowed operations and named queries.
 */
using System.ComponentModel.DataAnnotations;
using SL4_RIA_Sample.Web;
using Xunit;

namespace Tests
{
    public class ClientEntityTests
    {
        [Fact]
        public void SettingAnOrdersCustomerKeepsBothEndsInStep()
        {
            Customer first = new Customer { Customer_ID = "ALFKI" };
            Customer second = new Customer { Customer_ID = "BONAP" };
            Order order = new Order();

            // Setting the reference copies the customer's key into Customer_ID and puts the order
            // into that customer's Orders.
            order.Customer = first;
            Assert.Equal("ALFKI", order.Customer_ID);
            Assert.Contains(order, first.Orders);

            // Moving the order to a second customer also takes it out of the first customer's
            // Orders.
            order.Customer = second;
            Assert.Equal("BONAP", order.Customer_ID);
            Assert.DoesNotContain(order, first.Orders);
            Assert.Contains(order, second.Orders);
            Assert.Same(second, order.Customer);
        }

        [Fact]
        public void AddingToACollectionSetsTheReference()
        {
            Category category = new Category { Category_ID = 7 };
            Product product = new Product();

            // Works in the other direction: adding to Products fills in the product's Category and
            // Category_ID (7), and removing clears the reference again.
            category.Products.Add(product);
            Assert.Same(category, product.Category);
            Assert.Equal(7, product.Category_ID);

            category.Products.Remove(product);
            Assert.Null(product.Category);
            Assert.Empty(category.Products);
        }

        [Fact]
        public void TooLongNameIsRefusedAndTheOldOneStays()
        {
            Category category = new Category { Category_Name = "Beverages" };

            // The setter throws before storing, so the earlier name is still there afterwards.
            Assert.Throws<ValidationException>(() => category.Category_Name = "A name of sixteen");
            Assert.Equal("Beverages", category.Category_Name);
        }

        [Fact]
        public void OrderDetailIdentityIsBothKeyParts()
        {
            Order_Detail a = new Order_Detail { Order_ID = 1, Product_ID = 2 };
            Order_Detail b = new Order_Detail { Order_ID = 1, Product_ID = 2 };
            Order_Detail c = new Order_Detail { Order_ID = 1, Product_ID = 3 };

            // Equal Order_ID and Product_ID give equal identities, and changing only Product_ID (2
            // to 3) gives a different one.
            Assert.Equal(a.GetIdentity(), b.GetIdentity());
            Assert.NotEqual(a.GetIdentity(), c.GetIdentity());
        }

        [Fact]
        public void ContextsHoldTheirSetsWithTheirOperations()
        {
            DomainService1 northwind = new DomainService1();
            Assert.Same(northwind.Products, northwind.Products);
            Assert.True(northwind.Orders.CanEdit && northwind.Orders.CanRemove);

            // Both file contexts are checked: this one for add allowed and edit and remove
            // refused, the same-named one in another namespace only for remove and for its
            // GetFiles query name.
            FileUploaderDomainContext files = new FileUploaderDomainContext();
            Assert.True(files.WebFiles.CanAdd);
            Assert.False(files.WebFiles.CanEdit || files.WebFiles.CanRemove);
            MeldeNia.Web.DomainService.FileUploaderDomainContext other = new MeldeNia.Web.DomainService.FileUploaderDomainContext();
            Assert.False(other.WebFiles.CanRemove);
            Assert.Equal("GetFiles", other.GetFilesQuery().QueryName);
        }

        [Fact]
        public void QueryCarriesItsNamedParameters()
        {
            System.DateTime from = new System.DateTime(1997, 1, 1), to = new System.DateTime(1997, 12, 31);
            // The dates are looked up by their parameter names, FromDate and ToDate, not by
            // position.
            var query = new DomainService1().GetOrders_By_ConditionQuery(from, to);

            Assert.Equal("GetOrders_By_Condition", query.QueryName);
            Assert.Equal(from, query.Parameters["FromDate"]);
            Assert.Equal(to, query.Parameters["ToDate"]);
        }
    }
}
