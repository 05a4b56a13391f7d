namespace SL4_RIA_Sample.Web
{
    #region Entities
    
    /// <summary>
    /// No Metadata Documentation available.
    /// </summary>
    [global::System.Runtime.Serialization.DataContractAttribute(IsReference=true)]
    [global::System.ComponentModel.DataAnnotations.MetadataTypeAttribute(typeof(Employee.EmployeeMetadata))]
    [global::System.Data.Objects.DataClasses.EdmEntityTypeAttribute(NamespaceName="NorthwindModel", Name="Employee")]
    [global::System.Serializable()]
    public partial class Employee : global::System.Data.Objects.DataClasses.EntityObject
    {
        #region Factory Method
        
        /// <summary>
        /// Create a new Employee object.
        /// </summary>
        /// <param name="employee_ID">Initial value of the Employee_ID property.</param>
        /// <param name="last_Name">Initial value of the Last_Name property.</param>
        /// <param name="first_Name">Initial value of the First_Name property.</param>
        public static Employee CreateEmployee(int employee_ID, string last_Name, string first_Name)
        {
            Employee employee = new Employee();
            employee.Employee_ID = employee_ID;
            employee.Last_Name = last_Name;
            employee.First_Name = first_Name;
            return employee;
        }
        #endregion
        #region Primitive Properties
        
        /// <summary>
        /// No Metadata Documentation available.
        /// </summary>
        [global::System.Data.Objects.DataClasses.EdmScalarPropertyAttribute(EntityKeyProperty=true, IsNullable=false)]
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        public int Employee_ID
        {
            get
            {
                return _Employee_ID;
            }
            set
            {
                if (_Employee_ID != value)
                {
                    this.OnEmployee_IDChanging(value);
                    this.ReportPropertyChanging("Employee_ID");
                    _Employee_ID = global::System.Data.Objects.DataClasses.StructuralObject.SetValidValue(value);
                    this.ReportPropertyChanged("Employee_ID");
                    this.OnEmployee_IDChanged();
                }
            }
        }
        private int _Employee_ID;
        partial void OnEmployee_IDChanging(int value);
        partial void OnEmployee_IDChanged();
        
        /// <summary>
        /// No Metadata Documentation available.
        /// </summary>
        [global::System.Data.Objects.DataClasses.EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=false)]
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        public string Last_Name
        {
            get
            {
                return _Last_Name;
            }
            set
            {
                this.OnLast_NameChanging(value);
                this.ReportPropertyChanging("Last_Name");
                _Last_Name = global::System.Data.Objects.DataClasses.StructuralObject.SetValidValue(value, false);
                this.ReportPropertyChanged("Last_Name");
                this.OnLast_NameChanged();
            }
        }
        private string _Last_Name;
        partial void OnLast_NameChanging(string value);
        partial void OnLast_NameChanged();
        
        /// <summary>
        /// No Metadata Documentation available.
        /// </summary>
        [global::System.Data.Objects.DataClasses.EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=false)]
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        public string First_Name
        {
            get
            {
                return _First_Name;
            }
            set
            {
                this.OnFirst_NameChanging(value);
                this.ReportPropertyChanging("First_Name");
                _First_Name = global::System.Data.Objects.DataClasses.StructuralObject.SetValidValue(value, false);
                this.ReportPropertyChanged("First_Name");
                this.OnFirst_NameChanged();
            }
        }
        private string _First_Name;
        partial void OnFirst_NameChanging(string value);
        partial void OnFirst_NameChanged();
        
        /// <summary>
        /// No Metadata Documentation available.
        /// </summary>
        [global::System.Data.Objects.DataClasses.EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=true)]
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        public string Title
        {
            get
            {
                return _Title;
            }
            set
            {
                this.OnTitleChanging(value);
                this.ReportPropertyChanging("Title");
                _Title = global::System.Data.Objects.DataClasses.StructuralObject.SetValidValue(value, true);
                this.ReportPropertyChanged("Title");
                this.OnTitleChanged();
            }
        }
        private string _Title;
        partial void OnTitleChanging(string value);
        partial void OnTitleChanged();
        
        /// <summary>
        /// No Metadata Documentation available.
        /// </summary>
        [global::System.Data.Objects.DataClasses.EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=true)]
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        public global::System.Nullable<global::System.DateTime> Birth_Date
        {
            get
            {
                return _Birth_Date;
            }
            set
            {
                this.OnBirth_DateChanging(value);
                this.ReportPropertyChanging("Birth_Date");
                _Birth_Date = global::System.Data.Objects.DataClasses.StructuralObject.SetValidValue(value);
                this.ReportPropertyChanged("Birth_Date");
                this.OnBirth_DateChanged();
            }
        }
        private global::System.Nullable<global::System.DateTime> _Birth_Date;
        partial void OnBirth_DateChanging(global::System.Nullable<global::System.DateTime> value);
        partial void OnBirth_DateChanged();
        
        /// <summary>
        /// No Metadata Documentation available.
        /// </summary>
        [global::System.Data.Objects.DataClasses.EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=true)]
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        public global::System.Nullable<global::System.DateTime> Hire_Date
        {
            get
            {
                return _Hire_Date;
            }
            set
            {
                this.OnHire_DateChanging(value);
                this.ReportPropertyChanging("Hire_Date");
                _Hire_Date = global::System.Data.Objects.DataClasses.StructuralObject.SetValidValue(value);
                this.ReportPropertyChanged("Hire_Date");
                this.OnHire_DateChanged();
            }
        }
        private global::System.Nullable<global::System.DateTime> _Hire_Date;
        partial void OnHire_DateChanging(global::System.Nullable<global::System.DateTime> value);
        partial void OnHire_DateChanged();
        
        /// <summary>
        /// No Metadata Documentation available.
        /// </summary>
        [global::System.Data.Objects.DataClasses.EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=true)]
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        public string Address
        {
            get
            {
                return _Address;
            }
            set
            {
                this.OnAddressChanging(value);
                this.ReportPropertyChanging("Address");
                _Address = global::System.Data.Objects.DataClasses.StructuralObject.SetValidValue(value, true);
                this.ReportPropertyChanged("Address");
                this.OnAddressChanged();
            }
        }
        private string _Address;
        partial void OnAddressChanging(string value);
        partial void OnAddressChanged();
        
        /// <summary>
        /// No Metadata Documentation available.
        /// </summary>
        [global::System.Data.Objects.DataClasses.EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=true)]
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        public string City
        {
            get
            {
                return _City;
            }
            set
            {
                this.OnCityChanging(value);
                this.ReportPropertyChanging("City");
                _City = global::System.Data.Objects.DataClasses.StructuralObject.SetValidValue(value, true);
                this.ReportPropertyChanged("City");
                this.OnCityChanged();
            }
        }
        private string _City;
        partial void OnCityChanging(string value);
        partial void OnCityChanged();
        
        /// <summary>
        /// No Metadata Documentation available.
        /// </summary>
        [global::System.Data.Objects.DataClasses.EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=true)]
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        public string Region
        {
            get
            {
                return _Region;
            }
            set
            {
                this.OnRegionChanging(value);
                this.ReportPropertyChanging("Region");
                _Region = global::System.Data.Objects.DataClasses.StructuralObject.SetValidValue(value, true);
                this.ReportPropertyChanged("Region");
                this.OnRegionChanged();
            }
        }
        private string _Region;
        partial void OnRegionChanging(string value);
        partial void OnRegionChanged();
        
        /// <summary>
        /// No Metadata Documentation available.
        /// </summary>
        [global::System.Data.Objects.DataClasses.EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=true)]
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        public string Postal_Code
        {
            get
            {
                return _Postal_Code;
            }
            set
            {
                this.OnPostal_CodeChanging(value);
                this.ReportPropertyChanging("Postal_Code");
                _Postal_Code = global::System.Data.Objects.DataClasses.StructuralObject.SetValidValue(value, true);
                this.ReportPropertyChanged("Postal_Code");
                this.OnPostal_CodeChanged();
            }
        }
        private string _Postal_Code;
        partial void OnPostal_CodeChanging(string value);
        partial void OnPostal_CodeChanged();
        
        /// <summary>
        /// No Metadata Documentation available.
        /// </summary>
        [global::System.Data.Objects.DataClasses.EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=true)]
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        public string Country
        {
            get
            {
                return _Country;
            }
            set
            {
                this.OnCountryChanging(value);
                this.ReportPropertyChanging("Country");
                _Country = global::System.Data.Objects.DataClasses.StructuralObject.SetValidValue(value, true);
                this.ReportPropertyChanged("Country");
                this.OnCountryChanged();
            }
        }
        private string _Country;
        partial void OnCountryChanging(string value);
        partial void OnCountryChanged();
        
        /// <summary>
        /// No Metadata Documentation available.
        /// </summary>
        [global::System.Data.Objects.DataClasses.EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=true)]
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        public string Home_Phone
        {
            get
            {
                return _Home_Phone;
            }
            set
            {
                this.OnHome_PhoneChanging(value);
                this.ReportPropertyChanging("Home_Phone");
                _Home_Phone = global::System.Data.Objects.DataClasses.StructuralObject.SetValidValue(value, true);
                this.ReportPropertyChanged("Home_Phone");
                this.OnHome_PhoneChanged();
            }
        }
        private string _Home_Phone;
        partial void OnHome_PhoneChanging(string value);
        partial void OnHome_PhoneChanged();
        
        /// <summary>
        /// No Metadata Documentation available.
        /// </summary>
        [global::System.Data.Objects.DataClasses.EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=true)]
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        public string Extension
        {
            get
            {
                return _Extension;
            }
            set
            {
                this.OnExtensionChanging(value);
                this.ReportPropertyChanging("Extension");
                _Extension = global::System.Data.Objects.DataClasses.StructuralObject.SetValidValue(value, true);
                this.ReportPropertyChanged("Extension");
                this.OnExtensionChanged();
            }
        }
        private string _Extension;
        partial void OnExtensionChanging(string value);
        partial void OnExtensionChanged();
        
        /// <summary>
        /// No Metadata Documentation available.
        /// </summary>
        [global::System.Data.Objects.DataClasses.EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=true)]
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        public byte[] Photo
        {
            get
            {
                return global::System.Data.Objects.DataClasses.StructuralObject.GetValidValue(_Photo);
            }
            set
            {
                this.OnPhotoChanging(value);
                this.ReportPropertyChanging("Photo");
                _Photo = global::System.Data.Objects.DataClasses.StructuralObject.SetValidValue(value, true);
                this.ReportPropertyChanged("Photo");
                this.OnPhotoChanged();
            }
        }
        private byte[] _Photo;
        partial void OnPhotoChanging(byte[] value);
        partial void OnPhotoChanged();
        
        /// <summary>
        /// No Metadata Documentation available.
        /// </summary>
        [global::System.Data.Objects.DataClasses.EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=true)]
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        public string Notes
        {
            get
            {
                return _Notes;
            }
            set
            {
                this.OnNotesChanging(value);
                this.ReportPropertyChanging("Notes");
                _Notes = global::System.Data.Objects.DataClasses.StructuralObject.SetValidValue(value, true);
                this.ReportPropertyChanged("Notes");
                this.OnNotesChanged();
            }
        }
        private string _Notes;
        partial void OnNotesChanging(string value);
        partial void OnNotesChanged();
        
        /// <summary>
        /// No Metadata Documentation available.
        /// </summary>
        [global::System.Data.Objects.DataClasses.EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=true)]
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        public global::System.Nullable<int> Reports_To
        {
            get
            {
                return _Reports_To;
            }
            set
            {
                this.OnReports_ToChanging(value);
                this.ReportPropertyChanging("Reports_To");
                _Reports_To = global::System.Data.Objects.DataClasses.StructuralObject.SetValidValue(value);
                this.ReportPropertyChanged("Reports_To");
                this.OnReports_ToChanged();
            }
        }
        private global::System.Nullable<int> _Reports_To;
        partial void OnReports_ToChanging(global::System.Nullable<int> value);
        partial void OnReports_ToChanged();
        
        #endregion

        #region Navigation Properties
        
        /// <summary>
        /// No Metadata Documentation available.
        /// </summary>
        [global::System.Data.Objects.DataClasses.EdmRelationshipNavigationPropertyAttribute("NorthwindModel", "Orders_FK02", "Orders")]
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        [global::System.Xml.Serialization.XmlIgnoreAttribute()]
        [global::System.Xml.Serialization.SoapIgnoreAttribute()]
        public global::System.Data.Objects.DataClasses.EntityCollection<Order> Orders
        {
            get
            {
                return ((global::System.Data.Objects.DataClasses.IEntityWithRelationships)(this)).RelationshipManager.GetRelatedCollection<Order>("NorthwindModel.Orders_FK02", "Orders");
            }
            set
            {
                if ((value != null))
                {
                    ((global::System.Data.Objects.DataClasses.IEntityWithRelationships)(this)).RelationshipManager.InitializeRelatedCollection<Order>("NorthwindModel.Orders_FK02", "Orders", value);
                }
            }
        }

        #endregion
        #region Metadata Classes

        internal sealed class EmployeeMetadata
        {
            private EmployeeMetadata()
            {
            }

            public string Address { get; set; }
            public global::System.Nullable<global::System.DateTime> Birth_Date { get; set; }
            public string City { get; set; }
            public string Country { get; set; }
            public int Employee_ID { get; set; }
            public string Extension { get; set; }
            public string First_Name { get; set; }
            public global::System.Nullable<global::System.DateTime> Hire_Date { get; set; }
            public string Home_Phone { get; set; }
            public string Last_Name { get; set; }
            public string Notes { get; set; }
            public global::System.Data.Objects.DataClasses.EntityCollection<Order> Orders { get; set; }
            public byte[] Photo { get; set; }
            public string Postal_Code { get; set; }
            public string Region { get; set; }
            public global::System.Nullable<int> Reports_To { get; set; }
            public string Title { get; set; }
        }
        #endregion
        
    }
    #endregion
    
}
