// Stand-in for HessianCSharp.io.CHessianInput (HessianCSharp library, not served): Hessian 1.0 reader.
using System;
using System.Collections.Generic;
using System.IO;

namespace HessianCSharp.io
{
    /// <summary>Reads Hessian 1.0 calls ('c' 1 0 … 'z') and replies ('r' 1 0 … 'z').</summary>
    public class CHessianInput : AbstractHessianInput
    {
        public CHessianInput(Stream stream) : base(stream) { }

        public override HessianCall ReadCall()
        {
            Expect('c');
            Read();
            Read();
            SkipHeaders();
            Expect('m');
            var call = new HessianCall { Method = ReadText(ReadInt16()) };
            while (Peek() != 'z') { call.Args.Add(ReadNode()); }
            Read();
            return call;
        }

        public override void StartReply()
        {
            Expect('r');
            Read();
            Read();
            StartReplyBody();
        }

        public override void StartReplyBody()
        {
            SkipHeaders();
            if (Peek() == 'f')
            {
                Read();
                var fault = new HessianMap();
                while (Peek() != 'z') { fault.Entries.Add(new KeyValuePair<object, object>(ReadNode(), ReadNode())); }
                Read();
                throw MakeFault(fault);
            }
        }

        public override void CompleteReply()
        {
            Expect('z');
        }

        private void SkipHeaders()
        {
            while (Peek() == 'H')
            {
                Read();
                ReadText(ReadInt16());
                ReadNode();
            }
        }

        private string ReadText(int chars)
        {
            var bytes = new List<byte>();
            ReadUtf8(chars, bytes);
            return Utf8(bytes);
        }

        public override object ReadNode()
        {
            int code = Read();
            switch (code)
            {
                case 'N': return null;
                case 'T': return true;
                case 'F': return false;
                case 'I': return ReadInt32();
                case 'L': return ReadInt64();
                case 'D': return ReadDouble64();
                case 'd': return AbstractHessianOutput.FromMillis(ReadInt64());
                case 'S':
                case 's':
                case 'X':
                case 'x':
                    {
                        var bytes = new List<byte>();
                        while (true)
                        {
                            ReadUtf8(ReadInt16(), bytes);
                            if (code == 'S' || code == 'X') { break; }
                            code = Read();
                        }
                        return Utf8(bytes);
                    }
                case 'B':
                case 'b':
                    {
                        var bytes = new List<byte>();
                        while (true)
                        {
                            bytes.AddRange(ReadBytes(ReadInt16()));
                            if (code == 'B') { break; }
                            code = Read();
                        }
                        return bytes.ToArray();
                    }
                case 'R': return m_refs[ReadInt32()];
                case 'V':
                    {
                        var list = new HessianList();
                        m_refs.Add(list);
                        if (Peek() == 't') { Read(); list.Type = ReadText(ReadInt16()); }
                        if (Peek() == 'l') { Read(); ReadInt32(); }
                        while (Peek() != 'z') { list.Items.Add(ReadNode()); }
                        Read();
                        return list;
                    }
                case 'M':
                    {
                        var map = new HessianMap();
                        m_refs.Add(map);
                        if (Peek() == 't') { Read(); map.Type = ReadText(ReadInt16()); }
                        while (Peek() != 'z') { map.Entries.Add(new KeyValuePair<object, object>(ReadNode(), ReadNode())); }
                        Read();
                        return map;
                    }
                default:
                    // Hessian 1.0 remote references ('r') have no case above, so this stub ends
                    // them in this error rather than reading them.
                    throw Error("a Hessian 1 value", code);
            }
        }
    }
}
