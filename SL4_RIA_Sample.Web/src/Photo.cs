/*
 * Maps a photo record to a change-tracked Entity Framework object with an integer key and an
 * optional file name. Each setter reports changes around SetValidValue in the same way as the
 * other entities. This type has no navigation properties and no metadata class.
 */
namespace SL4_RIA_Sample.Web
{
    using System;
    using System.Data.EntityClient;
    using System.Data.Objects.DataClasses;
    using System.Runtime.Serialization;

    [EdmEntityTypeAttribute(NamespaceName="NorthwindModel", Name="Photo")]
    [Serializable()]
    [DataContractAttribute(IsReference=true)]
    public class Photo : EntityObject
    {
        #region Factory Method
    
        /// <summary>
        /// Create a new Photo object.
        /// </summary>
        /// <param name="id">Initial value of the Id property.</param>
        public static Photo CreatePhoto(global::System.Int32 id)
        {
            // Only the key is required, since FileName allows null and stays null until assigned.
            Photo photo = new Photo();
            photo.Id = id;
            return photo;
        }
        #endregion
        #region Primitive Properties
        
        private global::System.Int32 _Id;
        /// <summary>
        /// There are no comments for Id in the schema.
        /// </summary>
        [EdmScalarPropertyAttribute(EntityKeyProperty=true, IsNullable=false)]
        [DataMemberAttribute()]
        public global::System.Int32 Id
        {
            get
            {
                return this._Id;
            }
            set
            {
                // Re-assigning the current key raises no notification, so no key change is
                // reported for a tracked photo.
                if (this._Id != value)
                {
                    this.ReportPropertyChanging("Id");
                    this._Id = StructuralObject.SetValidValue(value);
                    this.ReportPropertyChanged("Id");
                }
            }
        }
        
        private global::System.String _FileName;
        /// <summary>
        /// There are no comments for FileName in the schema.
        /// </summary>
        [EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=true)]
        [DataMemberAttribute()]
        public global::System.String FileName
        {
            get
            {
                return this._FileName;
            }
            set
            {
                this.ReportPropertyChanging("FileName");
                // Passing true accepts null. There is no equality check, so every write raises
                // both notifications.
                this._FileName = StructuralObject.SetValidValue(value, true);
                this.ReportPropertyChanged("FileName");
            }
        }

        #endregion

    }
}
