/*
 * Column-specific deserializers that override ChangeType to check one cell's value. Most of them
 * check against a fixed set of allowed values or a numeric range. Each runs only after
 * BaseDeSerializer's generic checks have passed. On a bad value each adds an Error, and the caller
 * joins those errors under the column name. What each returns on failure differs: the original
 * text, GetDefaultValue() (null unless overridden), or 0.
 */
using GalvaDex.BLL;
using GalvaDex.Model;
using GalvaDex.Model.Express;
using GalvaDex.WebService.Utility;
using System.Collections.Generic;
using System.Linq;

namespace xml.DHL
{
    public class DgDontentIdDeSerilizer : BaseDeSerializer<string>
    {
        /// <summary>
        /// The list is loaded through a remote proxy once, in the constructor, and because
        /// DataRowHelper caches the instance it is reused for every row.
        /// </summary>
        private readonly IEnumerable<tb_celltype> _allCelltypes;
        private readonly Itb_celltypeBLL _tb_celltypeBLL = Hessian.Create<Itb_celltypeBLL>();
        public DgDontentIdDeSerilizer()
        {
            _allCelltypes = _tb_celltypeBLL.GetList(true);
        }
        protected override string ChangeType(List<Error> errors, string column, string value)
        {

            // A value is accepted only if it exactly equals the type field of some loaded record.
            // An unknown value is still returned unchanged, together with the error.
            if (_allCelltypes.All(p => p.type != value))
            {
                errors.Add(new Error { Message = $"电池类型'{value}'不存在" });
            }
            return value;
        }
    }

    /// <summary>
    /// 货物类型
    /// </summary>
    public class CctypeDeSerilizer : BaseDeSerializer<string>
    {
        private static readonly List<string> _needValues = new List<string>() { "普货", "非普货" };

        /// <summary>
        /// The default is used when the column is missing, and it is also returned after an invalid
        /// value.
        /// </summary>
        public override string GetDefaultValue()
        {
            return "普货";
        }

        protected override string ChangeType(List<Error> errors, string column, string value)
        {

            // Matching is exact and case-sensitive against the two allowed strings, and the
            // message lists them separated by commas.
            if (!_needValues.Contains(value))
            {
                errors.Add(new Error { Message = $"填写不正确，值应为\"{string.Join(",", _needValues)}\"" });
            }
            else
            {
                return value;
            }
            return GetDefaultValue();
        }
    }

    /// <summary>
    /// 件数[1-99]整数
    /// </summary>
    public class NumberOfPiecesDeSerilizer : BaseDeSerializer<int>
    {
        protected override int ChangeType(List<Error> errors, string column, string value)
        {
            // The 1-99 check applies to the parsed result, so "150" fails, and so does any text
            // that parses to 0 or below.
            var itemValue = Common.Utils.ObjToInt(value, 0);
            if (itemValue <= 0 || itemValue > 99)
            {
                errors.Add(new Error { Message = $"值必须介于1-99" });
                return 0;
            }
            return itemValue;
        }
    }

    /// <summary>
    /// 总重量
    /// </summary>
    public class WeightDeSerilizer : BaseDeSerializer<double>
    {
        protected override double ChangeType(List<Error> errors, string column, string value)
        {
            // Only values above zero pass, so "0" or "-1.5" adds "值必须大于0" and returns 0.
            var itemValue = Common.Utils.ObjToDouble(value, 0D);
            if (itemValue <= 0)
            {
                errors.Add(new Error { Message = $"值必须大于0" });
                return 0;
            }
            return itemValue;
        }
    }

    public class CargoTypeDeSerilizer : BaseDeSerializer<string>
    {
        private static readonly HashSet<string> _needValues = new HashSet<string>() { "包裹", "文件" };

        public override string GetDefaultValue()
        {
            return "包裹";
        }

        protected override string ChangeType(List<Error> errors, string column, string value)
        {
            // HashSet lookup is exact and case-sensitive, so any value outside 包裹 and 文件 falls
            // back to 包裹.
            if (!_needValues.Contains(value))
            {
                errors.Add(new Error { Message = $"填写不正确，值应为\"{string.Join(",", _needValues.ToArray())}\"" });
            }
            else
            {
                return value;
            }
            return GetDefaultValue();
        }
    }

    /// <summary>
    /// 货物价值
    /// </summary>
    public class DeclaredValueDeSerilizer : BaseDeSerializer<decimal>
    {
        protected override decimal ChangeType(List<Error> errors, string column, string value)
        {
            // A positive parsed amount passes unchanged, and anything at or below zero returns 0
            // with an error.
            var itemValue = Common.Utils.ObjToDecimal(value, default);
            if (itemValue <= 0)
            {
                errors.Add(new Error { Message = $"值必须大于0" });
                return 0;
            }
            return itemValue;
        }
    }

    /// <summary>
    /// 出口类型[临时出口，永久出口，再出口]
    /// Permanent 永久出口
    /// Temporary 临时出口
    /// ReExport 再出口
    /// </summary>
    public class OutTypeDeSerilizer : BaseDeSerializer<string>
    {
        private static readonly HashSet<string> _needValues = new HashSet<string>()
        {
            "Permanent",
            "Temporary",
            "ReExport"
        };

        protected override string ChangeType(List<Error> errors, string column, string value)
        {
            // There is no GetDefaultValue override here, so an invalid export type returns null.
            // For example, "permanent" in lower case fails.
            if (!_needValues.Contains(value))
            {
                errors.Add(new Error { Message = $"填写不正确，值应为\"{string.Join(",", _needValues.ToArray())}\"" });
            }
            else
            {
                return value;
            }
            return GetDefaultValue();
        }
    }

    public class TradeTermDeSerilizer : BaseDeSerializer<string>
    {
        private static readonly HashSet<string> _needValues = new HashSet<string>() { "DDU", "DAP", "DDP", "FOB", "FCA", "CFR", "CIF", "DVU" };

        protected override string ChangeType(List<Error> errors, string column, string value)
        {
            // The value must exactly match one of the eight upper-case codes listed above, for
            // example "FOB"; otherwise the result is null.
            if (!_needValues.Contains(value))
            {
                errors.Add(new Error { Message = $"填写不正确，值应为\"{string.Join(",", _needValues.ToArray())}\"" });
            }
            else
            {
                return value;
            }
            return GetDefaultValue();
        }
    }


}
