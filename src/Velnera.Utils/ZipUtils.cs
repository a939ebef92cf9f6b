/*
 * Turns a DataSet into GZip-compressed XML that includes its schema, and turns those bytes back
 * into a DataSet; UnZipbuffer2 only forwards to UnZipbuffer. DeCompress decodes Base64 text into
 * GZip bytes and then into a UTF-8 string.
 */
using System;
using System.Data;
using System.IO;
using System.IO.Compression;
using System.Text;

namespace Velnera.Utils
{
    /// <summary>
    /// 数据集与字符串的压缩、解压
    /// </summary>
    public static class ZipUtils
    {
        /// <summary>
        /// 把数据集（含架构）写成 XML 后用 GZip 压缩
        /// </summary>
        public static byte[] Zipbuffer(DataSet ds)
        {
            using (MemoryStream output = new MemoryStream())
            {
                // The GZip stream must be disposed before ToArray so that its final block and
                // footer are written. Disposing it also closes output, and ToArray still works on
                // a closed MemoryStream.
                using (GZipStream zip = new GZipStream(output, CompressionMode.Compress))
                {
                    // Writing the schema lets UnZipbuffer restore tables and column types instead
                    // of inferring them.
                    ds.WriteXml(zip, XmlWriteMode.WriteSchema);
                }
                return output.ToArray();
            }
        }

        /// <summary>
        /// 解压 Zipbuffer 压缩的数据集
        /// </summary>
        public static DataSet UnZipbuffer(byte[] buffer)
        {
            DataSet ds = new DataSet();
            using (MemoryStream input = new MemoryStream(buffer))
            using (GZipStream zip = new GZipStream(input, CompressionMode.Decompress))
            {
                // ReadSchema takes the tables and columns from the inline schema written by
                // Zipbuffer.
                ds.ReadXml(zip, XmlReadMode.ReadSchema);
            }
            return ds;
        }

        /// <summary>
        /// 解压压缩的数据集（与 UnZipbuffer 相同）
        /// </summary>
        public static DataSet UnZipbuffer2(byte[] buffer)
        {
            return UnZipbuffer(buffer);
        }

        /// <summary>
        /// 解压字符串：输入为 GZip 压缩后 UTF-8 字符串的 Base64 文本；空值原样返回
        /// </summary>
        public static string DeCompress(string str)
        {
            // Null and "" come back unchanged instead of reaching Base64 decoding.
            if (string.IsNullOrEmpty(str))
            {
                return str;
            }
            // Text that is not valid Base64 throws FormatException here.
            using (MemoryStream input = new MemoryStream(Convert.FromBase64String(str)))
            using (GZipStream zip = new GZipStream(input, CompressionMode.Decompress))
            using (StreamReader reader = new StreamReader(zip, Encoding.UTF8))
            {
                return reader.ReadToEnd();
            }
        }
    }
}
