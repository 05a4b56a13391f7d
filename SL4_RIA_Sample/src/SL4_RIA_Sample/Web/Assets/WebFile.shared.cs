/*
 * Defines a client-side entity for a named file: the name is its key and identity, and the raw
 * bytes travel as a separate data member. Content changes go through the entity's changing/changed
 * tracking. The name can only be set as an initial value, and its setter only raises a
 * property-change notification.
 */
namespace SL4_RIA_Sample.Web.Assets
{
    using System.ComponentModel.DataAnnotations;
    using System.Runtime.Serialization;
    using System.ServiceModel.DomainServices.Client;
    using System.Xml.Serialization;

    [DataContractAttribute(Namespace="http://schemas.datacontract.org/2004/07/SL4_RIA_Sample.Web.Assets")]
    public sealed class WebFile : Entity
    {
        private byte[] _fileContent;

        private string _fileName;

        public WebFile()
        {
        }

        [DataMemberAttribute()]
        public byte[] FileContent
        {
            get
            {
                return this._fileContent;
            }
            set
            {
                // Arrays compare by reference here, so a new array holding the same bytes counts
                // as a change, while editing the current array in place raises nothing.
                if ((this._fileContent != value))
                {
                    this.RaiseDataMemberChanging("FileContent");
                    this.ValidateProperty("FileContent", value);
                    this._fileContent = value;
                    this.RaiseDataMemberChanged("FileContent");
                }
            }
        }

        [DataMemberAttribute()]
        [Key()]
        [RoundtripOriginal()]
        [EditableAttribute(false, AllowInitialValue=true)]
        public string FileName
        {
            get
            {
                return this._fileName;
            }
            set
            {
                if ((this._fileName != value))
                {
                    this.ValidateProperty("FileName", value);
                    this._fileName = value;
                    this.RaisePropertyChanged("FileName");
                }
            }
        }

        public override object GetIdentity()
        {
            return this._fileName;
        }
    }
}
