// Stand-in for DevExpress.XtraGrid.Views.Base.BaseView: a view of a GridControl's data, the
// mouse/keyboard events the grid forwards to it, and update/refresh calls.
using System;
using System.ComponentModel;
using System.Windows.Forms;
using DevExpress.XtraGrid.Views.Base.ViewInfo;

namespace DevExpress.XtraGrid.Views.Base
{
    [DesignTimeVisible(false), ToolboxItem(false)]
    public abstract partial class BaseView : Component, ISupportInitialize
    {
        GridControl _grid;
        int _updateLock;

        public GridControl GridControl
        {
            get => _grid;
            set
            {
                if (_grid == value) return;
                _grid = value;
                OnGridControlChanged();
            }
        }

        public string Name { get; set; } = "";
        public string ViewCaption { get; set; }
        public object Tag { get; set; }
        public int DetailHeight { get; set; } = 350;
        public bool IsLoading => _initLock > 0;
        /// <summary>
        /// ParentView, SourceView and IsDetailView are fixed at null, null and false, so no view in
        /// this stub is a detail view; in DevExpress a detail clone reports its master view, its
        /// pattern view and true.
        /// </summary>
        public BaseView ParentView => null;
        public BaseView SourceView => null;
        public bool IsDetailView => false;
        public bool IsFocusedView => GridControl != null && GridControl.FocusedView == this;
        public bool IsUpdateLocked => _updateLock > 0;
        public virtual string LevelName => "";

        int _initLock;
        public virtual void BeginInit() => _initLock++;
        public virtual void EndInit() { if (_initLock > 0) _initLock--; if (_initLock == 0) OnEndInit(); }
        protected virtual void OnEndInit() { }

        public virtual void BeginUpdate() => _updateLock++;
        public virtual void EndUpdate() { if (_updateLock > 0 && --_updateLock == 0) LayoutChanged(); }
        public virtual void BeginDataUpdate() => BeginUpdate();
        public virtual void EndDataUpdate() { EndUpdate(); RefreshData(); }

        public virtual void RefreshData() { }
        public virtual void LayoutChanged() { }
        public virtual void Invalidate() => GridControl?.Invalidate(true);
        public virtual void Focus() => GridControl?.Focus();
        /// <summary>
        /// Returns null in this stub, while DevExpress returns the view's calculated view info
        /// object.
        /// </summary>
        public virtual BaseViewInfo GetViewInfo() => null;

        protected virtual void OnGridControlChanged() { }

        public event EventHandler Click;
        public event EventHandler DoubleClick;
        public event MouseEventHandler MouseDown;
        public event MouseEventHandler MouseUp;
        public event MouseEventHandler MouseMove;
        public event MouseEventHandler MouseWheel;
        public event EventHandler MouseEnter;
        public event EventHandler MouseLeave;
        public event KeyEventHandler KeyDown;
        public event KeyEventHandler KeyUp;
        public event KeyPressEventHandler KeyPress;
        public event EventHandler GotFocus;
        public event EventHandler LostFocus;
        public event EventHandler DataSourceChanged;
        public event EventHandler Layout;

        internal void RaiseClick() => Click?.Invoke(this, EventArgs.Empty);
        internal void RaiseDoubleClick() => DoubleClick?.Invoke(this, EventArgs.Empty);
        internal void RaiseMouseDown(MouseEventArgs e) => MouseDown?.Invoke(this, e);
        internal void RaiseMouseUp(MouseEventArgs e) => MouseUp?.Invoke(this, e);
        internal void RaiseMouseMove(MouseEventArgs e) => MouseMove?.Invoke(this, e);
        internal void RaiseMouseWheel(MouseEventArgs e) => MouseWheel?.Invoke(this, e);
        internal void RaiseMouseEnter() => MouseEnter?.Invoke(this, EventArgs.Empty);
        internal void RaiseMouseLeave() => MouseLeave?.Invoke(this, EventArgs.Empty);
        internal void RaiseKeyDown(KeyEventArgs e) => KeyDown?.Invoke(this, e);
        internal void RaiseKeyUp(KeyEventArgs e) => KeyUp?.Invoke(this, e);
        internal void RaiseKeyPress(KeyPressEventArgs e) => KeyPress?.Invoke(this, e);
        internal void RaiseGotFocus() => GotFocus?.Invoke(this, EventArgs.Empty);
        internal void RaiseLostFocus() => LostFocus?.Invoke(this, EventArgs.Empty);
        protected void RaiseDataSourceChanged() => DataSourceChanged?.Invoke(this, EventArgs.Empty);
        protected void RaiseLayout() => Layout?.Invoke(this, EventArgs.Empty);
    }
}

namespace DevExpress.XtraGrid.Views.Base.ViewInfo
{
    public partial class BaseViewInfo
    {
        public BaseViewInfo(DevExpress.XtraGrid.Views.Base.BaseView view) { View = view; }
        public DevExpress.XtraGrid.Views.Base.BaseView View { get; private set; }
        public System.Drawing.Rectangle Bounds { get; set; }
    }
}
