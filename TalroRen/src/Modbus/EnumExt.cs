using System;
using System.ComponentModel;
using System.Reflection;


namespace Modbus
{
    public static class EnumExt
    {
        /// <summary>
        /// Gets the enum DescriptionAttribute.Description
        /// </summary>
        /// <param name="en"></param>
        /// <returns></returns>
        public static string ToDescription(this Enum en)
        {
            Type type = en.GetType();

            // A value that is not a defined member makes ToString return the number, for example
            // "42". GetMember then finds nothing and memInfo is empty.
            MemberInfo[] memInfo = type.GetMember(en.ToString());

            if (memInfo != null && memInfo.Length > 0)
            {
                object[] attrs = memInfo[0].GetCustomAttributes(
                    typeof(DescriptionAttribute), false);

                if (attrs != null && attrs.Length > 0)
                    return ((DescriptionAttribute)attrs[0]).Description;
            }
            // Throws when a value is not a defined member or flags combination, so ToString gave a
            // number. Any positive undefined value therefore throws, while
            // 0 and negative undefined values return their number.
            if (memInfo.Length == 0 && char.IsDigit(en.ToString()[0]) && Convert.ToInt32(en) > 0)
            {
                throw new ArgumentException(en.ToString() + ": ivalide enum index of " + type.FullName);
            }

            return en.ToString();
        }
    }
}
