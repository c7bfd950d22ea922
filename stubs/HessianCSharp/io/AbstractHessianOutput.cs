// Stand-in for HessianCSharp.io.AbstractHessianOutput (HessianCSharp library, not served).
using System;
using System.Collections;
using System.Collections.Generic;
using System.Data;
using System.Globalization;
using System.IO;
using System.Linq;
using System.Threading.Tasks;

namespace HessianCSharp.io
{
    /// <summary>
    /// Writes calls, replies and faults. The mapping of .NET values (objects, lists, maps, decimals,
    /// enums, data tables) is shared; the subclasses write the codes of one protocol version.
    /// </summary>
    public abstract class AbstractHessianOutput
    {
        protected Stream m_stream;
        private Dictionary<object, int> m_refs = new Dictionary<object, int>(ReferenceComparer.Instance);
        private int m_nextRef;

        protected AbstractHessianOutput(Stream stream)
        {
            m_stream = stream;
        }

        public virtual void Init(Stream stream)
        {
            m_stream = stream;
            ResetReferences();
        }

        public void ResetReferences()
        {
            m_refs.Clear();
            m_nextRef = 0;
        }

        // ---- codes of one protocol version ----
        public abstract void StartCall(string method, int argCount);
        public abstract void CompleteCall();
        public abstract void StartReply();
        public abstract void CompleteReply();
        public abstract void WriteFault(string code, string message, object detail);
        public abstract void WriteNull();
        public abstract void WriteBoolean(bool value);
        public abstract void WriteInt(int value);
        public abstract void WriteLong(long value);
        public abstract void WriteDouble(double value);
        public abstract void WriteUTCDate(long millis);
        public abstract void WriteString(string value);
        public abstract void WriteBytes(byte[] value);
        public abstract void WriteRef(int index);
        public abstract void WriteListBegin(int length, string type);
        public abstract void WriteListEnd();
        public abstract void WriteMapBegin(string type);
        public abstract void WriteMapEnd();
        /// <summary>Writes an object of the given type; writeField(i) writes the value of names[i].</summary>
        protected abstract void WriteObjectFields(string type, string[] names, Action<int> writeField);

        public virtual void Flush()
        {
            m_stream.Flush();
        }

        /// <summary>Writes a complete call of the method with the arguments.</summary>
        public virtual void Call(string method, object[] args)
        {
            int length = args == null ? 0 : args.Length;
            StartCall(method, length);
            for (int i = 0; i < length; i++) { WriteObject(args[i]); }
            CompleteCall();
            Flush();
        }

        /// <summary>Writes a complete reply carrying the value.</summary>
        public virtual void WriteReply(object value)
        {
            StartReply();
            WriteObject(value);
            CompleteReply();
            Flush();
        }

        public virtual void WriteObject(object value)
        {
            if (value == null || value is DBNull) { WriteNull(); return; }
            switch (value)
            {
                case bool b: WriteBoolean(b); return;
                case string s: WriteString(s); return;
                case char c: WriteString(c.ToString()); return;
                case byte v: WriteInt(v); return;
                case sbyte v: WriteInt(v); return;
                case short v: WriteInt(v); return;
                case ushort v: WriteInt(v); return;
                case int v: WriteInt(v); return;
                case uint v: WriteLong(v); return;
                case long v: WriteLong(v); return;
                case ulong v: WriteLong((long)v); return;
                case float v: WriteDouble(v); return;
                case double v: WriteDouble(v); return;
                case DateTime d: WriteUTCDate(ToMillis(d)); return;
                case DateTimeOffset d: WriteUTCDate(d.ToUnixTimeMilliseconds()); return;
                case Guid g: WriteString(g.ToString()); return;
                case TimeSpan t: WriteLong(t.Ticks); return;
                case byte[] bytes: WriteBytes(bytes); return;
            }

            if (value is Task task)
            {
                // A Task is carried as its result.
                task.Wait();
                var taskType = task.GetType();
                WriteObject(taskType.IsGenericType ? taskType.GetProperty("Result").GetValue(task, null) : null);
                return;
            }

            int index;
            if (m_refs.TryGetValue(value, out index)) { WriteRef(index); return; }
            var type = value.GetType();
            if (!type.IsValueType) { m_refs[value] = m_nextRef; }
            m_nextRef++;

            if (value is decimal dec)
            {
                WriteObjectFields(HessianTypes.DecimalType, new[] { "value" }, i => WriteString(dec.ToString(CultureInfo.InvariantCulture)));
            }
            else if (type.IsEnum)
            {
                WriteObjectFields(type.FullName, new[] { "name" }, i => WriteString(value.ToString()));
            }
            else if (value is DataTable table)
            {
                WriteDataTable(table);
            }
            else if (value is DataSet set)
            {
                WriteObjectFields(HessianTypes.DataSetType, new[] { "DataSetName", "Tables" }, i =>
                {
                    if (i == 0) { WriteString(set.DataSetName); }
                    else { WriteObject(set.Tables.Cast<DataTable>().ToList()); }
                });
            }
            else if (value is IDictionary dict)
            {
                WriteMapBegin(null);
                foreach (DictionaryEntry e in dict)
                {
                    WriteObject(e.Key);
                    WriteObject(e.Value);
                }
                WriteMapEnd();
            }
            else if (value is IEnumerable items)
            {
                var list = items.Cast<object>().ToList();
                WriteListBegin(list.Count, null);
                foreach (var item in list) { WriteObject(item); }
                WriteListEnd();
            }
            else
            {
                var members = HessianTypes.GetMembers(type);
                WriteObjectFields(type.FullName, members.Select(m => m.Name).ToArray(), i =>
                {
                    object memberValue;
                    try { memberValue = HessianTypes.GetValue(members[i], value); }
                    catch (Exception) { memberValue = null; }
                    WriteObject(memberValue);
                });
            }
        }

        private void WriteDataTable(DataTable table)
        {
            var columns = table.Columns.Cast<DataColumn>().Select(c => (object)new List<object> { c.ColumnName, c.DataType.FullName }).ToList();
            var rows = table.Rows.Cast<DataRow>().Where(r => r.RowState != DataRowState.Deleted)
                .Select(r => (object)r.ItemArray.ToList()).ToList();
            WriteObjectFields(HessianTypes.DataTableType, new[] { "TableName", "Columns", "Rows" }, i =>
            {
                if (i == 0) { WriteString(table.TableName); }
                else if (i == 1) { WriteObject(columns); }
                else { WriteObject(rows); }
            });
        }

        public static long ToMillis(DateTime d)
        {
            var utc = d.Kind == DateTimeKind.Utc ? d : d.ToUniversalTime();
            return (long)(utc - new DateTime(1970, 1, 1, 0, 0, 0, DateTimeKind.Utc)).TotalMilliseconds;
        }

        public static DateTime FromMillis(long millis)
        {
            var utc = new DateTime(1970, 1, 1, 0, 0, 0, DateTimeKind.Utc).AddMilliseconds(millis);
            // The unset value (MinValue, clamped when made UTC) stays unset instead of moving by the zone offset.
            if (utc == DateTime.MinValue) { return DateTime.MinValue; }
            return utc.ToLocalTime();
        }
    }
}
