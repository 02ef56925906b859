/*
 * Unpacks an archive into a working directory, replaces every occurrence of one host string with
 * another in a single config file inside it, and writes that file back. It then zips the whole
 * directory into a new archive and waits for input before exiting.
 */
using System;
using System.IO;

namespace RIAZipHelper
{
    class Program
    {
        static void Main(string[] args)
        {
            string resultPath = "d:/result/";//路径，这是个测试路径
            string oldHostName = "192.168.1.3";//测试IP
            string newHostName = "localhost";//需要替换的IP或者域名，视具体情况而定
            string filePath = "ServiceReferences.ClientConfig";//需要进行处理的配置文件路径

            Zip.UnZipFiles("d:/ria.xap", resultPath);//解压到目录

            resultPath += filePath;

            string txt = File.ReadAllText(resultPath);
            File.Delete(resultPath);
            txt = txt.Replace(oldHostName, newHostName);
            
            File.WriteAllText(resultPath, txt);//替换IP

            // Removing the file name again gives back the extraction directory, which ends in "/",
            // so the whole unpacked tree is compressed.
            resultPath = resultPath.Replace(filePath, "");//检查完毕，压缩到ZIP

            Zip.ZipFiles("d:/RIA.zip", resultPath);//重新压缩

            Console.WriteLine("完成");

            Console.Read();
        }
    }
}
