namespace MeldeNia.Web.Assets
{
    using System.ComponentModel.DataAnnotations;
    using System.Linq;
    using System.Runtime.Serialization;
    using System.ServiceModel.DomainServices.Client;
    using System.Xml.Serialization;


    /// <summary>
    /// The 'WebFile' domain entity.
    /// </summary>
    [DataContract(Namespace="http://schemas.datacontract.org/2004/07/MeldeNia.Web.Assets")]
    public sealed partial class WebFile : Entity
    {
        
        private byte[] _fileContent;
        
        private string _fileName;
        
        #region Extensibility Method Definitions
        
        /// <summary>
        /// This method is invoked from the constructor once initialization is complete and
        /// can be used for further object setup.
        /// </summary>
        partial void OnCreated();
        partial void OnFileContentChanging(byte[] value);
        partial void OnFileContentChanged();
        partial void OnFileNameChanging(string value);
        partial void OnFileNameChanged();
        
        #endregion
        
        
        /// <summary>
        /// Initializes a new instance of the <see cref="WebFile"/> class.
        /// </summary>
        public WebFile()
        {
            // OnCreated runs as the last step of construction, before any property has a value. A
            // partial implementation should not expect FileName or FileContent to be set yet.
            this.OnCreated();
        }
        
        /// <summary>
        /// Gets or sets the 'FileContent' value.
        /// </summary>
        [DataMember()]
        public byte[] FileContent
        {
            get
            {
                return this._fileContent;
            }
            set
            {
                // This compares array references, not contents. Assigning a different array with
                // identical bytes still raises change notifications, and changing bytes inside the
                // current array raises none.
                if ((this._fileContent != value))
                {
                    this.OnFileContentChanging(value);
                    // Raising the changing notice before validation and assignment lets change
                    // tracking record the original value before it is replaced.
                    this.RaiseDataMemberChanging("FileContent");
                    this.ValidateProperty("FileContent", value);
                    this._fileContent = value;
                    this.RaiseDataMemberChanged("FileContent");
                    this.OnFileContentChanged();
                }
            }
        }
        
        /// <summary>
        /// Gets or sets the 'FileName' value.
        /// </summary>
        [DataMember()]
        [Editable(false, AllowInitialValue=true)]
        [Key()]
        [RoundtripOriginal()]
        public string FileName
        {
            get
            {
                return this._fileName;
            }
            set
            {
                // FileName is the entity key and is marked non-editable with AllowInitialValue, so
                // it is meant to be set once before the entity is attached, not changed
                // afterwards.
                if ((this._fileName != value))
                {
                    this.OnFileNameChanging(value);
                    this.ValidateProperty("FileName", value);
                    this._fileName = value;
                    // Unlike FileContent, this raises a plain property change with no data-member
                    // changing notice beforehand; the key is not treated as a tracked edit.
                    this.RaisePropertyChanged("FileName");
                    this.OnFileNameChanged();
                }
            }
        }
        
        /// <summary>
        /// Computes the value of the entity's key.
        /// </summary>
        /// <returns>The value of the entity's key.</returns>
        public override object GetIdentity()
        {
            // Identity is the file name itself, so two files with the same name collide in the
            // entity set. A file whose name was never set has a null identity.
            return this._fileName;
        }
    }
}
