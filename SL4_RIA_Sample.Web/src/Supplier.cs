/*
 * Entity Framework entity for a supplier, with a key, a required company name, optional contact
 * and address columns, and the products it supplies. Each scalar setter reports the change before
 * and after storing a SetValidValue-checked value into its backing field, so tracking and
 * listeners stay in step. Only the key setter skips unchanged values; the rest report every
 * assignment. Products shares relationship Products_FK00 with Product.Supplier, and
 * SupplierMetadata is where annotations go, matched by property name.
 */
using System;
using System.Data.Objects.DataClasses;

namespace SL4_RIA_Sample.Web
{
	/// <summary>
	/// Needed because Supplier.Products and Product.Supplier refer to each other; reference
	/// tracking keeps the serializer from looping.
	/// </summary>
	[System.Serializable()]
	[System.Runtime.Serialization.DataContractAttribute(IsReference = true)]
	[System.ComponentModel.DataAnnotations.MetadataType(typeof(Supplier.SupplierMetadata))]
	[global::System.Data.Objects.DataClasses.EdmEntityTypeAttribute(NamespaceName="NorthwindModel", Name="Supplier")]
	public class Supplier : global::System.Data.Objects.DataClasses.EntityObject
	{
			/// <summary>
			/// Create a new Supplier object.
			/// </summary>
			/// <param name="supplier_ID">Initial value of the Supplier_ID property.</param>
			/// <param name="company_Name">Initial value of the Company_Name property.</param>
			public static Supplier CreateSupplier(int supplier_ID, string company_Name)
			{
				// Sets only the two required columns, so every contact and address field starts as
				// null. A null company_Name throws in its setter.
				Supplier supplier = new Supplier();
				supplier.Supplier_ID = supplier_ID;
				supplier.Company_Name = company_Name;
				return supplier;
			}
			/// <summary>
			/// There are no comments for Property Supplier_ID in the schema.
			/// </summary>
			[global::System.Data.Objects.DataClasses.EdmScalarPropertyAttribute(EntityKeyProperty=true, IsNullable=false)]
			[global::System.Runtime.Serialization.DataMemberAttribute()]
	        public int Supplier_ID
			{
				get
				{
					return this._Supplier_ID;
				}
				set
				{
					// Re-assigning the same key is a no-op, with no change notifications.
					if (this._Supplier_ID != value)
					{
						this.ReportPropertyChanging("Supplier_ID");
						this._Supplier_ID = global::System.Data.Objects.DataClasses.StructuralObject.SetValidValue(value);
						this.ReportPropertyChanged("Supplier_ID");
					}
				}
			}
			/// <summary>
			/// Key backing field; set it through Supplier_ID so the change tracker hears of it.
			/// </summary>
			private int _Supplier_ID;
			/// <summary>
			/// There are no comments for Property Company_Name in the schema.
			/// </summary>
			[global::System.Data.Objects.DataClasses.EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=false)]
			[global::System.Runtime.Serialization.DataMemberAttribute()]
	        public string Company_Name
			{
				get
				{
					return this._Company_Name;
				}
				set
				{
					this.ReportPropertyChanging("Company_Name");
					// Passing false refuses null, so a supplier always has a company name once it
					// is assigned.
					this._Company_Name = global::System.Data.Objects.DataClasses.StructuralObject.SetValidValue(value, false);
					this.ReportPropertyChanged("Company_Name");
				}
			}
			private string _Company_Name;
			/// <summary>
			/// There are no comments for Property Contact_Name in the schema.
			/// </summary>
			[global::System.Data.Objects.DataClasses.EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=true)]
			[global::System.Runtime.Serialization.DataMemberAttribute()]
	        public string Contact_Name
			{
				get
				{
					return this._Contact_Name;
				}
				set
				{
					this.ReportPropertyChanging("Contact_Name");
					// Passing true allows null; every contact and address column below follows
					// this same nullable-string pattern.
					this._Contact_Name = global::System.Data.Objects.DataClasses.StructuralObject.SetValidValue(value, true);
					this.ReportPropertyChanged("Contact_Name");
				}
			}
			private string _Contact_Name;
			/// <summary>
			/// There are no comments for Property Contact_Title in the schema.
			/// </summary>
			[global::System.Data.Objects.DataClasses.EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=true)]
			[global::System.Runtime.Serialization.DataMemberAttribute()]
	        public string Contact_Title
			{
				get
				{
					return this._Contact_Title;
				}
				set
				{
					this.ReportPropertyChanging("Contact_Title");
					// Only the null rule is applied; there is no length check here, and an empty
					// string is stored as given.
					this._Contact_Title = global::System.Data.Objects.DataClasses.StructuralObject.SetValidValue(value, true);
					this.ReportPropertyChanged("Contact_Title");
				}
			}
			private string _Contact_Title;
			/// <summary>
			/// There are no comments for Property Address in the schema.
			/// </summary>
			[global::System.Data.Objects.DataClasses.EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=true)]
			[global::System.Runtime.Serialization.DataMemberAttribute()]
	        public string Address
			{
				get
				{
					return this._Address;
				}
				set
				{
					this.ReportPropertyChanging("Address");
					// The setter reports a change even when the same address is assigned again.
					this._Address = global::System.Data.Objects.DataClasses.StructuralObject.SetValidValue(value, true);
					this.ReportPropertyChanged("Address");
				}
			}
			private string _Address;
			/// <summary>
			/// There are no comments for Property City in the schema.
			/// </summary>
			[global::System.Data.Objects.DataClasses.EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=true)]
			[global::System.Runtime.Serialization.DataMemberAttribute()]
	        public string City
			{
				get
				{
					return this._City;
				}
				set
				{
					this.ReportPropertyChanging("City");
					// Same pattern as the other optional strings, with null allowed.
					this._City = global::System.Data.Objects.DataClasses.StructuralObject.SetValidValue(value, true);
					this.ReportPropertyChanged("City");
				}
			}
			private string _City;
			/// <summary>
			/// There are no comments for Property Region in the schema.
			/// </summary>
			[global::System.Data.Objects.DataClasses.EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=true)]
			[global::System.Runtime.Serialization.DataMemberAttribute()]
	        public string Region
			{
				get
				{
					return this._Region;
				}
				set
				{
					this.ReportPropertyChanging("Region");
					// Optional, like City; null means no value is stored.
					this._Region = global::System.Data.Objects.DataClasses.StructuralObject.SetValidValue(value, true);
					this.ReportPropertyChanged("Region");
				}
			}
			private string _Region;
			/// <summary>
			/// There are no comments for Property Postal_Code in the schema.
			/// </summary>
			[global::System.Data.Objects.DataClasses.EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=true)]
			[global::System.Runtime.Serialization.DataMemberAttribute()]
	        public string Postal_Code
			{
				get
				{
					return this._Postal_Code;
				}
				set
				{
					this.ReportPropertyChanging("Postal_Code");
					// Kept as a string, so postal codes with leading zeros or letters keep their
					// exact form.
					this._Postal_Code = global::System.Data.Objects.DataClasses.StructuralObject.SetValidValue(value, true);
					this.ReportPropertyChanged("Postal_Code");
				}
			}
			private string _Postal_Code;
			/// <summary>
			/// There are no comments for Property Country in the schema.
			/// </summary>
			[global::System.Data.Objects.DataClasses.EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=true)]
			[global::System.Runtime.Serialization.DataMemberAttribute()]
	        public string Country
			{
				get
				{
					return this._Country;
				}
				set
				{
					this.ReportPropertyChanging("Country");
					// Same nullable-string pattern as the other address parts.
					this._Country = global::System.Data.Objects.DataClasses.StructuralObject.SetValidValue(value, true);
					this.ReportPropertyChanged("Country");
				}
			}
			private string _Country;
			/// <summary>
			/// There are no comments for Property Phone in the schema.
			/// </summary>
			[global::System.Data.Objects.DataClasses.EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=true)]
			[global::System.Runtime.Serialization.DataMemberAttribute()]
	        public string Phone
			{
				get
				{
					return this._Phone;
				}
				set
				{
					this.ReportPropertyChanging("Phone");
					// Phone numbers are stored as free text exactly as given, with no formatting
					// check.
					this._Phone = global::System.Data.Objects.DataClasses.StructuralObject.SetValidValue(value, true);
					this.ReportPropertyChanged("Phone");
				}
			}
			private string _Phone;
			/// <summary>
			/// There are no comments for Property Fax in the schema.
			/// </summary>
			[global::System.Data.Objects.DataClasses.EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=true)]
			[global::System.Runtime.Serialization.DataMemberAttribute()]
	        public string Fax
			{
				get
				{
					return this._Fax;
				}
				set
				{
					this.ReportPropertyChanging("Fax");
					// Same nullable-string pattern as Phone.
					this._Fax = global::System.Data.Objects.DataClasses.StructuralObject.SetValidValue(value, true);
					this.ReportPropertyChanged("Fax");
				}
			}
			private string _Fax;

			/// <summary>
			/// The other end of Products_FK00, with role Products: the products whose Supplier
			/// navigation points at this supplier.
			/// </summary>
			[global::System.Xml.Serialization.XmlIgnoreAttribute()]
			[global::System.Xml.Serialization.SoapIgnoreAttribute()]
			[global::System.Data.Objects.DataClasses.EdmRelationshipNavigationPropertyAttribute("NorthwindModel", "Products_FK00", "Products")]
			[global::System.Runtime.Serialization.DataMemberAttribute()]
			public global::System.Data.Objects.DataClasses.EntityCollection<Product> Products
			{
				get
				{
					// Returns the manager's live collection; adding a product here sets up the
					// same link that Product.Supplier reads.
					return ((global::System.Data.Objects.DataClasses.IEntityWithRelationships)this).RelationshipManager.GetRelatedCollection<Product>("NorthwindModel.Products_FK00", "Products");
				}
				set
				{
					// Assigning null is ignored, so the existing collection is never cleared this
					// way.
					if ((value != null))
					{
						((global::System.Data.Objects.DataClasses.IEntityWithRelationships)this).RelationshipManager.InitializeRelatedCollection<Product>("NorthwindModel.Products_FK00", "Products", value);
					}
				}
			}

		#region Metadata Classes
	
		/// <summary>
		/// Empty metadata class; attributes placed on these properties apply to the Supplier
		/// members with the same names.
		/// </summary>
		[global::System.Diagnostics.CodeAnalysis.SuppressMessageAttribute("Microsoft.Performance", "CA1812: AvoidUninstantiatedInternalClasses", Justification="This class is instantiated by the DataModel Framework.")]
		internal sealed class SupplierMetadata
		{
	
			// Metadata classes are not meant to be instantiated.
			private SupplierMetadata()
			{
			}
	        public string Address { get; set; }
	        public string City { get; set; }
	        public string Company_Name { get; set; }
	        public string Contact_Name { get; set; }
	        public string Contact_Title { get; set; }
	        public string Country { get; set; }
	        public string Fax { get; set; }
	        public string Phone { get; set; }
	        public string Postal_Code { get; set; }
	        /// <summary>
	        /// The name must stay Products to match the navigation property it annotates.
	        /// </summary>
	        public EntityCollection<Product> Products { get; set; }
	        public string Region { get; set; }
	        public int Supplier_ID { get; set; }
		}
		#endregion
	}
}
