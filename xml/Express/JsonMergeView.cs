/*
 * Turns an invoice model into indented JSON and lays two JSON texts side by side as diff rows for
 * display. JsonFormatter combines OrderedContractResolver and DecimalPlacesConverter, so the same
 * data always prints with the same property order and decimal scale, which keeps diffs stable.
 * JsonDiffBuilder pairs the old and new lines from DiffPlex into DiffRow objects. It escapes each
 * line and wraps changed characters in backcolor tags for the grid or editor that renders them.
 */
using System;
using System.Collections.Generic;
using System.Data;
using System.Globalization;
using System.Linq;
using System.Text;
using System.Windows.Forms;
using DevExpress.XtraEditors;
using DevExpress.XtraGrid.Columns;
using DiffPlex;
using DiffPlex.DiffBuilder;
using DiffPlex.DiffBuilder.Model;
using GalvaDex.Model.Express;
using Newtonsoft.Json;
using Newtonsoft.Json.Converters;
using Newtonsoft.Json.Serialization;
namespace xml.Express
{
    /// <summary>
    /// 行级差异 DTO：左右两列的行号、渲染文本与变动类型。
    /// </summary>
    internal class DiffRow
    {
        /// <summary>
        /// Line numbers are nullable and are taken as-is from DiffPiece.Position of the paired old
        /// and new lines.
        /// </summary>
        public int? LeftNo { get; set; }
        public string LeftHtml { get; set; }
        public ChangeType LeftType { get; set; }
        public int? RightNo { get; set; }
        public string RightHtml { get; set; }
        public ChangeType RightType { get; set; }
        /// <summary>整行是否变动。</summary>
        public bool IsDiff { get { return LeftType != ChangeType.Unchanged || RightType != ChangeType.Unchanged; } }
    }

    // ------------------------------------------------------------
    // 序列化辅助：结构体属性保持固定顺序 + decimal 固定 3 位小数
    // ------------------------------------------------------------
    /// <summary>
    /// 单条 JSON 序列化器：(1) JsonProperty.Order 稳定排列；(2) decimal 全量强制 3 位小数。
    /// </summary>
    internal static class JsonFormatter
    {
        /// <summary>
        /// 序列化为缩进格式（Formatting.Indented）的 JSON 文本。
        /// </summary>
        public static string Format(optimize_invoice_info model, bool sortProperties, out string error)
        {
            error = null;
            // A null model yields an empty string and leaves error null, so callers can't tell it
            // apart from an empty result by error alone.
            if (model == null) return string.Empty;
            try
            {
                // Ordered properties plus fixed three-place decimals mean, for example, that 12.5
                // always prints as 12.500, so equal values never show up as text differences.
                var settings = new JsonSerializerSettings
                {
                    Formatting = Formatting.Indented,
                    ContractResolver = new OrderedContractResolver(),
                    Converters = { new DecimalPlacesConverter() }
                };
                return Common.Serializer.JsonHelper.SerializeObject(model, settings);
            }
            catch (Exception ex)
            {
                // On any serializer exception the message goes to the caller through error and the
                // JSON text is empty.
                error = ex.Message;
                return string.Empty;
            }
        }
    }

    /// <summary>
    /// 用 DiffPlex.SideBySideDiffBuilder 生成「行级 + 行内字符级」差异的 DiffRow 列表。
    /// 行内 diff 通过 SubPieces 以不同底色标出。
    /// </summary>
    internal static class JsonDiffBuilder
    {
        /// <summary>
        /// Each value is an R,G,B triple spliced into a backcolor tag by ToHtml.
        /// </summary>
        private const string DelHi = "255,150,150";  // 浅红 → 行内删除
        private const string InsHi = "140,230,140";  // 浅绿 → 行内插入
        private const string ModHi = "255,210,90";  // 黄色 → 行内替换

        public static List<DiffRow> Build(string leftJson, string rightJson, bool ignoreWhitespace = false)
        {
            SideBySideDiffBuilder b = new SideBySideDiffBuilder(new Differ());
            // Null inputs are treated as empty text so the builder always gets strings to compare.
            SideBySideDiffModel m = b.BuildDiffModel(leftJson ?? "", rightJson ?? "", ignoreWhitespace);

            var rows = new List<DiffRow>();
            // Both sides are read at every index up to the larger line count, which relies on the
            // side-by-side model listing the same number of lines per side.
            int n = Math.Max(m.OldText.Lines.Count, m.NewText.Lines.Count);
            for (int i = 0; i < n; i++)
            {
                DiffPiece L = m.OldText.Lines[i];
                DiffPiece R = m.NewText.Lines[i];
                rows.Add(new DiffRow
                {
                    LeftNo = L.Position,
                    LeftType = L.Type,
                    LeftHtml = ToHtml(L),
                    RightNo = R.Position,
                    RightType = R.Type,
                    RightHtml = ToHtml(R)
                });
            }
            return rows;
        }

        private static string ToHtml(DiffPiece line)
        {
            // Imaginary pieces are padding lines opposite an insertion or deletion on the other
            // side, so they render blank.
            if (line.Type == ChangeType.Imaginary) return string.Empty;
            // Only modified lines get character-level highlights; unchanged, inserted and deleted
            // lines return their whole escaped text.
            if (line.Type == ChangeType.Modified && line.SubPieces != null && line.SubPieces.Count > 0)
            {
                var sb = new StringBuilder();
                foreach (DiffPiece sp in line.SubPieces)
                {
                    string txt = Encode(sp.Text);
                    // Spaces and tabs are already &nbsp; here, so this skips only pieces that are
                    // empty or hold other whitespace such as line breaks.
                    if (string.IsNullOrWhiteSpace(txt)) continue;
                    switch (sp.Type)
                    {
                        case ChangeType.Deleted: sb.Append("<backcolor=" + DelHi + ">" + txt + "</backcolor>"); break;
                        case ChangeType.Inserted: sb.Append("<backcolor=" + InsHi + ">" + txt + "</backcolor>"); break;
                        case ChangeType.Modified: sb.Append("<backcolor=" + ModHi + ">" + txt + "</backcolor>"); break;
                        default: sb.Append(txt); break;
                    }
                }
                return sb.ToString();
            }
            return Encode(line.Text);
        }

        private static string Encode(string s)
        {
            if (string.IsNullOrEmpty(s)) return string.Empty;
            // The & is replaced first so later entities are not escaped twice; a tab becomes four
            // spaces and then four &nbsp; entities.
            return s.Replace("&", "&amp;").Replace("<", "&lt;").Replace(">", "&gt;")
                    .Replace("\t", "    ").Replace(" ", "&nbsp;");
        }
    }
}

namespace xml.Express {
internal class OrderedContractResolver : DefaultContractResolver
            {
                protected override System.Collections.Generic.IList<JsonProperty> CreateProperties(System.Type type, MemberSerialization memberSerialization)
                {
                    // Properties without an Order sort as int.MaxValue and go last; OrderBy is
                    // stable, so they keep the base resolver's order among themselves.
                    return base.CreateProperties(type, memberSerialization)
                               .OrderBy(p => p.Order.GetValueOrDefault(int.MaxValue))
                               .ToList();
                }
            }
    /// <summary>
	/// decimal 强制 N 位小数序列化器。Converter 仅对 decimal/decimal? 生效。
	/// </summary>
	internal class DecimalPlacesConverter : JsonConverter
	{
		private readonly int _places;
		public DecimalPlacesConverter() : this(3) { }
		public DecimalPlacesConverter(int places) { _places = places; }

		public override bool CanConvert(System.Type t)
		{
			return t == typeof(decimal) || t == typeof(decimal?);
		}

		public override void WriteJson(JsonWriter writer, object value, JsonSerializer serializer)
		{
			// A null decimal? is written as a JSON null instead of a number.
			if (value == null) { writer.WriteNull(); return; }
			decimal d = (decimal)value;
			// Raw output with invariant culture writes a dot separator and no quotes, for example
			// 1.23456 becomes 1.235 with the default three places.
			writer.WriteRawValue(d.ToString("F" + _places, System.Globalization.CultureInfo.InvariantCulture));
		}

		public override object ReadJson(JsonReader reader, System.Type objectType,
			object existingValue, JsonSerializer serializer)
		{
			if (reader.TokenType == JsonToken.Null) return null;
			decimal d = Convert.ToDecimal(reader.Value, System.Globalization.CultureInfo.InvariantCulture);
			// Reading also normalises scale by formatting and reparsing, so 2.5 comes back as
			// 2.500m.
			return decimal.Parse(d.ToString("F" + _places, System.Globalization.CultureInfo.InvariantCulture),
				System.Globalization.CultureInfo.InvariantCulture);
		}
	}
}
