// Stand-in for DevExpress (not served by any registry here), written from the program's calls:
// the rows and fields of a data source (DataTable, DataView, DataSet with a member, BindingSource,
// any IListSource or list), worked out here because Mono leaves ListBindingHelper partly unimplemented.
using System;
using System.Collections;
using System.ComponentModel;
using System.Data;

namespace DevExpress.XtraGrid
{
    internal static class DataSourceHelper
    {
        internal static IList GetList(object source, string member)
        {
            if (source == null) return null;
            if (source is DataSet ds)
                return string.IsNullOrEmpty(member) ? (ds.Tables.Count > 0 ? ds.Tables[0].DefaultView : null) : ds.Tables[member.Split('.')[0]]?.DefaultView;
            if (source is DataTable dt) return dt.DefaultView;
            if (source is IList l) return l;
            if (source is IListSource ls) return ls.GetList();
            if (source is IEnumerable en) { var a = new ArrayList(); foreach (object o in en) a.Add(o); return a; }
            return new ArrayList { source };
        }

        internal static PropertyDescriptorCollection GetProperties(IList list)
        {
            if (list == null) return PropertyDescriptorCollection.Empty;
            if (list is ITypedList tl) return tl.GetItemProperties(null);
            foreach (Type i in list.GetType().GetInterfaces())
                if (i.IsGenericType && i.GetGenericTypeDefinition() == typeof(System.Collections.Generic.IList<>))
                    return TypeDescriptor.GetProperties(i.GetGenericArguments()[0]);
            if (list.Count > 0 && list[0] != null) return TypeDescriptor.GetProperties(list[0]);
            return PropertyDescriptorCollection.Empty;
        }
    }
}
