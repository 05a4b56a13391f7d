using System.IO;
using System.Web;
using System.Web.Configuration;
using SL4_RIA_Sample.Web.Assets;

namespace SL4_RIA_Sample.Web
{
    /// <summary>
    /// Stores uploaded files in the folder that the UploadDir setting names, where GetFiles
    /// lists them.
    /// </summary>
    public static class FileHandler
    {
        public static void HandleFile(WebFile file)
        {
            string path = WebConfigurationManager.AppSettings["UploadDir"];
            File.WriteAllBytes(Path.Combine(HttpContext.Current.Server.MapPath(path), file.FileName), file.FileContent ?? new byte[0]);
        }
    }
}
