/*
 * Edits the package list for one shipment, with one grid row per piece giving length, width,
 * height and actual weight. The constructor copies the given packages into a BindingList and pads
 * it to the piece count. Accept commits the pending edit, drops empty rows, checks the dimensions
 * and returns the renumbered list in Result.
 */
using DevExpress.XtraEditors;
using GalvaDex.Model.Express;
using System.Collections.Generic;
using System.ComponentModel;
using System.Drawing;
using System.Linq;
using System.Windows.Forms;

namespace xml.Express
{
    /// <summary>
    /// 包裹与尺寸：每件一行（长、宽、高 cm，实重）；件数不足时按总重平均补行
    /// </summary>
    public class frmVolume : ExpressDialog
    {
        private readonly DataGridView grid = NewGrid(false);
        private readonly BindingList<ffa_express_package> _packages;
        private readonly string _weightUnit;

        public List<ffa_express_package> Result { get; private set; }

        public frmVolume(string refno, int quantity, List<ffa_express_package> packages, decimal weight, string weightUnit)
            : base("包裹尺寸 " + refno, new Size(520, 360))
        {
            _weightUnit = string.IsNullOrWhiteSpace(weightUnit) ? "KG" : weightUnit;
            // Copies only number, dimensions and actual weight, so editing the grid never changes
            // the caller's packages; other package members start at their defaults.
            var list = packages?.Select(p => new ffa_express_package { number = p.number, length = p.length, width = p.width, height = p.height, actual_weight = p.actual_weight }).ToList()
                       ?? new List<ffa_express_package>();
            // Pads up to quantity, giving each new row the total weight split evenly: 10 KG over 3
            // pieces gives 3.33 each. The split always divides by the full quantity, even when
            // some packages already exist. A quantity not above the existing count adds no rows.
            for (int i = list.Count; i < quantity; i++)
            {
                list.Add(new ffa_express_package { number = i + 1, actual_weight = quantity > 0 ? decimal.Round(weight / quantity, 2) : 0 });
            }
            // AllowNew lets the grid add extra rows for further pieces.
            _packages = new BindingList<ffa_express_package>(list) { AllowNew = true };
            // Columns are declared by hand, so only these five properties appear.
            grid.AutoGenerateColumns = false;
            AddColumn("number", "件号");
            AddColumn("length", "长(cm)");
            AddColumn("width", "宽(cm)");
            AddColumn("height", "高(cm)");
            AddColumn("actual_weight", "实重(" + _weightUnit + ")");
            grid.DataSource = _packages;
            Body.Controls.Add(grid);
        }

        private void AddColumn(string field, string caption)
        {
            grid.Columns.Add(new DataGridViewTextBoxColumn { DataPropertyName = field, HeaderText = caption, Name = field });
        }

        protected override bool Accept()
        {
            // Commits the cell being edited, so its value is in _packages before filtering.
            grid.EndEdit();
            // A row counts as used if any value is above zero. Padded rows carry a weight, so they
            // are kept and fail the next check until their dimensions are filled in.
            var list = _packages.Where(p => p.length > 0 || p.width > 0 || p.height > 0 || p.actual_weight > 0).ToList();
            if (list.Any(p => p.length <= 0 || p.width <= 0 || p.height <= 0))
            {
                XtraMessageBox.Show("长、宽、高需要大于0", "包裹尺寸");
                return false;
            }
            // Renumbers from 1, so removed rows leave no gaps.
            for (int i = 0; i < list.Count; i++) list[i].number = i + 1;
            Result = list;
            return true;
        }
    }
}
