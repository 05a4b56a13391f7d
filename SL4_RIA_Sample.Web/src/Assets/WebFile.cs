/*
 * Carries a file's name, which serves as its key, and its raw bytes.
 */
using System.ComponentModel.DataAnnotations;
using System.Web;

namespace SL4_RIA_Sample.Web.Assets
{
    public class WebFile
    {
        [Key]
        public string FileName { get; set; }
        public byte[] FileContent { get; set; }
    }
}
