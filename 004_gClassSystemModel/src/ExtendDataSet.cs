/*
 * Saves DataSet and DataTable objects to files and loads them back, using BinaryFormatter,
 * XmlSerializer or DataContractSerializer. Every writer keeps the same order: return false on a
 * null object, refuse an existing file unless overwrite is set (then delete it first), give a
 * blank name a default, then serialize into a newly created file. The binary readers return a new
 * object, or null when the file is missing. The XML and data-contract readers merge the loaded
 * data into the DataSet they are called on and return false when the file is missing. A file has
 * to be read by the reader that matches the serializer that wrote it. Exceptions from file and
 * serializer calls are rethrown unchanged.
 */
using System;
using System.Collections.Generic;
using System.Data;
using System.IO;
using System.Runtime.Serialization.Formatters.Binary;
using System.Xml.Serialization;
using Ionic.Zlib;
using System.Runtime.Serialization;
using System.Xml;

namespace gClassSystemModel
{
    public static class ExtendDataSet
    {
        /// <summary>
        /// 將目前DataSet 寫入為BNA格式
        /// </summary>
        /// <param name="ds">DataSet</param>
        /// <param name="BinaryFileName">檔名</param>
        /// <param name="overwrite">是否覆寫</param>
        /// <returns></returns>
        public static bool WriteBinaryFile(this DataSet ds, string BinaryFileName, bool overwrite = false)
        {
            try
            {
                // A null DataSet writes nothing and returns false, the same result as an existing
                // file when overwrite is false.
                if (ds == null) return false;

                // An existing file is deleted only when overwrite is true; otherwise the method
                // returns false and leaves the file untouched.
                if (File.Exists(BinaryFileName))
                {
                    if (overwrite) File.Delete(BinaryFileName);
                    else return false;
                }

                // Because of Trim, a name made only of spaces also counts as blank and becomes
                // BinaryFile; the rename stays on the caller's DataSet.
                if (ds.DataSetName.Trim().Length == 0) ds.DataSetName = "BinaryFile";

                // RemotingFormat stays Binary on the caller's DataSet after the call, so it also
                // affects any later binary serialization of that object.
                ds.RemotingFormat = SerializationFormat.Binary;//採用二進位序列化
                using (FileStream fileStream = new FileStream(BinaryFileName, FileMode.Create))
                {
                    BinaryFormatter bf = new BinaryFormatter();
                    bf.Serialize(fileStream, ds);//序列化DataSet物件
                    fileStream.Close();
                }

                return true;
            }
            catch (Exception)
            {
                throw;
            }
        }//WriteDataSetToBinaryFile

        /// <summary>
        /// 將Binary格式 寫入為 Dataset
        /// </summary>
        /// <param name="ds">DataSet</param>
        /// <param name="BinaryFileName">檔名</param>
        /// <returns></returns>
        public static DataSet ReadBinaryFile(this DataSet ds, string BinaryFileName)
        {
            try
            {
                // The result is a new DataSet read from the file; the DataSet this is called on is
                // left as it was, and a missing file gives null.
                if (!File.Exists(BinaryFileName)) return null;

                DataSet dsDeserialize = new DataSet();
                BinaryFormatter dsSerializer = new BinaryFormatter();
                using (FileStream fileStream = new FileStream(BinaryFileName, FileMode.Open))
                {
                    // The cast throws InvalidCastException if the file holds something other than
                    // a DataSet, such as a file written by the DataTable overload.
                    dsDeserialize = (DataSet)dsSerializer.Deserialize(fileStream);
                    fileStream.Close();
                }

                return dsDeserialize;
            }
            catch (Exception)
            {
                throw;
            }
        }//ReadDataSetToBinaryFile

        /// <summary>
        /// 將目前DataSet 寫入為BNA格式
        /// </summary>
        /// <param name="ds">DataSet</param>
        /// <param name="BinaryFileName">檔名</param>
        /// <param name="overwrite">是否覆寫</param>
        /// <returns></returns>
        public static bool WriteBinaryFile(this DataTable dt, string BinaryFileName, bool overwrite = false)
        {
            try
            {
                if (dt == null) return false;

                if (File.Exists(BinaryFileName))
                {
                    if (overwrite) File.Delete(BinaryFileName);
                    else return false;
                }

                // Follows the same steps as the DataSet writer, with a blank TableName defaulted
                // to BinaryFile on the caller's table.
                if (dt.TableName.Trim().Length == 0) dt.TableName = "BinaryFile";

                dt.RemotingFormat = SerializationFormat.Binary;//採用二進位序列化
                using (FileStream fileStream = new FileStream(BinaryFileName, FileMode.Create))
                {
                    BinaryFormatter bf = new BinaryFormatter();
                    bf.Serialize(fileStream, dt);//序列化DataSet物件
                    fileStream.Close();
                }

                return true;
            }
            catch (Exception)
            {
                throw;
            }
        }//WriteDataSetToBinaryFile

        /// <summary>
        /// 將Binary格式 寫入為 Dataset
        /// </summary>
        /// <param name="ds">DataSet</param>
        /// <param name="BinaryFileName">檔名</param>
        /// <returns></returns>
        public static DataTable ReadBinaryFile(this DataTable dt, string BinaryFileName)
        {
            try
            {
                // As with the DataSet reader, a missing file gives null and dt itself is not
                // changed.
                if (!File.Exists(BinaryFileName)) return null;

                BinaryFormatter dsSerializer = new BinaryFormatter();
                DataTable dtDeserialize;
                using (FileStream fileStream = new FileStream(BinaryFileName, FileMode.Open))
                {
                    // A file written by the DataSet overload fails this cast, because it holds a
                    // DataSet and not a DataTable.
                    dtDeserialize = (DataTable)dsSerializer.Deserialize(fileStream);
                    fileStream.Close();
                }

                return dtDeserialize;
            }
            catch (Exception)
            {
                throw;
            }
        }//ReadDataSetToBinaryFile

        /// <summary>
        /// 將目前DataSet 寫入為Xml格式
        /// </summary>
        /// <param name="ds">DataSet</param>
        /// <param name="SerializeFileName">檔名</param>
        /// <param name="overwrite">是否覆寫</param>
        /// <returns></returns>
        public static bool WriteXmlSerializeFile(this DataSet ds, string SerializeFileName, bool overwrite = false)
        {
            try
            {
                if (ds == null) return false;

                if (File.Exists(SerializeFileName))
                {
                    if (overwrite) File.Delete(SerializeFileName);
                    else return false;
                }

                // A blank DataSetName becomes XmlSerializeFile, the same default that the other
                // two XML writers use.
                if (ds.DataSetName.Trim().Length == 0) ds.DataSetName = "XmlSerializeFile";

                ds.RemotingFormat = SerializationFormat.Xml;//採用XML序列化
                // The serializer is built from the runtime type, so a typed DataSet subclass is
                // written as its own type and has to be read back through a DataSet of that same
                // type.
                XmlSerializer xmlSerializer = new XmlSerializer(ds.GetType());
                using (FileStream fileStream = new FileStream(SerializeFileName, FileMode.Create))
                {
                    xmlSerializer.Serialize(fileStream, ds);
                    fileStream.Close();
                }

                return true;
            }
            catch (Exception)
            {
                throw;
            }
        }//WriteDataSetToXmlFile

        /// <summary>
        /// 將目前DataSet 寫入為Xml格式(「產生 'System.Data.DataTable' 類型的根項目時發生錯誤。List 不能為 Null」錯誤 )
        /// </summary>
        /// <param name="ds">DataSet</param>
        /// <param name="SerializeFileName">檔名</param>
        /// <param name="overwrite">是否覆寫</param>
        /// <returns></returns>
        public static bool WriteXmlSerializeFile_new(this DataSet ds, string SerializeFileName, bool overwrite = false)
        {
            try
            {
                if (ds == null) return false;

                if (File.Exists(SerializeFileName))
                {
                    if (overwrite) File.Delete(SerializeFileName);
                    else return false;
                }

                if (ds.DataSetName.Trim().Length == 0) ds.DataSetName = "XmlSerializeFile";

                // Unlike WriteXmlSerializeFile, this builds the serializer for the fixed DataSet
                // type, writes through a StreamWriter and leaves RemotingFormat unchanged.
                XmlSerializer serializer = new XmlSerializer(typeof(DataSet));
                using (TextWriter writer = new StreamWriter(SerializeFileName))
                {
                    serializer.Serialize(writer, ds);
                    writer.Close();
                }

                return true;
            }
            catch (Exception)
            {
                throw;
            }
        }//WriteDataSetToXmlFile

        /// <summary>
        /// 將Xml格式 寫入為 Dataset
        /// </summary>
        /// <param name="ds">DataSet</param>
        /// <param name="SerializeFileName">檔名</param>
        /// <returns></returns>
        public static bool ReadXmlSerializeFile(this DataSet ds, string SerializeFileName)
        {
            try
            {
                // Returns false when the file is missing; otherwise it returns true after merging
                // the loaded data into ds.
                if (!File.Exists(SerializeFileName)) return false;

                // ds must not be null, because its runtime type is used to build the serializer.
                XmlSerializer xmlSerializer = new XmlSerializer(ds.GetType());
                using (FileStream fileStream = new FileStream(SerializeFileName, FileMode.Open))
                {
                    ds.Merge((DataSet)xmlSerializer.Deserialize(fileStream));
                    fileStream.Close();
                }

                return true;
            }
            catch (Exception)
            {
                throw;
            }
        }//ReadDataSetToXmlFile

        /// <summary>
        /// 將Xml格式 寫入為 Dataset(「產生 'System.Data.DataTable' 類型的根項目時發生錯誤。List 不能為 Null」錯誤 )
        /// </summary>
        /// <param name="ds">DataSet</param>
        /// <param name="SerializeFileName">檔名</param>
        /// <returns></returns>
        public static bool ReadXmlSerializeFile_new(this DataSet ds, string SerializeFileName)
        {
            try
            {
                if (!File.Exists(SerializeFileName)) return false;

                XmlSerializer deserializer = new XmlSerializer(typeof(DataSet));
                using (StreamReader sr = File.OpenText(SerializeFileName))
                {
                    XmlReader reader = XmlReader.Create(sr);
                    // Merge adds the file's tables and rows to what ds already holds instead of
                    // replacing it, so reading into a filled DataSet combines both.
                    ds.Merge((DataSet)deserializer.Deserialize(reader));
                    reader.Close();

                    return true;
                }
            }
            catch (Exception)
            {
                throw;
            }
        }//ReadDataSetToXmlFile

        /// <summary>
        /// 將目前DataSet 寫入為Xml格式
        /// </summary>
        /// <param name="ds">DataSet</param>
        /// <param name="SerializeFileName">檔名</param>
        /// <param name="overwrite">是否覆寫</param>
        /// <returns></returns>
        public static bool WriteDataContractSerializeFile(this DataSet ds, string SerializeFileName, bool overwrite = false)
        {
            try
            {
                if (ds == null) return false;

                if (File.Exists(SerializeFileName))
                {
                    if (overwrite) File.Delete(SerializeFileName);
                    else return false;
                }

                // The DataContract writer uses the same blank-name default, XmlSerializeFile, as
                // the XmlSerializer writers.
                if (ds.DataSetName.Trim().Length == 0) ds.DataSetName = "XmlSerializeFile";

                // The data-contract XML written here pairs with ReadDataContractSerializeFile, not
                // with the XmlSerializer readers.
                DataContractSerializer formatter = new DataContractSerializer(typeof(DataSet));
                using (FileStream fileStream = new FileStream(SerializeFileName, FileMode.Create))
                {
                    formatter.WriteObject(fileStream, ds);
                    fileStream.Close();
                }

                return true;
            }
            catch (Exception)
            {
                throw;
            }
        }//WriteDataSetToXmlFile

        /// <summary>
        /// 將Xml格式 寫入為 Dataset
        /// </summary>
        /// <param name="ds">DataSet</param>
        /// <param name="SerializeFileName">檔名</param>
        /// <returns></returns>
        public static bool ReadDataContractSerializeFile(this DataSet ds, string SerializeFileName)
        {
            try
            {
                if (!File.Exists(SerializeFileName)) return false;

                using (FileStream fileStream = new FileStream(SerializeFileName, FileMode.Open))
                {
                    // A new XmlDictionaryReaderQuotas carries the default size limits, and content
                    // larger than those limits makes ReadObject throw instead of loading.
                    XmlDictionaryReader reader = XmlDictionaryReader.CreateTextReader(fileStream, new XmlDictionaryReaderQuotas());

                    DataContractSerializer deserializer = new DataContractSerializer(typeof(DataSet));
                    // With verifyObjectName set to true, the root element must match the DataSet
                    // contract name; the object that is read is then merged into ds.
                    ds.Merge((DataSet)deserializer.ReadObject(reader, true));
                    reader.Close();
                    fileStream.Close();

                    return true;
                }
            }
            catch (Exception)
            {
                throw;
            }
        }//ReadDataSetToXmlFile
    }
}
