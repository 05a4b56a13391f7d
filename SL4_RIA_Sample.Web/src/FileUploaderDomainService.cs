/*
 * Gives RIA Services clients a list of the files in the folder named by the UploadDir app setting,
 * and an insert operation for WebFile entities. GetFiles maps the configured virtual path to a
 * physical folder and returns only the names, leaving FileContent null. InsertFile accepts an
 * entity only when IsPlainFileName passes, then hands it to FileHandler.HandleFile.
 */
using System;
using System.Collections.Generic;
using System.IO;
using System.Linq;
using System.ServiceModel.DomainServices.EntityFramework;
using System.ServiceModel.DomainServices.Hosting;
using System.ServiceModel.DomainServices.Server;
using System.Web;
using SL4_RIA_Sample.Web.Assets;
using System.Web.Configuration;

namespace SL4_RIA_Sample.Web
{
    [EnableClientAccess()]
    public class FileUploaderDomainService : DomainService
    {
        public IQueryable<WebFile> GetFiles()
        {
            string path = WebConfigurationManager.AppSettings["UploadDir"];
            List<WebFile> files = new List<WebFile>();
            // A missing or empty UploadDir gives an empty result rather than an error.
            if (String.IsNullOrEmpty(path))
                return files.AsQueryable();
            DirectoryInfo dir = new DirectoryInfo(HttpContext.Current.Server.MapPath(path));
            foreach (FileInfo fileInfo in dir.GetFiles())
                files.Add(new WebFile { FileName = fileInfo.Name });
            return files.AsQueryable();
        }
        public void InsertFile (WebFile file)
        {
            if (file == null || !IsPlainFileName(file.FileName))
                throw new ArgumentException("Invalid file name.", "file");
            FileHandler.HandleFile(file);
        }

        private static bool IsPlainFileName(string name)
        {
            if (String.IsNullOrEmpty(name) || name == "." || name == "..")
                return false;
            if (name.IndexOfAny(Path.GetInvalidFileNameChars()) >= 0)
                return false;
            // Rejects any name that has a directory part: "sub\a.txt" becomes "a.txt", which does
            // not equal the input.
            return Path.GetFileName(name) == name;
        }
    }
}
