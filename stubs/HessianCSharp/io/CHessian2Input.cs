// Stand-in for HessianCSharp.io.CHessian2Input (HessianCSharp library, not served): Hessian 2.0 reader.
using System;
using System.Collections.Generic;
using System.IO;

namespace HessianCSharp.io
{
    /// <summary>Reads Hessian 2.0 calls ('H' 2 0 'C' …) and replies ('H' 2 0 'R' value, or 'F' fault).</summary>
    public class CHessian2Input : AbstractHessianInput
    {
        private readonly List<string> m_types = new List<string>();
        private readonly List<KeyValuePair<string, string[]>> m_classes = new List<KeyValuePair<string, string[]>>();

        public CHessian2Input(Stream stream) : base(stream) { }

        public override HessianCall ReadCall()
        {
            if (Peek() == 'H') { Read(); Read(); Read(); }
            Expect('C');
            var call = new HessianCall { Method = (string)ReadNode() };
            int count = Convert.ToInt32(ReadNode());
            for (int i = 0; i < count; i++) { call.Args.Add(ReadNode()); }
            return call;
        }

        public override void StartReply()
        {
            if (Peek() == 'H') { Read(); Read(); Read(); }
            StartReplyBody();
        }

        public override void StartReplyBody()
        {
            int code = Read();
            if (code == 'R') { return; }
            if (code == 'F') { throw MakeFault(ReadNode() as HessianMap ?? new HessianMap()); }
            throw Error("'R' or 'F'", code);
        }

        public override void CompleteReply() { }

        public override object ReadNode()
        {
            int code = Read();
            if (code <= 0x1f) { return ReadString(code, code); }
            if (code >= 0x20 && code <= 0x2f) { return ReadBytes(code - 0x20); }
            if (code >= 0x30 && code <= 0x33) { return ReadString(code, ((code - 0x30) << 8) | Read()); }
            if (code >= 0x34 && code <= 0x37) { return ReadBytes(((code - 0x34) << 8) | Read()); }
            if (code >= 0x38 && code <= 0x3f) { return (long)(((code - 0x3c) << 16) | (Read() << 8) | Read()); }
            if (code >= 0x60 && code <= 0x6f) { return ReadInstance(code - 0x60); }
            if (code >= 0x70 && code <= 0x77) { return ReadList(ReadType(), code - 0x70); }
            if (code >= 0x78 && code <= 0x7f) { return ReadList(null, code - 0x78); }
            if (code >= 0x80 && code <= 0xbf) { return code - 0x90; }
            if (code >= 0xc0 && code <= 0xcf) { return ((code - 0xc8) << 8) | Read(); }
            if (code >= 0xd0 && code <= 0xd7) { return ((code - 0xd4) << 16) | (Read() << 8) | Read(); }
            if (code >= 0xd8 && code <= 0xef) { return (long)(code - 0xe0); }
            if (code >= 0xf0) { return (long)(((code - 0xf8) << 8) | Read()); }
            switch (code)
            {
                case 'N': return null;
                case 'T': return true;
                case 'F': return false;
                case 'I': return ReadInt32();
                case 'Y': return (long)ReadInt32();
                case 'L': return ReadInt64();
                case 'D': return ReadDouble64();
                case 0x5b: return 0.0;
                case 0x5c: return 1.0;
                case 0x5d: return (double)(sbyte)Read();
                case 0x5e: return (double)(short)ReadInt16();
                case 0x5f: return ReadInt32() * 0.001;
                case 'J': return AbstractHessianOutput.FromMillis(ReadInt64());
                case 'K': return AbstractHessianOutput.FromMillis(ReadInt32() * 60000L);
                case 'R':
                case 'S': return ReadString(code, ReadInt16());
                case 'A':
                case 'B':
                    {
                        var bytes = new List<byte>();
                        while (true)
                        {
                            bool final = code == 'B';
                            bytes.AddRange(ReadBytes(ReadInt16()));
                            if (final) { break; }
                            code = Read();
                            if (code >= 0x20 && code <= 0x2f) { bytes.AddRange(ReadBytes(code - 0x20)); break; }
                            if (code >= 0x34 && code <= 0x37) { bytes.AddRange(ReadBytes(((code - 0x34) << 8) | Read())); break; }
                        }
                        return bytes.ToArray();
                    }
                case 'Q': return m_refs[Convert.ToInt32(ReadNode())];
                case 'U': return ReadList(ReadType(), -1);
                case 'V': { var type = ReadType(); return ReadList(type, Convert.ToInt32(ReadNode())); }
                case 'W': return ReadList(null, -1);
                case 'X': return ReadList(null, Convert.ToInt32(ReadNode()));
                case 'H': return ReadMap(null);
                case 'M': return ReadMap(ReadType());
                case 'C':
                    {
                        var name = (string)ReadNode();
                        int count = Convert.ToInt32(ReadNode());
                        var fields = new string[count];
                        for (int i = 0; i < count; i++) { fields[i] = (string)ReadNode(); }
                        m_classes.Add(new KeyValuePair<string, string[]>(name, fields));
                        return ReadNode();
                    }
                case 'O': return ReadInstance(Convert.ToInt32(ReadNode()));
                default:
                    throw Error("a Hessian 2 value", code);
            }
        }

        /// <summary>Reads string chunks: the first code and length are given; 'R' chunks are followed by more.</summary>
        private string ReadString(int code, int length)
        {
            var bytes = new List<byte>();
            while (true)
            {
                ReadUtf8(length, bytes);
                if (code != 'R') { break; }
                code = Read();
                if (code <= 0x1f) { length = code; }
                else if (code >= 0x30 && code <= 0x33) { length = ((code - 0x30) << 8) | Read(); }
                else if (code == 'R' || code == 'S') { length = ReadInt16(); }
                else { throw Error("a string chunk", code); }
            }
            return Utf8(bytes);
        }

        /// <summary>A type is a string (added to the type list) or an index into that list.</summary>
        private string ReadType()
        {
            int code = Peek();
            if (code <= 0x1f || (code >= 0x30 && code <= 0x33) || code == 'R' || code == 'S')
            {
                var type = (string)ReadNode();
                m_types.Add(type);
                return type;
            }
            return m_types[Convert.ToInt32(ReadNode())];
        }

        private HessianList ReadList(string type, int length)
        {
            var list = new HessianList { Type = type };
            m_refs.Add(list);
            if (length >= 0)
            {
                for (int i = 0; i < length; i++) { list.Items.Add(ReadNode()); }
            }
            else
            {
                while (Peek() != 'Z') { list.Items.Add(ReadNode()); }
                Read();
            }
            return list;
        }

        private HessianMap ReadMap(string type)
        {
            var map = new HessianMap { Type = type };
            m_refs.Add(map);
            while (Peek() != 'Z') { map.Entries.Add(new KeyValuePair<object, object>(ReadNode(), ReadNode())); }
            Read();
            return map;
        }

        private HessianMap ReadInstance(int definition)
        {
            var def = m_classes[definition];
            var map = new HessianMap { Type = def.Key };
            m_refs.Add(map);
            foreach (var field in def.Value) { map.Entries.Add(new KeyValuePair<object, object>(field, ReadNode())); }
            return map;
        }
    }
}
