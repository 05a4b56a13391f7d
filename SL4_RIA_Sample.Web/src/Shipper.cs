/*
 * Entity Framework entity for a shipper, with a key, a required company name and the collection of
 * orders it ships. Setters follow the change-reporting sequence: ReportPropertyChanging, then a
 * validated store, then ReportPropertyChanged. Orders is reached only through the
 * RelationshipManager under relationship Orders_FK01. ShipperMetadata is where data annotations
 * go, matched by property name.
 */
using System;
using System.Data.Objects.DataClasses;

namespace SL4_RIA_Sample.Web
{
	/// <summary>
	/// IsReference lets a shipper and orders that point back to it serialize without endless
	/// recursion.
	/// </summary>
	[System.Serializable()]
	[System.Runtime.Serialization.DataContractAttribute(IsReference = true)]
	[System.ComponentModel.DataAnnotations.MetadataType(typeof(Shipper.ShipperMetadata))]
	[global::System.Data.Objects.DataClasses.EdmEntityTypeAttribute(NamespaceName="NorthwindModel", Name="Shipper")]
	public class Shipper : global::System.Data.Objects.DataClasses.EntityObject
	{
			/// <summary>
			/// Create a new Shipper object.
			/// </summary>
			/// <param name="shipper_ID">Initial value of the Shipper_ID property.</param>
			/// <param name="company_Name">Initial value of the Company_Name property.</param>
			public static Shipper CreateShipper(int shipper_ID, string company_Name)
			{
				// Both arguments are required: a null company_Name is rejected by the Company_Name
				// setter.
				Shipper shipper = new Shipper();
				shipper.Shipper_ID = shipper_ID;
				shipper.Company_Name = company_Name;
				return shipper;
			}
			/// <summary>
			/// There are no comments for Property Shipper_ID in the schema.
			/// </summary>
			[global::System.Data.Objects.DataClasses.EdmScalarPropertyAttribute(EntityKeyProperty=true, IsNullable=false)]
			[global::System.Runtime.Serialization.DataMemberAttribute()]
	        public int Shipper_ID
			{
				get
				{
					return this._Shipper_ID;
				}
				set
				{
					// Assigning the current key value again skips the change notifications
					// entirely.
					if (this._Shipper_ID != value)
					{
						this.ReportPropertyChanging("Shipper_ID");
						this._Shipper_ID = global::System.Data.Objects.DataClasses.StructuralObject.SetValidValue(value);
						this.ReportPropertyChanged("Shipper_ID");
					}
				}
			}
			/// <summary>
			/// Key backing field; write it only through Shipper_ID so the tracker is told.
			/// </summary>
			private int _Shipper_ID;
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
					// Passing false means null is refused here and throws, unlike the nullable
					// columns.
					this._Company_Name = global::System.Data.Objects.DataClasses.StructuralObject.SetValidValue(value, false);
					this.ReportPropertyChanged("Company_Name");
				}
			}
			private string _Company_Name;

			/// <summary>
			/// One-to-many link to Order entities. The getter returns the manager's live
			/// collection, so changes made to it alter the relationship.
			/// </summary>
			[global::System.Xml.Serialization.SoapIgnoreAttribute()]
			[global::System.Runtime.Serialization.DataMemberAttribute()]
			[global::System.Data.Objects.DataClasses.EdmRelationshipNavigationPropertyAttribute("NorthwindModel", "Orders_FK01", "Orders")]
			[global::System.Xml.Serialization.XmlIgnoreAttribute()]
			public global::System.Data.Objects.DataClasses.EntityCollection<Order> Orders
			{
				get
				{
					return ((global::System.Data.Objects.DataClasses.IEntityWithRelationships)this).RelationshipManager.GetRelatedCollection<Order>("NorthwindModel.Orders_FK01", "Orders");
				}
				set
				{
					// A null assignment is ignored, and the current collection stays in place.
					if ((value != null))
					{
						((global::System.Data.Objects.DataClasses.IEntityWithRelationships)this).RelationshipManager.InitializeRelatedCollection<Order>("NorthwindModel.Orders_FK01", "Orders", value);
					}
				}
			}

		#region Metadata Classes
	
		/// <summary>
		/// Empty metadata class; add attributes to these same-named properties to annotate Shipper.
		/// </summary>
		[global::System.Diagnostics.CodeAnalysis.SuppressMessageAttribute("Microsoft.Performance", "CA1812: AvoidUninstantiatedInternalClasses", Justification="This class is instantiated by the DataModel Framework.")]
		internal sealed class ShipperMetadata
		{
	
			// Metadata classes are not meant to be instantiated.
			private ShipperMetadata()
			{
			}
	        public string Company_Name { get; set; }
	        public EntityCollection<Order> Orders { get; set; }
	        public int Shipper_ID { get; set; }
		}
		#endregion
	}
}
