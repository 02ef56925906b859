/*
 * Wraps SharpZipLib in two static helpers: ZipFiles packs a directory into an archive with
 * FastZip, and UnZipFiles streams each entry of an archive into a target directory. Every entry
 * name is checked before anything is written for it, and names that are rooted or contain ".."
 * segments are refused. Target paths are built by plain string concatenation, so ToDirectory must
 * end with a separator.
 */
using System;

public class Zip
{
    public static void ZipFiles(string ZipFileName,string FromDirectory)
    {
        ICSharpCode.SharpZipLib.Zip.FastZip fz = new ICSharpCode.SharpZipLib.Zip.FastZip();
        fz.CreateEmptyDirectories = true;
        // The true argument recurses into subdirectories, and CreateEmptyDirectories also keeps
        // folders that hold no files.
        fz.CreateZip(ZipFileName, FromDirectory, true, "");

        fz = null; //释放对象
    }

    public static void UnZipFiles(string ZipFileName,string ToDirectory)
    {
        //判断目标目录是否存在，如果不存在，就创件之
        if (!System.IO.Directory.Exists(ToDirectory))
            System.IO.Directory.CreateDirectory(ToDirectory);

        //创建文件流
        using ICSharpCode.SharpZipLib.Zip.ZipInputStream ZIP = new ICSharpCode.SharpZipLib.Zip.ZipInputStream(System.IO.File.OpenRead(ZipFileName));
        ICSharpCode.SharpZipLib.Zip.ZipEntry theEntry;

        //开始按ZIP文件的结构依次读取条目并写入流
        while((theEntry = ZIP.GetNextEntry()) != null)
        {
            // A refused entry closes the stream and ends the whole extraction, but files already
            // written stay on disk.
            if (!IsEntryNameInside(theEntry.Name))
            {
                ZIP.Close();
                throw new System.IO.InvalidDataException("Zip entry path is outside the target directory: " + theEntry.Name);
            }

            string directoryName = System.IO.Path.GetDirectoryName(theEntry.Name);
            string fileName = System.IO.Path.GetFileName(theEntry.Name);

            //判断目录文件
            if (directoryName != String.Empty)
            {
                System.IO.Directory.CreateDirectory(ToDirectory + directoryName);
            }

            //判断文件
            if (fileName != String.Empty)
            {
                using System.IO.FileStream fs = System.IO.File.Create(ToDirectory + theEntry.Name);//创建文件流
                int size = 2048;
                byte[] data = new byte[2048];
                while(true)
                {
                    // Read returns bytes of the current entry only and 0 at its end, so each
                    // output file gets exactly one entry, copied in 2048-byte chunks.
                    size = ZIP.Read(data, 0, data.Length);
                    if (size > 0)
                    {
                        fs.Write(data, 0, size);
                    }
                    else
                    {
                        break;
                    }
                }
                fs.Close();
            }
        }
        ZIP.Close();//关闭文件流
    }

    private static bool IsEntryNameInside(string name)
    {
        if (System.IO.Path.IsPathRooted(name))
            return false;
        // Both separators are split on because entry names may use either; "a\..\b" gives the part
        // ".." and is refused, while "a..b" passes.
        foreach (string part in name.Split('/', '\\'))
        {
            if (part == "..")
                return false;
        }
        return true;
    }
}
