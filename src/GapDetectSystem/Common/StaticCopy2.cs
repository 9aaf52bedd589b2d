/*
 * Extension methods that list the public property names of an object or type, and copy property
 * values between two objects. Both copy directions call StaticCopy.Copy with the source's runtime
 * type. A null argument gives an empty list or 0 copied rather than an exception.
 */
using System;
using System.Collections.Generic;
using System.Linq;

namespace SysaLix.GapDetectSystem.Common
{
    /// <summary>
    ///     对象复制的静态类2（快速的类型判断）
    /// </summary>
    public static class StaticCopy2
    {
        /// <summary>
        ///     获取属性的名称列表（按声明的顺序）
        /// </summary>
        /// <param name="source">源对象</param>
        /// <returns>返回属性名称的列表</returns>
        public static List<string> GetPropertyNames(this object source)
        {
            // The runtime type is used, in declaration order.
            if (source == null) return new List<string>();

            return GetPropertyNames(source.GetType());
        }

        /// <summary>
        ///     获取属性的名称列表（按声明的顺序）
        /// </summary>
        /// <param name="source">源对象</param>
        /// <returns>返回属性名称的列表</returns>
        public static List<string> GetPropertyNames(this Type source)
        {
            return GetPropertyNames(source, true);
        }

        /// <summary>
        ///     获取属性的名称列表
        /// </summary>
        /// <param name="source">源对象类型</param>
        /// <param name="declarationOrder">true： 按声明的顺序，false： 按类型默认的顺序</param>
        /// <returns>返回属性名称的列表</returns>
        public static List<string> GetPropertyNames(this Type source, bool declarationOrder)
        {
            if (source == null) return new List<string>();

            // GetProperties with no flags returns the public instance and static properties,
            // including inherited ones.
            var propertis = source.GetProperties().AsQueryable();
            // Metadata tokens of one type rise in declaration order. With false the order is
            // whatever GetProperties returns, which reflection does not promise to keep stable.
            if (declarationOrder) propertis = propertis.OrderBy(p => p.MetadataToken);
            return propertis.Select(o => o.Name).ToList();
        }

        /// <summary>
        ///     将源对象对应的所有属性的值复制到目标对象中
        /// </summary>
        /// <param name="destination">复制的目标</param>
        /// <param name="source">复制的来源</param>
        /// <returns>返回复制成功的数量</returns>
        public static int CopyValueFrom(this object destination, object source)
        {
            // A null exclusion list means no property is skipped.
            return CopyValueFrom(destination, source, null);
        }

        /// <summary>
        ///     将源对象对应的所有属性的值复制到目标对象中
        /// </summary>
        /// <param name="destination">复制的目标</param>
        /// <param name="source">复制的来源</param>
        /// <param name="excludeName">需要排除的字段名列表</param>
        /// <returns>返回复制成功的数量</returns>
        public static int CopyValueFrom(this object destination, object source, IEnumerable<string> excludeName)
        {
            if (destination == null || source == null) return 0;

            // The source's runtime type, not the destination's, decides which properties are read.
            return StaticCopy.Copy(destination, source, source.GetType(), excludeName);
        }

        /// <summary>
        ///     将源对象对应的所有属性的值复制到目标对象中
        /// </summary>
        /// <param name="destination">复制的目标</param>
        /// <param name="source">复制的来源</param>
        /// <returns>返回复制成功的数量</returns>
        public static int CopyValueTo(this object source, object destination)
        {
            return CopyValueTo(source, destination, null);
        }

        /// <summary>
        ///     将源对象对应的所有字段/属性的值复制到目标对象中
        /// </summary>
        /// <param name="destination">复制的目标</param>
        /// <param name="source">复制的来源</param>
        /// <param name="excludeName">需要排除的字段名列表</param>
        /// <returns>返回复制成功的数量</returns>
        public static int CopyValueTo(this object source, object destination, IEnumerable<string> excludeName)
        {
            // This is the same call as CopyValueFrom; only the object the method is called on
            // differs.
            if (destination == null || source == null) return 0;

            return StaticCopy.Copy(destination, source, source.GetType(), excludeName);
        }
    }
}
