using System;
using System.Collections;
using System.Data;
using System.Linq;
using System.Text.RegularExpressions;
using GalvaDex.BLL;
using GalvaDex.BLL.Business;
using GalvaDex.Model;
using GalvaDex.Model.Express;
using GalvaDex.SQLite.BLL;
using GalvaDex.WebService.Utility;
using System.Collections.Generic;

namespace xml.Express
{
    public class RowData
    {
        public DataRow Row { get; set; }
        public ffa_express_dto Express { get; set; }
    }

    /// <summary>
    /// Hands out one cached deserializer per deserializer type and reconfigures it before each
    /// read, so the settings on a cached instance describe only the most recent call.
    /// </summary>
    public class DataRowValidator
    {
        /// <summary>
        /// Keys are deserializer Type objects and values are the instances built for them; an
        /// instance is created on first use and then reused for the life of this validator.
        /// </summary>
        private readonly Hashtable _hashtable = new Hashtable();
        
        /// <summary>
        /// Uses the base deserializer, so the cell text is converted with Convert.ChangeType unless
        /// ReturnType is string.
        /// </summary>
        public ReturnType GetValue<ReturnType>(ffa_express_dto express, DataRow dr, string column, bool isRequire = false, 
            Func<ffa_express_dto, bool> whenRequire = null,
            int? minLength = null, int? maxLength = null, string regex = null, string regexMessage = null)
        {
            return GetValue<ReturnType, BaseDeSerializer<ReturnType>>(express, dr, column,
                isRequire, whenRequire, minLength, maxLength, regex, regexMessage);
        }

        public ReturnType GetValue<ReturnType, DeSerializerType>(ffa_express_dto express, DataRow dr, string column, bool isRequire = false,
            Func<ffa_express_dto,bool> whenRequire = null,
            int? minLength = null, int? maxLength = null, string regex = null, string regexMessage = null, DeSerializerType baseDeSerializer = null) where DeSerializerType : BaseDeSerializer<ReturnType>, new()
        {
            var type = typeof(DeSerializerType);
            // A type not yet cached yields null from the Hashtable, which triggers creation below.
            var instance = (BaseDeSerializer<ReturnType>)_hashtable[type];
            if (instance == null)
            {
                instance = new DeSerializerType();
                _hashtable.Add(type, instance);
            }
            // All six settings are assigned on every call because the instance is shared, and
            // DeSerialize itself overwrites IsRequire, so stale values must not carry over.
            instance.IsRequire = isRequire;
            instance.WhenRequire = whenRequire;
            instance.MinLength = minLength;
            instance.MaxLength = maxLength;
            instance.Regex = regex;
            instance.RegexMessage = regexMessage;
            // Any problems are appended to express.Errors rather than thrown; the caller always
            // gets a value, possibly the default.
            return instance.DeSerialize(express, dr, column);
        }
    }

    public class BaseDeSerializer<T>
    {
        public bool IsRequire { get; set; }
        public Func<ffa_express_dto, bool> WhenRequire { get; set; }
        public int? MinLength { get; set; }
        public int? MaxLength { get; set; }
        public string Regex { get; set; }
        public string RegexMessage { get; set; }
        /// <summary>
        /// Returned when the column is absent or blank; subclasses override it to supply their own
        /// fallback.
        /// </summary>
        public virtual T GetDefaultValue()
        {
            return default(T);
        }

        public T DeSerialize(ffa_express_dto express, DataRow dr, string column)
        {
            var value = GetDefaultValue();
            var errors = new List<Error>();
            var hasColumn = dr.Table.Columns.Contains(column);
            // A predicate can only narrow the requirement: the column is required only when both
            // isRequire and the predicate are true, so isRequire false stays false whatever the
            // predicate returns.
            IsRequire = (WhenRequire != null ? WhenRequire.Invoke(express) && IsRequire : IsRequire);
            if (!hasColumn)
            {
                if (this.IsRequire)
                {
                    errors.Add(new Error { Message = "请添加此列" });
                }
            }
            else
            {
                // A DBNull cell becomes an empty string here, so it is handled as a blank value.
                var str = dr[column].ToString().Trim();
                if (string.IsNullOrWhiteSpace(str))
                {
                    if (this.IsRequire)
                    {
                        errors.Add(new Error { Message = "此列必填" });
                    }
                }
                else
                {
                    // Lengths are measured after trimming; with MinLength 3, the cell " ab "
                    // becomes "ab" of length 2 and gets the minimum-length message.
                    if (this.MinLength.HasValue && (str.Length < this.MinLength && this.MinLength.HasValue))
                    {
                        errors.Add(new Error { Message = string.Format("最少{0}个字符", this.MinLength) });
                    }

                    if (this.MaxLength.HasValue && (str.Length > this.MaxLength && this.MaxLength.HasValue))
                    {
                        errors.Add(new Error { Message = string.Format("最多{0}个字符", this.MaxLength) });
                    }

                    // The match is unanchored, so a pattern without ^ and $ succeeds if any
                    // substring matches.
                    if (this.Regex != null && !System.Text.RegularExpressions.Regex.Match(str, this.Regex).Success)
                    {
                        var error = string.IsNullOrWhiteSpace(RegexMessage) ? "不符合约束" : RegexMessage;
                        if (!string.IsNullOrWhiteSpace(error))
                        {
                            // The message goes through string.Format with the column name, so a
                            // {0} in RegexMessage is replaced by the column.
                            error = string.Format(error, column);
                        }
                        errors.Add(new Error { Message = error });
                    }
                    // Conversion runs even when length or regex errors were already recorded, so
                    // the converted value is still returned alongside those errors.
                    value = this.ChangeType(errors, column, str);
                }
            }

            if (errors.Count > 0)
            {
                // All messages for this cell are merged into one Error prefixed by the column,
                // e.g. column Weight with two failures gives "[Weight]msg1，msg2".
                var error = string.Join("，", errors.Select(p => p.Message));
                express.Errors.Add(new Error { Message = $"[{column}]" + error });
            }
            return value;
        }

        /// <summary>
        /// For string targets the text is returned unchanged; other types go through
        /// Convert.ChangeType, and any exception, such as "12a" for int, is turned into an error
        /// with default(T).
        /// </summary>
        protected virtual T ChangeType(List<Error> errors, string column, string value)
        {
            try
            {
                if (value is T)
                {
                    return (T)(object)value;
                }
                return (T)System.Convert.ChangeType(value, typeof(T));
            }
            catch
            {
                errors.Add(new Error { Message = $"填写不正确,请检查" });
                return default(T);
            }
        }
    }


    /// <summary>
    /// Checks that the text names an existing product through the product service; an unknown
    /// product is reported but its text is still returned.
    /// </summary>
    public  class ProductDeSerilizer : BaseDeSerializer<string>
    {
        protected override string ChangeType(List<Error> errors, string column, string value)
        {
            if (_ffa_procuctBLL.GetModel(value) == null)
            {
                errors.Add(new Error { Message = $"收货产品\"{value}\"不存在" });
            }
            return value;
        }
        private readonly Iffa_procuctBLL _ffa_procuctBLL = Hessian.Create<Iffa_procuctBLL>();
    }

    /// <summary>
    /// Maps three cargo labels to 0, 1 and 2; a missing, blank or unknown value yields 1, e.g.
    /// "防水袋" gives 2 and "箱" gives 1 plus an error.
    /// </summary>
    public class CargoDeSerilizer : BaseDeSerializer<int>
    {
        public override int GetDefaultValue()
        {
            return 1;
        }

        protected override int ChangeType(List<Error> errors, string column, string value)
        {
            if (!_needValues.ContainsKey(value))
            {
                // The error lists every accepted label, joined by commas.
                errors.Add(new Error { Message = $"填写不正确，值应为\"{string.Join(",", _needValues.Keys)}\"" });
            }
            else
            {
                return _needValues[value];
            }
            return GetDefaultValue();
        }
        private static readonly Dictionary<string, int> _needValues = new Dictionary<string, int>
        {
            { "文件", 0 },
            { "包裹", 1 },
            { "防水袋", 2 },
        };
    }

    /// <summary>
    /// Accepts exactly "Y" or "N" using the dictionary's default case-sensitive comparison; "y" is
    /// rejected and, like a missing or blank cell, yields true.
    /// </summary>
    public class SysShipperDeSerilizer : BaseDeSerializer<bool>
    {
        public override bool GetDefaultValue()
        {
            return true;
        }

        protected override bool ChangeType(List<Error> errors, string column, string value)
        {
            if (!_needValues.ContainsKey(value))
            {
                errors.Add(new Error { Message = $"填写不正确，值应为\"{string.Join(",", _needValues.Keys)}\"" });
                return true;
            }
            return _needValues[value];
        }
        private static readonly Dictionary<string, bool> _needValues = new Dictionary<string, bool>
        {
            { "N", false },
            { "Y", true },
        };
    }

    public class CountryDeSerilizer : BaseDeSerializer<string>
    {
        private readonly DHL_ESDBLL _DHL_ESDBLL = new DHL_ESDBLL();
        private readonly DataTable _allCountrys;

        /// <summary>
        /// The country table is loaded once per instance, and since instances are cached per
        /// validator, only the first country read triggers the load.
        /// </summary>
        public CountryDeSerilizer()
        {
            this._allCountrys = _DHL_ESDBLL.GetAllCountryName();
        }

        protected override string ChangeType(List<Error> errors, string column, string value)
        {
            // A value passes only if some row's col001 text equals it exactly.
            if (_allCountrys.Rows.Cast<DataRow>().All(p => p["col001"].ToString() != value))
            {
                errors.Add(new Error { Message = $"国家二字码\"{value}\"不存在" });
            }
            return value;
        }
    }

    public class DgDontentIdDeSerilizer : BaseDeSerializer<string>
    {
        private readonly Itb_celltypeBLL _tb_celltypeBLL = Hessian.Create<Itb_celltypeBLL>();
        private readonly IEnumerable<tb_celltype> _allCelltypes;

        /// <summary>
        /// The cell-type list is fetched once in the constructor and reused for every row this
        /// cached instance checks.
        /// </summary>
        public DgDontentIdDeSerilizer()
        {
             this._allCelltypes = _tb_celltypeBLL.GetList(true);
        }

        protected override string ChangeType(List<Error> errors, string column, string value)
        {
            // A value is rejected when no loaded cell type has a matching type field.
            if (_allCelltypes.All(p => p.type != value))
            {
                errors.Add(new Error { Message = $"电池类型\"{value}\"不存在" });
            }
            return value;
        }
    }

    public class CurrencyDeSerilizer : BaseDeSerializer<string>
    {
        protected override string ChangeType(List<Error> errors, string column, string value)
        {
            // The currency list from enum_currency.ALL() is requested again for every value
            // checked.
            if (enum_currency.ALL().All(p=>p !=value))
            {
                errors.Add(new Error { Message = $"币种\"{value}\"不存在" });
            }
            return value;
        }
    }

    public class DutyPaymentTypeDeSerializer : BaseDeSerializer<string>
    {
        /// <summary>
        /// Only "S", "R" and "T" are accepted.
        /// </summary>
        private string[] _paymentType = new string[] { "S", "R", "T" };

        public override string GetDefaultValue()
        {
            // "R" is used when the column is missing or blank.
            return "R";
        }
        protected override string ChangeType(List<Error> errors, string column, string value)
        {
            // An unrecognised code is reported but still returned as written, not replaced by "R".
            if (!_paymentType.Contains(value))
            {
                errors.Add(new Error { Message = $"关税支付方式\"{value}\"不正确" });
            }
            return value;
        }
    }
}
