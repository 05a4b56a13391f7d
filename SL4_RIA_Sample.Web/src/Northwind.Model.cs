using System.Data.Metadata.Edm;
using System.Data.Objects.DataClasses;
using SL4_RIA_Sample.Web;

// The model's CLR types live in this assembly, and the associations that their navigation
// properties name are foreign-key associations (Northwind.csdl).
[assembly: EdmSchemaAttribute()]
[assembly: EdmRelationshipAttribute("NorthwindModel", "Products_FK00", "Suppliers", RelationshipMultiplicity.ZeroOrOne, typeof(Supplier), "Products", RelationshipMultiplicity.Many, typeof(Product), true)]
[assembly: EdmRelationshipAttribute("NorthwindModel", "Products_FK01", "Categories", RelationshipMultiplicity.ZeroOrOne, typeof(Category), "Products", RelationshipMultiplicity.Many, typeof(Product), true)]
[assembly: EdmRelationshipAttribute("NorthwindModel", "Orders_FK00", "Customers", RelationshipMultiplicity.One, typeof(Customer), "Orders", RelationshipMultiplicity.Many, typeof(Order), true)]
[assembly: EdmRelationshipAttribute("NorthwindModel", "Orders_FK01", "Shippers", RelationshipMultiplicity.ZeroOrOne, typeof(Shipper), "Orders", RelationshipMultiplicity.Many, typeof(Order), true)]
[assembly: EdmRelationshipAttribute("NorthwindModel", "Orders_FK02", "Employees", RelationshipMultiplicity.ZeroOrOne, typeof(Employee), "Orders", RelationshipMultiplicity.Many, typeof(Order), true)]
[assembly: EdmRelationshipAttribute("NorthwindModel", "Order_Details_FK00", "Products", RelationshipMultiplicity.One, typeof(Product), "Order_Details", RelationshipMultiplicity.Many, typeof(Order_Detail), true)]
[assembly: EdmRelationshipAttribute("NorthwindModel", "Order_Details_FK01", "Orders", RelationshipMultiplicity.One, typeof(Order), "Order_Details", RelationshipMultiplicity.Many, typeof(Order_Detail), true)]
