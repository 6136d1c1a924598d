/*
 * Compares and describes objects through their public properties or their XML form. ListExcept
 * walks the property descriptors of T, looks up each one by name on the other object and collects
 * old-and-new lines for values whose trimmed text differs, joined by a separator. EqualsObject
 * serializes both objects through getObjectByte and compares the bytes, so two objects count as
 * equal when their XmlSerializer output is identical. GetClassColumnValues builds a name='value';
 * string from the writable properties of a few simple types.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using System.Xml.Serialization;
using System.Reflection;
using System.IO;
using System.ComponentModel;


namespace gClassSystemModel
{
    public static class ExtendSyntax
    {
        /// <summary>
        /// 目標相較原始值不相同的屬性差異清單
        /// </summary>
        /// <typeparam name="T">實體類別</typeparam>
        /// <param name="entity"></param>
        /// <returns></returns>
        public static string ListExcept<T>(this T entity, T other)
        {
            // This overload fixes the separator to CRLF and passes the call on to the
            // three-argument overload.
            return entity.ListExcept(other, "\r\n");
        }
        /// <summary>
        /// 目標相較原始值不相同的屬性差異清單
        /// </summary>
        /// <typeparam name="T">實體類別</typeparam>
        /// <param name="entity"></param>
        /// <param name="separator">各值差異的分隔文字</param>
        /// <returns></returns>
        public static string ListExcept<T>(this T entity, T other, string separator = "\r\n")
        {
            try
            {
                // A null entity gives an empty string before any property is read.
                if (entity == null) return "";

                Type typeInfo = typeof(T);
                List<string> source = new List<string>();
                string valueString = "";

                // The descriptors for other come from the instance, while those for entity come
                // from the static type T, so entity is compared only on the properties T declares.
                PropertyDescriptorCollection otherFields = TypeDescriptor.GetProperties(other);
                PropertyDescriptorCollection fields = TypeDescriptor.GetProperties(typeInfo);
                foreach (PropertyDescriptor sourceField in fields)
                {
                    PropertyDescriptor targetField = otherFields.Find(sourceField.Name, false);

                    // A property of T that other lacks adds a 'target property not found' line and
                    // skips the value comparison.
                    if (targetField == null)
                    {
                        valueString = string.Format("{0} 目標屬性不存在!", sourceField.Name);
                        source.Add(valueString);
                        continue;
                    }

                    // Values are compared as trimmed text from Convert.ToString, so null matches
                    // an empty string and '5 ' matches '5'; for example, Name 'A' against 'B' adds
                    // two lines, the old value then the new value.
                    string sourceValue = Convert.ToString(sourceField.GetValue(entity)).Trim();
                    string targetValue = Convert.ToString(targetField.GetValue(other)).Trim();

                    //兩個值不相同時
                    if (!targetValue.Equals(sourceValue))
                    {
                        // The raw property name is used only when the display name is blank or
                        // whitespace; otherwise both lines use each descriptor's DisplayName.
                        if (sourceField.DisplayName.Trim().Length == 0)
                        {
                            valueString = string.Format("原 {0} 值: {1}", sourceField.Name, sourceValue);
                            source.Add(valueString);
                            valueString = string.Format("新 {0} 值: {1}", targetField.Name, targetValue);
                            source.Add(valueString);
                        }
                        else
                        {
                            valueString = string.Format("原 {0} 值: {1}", sourceField.DisplayName, sourceValue);
                            source.Add(valueString);
                            valueString = string.Format("新 {0} 值: {1}", targetField.DisplayName, targetValue);
                            source.Add(valueString);
                        }
                    }//if
                }//foreach

                // When nothing differs, the joined result is an empty string.
                return string.Join(separator, source);
            }
            catch (Exception)
            {
                throw;
            }
        }

        /// <summary>
        /// 判斷兩個物件是否相同
        /// </summary>
        /// <param name="obj1"></param>
        /// <param name="obj2"></param>
        /// <returns></returns>
        public static bool EqualsObject(this object obj1, object obj2)
        {
            // Only the members that XmlSerializer writes are compared, and a null argument or a
            // type XmlSerializer cannot handle makes the call throw.
            var Bytes1 = getObjectByte(obj1);
            var Bytes2 = getObjectByte(obj2);
            return Bytes2.SequenceEqual(Bytes1);
        }

        /// <summary>
        /// 物件轉成byte array
        /// </summary>
        /// <param name="model"></param>
        /// <returns></returns>
        public static byte[] getObjectByte(object model)
        {
            using (MemoryStream stream = new MemoryStream())
            {

                // The serializer is built from the runtime type of model, so model must not be
                // null.
                XmlSerializer serializer = new XmlSerializer(model.GetType());
                serializer.Serialize(stream, model);
                return stream.ToArray();
            }
        }

        /// <summary>
        /// Class 欄位及值列表字串組合, EX.entity 欄位名稱為 '值'; 組成的清單, 會不含 entity 的 List 屬性
        /// </summary>
        /// <param name="obj">new Target_Location_Template(lData), IEnumerable(yData)</param>
        /// <example>{tMachine_ID='TEST01'; bCountry_ID='5'; }</example>
        public static string GetClassColumnValues(object obj)
        {
            string tempValue = "";

            // Only the public instance properties returned by GetProperties are read, in the order
            // reflection returns them.
            foreach (PropertyInfo propInfo in obj.GetType().GetProperties())
            {
                // Read-only properties are skipped, which also leaves out computed getters.
                if (propInfo.CanWrite)
                {
                    // A getter that throws is swallowed, so that property is left out and the
                    // remaining properties are still listed.
                    try
                    {
                        // Matching on the full type name keeps only these exact types, so nullable
                        // forms such as int?, enums and collections fall to default and are
                        // omitted.
                        switch (propInfo.PropertyType.ToString())
                        {
                            case "System.String":
                            case "System.Double":
                            case "System.Int32":
                            case "System.Int64":
                            case "System.DateTime":
                            case "System.Boolean":
                            case "System.Decimal":

                                // A null value turns into '' through concatenation; for example, a
                                // Count of 3 appends Count='3'; followed by a trailing space.
                                tempValue = tempValue + propInfo.Name + "='" + propInfo.GetValue(obj, null) + "'; ";
                                break;
                            default:
                                break;
                        }
                    }
                    catch (System.Exception)
                    {
                    }
                }
            }
            // Gives an empty string when no property qualifies.
            return tempValue;
        }//GetClassColumnValues
    }
}
