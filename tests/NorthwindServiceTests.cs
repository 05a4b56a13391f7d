/*
 * Drives DomainService1 end to end over HTTP: rows are inserted through SubmitChanges, read back
 * through the Get queries, updated, deleted and refused. Each test makes its own rows with random
 * keys and names instead of relying on existing data. Later submits use the keys the server
 * returned from earlier ones, so parents are inserted before the rows that refer to them.
 */
using System;
using System.Linq;
using Newtonsoft.Json.Linq;
using Xunit;

namespace Tests
{
    public class NorthwindServiceTests
    {
        private const string Service = "DomainService1";
        private static readonly Random Random = new Random();

        private static JObject Entity(string type, params object[] namesAndValues)
        {
            // Type hints take the form Name:#Namespace, e.g. Product:#SL4_RIA_Sample.Web, and a
            // null value is written as JSON null.
            JObject entity = new JObject { { "__type", type + ":#SL4_RIA_Sample.Web" } };
            for (int i = 0; i < namesAndValues.Length; i += 2)
                entity[(string)namesAndValues[i]] = namesAndValues[i + 1] == null ? JValue.CreateNull() : JToken.FromObject(namesAndValues[i + 1]);
            return entity;
        }

        private static string Unique()
        {
            // Returns twelve hex characters of a new GUID, for names that earlier runs are
            // unlikely to have used.
            return Guid.NewGuid().ToString("N").Substring(0, 12);
        }

        private static string NewCustomerId()
        {
            // Returns five random capital letters, e.g. QXBRA, out of 26^5 (about 11.9 million)
            // choices.
            return new string(Enumerable.Range(0, 5).Select(i => (char)('A' + Random.Next(26))).ToArray());
        }

        private static JObject Saved(JArray result, int id)
        {
            // Picks the entry whose Id is the pair index given to Submit, so Saved(first, 2) is
            // the third entity of that submit, as the server returned it with generated keys.
            return (JObject)result.Single(e => (int)e["Id"] == id)["Entity"];
        }

        private static JArray Rows(string query, string key, object value)
        {
            // Runs the whole query and filters here. String forms are compared, so an int key 42
            // matches "42" and a string key matches itself.
            return new JArray(Http.Query(Service, query).Where(r => r[key].ToString() == value.ToString()));
        }

        /// <summary>Adds an order of a new customer, and a product; returns their saved forms.</summary>
        private static JObject[] NewOrderAndProduct(DateTime orderDate)
        {
            string customer = NewCustomerId();
            // The customer and the product go in one change set, and the order follows in its own
            // submit, after its customer row exists. The result is {order, product}, where the
            // product is entry 1 of the first set.
            JArray saved = Http.Submit(Service,
                "Insert", Entity("Customer", "Customer_ID", customer, "Company_Name", "Company " + Unique()),
                "Insert", Entity("Product", "Product_Name", "Product " + Unique(), "Discontinued", false));
            JArray order = Http.Submit(Service, "Insert", Entity("Order", "Customer_ID", customer, "Order_Date", orderDate));
            return new[] { Saved(order, 0), Saved(saved, 1) };
        }

        [Fact]
        public void RowsAddedComeBackFromEachQuery()
        {
            // The shared name is cut to ten characters, shorter than the category name the client
            // tests show being refused.
            string name = Unique().Substring(0, 10), customer = NewCustomerId();
            // Entities without foreign keys go first. Their generated IDs feed the product and the
            // order, and those two in turn feed the order detail.
            JArray first = Http.Submit(Service,
                "Insert", Entity("Category", "Category_Name", name, "Picture", Convert.ToBase64String(new byte[] { 1, 2, 3 })),
                "Insert", Entity("Customer", "Customer_ID", customer, "Company_Name", name),
                "Insert", Entity("Employee", "Last_Name", name, "First_Name", "Nancy", "Hire_Date", new DateTime(1992, 5, 1)),
                "Insert", Entity("Shipper", "Company_Name", name),
                "Insert", Entity("Supplier", "Company_Name", name, "City", "London"));
            int category = (int)Saved(first, 0)["Category_ID"], employee = (int)Saved(first, 2)["Employee_ID"];
            int shipper = (int)Saved(first, 3)["Shipper_ID"], supplier = (int)Saved(first, 4)["Supplier_ID"];
            JArray second = Http.Submit(Service,
                "Insert", Entity("Product", "Product_Name", name, "Category_ID", category, "Supplier_ID", supplier, "Unit_Price", 18.5m, "Discontinued", false),
                "Insert", Entity("Order", "Customer_ID", customer, "Employee_ID", employee, "Ship_Via", shipper, "Order_Date", new DateTime(1996, 7, 4), "Freight", 32.38m));
            int product = (int)Saved(second, 0)["Product_ID"], order = (int)Saved(second, 1)["Order_ID"];
            Http.Submit(Service, "Insert", Entity("Order_Detail", "Order_ID", order, "Product_ID", product, "Unit_Price", 14m, "Quantity", 12, "Discount", 0.25f));

            JToken savedCategory = Rows("GetCategories", "Category_ID", category).Single();
            Assert.Equal(name, (string)savedCategory["Category_Name"]);
            // AQID is the Base64 of the bytes 1, 2, 3, so this shows the picture came back
            // unchanged.
            Assert.Equal("AQID", (string)savedCategory["Picture"]);
            Assert.Equal(name, (string)Rows("GetCustomers", "Customer_ID", customer).Single()["Company_Name"]);
            Assert.Equal("1992-05-01T00:00:00", (string)Rows("GetEmployees", "Employee_ID", employee).Single()["Hire_Date"]);
            Assert.Equal(name, (string)Rows("GetShippers", "Shipper_ID", shipper).Single()["Company_Name"]);
            Assert.Equal("London", (string)Rows("GetSuppliers", "Supplier_ID", supplier).Single()["City"]);
            Assert.Equal(18.5m, (decimal)Rows("GetProducts", "Product_ID", product).Single()["Unit_Price"]);
            JToken savedOrder = Rows("GetOrders", "Order_ID", order).Single();
            Assert.Equal(customer, (string)savedOrder["Customer_ID"]);
            Assert.Equal(shipper, (int)savedOrder["Ship_Via"]);
            JToken detail = Rows("GetOrder_Details", "Order_ID", order).Single();
            Assert.Equal(product, (int)detail["Product_ID"]);
            Assert.Equal(12, (int)detail["Quantity"]);
            Assert.Equal(0.25f, (float)detail["Discount"]);
        }

        [Fact]
        public void OrdersByConditionIncludesBothEnds()
        {
            // Picks a random day within 36000 days (about 98 years) from 1800. Orders from earlier
            // runs then seldom fall in the range, which the exact count of 2 below depends on.
            DateTime from = new DateTime(1800, 1, 1).AddDays(Random.Next(36000)), to = from.AddDays(3);
            // Places one order a day before from, one at from, one at to and one a second after
            // to. Only the middle two should match, which shows both bounds are inclusive.
            int[] orders = new[] { from.AddDays(-1), from, to, to.AddSeconds(1) }
                .Select(d => (int)NewOrderAndProduct(d)[0]["Order_ID"]).ToArray();

            int status;
            // The s format writes dates such as 1850-03-04T00:00:00.
            JObject reply = Http.Get(Service, "GetOrders_By_Condition?FromDate=" + from.ToString("s") + "&ToDate=" + to.ToString("s"), out status);

            Assert.Equal(200, status);
            Assert.Equal(2, (int)reply["GetOrders_By_ConditionResult"]["TotalCount"]);
            Assert.Equal(new[] { orders[1], orders[2] }, reply["GetOrders_By_ConditionResult"]["RootResults"].Select(o => (int)o["Order_ID"]).OrderBy(i => i));
        }

        [Fact]
        public void ProductUpdateAndDeleteReachTheTable()
        {
            JObject product = Saved(Http.Submit(Service, "Insert", Entity("Product", "Product_Name", "Before " + Unique(), "Discontinued", false)), 0);
            int id = (int)product["Product_ID"];
            // The saved entity is reused for the update, with its type hint set as Entity writes
            // it. Submit also sends it as the original values.
            product["__type"] = "Product:#SL4_RIA_Sample.Web";
            product["Product_Name"] = "After " + Unique();
            product["Discontinued"] = true;

            Http.Submit(Service, "Update", product);
            JToken updated = Rows("GetProducts", "Product_ID", id).Single();
            Assert.Equal((string)product["Product_Name"], (string)updated["Product_Name"]);
            Assert.True((bool)updated["Discontinued"]);

            // The delete sends the updated form, after which the product must be gone from
            // GetProducts.
            Http.Submit(Service, "Delete", product);
            Assert.Empty(Rows("GetProducts", "Product_ID", id));
        }

        [Fact]
        public void OrderDetailIsDeletedByBothKeyParts()
        {
            JObject[] orderAndProduct = NewOrderAndProduct(new DateTime(1997, 1, 1));
            int order = (int)orderAndProduct[0]["Order_ID"], product = (int)orderAndProduct[1]["Product_ID"];
            // Only the product from this second call is used, so the first order gets two details
            // with different Product_IDs.
            int otherProduct = (int)NewOrderAndProduct(new DateTime(1997, 1, 1))[1]["Product_ID"];
            JObject detail = Entity("Order_Detail", "Order_ID", order, "Product_ID", product, "Unit_Price", 10m, "Quantity", 1, "Discount", 0f);
            Http.Submit(Service, "Insert", detail,
                "Insert", Entity("Order_Detail", "Order_ID", order, "Product_ID", otherProduct, "Unit_Price", 20m, "Quantity", 2, "Discount", 0f));
            Assert.Equal(2, Rows("GetOrder_Details", "Order_ID", order).Count);

            // The deleted detail shares Order_ID with the other one, so only Product_ID tells them
            // apart. Exactly the other detail must remain.
            Http.Submit(Service, "Delete", detail);

            Assert.Equal(otherProduct, (int)Rows("GetOrder_Details", "Order_ID", order).Single()["Product_ID"]);
        }

        [Fact]
        public void ProductWithoutNameIsRefused()
        {
            // Counting before and after shows the refused insert left no row, as long as nothing
            // else adds a product meanwhile.
            int before = Http.Query(Service, "GetProducts").Count;
            int status;
            // No Product_Name is given, and the submit is expected to fail with status 500 and a
            // non-empty error message.
            JObject reply = Http.Submit(Service, out status, "Insert", Entity("Product", "Quantity_Per_Unit", "10 boxes", "Discontinued", false));

            Assert.Equal(500, status);
            Assert.Equal(500, (int)reply["ErrorCode"]);
            Assert.False(string.IsNullOrEmpty((string)reply["ErrorMessage"]));
            Assert.Equal(before, Http.Query(Service, "GetProducts").Count);
        }
    }
}
