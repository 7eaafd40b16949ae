/*
 * Returns an enum value's DescriptionAttribute text, found by reflection on the member named by
 * ToString. When that attribute is missing, it returns ToString itself.
 */
using System;
using System.ComponentModel;
using System.Linq;
using System.Reflection;

namespace GalmeTor.Evo.Common.Model.GbEnum
{
    public static class EnumExtensionMethods
    {
        #region GetDescription
        public static string GetDescription(this Enum genericEnum)
        {
            Type genericEnumType = genericEnum.GetType();
            // An undefined value such as a cast 99 gives "99", which matches no member, so the
            // fallback returns "99". A null receiver throws NullReferenceException at GetType.
            MemberInfo[] memberInfo = genericEnumType.GetMember(genericEnum.ToString());
            if ((memberInfo != null && memberInfo.Length > 0))
            {
                var _Attribs = memberInfo[0].GetCustomAttributes(typeof(System.ComponentModel.DescriptionAttribute), false);
                return _Attribs.Any() ? ((DescriptionAttribute)_Attribs.ElementAt(0)).Description : genericEnum.ToString();
            }
            return genericEnum.ToString();
        }
        #endregion
    }
}
