using System;
using System.Collections;
using System.Collections.Generic;
using System.Linq;
using System.Reflection;

namespace VeldeNo
{
    public static class AllDateTimesAsUnspecified
    {
        /// <summary>
        /// Two passes run in order. The first sets each date to Unspecified and adds one second,
        /// and the second subtracts it again. The net result keeps the clock value and changes only
        /// the Kind. For example, 10:30:00 Utc becomes 10:30:01 Unspecified, then 10:30:00
        /// Unspecified. A plain date has no property to set, so it is returned with its Kind changed.
        /// </summary>
        public static T RemoveTimezonesHere<T>(this T obj)
        {
            // Any exception returns obj as it stands. Values changed before the failure stay
            // changed.
            try
            {
                if (obj is DateTime plain) return (T)(object)DateTime.SpecifyKind(plain, DateTimeKind.Unspecified);
                ConvertDatesToUnspecified(obj);
                // This must follow the first pass over the same graph, so that each value gets
                // exactly one +1 and one -1.
                RemoveSecond(obj);
                return obj;

            }
            catch
            {
                return obj;
            }
            
        }

        /// <summary>
        /// This only matches IList types whose generic definition is List&lt;&gt;. Other generic
        /// lists fall through to the property walk.
        /// </summary>
        static bool IsList(object o)
        {
            if (o == null) return false;
            return o is IList &&
                   o.GetType().IsGenericType &&
                   o.GetType().GetGenericTypeDefinition().IsAssignableFrom(typeof(List<>));
        }

        /// <summary>
        /// Plain dates in a list or an array are replaced in place, as they have no property to set.
        /// </summary>
        static void ConvertPlainDates(object o)
        {
            if (o is IList list && !list.IsReadOnly)
                for (int i = 0; i < list.Count; i++)
                    if (list[i] is DateTime dt) list[i] = DateTime.SpecifyKind(dt, DateTimeKind.Unspecified);
        }

        /// <summary>
        /// Both passes visit the same properties: those with a setter, and read-only collections,
        /// which are walked. Indexers take an index, so they are skipped.
        /// </summary>
        static bool IsVisited(PropertyInfo p) => (p.CanWrite || typeof(IEnumerable).IsAssignableFrom(p.PropertyType)) && p.GetIndexParameters().Length == 0;

        static bool IsArray(object o)
        {
            if (o == null) return false;
            return typeof(Array).IsAssignableFrom(o.GetType());
        }

        /// <summary>
        /// Arrays and lists are walked element by element. Any other object has its public writable
        /// properties and read-only collections walked recursively; indexers are skipped.
        /// </summary>
        static void ConvertDatesToUnspecified(this object obj)
        {
            if (obj == null) return;
            if (IsArray(obj))
            {
                var arr = obj as IEnumerable;
                ConvertPlainDates(obj);
                foreach (var arrObj in arr)
                    ConvertDatesToUnspecified(arrObj);
            }
            else if (IsList(obj))
            {
                var list = obj as IList;
                ConvertPlainDates(list);
                foreach (var listObj in list)
                    ConvertDatesToUnspecified(listObj);
            }
            else // not IList
            {
                // Get instance poperties
                var properties = obj.GetType().GetProperties()
                .Where(IsVisited);

                foreach (var property in properties)
                {
                    Type type = property.PropertyType;
                    if (type == typeof(DateTime))
                    {
                        DateTime inval = (DateTime)property.GetValue(obj, null);

                        // SpecifyKind keeps the ticks and changes only the Kind, so no time zone
                        // conversion happens.
                        DateTime dt = DateTime.SpecifyKind(inval, DateTimeKind.Unspecified);

                        // A value too close to the maximum keeps its ticks and is tagged Utc,
                        // so the second pass does not subtract from it.
                        dt = dt <= DateTime.MaxValue.AddSeconds(-1) ? dt.AddSeconds(1) : DateTime.SpecifyKind(inval, DateTimeKind.Utc);


                        property.SetValue(obj, dt, null);
                    }
                    else if (type == typeof(DateTime?))
                    {
                        DateTime? val = (DateTime?)property.GetValue(obj, null);
                        // A null value is left as null.
                        if (val.HasValue)
                        {
                            DateTime inval = val.Value;

                            DateTime dt = DateTime.SpecifyKind(inval, DateTimeKind.Unspecified);

                            dt = dt <= DateTime.MaxValue.AddSeconds(-1) ? dt.AddSeconds(1) : DateTime.SpecifyKind(inval, DateTimeKind.Utc);
                            property.SetValue(obj,dt, null);
                        }
                    }
                    else if (typeof(IEnumerable).IsAssignableFrom(type))
                    {
                        var val = property.GetValue(obj, null);
                        if (val != null)
                        {
                            ConvertPlainDates(val);
                            foreach (var v1 in (IEnumerable)val)
                                ConvertDatesToUnspecified(v1);
                        }
                    }
                    else
                    {
                        var val = property.GetValue(obj, null);
                        if (val != null)
                            ConvertDatesToUnspecified(val);
                    }
                }
            }
        }



        /// <summary>
        /// This mirrors ConvertDatesToUnspecified step for step, with -1 second in place of +1. The
        /// two methods must visit the same properties in the same way.
        /// </summary>
        static void RemoveSecond(this object obj)
        {
            if (obj == null) return;
            if (IsArray(obj))
            {
                var arr = obj as IEnumerable;
                foreach (var arrObj in arr)
                    RemoveSecond(arrObj);
            }
            else if (IsList(obj))
            {
                var list = obj as IList;
                foreach (var listObj in list)
                    RemoveSecond(listObj);
            }
            else // not IList
            {
                // Get instance poperties
                var properties = obj.GetType().GetProperties()
                .Where(IsVisited);

                foreach (var property in properties)
                {
                    Type type = property.PropertyType;
                    if (type == typeof(DateTime))
                    {
                        DateTime inval = (DateTime)property.GetValue(obj, null);

                        DateTime dt = DateTime.SpecifyKind(inval, DateTimeKind.Unspecified);

                        // This undoes the +1 second from the first pass.
                        if (inval.Kind == DateTimeKind.Unspecified) dt = dt.AddSeconds(-1);


                        property.SetValue(obj, dt, null);
                    }
                    else if (type == typeof(DateTime?))
                    {
                        DateTime? val = (DateTime?)property.GetValue(obj, null);
                        if (val.HasValue)
                        {
                            DateTime inval = val.Value;

                            DateTime dt = DateTime.SpecifyKind(inval, DateTimeKind.Unspecified);

                            if (inval.Kind == DateTimeKind.Unspecified) dt = dt.AddSeconds(-1);
                            property.SetValue(obj, dt, null);
                        }
                    }
                    else if (typeof(IEnumerable).IsAssignableFrom(type))
                    {
                        var val = property.GetValue(obj, null);
                        if (val != null)
                        {
                            foreach (var v1 in (IEnumerable)val)
                                RemoveSecond(v1);
                        }
                    }
                    else
                    {
                        var val = property.GetValue(obj, null);
                        if (val != null)
                            RemoveSecond(val);
                    }
                }
            }
        }
    }
}
