/*
 * Entity Framework entity for a product row, with scalar columns and navigation links to its
 * category, its supplier and its order details. Each scalar setter runs the same sequence:
 * ReportPropertyChanging, then a SetValidValue check stored into the backing field, then
 * ReportPropertyChanged. This lets the context's change tracker and property-change listeners see
 * each edit. Navigation properties keep no fields of their own; they read and write through the
 * RelationshipManager, keyed by relationship name and target role. The nested ProductMetadata
 * class is named by the MetadataType attribute, so data-annotation attributes can be attached to
 * matching property names without touching the entity members.
 */
using System;
using System.Data.Objects.DataClasses;

namespace SL4_RIA_Sample.Web
{
	/// <summary>
	/// IsReference true lets object graphs that loop back, such as product to supplier and back
	/// through Supplier.Products, serialize each object once instead of recursing.
	/// </summary>
	[System.Serializable()]
	[System.Runtime.Serialization.DataContractAttribute(IsReference = true)]
	[System.ComponentModel.DataAnnotations.MetadataType(typeof(Product.ProductMetadata))]
	[global::System.Data.Objects.DataClasses.EdmEntityTypeAttribute(NamespaceName="NorthwindModel", Name="Product")]
	public class Product : global::System.Data.Objects.DataClasses.EntityObject
	{
			/// <summary>
			/// Create a new Product object.
			/// </summary>
			/// <param name="product_ID">Initial value of the Product_ID property.</param>
			/// <param name="product_Name">Initial value of the Product_Name property.</param>
			/// <param name="discontinued">Initial value of the Discontinued property.</param>
			public static Product CreateProduct(int product_ID, string product_Name, bool discontinued)
			{
				// Sets only the three non-nullable columns, so every nullable field starts as
				// null. A null product_Name fails inside the Product_Name setter, because that
				// setter refuses null.
				Product product = new Product();
				product.Product_ID = product_ID;
				product.Product_Name = product_Name;
				product.Discontinued = discontinued;
				return product;
			}
			/// <summary>
			/// There are no comments for Property Product_ID in the schema.
			/// </summary>
			[global::System.Data.Objects.DataClasses.EdmScalarPropertyAttribute(EntityKeyProperty=true, IsNullable=false)]
			[global::System.Runtime.Serialization.DataMemberAttribute()]
	        public int Product_ID
			{
				get
				{
					return this._Product_ID;
				}
				set
				{
					// The equality guard makes re-assigning the current key a no-op that sends no
					// change notifications. The non-key setters report even an unchanged value.
					if (this._Product_ID != value)
					{
						this.ReportPropertyChanging("Product_ID");
						this._Product_ID = global::System.Data.Objects.DataClasses.StructuralObject.SetValidValue(value);
						this.ReportPropertyChanged("Product_ID");
					}
				}
			}
			/// <summary>
			/// Backing field for the entity key; change it only through Product_ID so the tracker
			/// is notified.
			/// </summary>
			private int _Product_ID;
			/// <summary>
			/// There are no comments for Property Supplier_ID in the schema.
			/// </summary>
			[global::System.Data.Objects.DataClasses.EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=true)]
			[global::System.Runtime.Serialization.DataMemberAttribute()]
	        public Nullable<int> Supplier_ID
			{
				get
				{
					return this._Supplier_ID;
				}
				set
				{
					// Unlike the key setter, this one reports a change on every assignment, even
					// when the new value equals the old one.
					this.ReportPropertyChanging("Supplier_ID");
					this._Supplier_ID = global::System.Data.Objects.DataClasses.StructuralObject.SetValidValue(value);
					this.ReportPropertyChanged("Supplier_ID");
				}
			}
			/// <summary>
			/// Null means no supplier id is stored in this column; the Supplier navigation property
			/// is resolved separately through the relationship manager.
			/// </summary>
			private Nullable<int> _Supplier_ID;
			/// <summary>
			/// There are no comments for Property Category_ID in the schema.
			/// </summary>
			[global::System.Data.Objects.DataClasses.EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=true)]
			[global::System.Runtime.Serialization.DataMemberAttribute()]
	        public Nullable<int> Category_ID
			{
				get
				{
					return this._Category_ID;
				}
				set
				{
					this.ReportPropertyChanging("Category_ID");
					// Same unguarded pattern as Supplier_ID, with null allowed.
					this._Category_ID = global::System.Data.Objects.DataClasses.StructuralObject.SetValidValue(value);
					this.ReportPropertyChanged("Category_ID");
				}
			}
			private Nullable<int> _Category_ID;
			/// <summary>
			/// There are no comments for Property Product_Name in the schema.
			/// </summary>
			[global::System.Data.Objects.DataClasses.EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=false)]
			[global::System.Runtime.Serialization.DataMemberAttribute()]
	        public string Product_Name
			{
				get
				{
					return this._Product_Name;
				}
				set
				{
					this.ReportPropertyChanging("Product_Name");
					// Passing false to SetValidValue marks the column as non-nullable, so
					// assigning null throws instead of storing it.
					this._Product_Name = global::System.Data.Objects.DataClasses.StructuralObject.SetValidValue(value, false);
					this.ReportPropertyChanged("Product_Name");
				}
			}
			private string _Product_Name;
			/// <summary>
			/// There are no comments for Property English_Name in the schema.
			/// </summary>
			[global::System.Data.Objects.DataClasses.EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=true)]
			[global::System.Runtime.Serialization.DataMemberAttribute()]
	        public string English_Name
			{
				get
				{
					return this._English_Name;
				}
				set
				{
					this.ReportPropertyChanging("English_Name");
					// Passing true allows null, which matches IsNullable=true on the attribute
					// above.
					this._English_Name = global::System.Data.Objects.DataClasses.StructuralObject.SetValidValue(value, true);
					this.ReportPropertyChanged("English_Name");
				}
			}
			private string _English_Name;
			/// <summary>
			/// There are no comments for Property Quantity_Per_Unit in the schema.
			/// </summary>
			[global::System.Data.Objects.DataClasses.EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=true)]
			[global::System.Runtime.Serialization.DataMemberAttribute()]
	        public string Quantity_Per_Unit
			{
				get
				{
					return this._Quantity_Per_Unit;
				}
				set
				{
					this.ReportPropertyChanging("Quantity_Per_Unit");
					// Nullable free-text column; only the null rule is enforced here, and no
					// length or format check is made.
					this._Quantity_Per_Unit = global::System.Data.Objects.DataClasses.StructuralObject.SetValidValue(value, true);
					this.ReportPropertyChanged("Quantity_Per_Unit");
				}
			}
			private string _Quantity_Per_Unit;
			/// <summary>
			/// There are no comments for Property Unit_Price in the schema.
			/// </summary>
			[global::System.Data.Objects.DataClasses.EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=true)]
			[global::System.Runtime.Serialization.DataMemberAttribute()]
	        public Nullable<decimal> Unit_Price
			{
				get
				{
					return this._Unit_Price;
				}
				set
				{
					this.ReportPropertyChanging("Unit_Price");
					// The price is a nullable decimal, so null (no price) stays distinct from a
					// price of zero.
					this._Unit_Price = global::System.Data.Objects.DataClasses.StructuralObject.SetValidValue(value);
					this.ReportPropertyChanged("Unit_Price");
				}
			}
			private Nullable<decimal> _Unit_Price;
			/// <summary>
			/// There are no comments for Property Units_In_Stock in the schema.
			/// </summary>
			[global::System.Data.Objects.DataClasses.EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=true)]
			[global::System.Runtime.Serialization.DataMemberAttribute()]
	        public Nullable<short> Units_In_Stock
			{
				get
				{
					return this._Units_In_Stock;
				}
				set
				{
					this.ReportPropertyChanging("Units_In_Stock");
					// Stock counts use short, so only values from -32768 to 32767 can be held.
					this._Units_In_Stock = global::System.Data.Objects.DataClasses.StructuralObject.SetValidValue(value);
					this.ReportPropertyChanged("Units_In_Stock");
				}
			}
			private Nullable<short> _Units_In_Stock;
			/// <summary>
			/// There are no comments for Property Units_On_Order in the schema.
			/// </summary>
			[global::System.Data.Objects.DataClasses.EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=true)]
			[global::System.Runtime.Serialization.DataMemberAttribute()]
	        public Nullable<short> Units_On_Order
			{
				get
				{
					return this._Units_On_Order;
				}
				set
				{
					this.ReportPropertyChanging("Units_On_Order");
					// Same nullable short pattern as Units_In_Stock.
					this._Units_On_Order = global::System.Data.Objects.DataClasses.StructuralObject.SetValidValue(value);
					this.ReportPropertyChanged("Units_On_Order");
				}
			}
			private Nullable<short> _Units_On_Order;
			/// <summary>
			/// There are no comments for Property Reorder_Level in the schema.
			/// </summary>
			[global::System.Data.Objects.DataClasses.EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=true)]
			[global::System.Runtime.Serialization.DataMemberAttribute()]
	        public Nullable<short> Reorder_Level
			{
				get
				{
					return this._Reorder_Level;
				}
				set
				{
					this.ReportPropertyChanging("Reorder_Level");
					// Same nullable short pattern; null is distinct from a level of zero.
					this._Reorder_Level = global::System.Data.Objects.DataClasses.StructuralObject.SetValidValue(value);
					this.ReportPropertyChanged("Reorder_Level");
				}
			}
			private Nullable<short> _Reorder_Level;
			/// <summary>
			/// There are no comments for Property Discontinued in the schema.
			/// </summary>
			[global::System.Data.Objects.DataClasses.EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=false)]
			[global::System.Runtime.Serialization.DataMemberAttribute()]
	        public bool Discontinued
			{
				get
				{
					return this._Discontinued;
				}
				set
				{
					this.ReportPropertyChanging("Discontinued");
					// Discontinued is a non-nullable bool, so a new entity holds false until it is
					// set.
					this._Discontinued = global::System.Data.Objects.DataClasses.StructuralObject.SetValidValue(value);
					this.ReportPropertyChanged("Discontinued");
				}
			}
			private bool _Discontinued;

			/// <summary>
			/// Links to the single related Category through relationship Products_FK01 with target
			/// role Categories. These strings must match the model exactly, and the same pair is
			/// repeated in CategoryReference.
			/// </summary>
			[global::System.Runtime.Serialization.DataMemberAttribute()]
			[global::System.Data.Objects.DataClasses.EdmRelationshipNavigationPropertyAttribute("NorthwindModel", "Products_FK01", "Categories")]
			[global::System.Xml.Serialization.XmlIgnoreAttribute()]
			[global::System.Xml.Serialization.SoapIgnoreAttribute()]
			public Category Category
			{
				get
				{
					// Value is whatever the reference holds at the moment; it is null when no
					// category is attached or loaded.
					return ((global::System.Data.Objects.DataClasses.IEntityWithRelationships)this).RelationshipManager.GetRelatedReference<Category>("NorthwindModel.Products_FK01", "Categories").Value;
				}
				set
				{
					((global::System.Data.Objects.DataClasses.IEntityWithRelationships)this).RelationshipManager.GetRelatedReference<Category>("NorthwindModel.Products_FK01", "Categories").Value = value;
				}
			}

			/// <summary>
			/// Exposes the EntityReference itself, for loading the category or for working with its
			/// EntityKey without the related object. Browsable(false) hides it from designers.
			/// </summary>
			[global::System.ComponentModel.Browsable(false)]
			[global::System.Runtime.Serialization.DataMemberAttribute()]
			public global::System.Data.Objects.DataClasses.EntityReference<Category> CategoryReference
			{
				get
				{
					return ((global::System.Data.Objects.DataClasses.IEntityWithRelationships)this).RelationshipManager.GetRelatedReference<Category>("NorthwindModel.Products_FK01", "Categories");
				}
				set
				{
					// A null assignment is ignored. A non-null reference is attached to this
					// entity's relationship manager, and this setter is also what deserialization
					// calls through the DataMember attribute.
					if ((value != null))
					{
						((global::System.Data.Objects.DataClasses.IEntityWithRelationships)this).RelationshipManager.InitializeRelatedReference<Category>("NorthwindModel.Products_FK01", "Categories", value);
					}
				}
			}

			/// <summary>
			/// Collection of Order_Detail entities linked by Order_Details_FK00. The getter returns
			/// the manager's live collection, so adding to it or removing from it changes the
			/// relationship.
			/// </summary>
			[global::System.Xml.Serialization.SoapIgnoreAttribute()]
			[global::System.Xml.Serialization.XmlIgnoreAttribute()]
			[global::System.Runtime.Serialization.DataMemberAttribute()]
			[global::System.Data.Objects.DataClasses.EdmRelationshipNavigationPropertyAttribute("NorthwindModel", "Order_Details_FK00", "Order_Details")]
			public global::System.Data.Objects.DataClasses.EntityCollection<Order_Detail> Order_Details
			{
				get
				{
					return ((global::System.Data.Objects.DataClasses.IEntityWithRelationships)this).RelationshipManager.GetRelatedCollection<Order_Detail>("NorthwindModel.Order_Details_FK00", "Order_Details");
				}
				set
				{
					// Same null guard as the references: assigning null leaves the existing
					// collection in place.
					if ((value != null))
					{
						((global::System.Data.Objects.DataClasses.IEntityWithRelationships)this).RelationshipManager.InitializeRelatedCollection<Order_Detail>("NorthwindModel.Order_Details_FK00", "Order_Details", value);
					}
				}
			}

			/// <summary>
			/// Uses relationship Products_FK00 with role Suppliers. Supplier.Products uses the same
			/// relationship from the other end, so the two views stay one link.
			/// </summary>
			[global::System.Runtime.Serialization.DataMemberAttribute()]
			[global::System.Data.Objects.DataClasses.EdmRelationshipNavigationPropertyAttribute("NorthwindModel", "Products_FK00", "Suppliers")]
			[global::System.Xml.Serialization.XmlIgnoreAttribute()]
			[global::System.Xml.Serialization.SoapIgnoreAttribute()]
			public Supplier Supplier
			{
				get
				{
					return ((global::System.Data.Objects.DataClasses.IEntityWithRelationships)this).RelationshipManager.GetRelatedReference<Supplier>("NorthwindModel.Products_FK00", "Suppliers").Value;
				}
				set
				{
					((global::System.Data.Objects.DataClasses.IEntityWithRelationships)this).RelationshipManager.GetRelatedReference<Supplier>("NorthwindModel.Products_FK00", "Suppliers").Value = value;
				}
			}

			/// <summary>
			/// EntityReference for Supplier, the counterpart of CategoryReference over
			/// Products_FK00.
			/// </summary>
			[global::System.ComponentModel.Browsable(false)]
			[global::System.Runtime.Serialization.DataMemberAttribute()]
			public global::System.Data.Objects.DataClasses.EntityReference<Supplier> SupplierReference
			{
				get
				{
					return ((global::System.Data.Objects.DataClasses.IEntityWithRelationships)this).RelationshipManager.GetRelatedReference<Supplier>("NorthwindModel.Products_FK00", "Suppliers");
				}
				set
				{
					// A null assignment is ignored, as in CategoryReference.
					if ((value != null))
					{
						((global::System.Data.Objects.DataClasses.IEntityWithRelationships)this).RelationshipManager.InitializeRelatedReference<Supplier>("NorthwindModel.Products_FK00", "Suppliers", value);
					}
				}
			}

		#region Metadata Classes
	
		/// <summary>
		/// Holds no attributes yet. Annotations are matched to Product by property name, so an
		/// attribute placed on a property here applies to the Product member with the same name.
		/// </summary>
		[global::System.Diagnostics.CodeAnalysis.SuppressMessageAttribute("Microsoft.Performance", "CA1812: AvoidUninstantiatedInternalClasses", Justification="This class is instantiated by the DataModel Framework.")]
		internal sealed class ProductMetadata
		{
	
			// Metadata classes are not meant to be instantiated.
			private ProductMetadata()
			{
			}
	        /// <summary>
	        /// Each name mirrors a Product member; a misspelt name matches nothing, and any
	        /// annotation on it is never applied.
	        /// </summary>
	        public Category Category { get; set; }
	        public Nullable<int> Category_ID { get; set; }
	        public bool Discontinued { get; set; }
	        public string English_Name { get; set; }
	        public EntityCollection<Order_Detail> Order_Details { get; set; }
	        public int Product_ID { get; set; }
	        public string Product_Name { get; set; }
	        public string Quantity_Per_Unit { get; set; }
	        public Nullable<short> Reorder_Level { get; set; }
	        public Supplier Supplier { get; set; }
	        public Nullable<int> Supplier_ID { get; set; }
	        public Nullable<decimal> Unit_Price { get; set; }
	        public Nullable<short> Units_In_Stock { get; set; }
	        public Nullable<short> Units_On_Order { get; set; }
		}
		#endregion
	}
}
