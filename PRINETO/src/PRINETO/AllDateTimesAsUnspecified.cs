using System;
using System.Collections;
using System.Collections.Generic;
using System.Linq;
using System.Net.Http;
using System.Reflection;
using static System.Net.Mime.MediaTypeNames;

namespace PRINETO
{
    public static class AllDateTimesAsUnspecified
    {
        //convert all date/times in the object to unspecified
        //this way, no timezone information is stored with the datetime
        //and no timezone conversions are done for the object over the wire
        public static T RemoveTimezonesHere<T>(this T obj)
        {
            try
            {
                // The two passes must run in this order and over the same properties. The first
                // adds one second and the second takes it away, so each value keeps its ticks and
                // only its Kind becomes Unspecified. For example, 10:00:00 (Utc) becomes 10:00:01
                // and then 10:00:00 (Unspecified). A plain date has no property to set, so it is
                // returned with its Kind changed.
                if (obj is DateTime plain) return (T)(object)DateTime.SpecifyKind(plain, DateTimeKind.Unspecified);
                ConvertDatesToUnspecified(obj);
                RemoveSecond(obj);
                return obj;
            }
            catch
            {
                // Any exception returns the same object with whatever changes were applied before
                // the throw.
                return obj;
            }
        }

        private static bool IsList(object o)
        {
            if (o == null) return false;
            // This only matches list types whose generic definition is List<>. Other collections
            // fall through to the property walk, or to the IEnumerable branch when they are
            // reached through a property.
            return o is IList &&
                   o.GetType().IsGenericType &&
                   o.GetType().GetGenericTypeDefinition().IsAssignableFrom(typeof(List<>));
        }

        // Plain dates in a list or an array are replaced in place, as they have no property to set.
        private static void ConvertPlainDates(object o)
        {
            if (o is IList list && !list.IsReadOnly)
                for (int i = 0; i < list.Count; i++)
                    if (list[i] is DateTime dt) list[i] = DateTime.SpecifyKind(dt, DateTimeKind.Unspecified);
        }

        // Both passes visit the same properties: those with a setter, and read-only collections,
        // which are walked. Indexers take an index, so they are skipped.
        private static bool IsVisited(PropertyInfo p) => (p.CanWrite || typeof(IEnumerable).IsAssignableFrom(p.PropertyType)) && p.GetIndexParameters().Length == 0;

        private static bool IsArray(object o)
        {
            if (o == null) return false;
            return typeof(Array).IsAssignableFrom(o.GetType());
        }

        private static void ConvertDatesToUnspecified(this object obj)
        {
            if (obj == null) return;
            if (IsArray(obj))
            {
                // Elements are converted in place; the array itself is not replaced.
                ConvertPlainDates(obj);
                foreach (var o in (IEnumerable)obj)
                {
                    ConvertDatesToUnspecified(o);
                }
                return;
            }

            if (IsList(obj))
            {
                ConvertPlainDates(obj);
                foreach (var o in (IEnumerable)((IList)obj))
                {
                    ConvertDatesToUnspecified(o);
                }
                return;
            }

            var properties = obj.GetType()
                                .GetProperties()
                                .Where(IsVisited);
            foreach (var prop in properties)
            {
                var type = prop.PropertyType;
                if (type == typeof(DateTime))
                {
                    var dt = (DateTime)prop.GetValue(obj, null);

                    // SpecifyKind keeps the ticks and only relabels the kind, so no time-zone
                    // shift is applied.
                    var updatedDt = DateTime.SpecifyKind(dt, DateTimeKind.Unspecified);
                    // A value too close to the maximum keeps its ticks and is tagged Utc,
                    // so the second pass does not subtract from it.
                    updatedDt = updatedDt <= DateTime.MaxValue.AddSeconds(-1)
                        ? updatedDt.AddSeconds(1)
                        : DateTime.SpecifyKind(dt, DateTimeKind.Utc);
                    prop.SetValue(obj, updatedDt, null);

                }
                else if (type == typeof(DateTime?))
                {
                    var dt = (DateTime?)prop.GetValue(obj, null);
                    // A null nullable date is left null.
                    if (dt.HasValue)
                    {
                        var updatedDt = DateTime.SpecifyKind(dt.Value, DateTimeKind.Unspecified);
                        updatedDt = updatedDt <= DateTime.MaxValue.AddSeconds(-1)
                            ? updatedDt.AddSeconds(1)
                            : DateTime.SpecifyKind(dt.Value, DateTimeKind.Utc);
                        prop.SetValue(obj, updatedDt, null);


                    }

                }
                else if (typeof(IEnumerable).IsAssignableFrom(type))
                {
                    // A string property also matches IEnumerable, so its chars are walked one by
                    // one. Chars have no writable properties, so this changes nothing.
                    var val = prop.GetValue(obj, null);
                    if (val != null)
                    {
                        ConvertPlainDates(val);
                        foreach (var o in (IEnumerable)val)
                        {
                            ConvertDatesToUnspecified(o);
                        }
                    }
                }
                else
                {
                    var val = prop.GetValue(obj, null);
                    // Nested objects are modified in place through the reference; the property
                    // itself is never reassigned.
                    if (val != null) ConvertDatesToUnspecified(val);
                }
            }
        }

        /// <summary>
        /// Subtract one second from every datetime
        /// </summary>
        /// <param name="obj"></param>
        private static void RemoveSecond(this object obj)
        {
            if (obj == null) return;
            if (IsArray(obj))
            {
                foreach (var o in (IEnumerable)obj)
                {
                    RemoveSecond(o);
                }
                return;
            }

            if (IsList(obj))
            {
                foreach (var o in (IEnumerable)((IList)obj))
                {
                    RemoveSecond(o);
                }
                return;
            }

            var properties = obj.GetType()
                                .GetProperties()
                                .Where(IsVisited);
            foreach (var prop in properties)
            {
                var type = prop.PropertyType;
                if (type == typeof(DateTime))
                {
                    var dt = (DateTime)prop.GetValue(obj, null);

                    var updatedDt = DateTime.SpecifyKind(dt, DateTimeKind.Unspecified);
                    // This undoes the one second added in ConvertDatesToUnspecified, so it must
                    // only run after that pass.
                    if (dt.Kind == DateTimeKind.Unspecified) updatedDt = updatedDt.AddSeconds(-1);
                    prop.SetValue(obj, updatedDt, null);

                }
                else if (type == typeof(DateTime?))
                {
                    var dt = (DateTime?)prop.GetValue(obj, null);
                    if (dt.HasValue)
                    {
                        var updatedDt = DateTime.SpecifyKind(dt.Value, DateTimeKind.Unspecified);
                        if (dt.Value.Kind == DateTimeKind.Unspecified) updatedDt = updatedDt.AddSeconds(-1);
                        prop.SetValue(obj, updatedDt, null);


                    }

                }
                else if (typeof(IEnumerable).IsAssignableFrom(type))
                {
                    var val = prop.GetValue(obj, null);
                    if (val != null)
                    {
                        foreach (var o in (IEnumerable)val)
                        {
                            RemoveSecond(o);
                        }
                    }
                }
                else
                {
                    var val = prop.GetValue(obj, null);
                    if (val != null) RemoveSecond(val);
                }
            }
        }
    }
}
