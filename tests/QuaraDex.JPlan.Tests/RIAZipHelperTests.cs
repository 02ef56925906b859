/*
 * Tests the RIAZipHelper tool. Its non-public Main, found by reflection through the assembly
 * holding Zip, must repackage ria.xap into RIA.zip, turning the server address into localhost only
 * in the service config. Zip.UnZipFiles must reject an entry whose path leads out of the target
 * folder. Both tests work in a fresh temp folder that is deleted afterwards.
 */
using System;
using System.IO;
using System.IO.Compression;
using System.Reflection;
using System.Text;
using Xunit;

namespace QuaraDex.JPlan.Tests
{
    public class RIAZipHelperTests
    {
        static string NewFolder()
        {
            // A GUID in "N" form keeps folder names unique, so repeated or parallel runs do not
            // collide.
            string dir = Path.Combine(Path.GetTempPath(), "jplan-" + Guid.NewGuid().ToString("N"));
            Directory.CreateDirectory(dir);
            return dir;
        }

        static void AddEntry(ZipArchive zip, string name, string text)
        {
            // Writes UTF-8 without a byte-order mark, so the entry holds exactly the given text
            // and compares equal after reading.
            using (var writer = new StreamWriter(zip.CreateEntry(name).Open(), new UTF8Encoding(false)))
                writer.Write(text);
        }

        static string ReadEntry(ZipArchive zip, string name)
        {
            var entry = zip.GetEntry(name);
            Assert.NotNull(entry);
            using (var reader = new StreamReader(entry.Open()))
                return reader.ReadToEnd();
        }

        [Fact]
        public void MainRepointsThePackagedClientAtLocalhost()
        {
            string work = NewFolder();
            string oldDir = Environment.CurrentDirectory;
            var oldOut = Console.Out;
            var oldIn = Console.In;
            const string config = "<client><endpoint address=\"http://192.168.1.3/AppService.svc\" />" +
                                  "<endpoint address=\"net.tcp://192.168.1.3:4502/AuthenticationService.svc\" /></client>";
            try
            {
                // The input sits in a folder named "d:" under the work folder, and the current
                // directory is moved to the work folder. The assertions expect Main to read
                // ria.xap and write RIA.zip at d: paths resolved against that directory.
                Directory.CreateDirectory(Path.Combine(work, "d:"));
                using (var zip = ZipFile.Open(Path.Combine(work, "d:", "ria.xap"), ZipArchiveMode.Create))
                {
                    AddEntry(zip, "ServiceReferences.ClientConfig", config);
                    AddEntry(zip, "AppManifest.xaml", "<Deployment />");
                    // This entry holds the same address, and it must stay unchanged, so the
                    // replacement has to be limited to ServiceReferences.ClientConfig.
                    AddEntry(zip, "Resources/readme.txt", "192.168.1.3 stays here");
                }
                Environment.CurrentDirectory = work;
                var output = new StringWriter();
                Console.SetOut(output);
                // Empty input makes any console read inside Main return at once instead of waiting
                // for a key.
                Console.SetIn(new StringReader(""));

                var main = typeof(Zip).Assembly.GetType("RIAZipHelper.Program")
                    .GetMethod("Main", BindingFlags.Static | BindingFlags.NonPublic);
                main.Invoke(null, new object[] { new string[0] });

                Assert.Contains("完成", output.ToString());
                using (var result = ZipFile.OpenRead(Path.Combine(work, "d:", "RIA.zip")))
                {
                    // Both endpoint addresses in the config must be rewritten, while the rest of
                    // the text stays byte for byte the same.
                    Assert.Equal(config.Replace("192.168.1.3", "localhost"), ReadEntry(result, "ServiceReferences.ClientConfig"));
                    Assert.Equal("<Deployment />", ReadEntry(result, "AppManifest.xaml"));
                    Assert.Equal("192.168.1.3 stays here", ReadEntry(result, "Resources/readme.txt"));
                }
            }
            finally
            {
                // The current directory and the console streams are process-wide, so they are
                // restored even when an assertion fails, keeping other tests unaffected.
                Environment.CurrentDirectory = oldDir;
                Console.SetOut(oldOut);
                Console.SetIn(oldIn);
                Directory.Delete(work, true);
            }
        }

        [Fact]
        public void UnZipFilesRefusesAnEntryThatClimbsOutOfTheTarget()
        {
            string work = NewFolder();
            try
            {
                string xap = Path.Combine(work, "evil.xap");
                using (var zip = ZipFile.Open(xap, ZipArchiveMode.Create))
                    AddEntry(zip, "../escaped.txt", "outside");
                string target = Path.Combine(work, "target") + "/";

                Assert.Throws<InvalidDataException>(() => Zip.UnZipFiles(xap, target));
                Assert.False(File.Exists(Path.Combine(work, "escaped.txt")));
                // Directory.GetFileSystemEntries throws if the folder does not exist. This also
                // expects UnZipFiles to have created the target before refusing, and to have
                // written nothing into it.
                Assert.Empty(Directory.GetFileSystemEntries(target));
            }
            finally
            {
                Directory.Delete(work, true);
            }
        }
    }
}
