// Stand-in for HessianCSharp.io.CHessianOutput (HessianCSharp library, not served): Hessian 1.0 writer.
using System;
using System.IO;
using System.Text;

namespace HessianCSharp.io
{
    /// <summary>Writes Hessian 1.0 calls, replies and faults.</summary>
    public class CHessianOutput : AbstractHessianOutput
    {
        public CHessianOutput(Stream stream) : base(stream) { }

        public override void StartCall(string method, int argCount)
        {
            Byte('c'); Byte(1); Byte(0);
            Byte('m');
            WriteText(method);
        }

        public override void CompleteCall() { Byte('z'); }

        public override void StartReply() { Byte('r'); Byte(1); Byte(0); }

        public override void CompleteReply() { Byte('z'); }

        public override void WriteFault(string code, string message, object detail)
        {
            StartReply();
            Byte('f');
            WriteString("code"); WriteString(code);
            WriteString("message"); WriteString(message);
            WriteString("detail"); WriteObject(detail);
            Byte('z');
            Flush();
        }

        public override void WriteNull() { Byte('N'); }
        public override void WriteBoolean(bool value) { Byte(value ? 'T' : 'F'); }
        public override void WriteInt(int value) { Byte('I'); Int32(value); }
        public override void WriteLong(long value) { Byte('L'); Int64(value); }
        public override void WriteDouble(double value) { Byte('D'); Int64(BitConverter.DoubleToInt64Bits(value)); }
        public override void WriteUTCDate(long millis) { Byte('d'); Int64(millis); }

        public override void WriteString(string value)
        {
            if (value == null) { WriteNull(); return; }
            int offset = 0;
            while (value.Length - offset > 0x8000)
            {
                int length = 0x8000;
                if (char.IsHighSurrogate(value[offset + length - 1])) { length--; }
                Byte('s');
                WriteText(value.Substring(offset, length));
                offset += length;
            }
            Byte('S');
            WriteText(value.Substring(offset));
        }

        public override void WriteBytes(byte[] value)
        {
            if (value == null) { WriteNull(); return; }
            int offset = 0;
            while (value.Length - offset > 0x8000)
            {
                Byte('b'); Int16(0x8000);
                m_stream.Write(value, offset, 0x8000);
                offset += 0x8000;
            }
            Byte('B'); Int16(value.Length - offset);
            m_stream.Write(value, offset, value.Length - offset);
        }

        public override void WriteRef(int index) { Byte('R'); Int32(index); }

        public override void WriteListBegin(int length, string type)
        {
            Byte('V');
            if (type != null) { Byte('t'); WriteText(type); }
            Byte('l'); Int32(length);
        }

        public override void WriteListEnd() { Byte('z'); }

        public override void WriteMapBegin(string type)
        {
            Byte('M');
            if (type != null) { Byte('t'); WriteText(type); }
        }

        public override void WriteMapEnd() { Byte('z'); }

        protected override void WriteObjectFields(string type, string[] names, Action<int> writeField)
        {
            WriteMapBegin(type);
            for (int i = 0; i < names.Length; i++)
            {
                WriteString(names[i]);
                writeField(i);
            }
            WriteMapEnd();
        }

        /// <summary>A 16-bit length in characters followed by the UTF-8 bytes.</summary>
        private void WriteText(string text)
        {
            Int16(text.Length);
            var bytes = Encoding.UTF8.GetBytes(text);
            m_stream.Write(bytes, 0, bytes.Length);
        }

        private void Byte(int b) { m_stream.WriteByte((byte)b); }
        private void Int16(int v) { Byte(v >> 8); Byte(v); }
        private void Int32(int v) { Byte(v >> 24); Byte(v >> 16); Byte(v >> 8); Byte(v); }
        private void Int64(long v) { Int32((int)(v >> 32)); Int32((int)v); }
    }
}
