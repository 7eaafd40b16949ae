// Common helpers of the Utils part that its files call by CommonFunction.X.
using System;
using System.Linq.Expressions;
using System.Reflection;

namespace GalmeTor.Evo.Common.Utils.Function
{
    public static class CommonFunction
    {
        /// <summary>
        /// Ordinal string comparison where null equals the empty string.
        /// </summary>
        public static bool StringEquals(string a, string b)
        {
            return string.Equals(a ?? string.Empty, b ?? string.Empty, StringComparison.Ordinal);
        }

        /// <summary>
        /// True for the numeric primitive types and decimal, nullable ones too.
        /// </summary>
        public static bool IsNumericType(Type type)
        {
            if (type == null) return false;
            type = Nullable.GetUnderlyingType(type) ?? type;
            if (type.IsEnum) return false;
            switch (Type.GetTypeCode(type))
            {
                case TypeCode.Byte:
                case TypeCode.SByte:
                case TypeCode.Int16:
                case TypeCode.UInt16:
                case TypeCode.Int32:
                case TypeCode.UInt32:
                case TypeCode.Int64:
                case TypeCode.UInt64:
                case TypeCode.Single:
                case TypeCode.Double:
                case TypeCode.Decimal:
                    return true;
                default:
                    return false;
            }
        }

        /// <summary>
        /// The property named by a lambda such as x =&gt; x.Nome; a value type property comes wrapped in a Convert node.
        /// </summary>
        public static PropertyInfo GetMemberPropertyInfo<T>(Expression<Func<T, object>> expression)
        {
            Expression body = expression.Body;
            if (body is UnaryExpression unary && (unary.NodeType == ExpressionType.Convert || unary.NodeType == ExpressionType.ConvertChecked))
                body = unary.Operand;

            if (body is MemberExpression member && member.Member is PropertyInfo propertyInfo)
                return propertyInfo;

            throw new ArgumentException("L'espressione deve indicare una proprietà.", nameof(expression));
        }
    }
}
