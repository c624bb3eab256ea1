/*
 * Stores named byte blobs in one gzip-compressed file as back-to-back records. Each record is an
 * 8-byte header of two Int32 lengths (UTF-8 name bytes, then data bytes), followed by the name and
 * then the data. The constructor can load every record into PackDic through Init, which reads
 * headers with ReadFull and bodies with ReadExact. Get and GetCount look up only those loaded
 * records. Add queues entries in the separate Adds dictionary, and Save deletes the file and
 * rewrites it from the queued entries alone, so loaded records are not written back unless they
 * are added again.
 */
using System;
using System.Collections.Generic;
using System.IO;
using System.IO.Compression;
using System.Text;

namespace ALLETRO.Domain
{
    

    class GzipPack
    {
        /// <summary>
        /// 文件路径
        /// </summary>
        private string filePath {
            get;set;
        }

        /// <summary>
        /// 原始是否读取文件流
        /// </summary>
        bool IsRead=true;
        /// <summary>
        /// 读取的文档内容
        /// </summary>
        Dictionary<string, PackItem> PackDic = new Dictionary<string, PackItem>();
        /// <summary>
        /// 增加的文档內容
        /// </summary>
        Dictionary<string, PackItem> Adds = new Dictionary<string, PackItem>();
        /// <summary>
        /// 文档操作
        /// </summary>
        /// <param name="filePath">文档地址</param>
        /// <param name="IsRead">是否读取文档内容</param>
        public GzipPack(string filePath, bool IsRead=true)
        {
            this.filePath = filePath;
            this.IsRead = IsRead;
            // When IsRead is false the file is not opened here, so the path need not exist until
            // Save creates it, and Get returns null for every name.
            if (IsRead)
            {
              Init();
            }

        }

        

        void Init()
        {
           
            using (FileStream SourceStream = new FileStream(this.filePath, FileMode.Open, FileAccess.Read))
            {
                //读取压缩文档数据流
                using (GZipStream s = new GZipStream(SourceStream, CompressionMode.Decompress))
                {

                    byte[] temp;
                    int nPos = 0;
                    int nameCount;
                    int dataCount;
                    byte[] name;
                    byte[] data;
                    string sName;
                    PackItem item;
                    temp = new byte[8];
                    // A short header read ends the loop without an error, so a trailing partial
                    // header of fewer than 8 bytes is ignored, as is a clean end of stream with no
                    // bytes.
                    while (ReadFull(s, temp, 8) == 8)
                    {
                        
                        // BitConverter uses the machine's byte order, the same order Save writes
                        // in. Example: a name "a.txt" (5 bytes) with 100 data bytes makes a
                        // 113-byte record; starting at nPos 0, NamePos is 8, DataPos is 13 and the
                        // next record starts at 113. These offsets count decompressed bytes.
                        nameCount = BitConverter.ToInt32(temp, 0);
                        dataCount = BitConverter.ToInt32(temp, 4);
                        name = ReadExact(s, nameCount);
                        sName = System.Text.Encoding.UTF8.GetString(name);
                        item = new PackItem()
                        {
                            Name = sName,
                            NamePos = nPos + 8,
                            NameCount = nameCount,
                            DataPos = nPos + 8 + nameCount,
                            DataCount = dataCount,
                        };
                        data = ReadExact(s, dataCount);
                        item.Data = data;
                        // Indexer assignment means a later record with the same name replaces an
                        // earlier one instead of throwing.
                        PackDic[sName]=item;
                        nPos += 8 + nameCount + dataCount;
                        
                    }
                }
            }
        }

        /// <summary>
        /// Reads exactly count bytes in chunks of at most 81920 and throws InvalidDataException for
        /// a negative count or when the stream ends first; a count of zero returns an empty array.
        /// </summary>
        static byte[] ReadExact(Stream s, int count)
        {
            if (count < 0)
            {
                throw new InvalidDataException();
            }
            using (MemoryStream ms = new MemoryStream())
            {
                byte[] buffer = new byte[81920];
                int remaining = count;
                while (remaining > 0)
                {
                    int n = s.Read(buffer, 0, Math.Min(buffer.Length, remaining));
                    if (n <= 0)
                    {
                        throw new InvalidDataException();
                    }
                    ms.Write(buffer, 0, n);
                    remaining -= n;
                }
                return ms.ToArray();
            }
        }

        /// <summary>
        /// Unlike ReadExact, this stops quietly at end of stream and returns how many bytes were
        /// filled, which lets Init tell a finished file from a full header.
        /// </summary>
        static int ReadFull(Stream s, byte[] buffer, int count)
        {
            int total = 0;
            while (total < count)
            {
                int n = s.Read(buffer, total, count - total);
                if (n <= 0)
                {
                    break;
                }
                total += n;
            }
            return total;
        }

        /// <summary>
        /// Only records the entry for the next Save, and Get cannot see it; NamePos and DataPos
        /// stay 0 because Save does not use them. A second Add with the same name replaces the
        /// first. NameCount is the UTF-8 byte count, not the character count, so it matches the
        /// name bytes Save writes.
        /// </summary>
        public void Add(string Name, byte[] Data)
        {
            
            int nameCount=Encoding.UTF8.GetByteCount(Name);
            int dataCount=Data.Length;
            PackItem item = new PackItem()
            {
                Name = Name,
                NameCount=nameCount,
                DataCount = dataCount,
                Data=Data

            };
            Adds[Name] = item;

        }

        /// <summary>
        /// Returns null for any name that was not loaded by Init.
        /// </summary>
        public byte[] Get(string Name)
        {
            if (PackDic.ContainsKey(Name))
            {
                return PackDic[Name].Data;
            }
            return null;

        }


        /// <summary>
        /// Returns the data length in bytes, or -1 for a name that was not loaded.
        /// </summary>
        public long GetCount(string Name)
        {
         

            if (PackDic.ContainsKey(Name))
            {
                return PackDic[Name].DataCount;
            }
            return -1;

        }
        public void Save()
        {
            // The existing file is removed first because FileMode.CreateNew fails when the path
            // already exists.
            File.Delete(filePath);
            using (FileStream SourceStream = new FileStream(this.filePath, FileMode.CreateNew))
            {
                //写入压缩文档数据流
                using (GZipStream s = new GZipStream(SourceStream, CompressionMode.Compress))
                {
                    byte[] b;
                    // Each entry is written as header, UTF-8 name, then data, in the dictionary's
                    // enumeration order, which is the layout Init reads back.
                    foreach(var kv in Adds)
                    {
                        b = BitConverter.GetBytes(kv.Value.NameCount);
                        s.Write(b, 0, 4);
                        b = BitConverter.GetBytes(kv.Value.DataCount);
                        s.Write(b, 0, 4);
                        b= Encoding.UTF8.GetBytes(kv.Key);
                        s.Write(b, 0, b.Length);
                        s.Write(kv.Value.Data,0, kv.Value.Data.Length); 

                    }

                }
            }
        }
    }
}
