/*
 * Maps one order line, identified jointly by its order id and product id, to a change-tracked
 * Entity Framework object. Scalar setters report changes around SetValidValue in the same way as
 * Order, and only the two key members skip assignments that do not change the value. Product and
 * Order are reached through the RelationshipManager. The Order end pairs with the Order_Details
 * collection on Order, so both sides describe one link. A nested metadata class mirrors the
 * properties for data annotations.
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
    /// IsReference=true lets a line and its Order refer to each other during serialization without
    /// recursing.
    /// </summary>
    [EdmEntityTypeAttribute(NamespaceName="NorthwindModel", Name="Order_Detail")]
    [Serializable()]
    [DataContractAttribute(IsReference=true)]
    [MetadataType(typeof(Order_Detail.Order_DetailMetadata))]
    public class Order_Detail : EntityObject
    {
        #region Factory Method
    
        /// <summary>
        /// Create a new Order_Detail object.
        /// </summary>
        /// <param name="order_ID">Initial value of the Order_ID property.</param>
        /// <param name="product_ID">Initial value of the Product_ID property.</param>
        /// <param name="unit_Price">Initial value of the Unit_Price property.</param>
        /// <param name="quantity">Initial value of the Quantity property.</param>
        /// <param name="discount">Initial value of the Discount property.</param>
        public static Order_Detail CreateOrder_Detail(global::System.Int32 order_ID, global::System.Int32 product_ID, global::System.Decimal unit_Price, global::System.Int16 quantity, global::System.Single discount)
        {
            // The factory sets all five columns because none of them allows null. Any column left
            // out would keep the type's default value, such as 0 or 0.0.
            Order_Detail order_Detail = new Order_Detail();
            // On a new object _Order_ID is 0, so passing 0 hits the key guard and raises no
            // notification; the field already holds that value.
            order_Detail.Order_ID = order_ID;
            order_Detail.Product_ID = product_ID;
            order_Detail.Unit_Price = unit_Price;
            order_Detail.Quantity = quantity;
            order_Detail.Discount = discount;
            return order_Detail;
        }
        #endregion
        #region Primitive Properties
        
        /// <summary>
        /// First half of the composite key; together with _Product_ID it forms the entity key.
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
                // Skips assigning the same key again, so that ReportPropertyChanging is not raised
                // for an unchanged key member of a tracked entity.
                if (this._Order_ID != value)
                {
                    this.ReportPropertyChanging("Order_ID");
                    this._Order_ID = StructuralObject.SetValidValue(value);
                    this.ReportPropertyChanged("Order_ID");
                }
            }
        }
        
        /// <summary>
        /// Second half of the composite key. The pair identifies the line, so changing either half
        /// identifies a different order line.
        /// </summary>
        private global::System.Int32 _Product_ID;
        /// <summary>
        /// There are no comments for Product_ID in the schema.
        /// </summary>
        [EdmScalarPropertyAttribute(EntityKeyProperty=true, IsNullable=false)]
        [DataMemberAttribute()]
        public global::System.Int32 Product_ID
        {
            get
            {
                return this._Product_ID;
            }
            set
            {
                // Same guard as Order_ID; assigning the current product id does nothing.
                if (this._Product_ID != value)
                {
                    this.ReportPropertyChanging("Product_ID");
                    this._Product_ID = StructuralObject.SetValidValue(value);
                    this.ReportPropertyChanged("Product_ID");
                }
            }
        }
        
        private global::System.Decimal _Unit_Price;
        /// <summary>
        /// There are no comments for Unit_Price in the schema.
        /// </summary>
        [EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=false)]
        [DataMemberAttribute()]
        public global::System.Decimal Unit_Price
        {
            get
            {
                return this._Unit_Price;
            }
            set
            {
                // This setter has no equality check, so every assignment raises both
                // notifications, even when the price is unchanged.
                this.ReportPropertyChanging("Unit_Price");
                this._Unit_Price = StructuralObject.SetValidValue(value);
                this.ReportPropertyChanged("Unit_Price");
            }
        }
        
        /// <summary>
        /// Int16 limits a quantity to the range -32768 to 32767. A larger count does not fit the
        /// factory parameter or this property.
        /// </summary>
        private global::System.Int16 _Quantity;
        /// <summary>
        /// There are no comments for Quantity in the schema.
        /// </summary>
        [EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=false)]
        [DataMemberAttribute()]
        public global::System.Int16 Quantity
        {
            get
            {
                return this._Quantity;
            }
            set
            {
                this.ReportPropertyChanging("Quantity");
                this._Quantity = StructuralObject.SetValidValue(value);
                this.ReportPropertyChanged("Quantity");
            }
        }
        
        /// <summary>
        /// Stored as a Single, so most fractions are only approximated. For example, 0.15f holds
        /// about 0.150000006.
        /// </summary>
        private global::System.Single _Discount;
        /// <summary>
        /// There are no comments for Discount in the schema.
        /// </summary>
        [EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=false)]
        [DataMemberAttribute()]
        public global::System.Single Discount
        {
            get
            {
                return this._Discount;
            }
            set
            {
                this.ReportPropertyChanging("Discount");
                this._Discount = StructuralObject.SetValidValue(value);
                this.ReportPropertyChanged("Discount");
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
        [EdmRelationshipNavigationPropertyAttribute("NorthwindModel", "Order_Details_FK00", "Products")]
        public Product Product
        {
            get
            {
                // Returns the entity on the "Products" role of Order_Details_FK00, or null when
                // none is attached or loaded.
                return ((IEntityWithRelationships)this).RelationshipManager.GetRelatedReference<Product>("NorthwindModel.Order_Details_FK00", "Products").Value;
            }
            // Setting the value re-points the Order_Details_FK00 link. The Product_ID key field is
            // not written by this setter.
            set
            {
                ((IEntityWithRelationships)this).RelationshipManager.GetRelatedReference<Product>("NorthwindModel.Order_Details_FK00", "Products").Value = value;
            }
        }
        /// <summary>
        /// No Metadata Documentation available.
        /// </summary>
        [BrowsableAttribute(false)]
        [DataMemberAttribute()]
        public EntityReference<Product> ProductReference
        {
            get
            {
                return ((IEntityWithRelationships)this).RelationshipManager.GetRelatedReference<Product>("NorthwindModel.Order_Details_FK00", "Products");
            }
            set
            {
                // Null is ignored; otherwise the reference is attached through
                // InitializeRelatedReference.
                if ((value != null))
                {
                    ((IEntityWithRelationships)this).RelationshipManager.InitializeRelatedReference<Product>("NorthwindModel.Order_Details_FK00", "Products", value);
                }
            }
        }
        
        /// <summary>
        /// No Metadata Documentation available.
        /// </summary>
        [XmlIgnoreAttribute()]
        [SoapIgnoreAttribute()]
        [DataMemberAttribute()]
        [EdmRelationshipNavigationPropertyAttribute("NorthwindModel", "Order_Details_FK01", "Orders")]
        public Order Order
        {
            get
            {
                // Reads the "Orders" role of Order_Details_FK01, which is the same relationship
                // that Order.Order_Details exposes from the other side.
                return ((IEntityWithRelationships)this).RelationshipManager.GetRelatedReference<Order>("NorthwindModel.Order_Details_FK01", "Orders").Value;
            }
            // Re-pointing this reference changes which order's Order_Details collection the line
            // belongs to; null removes it from that collection.
            set
            {
                ((IEntityWithRelationships)this).RelationshipManager.GetRelatedReference<Order>("NorthwindModel.Order_Details_FK01", "Orders").Value = value;
            }
        }
        /// <summary>
        /// No Metadata Documentation available.
        /// </summary>
        [BrowsableAttribute(false)]
        [DataMemberAttribute()]
        public EntityReference<Order> OrderReference
        {
            get
            {
                return ((IEntityWithRelationships)this).RelationshipManager.GetRelatedReference<Order>("NorthwindModel.Order_Details_FK01", "Orders");
            }
            set
            {
                // Null is ignored; otherwise the reference is attached through
                // InitializeRelatedReference.
                if ((value != null))
                {
                    ((IEntityWithRelationships)this).RelationshipManager.InitializeRelatedReference<Order>("NorthwindModel.Order_Details_FK01", "Orders", value);
                }
            }
        }
        #endregion

        /// <summary>
        /// Read only through reflection by MetadataType, so names must match the entity's
        /// properties exactly. It carries no attributes as written.
        /// </summary>
        internal sealed class Order_DetailMetadata
        {
            
            // Metadata classes are not meant to be instantiated.
            private Order_DetailMetadata()
            {
            }
            
            public float Discount { get; set; }
            
            public Order Order { get; set; }
            
            public int Order_ID { get; set; }
            
            public Product Product { get; set; }
            
            public int Product_ID { get; set; }
            
            public short Quantity { get; set; }
            
            public decimal Unit_Price { get; set; }
        }
    }
}
