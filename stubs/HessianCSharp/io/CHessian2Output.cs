// Stand-in for HessianCSharp.io.CHessian2Output (HessianCSharp library, not served): Hessian 2.0 writer.
using System;
using System.Collections.Generic;
using System.IO;
using System.Text;

namespace HessianCSharp.io
{
    /// <summary>Writes Hessian 2.0 calls, replies and faults, objects as class definitions plus instances.</summary>
    public class CHessian2Output : AbstractHessianOutput
    {
        private readonly Dictionary<string, int> m_classes = new Dictionary<string, int>();

        public CHessian2Output(Stream stream) : base(stream) { }

        public override void StartCall(string method, int argCount)
        {
            Byte('H'); Byte(2); Byte(0);
            Byte('C');
            WriteString(method);
            WriteInt(argCount);
        }

        public override void CompleteCall() { }

        public override void StartReply() { Byte('H'); Byte(2); Byte(0); Byte('R'); }

        public override void CompleteReply() { }

        public override void WriteFault(string code, string message, object detail)
        {
            Byte('H'); Byte(2); Byte(0);
            Byte('F');
            WriteObject(new Dictionary<string, object> { { "code", code }, { "message", message }, { "detail", detail } });
            Flush();
        }

        public override void WriteNull() { Byte('N'); }
        public override void WriteBoolean(bool value) { Byte(value ? 'T' : 'F'); }

        public override void WriteInt(int value)
        {
            if (value >= -16 && value <= 47) { Byte(value + 0x90); }
            else if (value >= -2048 && value <= 2047) { Byte((value >> 8) + 0xc8); Byte(value); }
            else if (value >= -262144 && value <= 262143) { Byte((value >> 16) + 0xd4); Byte(value >> 8); Byte(value); }
            else { Byte('I'); Int32(value); }
        }

        public override void WriteLong(long value)
        {
            if (value >= -8 && value <= 15) { Byte((int)value + 0xe0); }
            else if (value >= -2048 && value <= 2047) { Byte((int)(value >> 8) + 0xf8); Byte((int)value); }
            else if (value >= -262144 && value <= 262143) { Byte((int)(value >> 16) + 0x3c); Byte((int)(value >> 8)); Byte((int)value); }
            else if (value >= int.MinValue && value <= int.MaxValue) { Byte('Y'); Int32((int)value); }
            else { Byte('L'); Int64(value); }
        }

        /// <summary>
        /// Every double goes out as 'D' plus eight bytes. Hessian 2.0 also defines shorter forms
        /// for zero, one, small whole numbers and values exact as a float, and this stub never
        /// writes them. A Hessian 2 reader accepts the long form as well.
        /// </summary>
        public override void WriteDouble(double value) { Byte('D'); Int64(BitConverter.DoubleToInt64Bits(value)); }

        /// <summary>
        /// Dates always use the eight-byte 'J' millisecond form. The compact Hessian 2.0 form that
        /// counts whole minutes is never written here.
        /// </summary>
        public override void WriteUTCDate(long millis) { Byte('J'); Int64(millis); }

        public override void WriteString(string value)
        {
            if (value == null) { WriteNull(); return; }
            int offset = 0;
            while (value.Length - offset > 0x8000)
            {
                int length = 0x8000;
                if (char.IsHighSurrogate(value[offset + length - 1])) { length--; }
                Byte('R'); Int16(length);
                Utf8(value.Substring(offset, length));
                offset += length;
            }
            int rest = value.Length - offset;
            if (rest <= 31) { Byte(rest); }
            else if (rest <= 1023) { Byte(0x30 + (rest >> 8)); Byte(rest); }
            else { Byte('S'); Int16(rest); }
            Utf8(value.Substring(offset));
        }

        public override void WriteBytes(byte[] value)
        {
            if (value == null) { WriteNull(); return; }
            int offset = 0;
            while (value.Length - offset > 0x8000)
            {
                Byte('A'); Int16(0x8000);
                m_stream.Write(value, offset, 0x8000);
                offset += 0x8000;
            }
            int rest = value.Length - offset;
            if (rest <= 15) { Byte(0x20 + rest); }
            else if (rest <= 1023) { Byte(0x34 + (rest >> 8)); Byte(rest); }
            else { Byte('B'); Int16(rest); }
            m_stream.Write(value, offset, rest);
        }

        public override void WriteRef(int index) { Byte('Q'); WriteInt(index); }

        public override void WriteListBegin(int length, string type)
        {
            if (type == null)
            {
                if (length <= 7) { Byte(0x78 + length); }
                else { Byte('X'); WriteInt(length); }
            }
            else
            {
                if (length <= 7) { Byte(0x70 + length); WriteString(type); }
                else { Byte('V'); WriteString(type); WriteInt(length); }
            }
        }

        public override void WriteListEnd() { }

        public override void WriteMapBegin(string type)
        {
            if (type == null) { Byte('H'); }
            else { Byte('M'); WriteString(type); }
        }

        public override void WriteMapEnd() { Byte('Z'); }

        protected override void WriteObjectFields(string type, string[] names, Action<int> writeField)
        {
            string key = type + ":" + string.Join(",", names);
            int index;
            if (!m_classes.TryGetValue(key, out index))
            {
                index = m_classes.Count;
                m_classes[key] = index;
                Byte('C');
                WriteString(type);
                WriteInt(names.Length);
                foreach (var name in names) { WriteString(name); }
            }
            if (index <= 15) { Byte(0x60 + index); }
            else { Byte('O'); WriteInt(index); }
            for (int i = 0; i < names.Length; i++) { writeField(i); }
        }

        private void Utf8(string text)
        {
            var bytes = Encoding.UTF8.GetBytes(text);
            m_stream.Write(bytes, 0, bytes.Length);
        }

        private void Byte(int b) { m_stream.WriteByte((byte)b); }
        private void Int16(int v) { Byte(v >> 8); Byte(v); }
        private void Int32(int v) { Byte(v >> 24); Byte(v >> 16); Byte(v >> 8); Byte(v); }
        private void Int64(long v) { Int32((int)(v >> 32)); Int32((int)v); }
    }
}
