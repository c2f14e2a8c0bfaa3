// Stand-in for DevExpress (not served by any registry here), written from the program's calls.
// Drag-and-drop behaviour that a grid view raises when rows are dragged inside it.
using System;
using System.ComponentModel;
using System.Drawing;
using DevExpress.Utils.Behaviors;

namespace DevExpress.Utils.DragDrop
{
    public enum InsertType { None, Before, After, AsChild }
    public enum DragDropActions { None, Copy, Move, Link, All }

    public class DragDropEventArgs : EventArgs
    {
        readonly object data;
        public DragDropEventArgs(object source, object target, DragDropActions action, object data, InsertType insertType)
        {
            Source = source; Target = target; Action = action; this.data = data; InsertType = insertType;
        }

        public object Source { get; private set; }
        public object Target { get; private set; }
        public DragDropActions Action { get; private set; }
        public InsertType InsertType { get; private set; }
        public bool Handled { get; set; }
        public T GetData<T>() { return (T)data; }
        public object Data { get { return data; } }
    }
    public delegate void DragDropEventHandler(object sender, DragDropEventArgs e);

    public class DragOverEventArgs : EventArgs
    {
        public DragOverEventArgs(object source, object target, object data, Point location)
        {
            Source = source; Target = target; Data = data; Location = location; Action = DragDropActions.Move;
        }

        public object Source { get; private set; }
        public object Target { get; private set; }
        public object Data { get; private set; }
        public Point Location { get; private set; }
        public DragDropActions Action { get; set; }
        public InsertType InsertType { get; set; }
        public object InsertIndicatorLocation { get; set; }
        public bool Handled { get; set; }
    }
    public delegate void DragOverEventHandler(object sender, DragOverEventArgs e);

    // The designer's holder of drag-drop events for behaviours that it creates.
    public class DragDropEvents : Component
    {
        public DragDropEvents() { }
        public DragDropEvents(IContainer container) : this() { if (container != null) container.Add(this); }
    }

    public class DragDropBehavior : Behavior
    {
        public Type SourceType { get; private set; }
        public bool AllowDrop { get; set; }
        public bool AllowDrag { get; set; }
        public bool PreviewVisible { get; set; }
        public bool InsertIndicatorVisible { get; set; }
        public DragDropEvents Events { get; private set; }

        public event DragDropEventHandler DragDrop;
        public event DragOverEventHandler DragOver;

        public static Behavior Create(Type sourceType, bool previewVisible, bool insertIndicatorVisible, bool allowDrop, bool allowDrag, DragDropEvents events)
        {
            return new DragDropBehavior
            {
                SourceType = sourceType, PreviewVisible = previewVisible, InsertIndicatorVisible = insertIndicatorVisible,
                AllowDrop = allowDrop, AllowDrag = allowDrag, Events = events
            };
        }

        // The view that owns the behaviour raises these while rows are dragged over and dropped on it.
        public void RaiseDragOver(DragOverEventArgs e) { DragOver?.Invoke(this, e); }
        public void RaiseDragDrop(DragDropEventArgs e) { DragDrop?.Invoke(this, e); }

        // The drag-drop behaviour attached to a control or view by a BehaviorManager, or null.
        public static DragDropBehavior Find(object target) { return BehaviorManager.FindBehavior<DragDropBehavior>(target); }
    }
}
