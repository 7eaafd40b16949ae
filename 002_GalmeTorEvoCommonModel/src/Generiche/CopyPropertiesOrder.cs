/*
 * Marks properties or fields with a numeric position and sorts PropertyInfo arrays by it.
 * GetOrderedProperties builds a name-to-order map from the attributes on the given properties,
 * then sorts with OrderBy. Properties without the attribute get int.MaxValue, so they come last,
 * and because OrderBy is stable they keep their original relative order.
 */
namespace GalmeTor.Evo.Common.Model.Generiche
{
	using System;
	using System.Collections.Generic;
	using System.Linq;
	using System.Reflection;

	[AttributeUsage(AttributeTargets.Property | AttributeTargets.Field)]
	public class CopyPropertiesOrder : Attribute
	{
		public int Order { get; set; }

		public CopyPropertiesOrder(int order)
		{
			Order = order;
		}

		/// <summary>
		/// Restituisce l'array delle proprietà ordinate
		/// </summary>
		public static PropertyInfo[] GetOrderedProperties(PropertyInfo[] pInfoList)
		{
			if (pInfoList != null)
			{
				var dicOrd = GetOrder(pInfoList);
				// Example: A marked 2, B unmarked, C marked 1 gives the order C, A, B.
				return pInfoList.OrderBy(x => (dicOrd.ContainsKey(x.Name) ? dicOrd[x.Name] : int.MaxValue)).ToArray();
			}
			else
				return null;
		}

		/// <summary>
		/// Reads the public properties of the type itself, not a supplied array.
		/// </summary>
		static Dictionary<string, int> GetOrder(Type inst)
		{
			var list = new Dictionary<string, int>();
			PropertyInfo[] props = inst.GetProperties();
			foreach (PropertyInfo p in props)
			{
				foreach (object attribute in p.GetCustomAttributes(true))
				{
					var a = attribute as CopyPropertiesOrder;
					if (a != null)
					{
						// Dictionary.Add throws ArgumentException if two marked properties share a
						// name.
						list.Add(p.Name, a.Order);
					}
				}
			}
			return list;
		}
		static Dictionary<string, int> GetOrder(PropertyInfo[] props)
		{
			var list = new Dictionary<string, int>();
			foreach (PropertyInfo p in props)
			{
				foreach (object attribute in p.GetCustomAttributes(true))
				{
					var a = attribute as CopyPropertiesOrder;
					if (a != null)
					{
						list.Add(p.Name, a.Order);
					}
				}
			}
			return list;
		}
	}
}
