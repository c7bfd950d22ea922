/*
 * Converts a restriction on cell-type content between a domain form that stores only type keys and
 * a view form holding full tb_celltype records, then renders the view form as colour-tagged text.
 * ToViewModelCore fills in records from the cell-type list, and ToHtmlCore builds the label from
 * them.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using xml.Manage.Business.Restrict;
using GalvaDex.Model;
using GalvaDex.Model.Manage.Business.Restrict;
using GalvaDex.BLL;
using GalvaDex.WebService.Utility;

namespace xml.Manage.Business.Restrict.Impl
{
    public class DataDgContent : DataHelper<DgContent, DgContentVo>
    {
        /// <summary>
        /// Created once per instance and used only by ToViewModelCore to fetch the cell-type list.
        /// </summary>
        private readonly Itb_celltypeBLL _tb_celltypeBLL = Hessian.Create<Itb_celltypeBLL>();

        public override DgContent ToDomainModelCore(DgContentVo viewModel)
        {
            return new DgContent()
            {
                Include = viewModel.Include,
                HasDgContent = viewModel.HasDgContent,
                DgContents = viewModel.DgContents.Select(x => x.type).ToList()
            };
        }

        public override DgContentVo ToViewModelCore(DgContent domainModel)
        {
            var vo = new DgContentVo();
            vo.Include = domainModel.Include;
            vo.HasDgContent = domainModel.HasDgContent;
            if (domainModel.DgContents != null)
            {
                // Keeps only listed types that exist in the fetched list, so unknown keys drop out
                // and repeated keys yield one record each.
                var cellTypes = _tb_celltypeBLL.GetList(true).Where(x => domainModel.DgContents.Any(p => p == x.type)).ToList();
                // Restores the domain order: keys ["B","A"] give records B then A.
                cellTypes = cellTypes.OrderBy(x => domainModel.DgContents.IndexOf(x.type)).ToList();
                vo.DgContents = cellTypes;
            }
            return vo;
        }

        public override string ToHtmlCore(DgContentVo vo)
        {
            var sb = new System.Text.StringBuilder();
            string dgContent = string.Empty;
            if (vo.HasDgContent)
            {
                // Content enabled but no types listed falls back to a fixed label.
                if ((vo.DgContents?.Count ?? 0) == 0)
                {
                    dgContent = "有电";
                }
                else
                {
                    dgContent = string.Join(",", vo.DgContents.Select(x => x.type));
                }
            }
            else
            {
                dgContent = "无电";
            }
            // With no type list, nothing is rendered, even when the content flag is off.
            if (vo?.DgContents == null) return sb.ToString();
            sb.Append("<color=#064780>" + dgContent + "</color>");
            // The red tag is empty when Include is true and carries a fixed suffix otherwise.
            sb.Append(" <color=red>" + (vo.Include ? "" : "之外") + "</color>");
            return sb.ToString();
        }
    }

    public class DgContentVo
    {
        public bool Include { get; set; }

        public bool HasDgContent { get; set; }

        public List<tb_celltype> DgContents { get; set; }
    }
}
