/*
 * Sends WebFile inserts to the file upload service over HTTP. It checks the result on disk, in the
 * GetFiles listing, and in the error reply for a name that holds a folder part.
 */
using System;
using System.IO;
using System.Linq;
using Newtonsoft.Json.Linq;
using Xunit;

namespace Tests
{
    public class FileServiceTests
    {
        private const string Service = "FileUploaderDomainService";

        private static JObject WebFile(string name, byte[] content)
        {
            // Builds a WebFile in its JSON form: a type hint of the form Name:#Namespace, the
            // name, and the content as Base64.
            return new JObject { { "__type", "WebFile:#SL4_RIA_Sample.Web.Assets" }, { "FileName", name }, { "FileContent", Convert.ToBase64String(content) } };
        }

        [Fact]
        public void UploadedFileIsWrittenAndListed()
        {
            string name = "upload-" + Guid.NewGuid().ToString("N") + ".bin";
            // Over 1 MB, as a photo may be.
            byte[] content = Enumerable.Range(0, 1500000).Select(i => (byte)i).ToArray();
            string path = Path.Combine(Http.AppFolder("App_Data/Uploads"), name);
            try
            {
                Http.Submit(Service, "Insert", WebFile(name, content));

                Assert.Equal(content, File.ReadAllBytes(path));
                Assert.Contains(name, Http.Query(Service, "GetFiles").Select(f => (string)f["FileName"]));
                // The uploads folder is not served over HTTP: asking for the file by URL gives
                // 404.
                Assert.Equal(404, Http.StatusOf("App_Data/Uploads/" + name));
            }
            finally
            {
                File.Delete(path);
            }
        }

        [Fact]
        public void NameWithFolderPartIsRefused()
        {
            string name = "escape-" + Guid.NewGuid().ToString("N") + ".txt";
            int status;
            // The name climbs one folder. A 500 reply is expected, and no file may appear in
            // App_Data, which is where ../ from Uploads would put it.
            JObject reply = Http.Submit(Service, out status, "Insert", WebFile("../" + name, new byte[] { 1 }));

            Assert.Equal(500, status);
            Assert.Equal(500, (int)reply["ErrorCode"]);
            Assert.Contains("Invalid file name", (string)reply["ErrorMessage"]);
            Assert.False(File.Exists(Http.AppFolder("App_Data/" + name)));
        }
    }
}
