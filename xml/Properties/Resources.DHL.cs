using System.IO;
using System.Windows.Forms;

namespace xml.Properties
{
    /// <summary>
    /// The picture viewer's cursors (Arrow_M, Drag, Grab). The art is not in the tree: each is a
    /// blank (transparent) cursor made here.
    /// </summary>
    internal partial class Resources
    {
        private static byte[] _blankCursor;

        /// <summary>A 32x32 1-bit .cur file, every pixel transparent, hot spot in the middle.</summary>
        private static byte[] BlankCursor
        {
            get
            {
                if (_blankCursor != null) return _blankCursor;
                var ms = new MemoryStream();
                var w = new BinaryWriter(ms);
                w.Write((short)0); w.Write((short)2); w.Write((short)1);            // ICONDIR: cursor, 1 image
                w.Write((byte)32); w.Write((byte)32); w.Write((byte)2); w.Write((byte)0);
                w.Write((short)16); w.Write((short)16);                            // hot spot
                w.Write(40 + 8 + 128 + 128); w.Write(22);                          // size, offset
                w.Write(40); w.Write(32); w.Write(64); w.Write((short)1); w.Write((short)1);
                w.Write(0); w.Write(0); w.Write(0); w.Write(0); w.Write(0); w.Write(0);
                w.Write(0); w.Write(0x00FFFFFF);                                   // palette: black, white
                w.Write(new byte[128]);                                            // XOR mask
                for (int i = 0; i < 128; i++) w.Write((byte)0xFF);                 // AND mask: transparent
                return _blankCursor = ms.ToArray();
            }
        }

        internal static Cursor Arrow_M => new Cursor(new MemoryStream(BlankCursor));

        internal static byte[] Drag => BlankCursor;

        internal static byte[] Grab => BlankCursor;
    }
}
