// Stand-in for DevExpress (not served by any registry here), written from the program's calls:
// the view base class. A view is a component that a GridControl shows; it keeps the events that
// the program handles and hands its drawing to the control.
using System;
using System.ComponentModel;
using System.Windows.Forms;

namespace DevExpress.XtraGrid.Views.Base
{
    public class BaseView : Component, ISupportInitialize
    {
        GridControl gridControl;
        int updateCount;

        public string Name { get; set; } = "";
        public object Tag { get; set; }
        public int DetailHeight { get; set; } = 350;
        public string ViewCaption { get; set; } = "";

        public GridControl GridControl
        {
            get => gridControl;
            set { if (gridControl == value) return; gridControl = value; value?.RegisterView(this); OnGridControlChanged(); }
        }
        protected virtual void OnGridControlChanged() { }

        public event KeyEventHandler KeyDown;
        public event KeyEventHandler KeyUp;
        public event KeyPressEventHandler KeyPress;
        public event EventHandler DoubleClick;
        public event EventHandler Click;
        public event MouseEventHandler MouseDown;
        public event MouseEventHandler MouseUp;
        public event EventHandler GotFocus;
        public event EventHandler LostFocus;

        internal void RaiseKeyDown(KeyEventArgs e) => KeyDown?.Invoke(this, e);
        internal void RaiseKeyUp(KeyEventArgs e) => KeyUp?.Invoke(this, e);
        internal void RaiseKeyPress(KeyPressEventArgs e) => KeyPress?.Invoke(this, e);
        internal void RaiseDoubleClick(EventArgs e) => DoubleClick?.Invoke(this, e);
        internal void RaiseClick(EventArgs e) => Click?.Invoke(this, e);
        internal void RaiseMouseDown(MouseEventArgs e) => MouseDown?.Invoke(this, e);
        internal void RaiseMouseUp(MouseEventArgs e) => MouseUp?.Invoke(this, e);
        internal void RaiseGotFocus() => GotFocus?.Invoke(this, EventArgs.Empty);
        internal void RaiseLostFocus() => LostFocus?.Invoke(this, EventArgs.Empty);

        public bool IsFocusedView => gridControl != null && gridControl.FocusedView == this;
        public bool Focus() { if (gridControl == null) return false; gridControl.FocusedView = this; return gridControl.FocusGrid(); }

        public bool IsUpdating => updateCount > 0;
        public virtual void BeginUpdate() { updateCount++; }
        public virtual void EndUpdate() { if (updateCount > 0 && --updateCount == 0) { DataChanged(); } }
        public void BeginDataUpdate() => BeginUpdate();
        public void EndDataUpdate() => EndUpdate();
        int initCount;
        /// <summary>While the designer code runs, binding waits until both the view and its grid end their init.</summary>
        public bool IsInitializing => initCount > 0 || (gridControl != null && gridControl.IsInitializing);
        public void BeginInit() { initCount++; BeginUpdate(); }
        public void EndInit() { if (initCount > 0) initCount--; EndUpdate(); if (!IsInitializing) OnEndInit(); }
        internal virtual void OnEndInit() { }
        internal void EndInitFromGrid() => OnEndInit();

        /// <summary>The rows are worked out again on next use and the control redrawn.</summary>
        public virtual void DataChanged() { LayoutChanged(); }
        /// <summary>The control redraws the view when it is shown.</summary>
        public virtual void LayoutChanged() { if (updateCount == 0) gridControl?.ViewChanged(this); }
        public void Invalidate() => LayoutChanged();
        public virtual void RefreshData() => DataChanged();
    }
}
