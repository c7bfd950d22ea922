// Stands in for DevExpress (WinForms suite): members the international express screen (frmExpress) calls.
using System.Collections.Generic;

namespace DevExpress.Utils
{
    /// <summary>A built-in image named by URI ("Zoom;Size16x16"); no image library here, so only the name is kept.</summary>
    public partial class DxImageUri
    {
        public string Uri { get; set; }
    }
}

namespace DevExpress.XtraGrid
{
    public partial class ControlNavigator
    {
        public System.Windows.Forms.Padding Margin { get; set; }
    }
}

namespace DevExpress.XtraGrid.Columns
{
    public partial class GridColumn
    {
        public GridColumnOptionsEditForm OptionsEditForm { get; } = new GridColumnOptionsEditForm();
    }

    public partial class GridColumnOptionsEditForm
    {
        public string Caption { get; set; }
    }
}

namespace DevExpress.XtraEditors.ButtonPanel
{
    /// <summary>The typed view of a button collection the designer casts to; adds go to the collection itself.</summary>
    public partial class ButtonCollectionBase<T> where T : IBaseButton
    {
        private readonly ButtonCollectionBase _inner;

        private ButtonCollectionBase(ButtonCollectionBase inner) { _inner = inner; }

        public static explicit operator ButtonCollectionBase<T>(BaseButtonCollection collection) => new ButtonCollectionBase<T>(collection);

        public void AddRange(T[] buttons)
        {
            var list = new List<IBaseButton>();
            foreach (var b in buttons) list.Add(b);
            _inner.AddRange(list.ToArray());
        }
    }
}
