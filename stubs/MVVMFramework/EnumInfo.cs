// Stand-in for the outside MVVM framework the package is written on.
using System;
using System.Collections.Generic;
using System.Linq;
using System.Text.RegularExpressions;

namespace MVVMFramework.ViewModel
{
    /// <summary>
    /// An enum value with its display name; by default the member's name split into words.
    /// </summary>
    public class EnumInfo<T> where T : struct
    {
        public EnumInfo(T value)
            : this(value, Regex.Replace(value.ToString(), "(?<=[a-z])(?=[A-Z])", " "))
        {
        }

        public EnumInfo(T value, string name)
        {
            Value = value;
            Name = name;
        }

        public T Value { get; private set; }

        public string Name { get; private set; }

        /// <summary>
        /// Creates one info per member of the enum, in value order.
        /// </summary>
        public static IEnumerable<TInfo> GetEnumInfos<TInfo>(Func<T, TInfo> create)
        {
            return Enum.GetValues(typeof(T)).Cast<T>().Select(create);
        }
    }
}
