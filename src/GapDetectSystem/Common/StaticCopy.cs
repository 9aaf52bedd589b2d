/*
 * Copies public field and property values between two objects by matching names, even when their
 * types differ. The member list comes from the given type, and each member is looked up on the
 * destination's runtime type. A value moves only when the destination member has exactly the same
 * type. The two shorter overloads fill in the source's runtime type and an empty exclusion list,
 * then call the four-argument one.
 */
using System;
using System.Collections.Generic;
using System.Linq;

namespace SysaLix.GapDetectSystem.Common
{
    /// <summary>
    ///     对象复制的静态类
    /// </summary>
    public class StaticCopy
    {
        /// <summary>
        ///     将源对象对应的所有字段复制到目标对象中
        /// </summary>
        /// <param name="destination">复制目标</param>
        /// <param name="source">复制源</param>
        /// <returns>返回复制成功的数量</returns>
        public static int Copy(object destination, object source)
        {
            if (destination == null || source == null) return 0;

            return Copy(destination, source, source.GetType());
        }

        /// <summary>
        ///     将源对象对应的所有字段复制到目标对象中
        /// </summary>
        /// <param name="destination">复制目标</param>
        /// <param name="source">复制源</param>
        /// <param name="type">要复制的类型</param>
        /// <returns>返回复制成功的数量</returns>
        public static int Copy(object destination, object source, Type type)
        {
            return Copy(destination, source, type, null);
        }

        /// <summary>
        ///     将源对象对应的所有字段复制到目标对象中
        /// </summary>
        /// <param name="destination">复制目标</param>
        /// <param name="source">复制源</param>
        /// <param name="type">要复制的类型</param>
        /// <param name="excludeName">需要排除的字段名列表</param>
        /// <returns>返回复制成功的数量</returns>
        public static int Copy(object destination, object source, Type type, IEnumerable<string> excludeName)
        {
            if (destination == null || source == null) return 0;

            if (excludeName == null) excludeName = new List<string>();
            var count = 0;
            var type2 = destination.GetType();

            //遍历要复制的类型的字段
            foreach (var fieldInfo in type.GetFields())
            {
                if (excludeName.Contains(fieldInfo.Name)) continue;

                // Any exception while reading or writing one member is swallowed, and that member
                // is not counted. For example, an indexer property throws on GetValue when no
                // index is given, so it is skipped.
                try
                {
                    var fieldInfo2 = type2.GetField(fieldInfo.Name);
                    // Types must match exactly: a float field named Speed is not copied into a
                    // double field named Speed.
                    if (fieldInfo2 != null && fieldInfo2.FieldType == fieldInfo.FieldType)
                    {
                        fieldInfo2.SetValue(destination, fieldInfo.GetValue(source));
                        count++;
                    }
                }
                catch
                {
                }
            }

            //遍历要复制的类型的属性
            foreach (var propertyInfo in type.GetProperties())
            {
                if (excludeName.Contains(propertyInfo.Name)) continue;

                try
                {
                    var propertyInfo2 = type2.GetProperty(propertyInfo.Name);
                    // Properties need a getter on the source and a setter on the destination;
                    // read-only targets are skipped rather than treated as errors.
                    if (propertyInfo2 != null && propertyInfo2.PropertyType == propertyInfo.PropertyType &&
                        propertyInfo2.CanWrite && propertyInfo.CanRead)
                    {
                        propertyInfo2.SetValue(destination, propertyInfo.GetValue(source, null), null);
                        count++;
                    }
                }
                catch
                {
                }
            }

            // Fields and properties share one count: three fields plus two properties copied
            // returns 5, and each exclusion or mismatch lowers it.
            return count;
        }
    }
}
