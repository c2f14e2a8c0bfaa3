// Stand-in for DevExpress (not served by any registry here), written from the program's calls.
// DevExpress.Data: summary and sort kinds, and the events a grid raises for summaries and deletes.
using System;

namespace DevExpress.Data
{
    public enum SummaryItemType { Sum, Min, Max, Count, Average, Custom, None }
    public enum ColumnSortOrder { None, Ascending, Descending }
    public enum UnboundColumnType { Bound, Integer, Decimal, DateTime, String, Boolean, Object }
    public enum CustomSummaryProcess { Start, Calculate, Finalize }

    public class CustomSummaryEventArgs : EventArgs
    {
        readonly Func<string, object> getValue;

        public CustomSummaryEventArgs(int rowHandle, object fieldValue, object item, CustomSummaryProcess process, Func<string, object> getValue)
        {
            RowHandle = rowHandle; FieldValue = fieldValue; Item = item; SummaryProcess = process; this.getValue = getValue;
        }

        public int RowHandle { get; private set; }
        public object FieldValue { get; private set; }
        // The summary item being computed (a grid's GridColumnSummaryItem or group summary item).
        public object Item { get; private set; }
        public CustomSummaryProcess SummaryProcess { get; private set; }
        public object TotalValue { get; set; }
        public bool TotalValueReady { get; set; }
        public object GetValue(string fieldName) { return getValue == null ? null : getValue(fieldName); }
    }
    public delegate void CustomSummaryEventHandler(object sender, CustomSummaryEventArgs e);

    public class RowDeletingEventArgs : EventArgs
    {
        public RowDeletingEventArgs(int rowHandle, object row) { RowHandle = rowHandle; Row = row; }
        public int RowHandle { get; private set; }
        public object Row { get; private set; }
    }
    public delegate void RowDeletingEventHandler(object sender, RowDeletingEventArgs e);
}
