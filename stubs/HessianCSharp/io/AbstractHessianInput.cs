// Stand-in for HessianCSharp.io.AbstractHessianInput (HessianCSharp library, not served).
using System;
using System.Collections.Generic;
using System.IO;
using System.Text;

namespace HessianCSharp.io
{
    /// <summary>
    /// Reads calls, replies and faults. Subclasses read the codes of one protocol version into
    /// untyped values (HessianList, HessianMap, primitives); ReadObject(Type) converts them.
    /// </summary>
    public abstract class AbstractHessianInput
    {
        protected Stream m_stream;
        private int m_peek = -1;
        protected List<object> m_refs = new List<object>();

        protected AbstractHessianInput(Stream stream)
        {
            m_stream = stream;
        }

        public virtual void Init(Stream stream)
        {
            m_stream = stream;
            m_peek = -1;
            m_refs.Clear();
        }

        /// <summary>Reads one value as it stands on the wire.</summary>
        public abstract object ReadNode();
        /// <summary>Reads a whole call (method name and untyped arguments).</summary>
        public abstract HessianCall ReadCall();
        /// <summary>Reads the reply header (the version code included); a fault is thrown.</summary>
        public abstract void StartReply();
        /// <summary>Reads what stands before the reply value once the version code is read; a fault is thrown.</summary>
        public abstract void StartReplyBody();
        public abstract void CompleteReply();

        /// <summary>Reads the rest of a reply after its version code: the value converted to the type, or a fault thrown.</summary>
        public virtual object ReadReply(Type expectedClass)
        {
            StartReplyBody();
            object value = ReadObject(expectedClass);
            CompleteReply();
            return value;
        }

        public virtual object ReadObject(Type expectedType)
        {
            return HessianTypes.Convert(ReadNode(), expectedType);
        }

        public virtual object ReadObject()
        {
            return HessianTypes.Convert(ReadNode(), null);
        }

        public virtual string ReadString()
        {
            return (string)ReadObject(typeof(string));
        }

        public virtual int ReadInt()
        {
            return (int)ReadObject(typeof(int));
        }

        /// <summary>Turns a fault's fields into the exception it stands for, wrapped as FaultWrapper.</summary>
        protected CHessianException MakeFault(HessianMap fault)
        {
            string code = fault.Get("code") as string;
            string message = fault.Get("message") as string ?? code ?? "Hessian fault";
            Exception inner = null;
            var detail = fault.Get("detail") as HessianMap;
            if (detail != null)
            {
                var type = HessianTypes.FindType(detail.Get("type") as string);
                var detailMessage = detail.Get("message") as string ?? message;
                if (type != null && typeof(Exception).IsAssignableFrom(type))
                {
                    try { inner = (Exception)Activator.CreateInstance(type, detailMessage); }
                    catch (Exception) { inner = null; }
                }
                if (inner == null) { inner = new Exception(detailMessage); }
            }
            if (inner == null) { inner = new Exception(message); }
            return new CHessianException(message, inner, true);
        }

        // ---- byte level ----
        protected int Peek()
        {
            if (m_peek < 0) { m_peek = m_stream.ReadByte(); }
            return m_peek;
        }

        protected int Read()
        {
            int b;
            if (m_peek >= 0) { b = m_peek; m_peek = -1; }
            else { b = m_stream.ReadByte(); }
            if (b < 0) { throw new CHessianException("unexpected end of the Hessian stream"); }
            return b;
        }

        protected void Expect(int code)
        {
            int b = Read();
            if (b != code) { throw Error("'" + (char)code + "'", b); }
        }

        protected CHessianException Error(string expected, int code)
        {
            return new CHessianException("expected " + expected + " at 0x" + code.ToString("x2") + " ('" + (char)code + "')");
        }

        protected int ReadInt16()
        {
            return (Read() << 8) | Read();
        }

        protected int ReadInt32()
        {
            return (Read() << 24) | (Read() << 16) | (Read() << 8) | Read();
        }

        protected long ReadInt64()
        {
            long high = (uint)ReadInt32();
            long low = (uint)ReadInt32();
            return (high << 32) | low;
        }

        protected double ReadDouble64()
        {
            return BitConverter.Int64BitsToDouble(ReadInt64());
        }

        protected byte[] ReadBytes(int length)
        {
            var buffer = new byte[length];
            for (int i = 0; i < length; i++) { buffer[i] = (byte)Read(); }
            return buffer;
        }

        /// <summary>Reads UTF-8 text of the given length in UTF-16 characters (a 4-byte sequence counts two).</summary>
        protected void ReadUtf8(int chars, List<byte> into)
        {
            int count = 0;
            while (count < chars)
            {
                int b = Read();
                into.Add((byte)b);
                int more = b < 0x80 ? 0 : b < 0xe0 ? 1 : b < 0xf0 ? 2 : 3;
                for (int i = 0; i < more; i++) { into.Add((byte)Read()); }
                count += more == 3 ? 2 : 1;
            }
        }

        protected static string Utf8(List<byte> bytes)
        {
            return Encoding.UTF8.GetString(bytes.ToArray());
        }
    }
}
