/*
 * Holds one GzipPack record: its name, the UTF-8 byte length of that name, the data length and the
 * data bytes. For records read from a file it also holds where the name and the data begin in the
 * decompressed stream.
 */
namespace ALLETRO.Domain
{
    public class PackItem
    {
        private string _name;
        public string Name
        {
            get
            {
                return this._name;
            }

            set
            {
                this._name = value;
            }
        }
        /// <summary>
        /// Offset of the name bytes, 8 past the record's start; items built by Add leave it at 0.
        /// </summary>
        private int _NamePos;
        public int NamePos
        {
            get
            {
                return this._NamePos;
            }

            set
            {
                this._NamePos = value;
            }
        }
        private int _NameCount;
        public int NameCount
        {
            get
            {
                return this._NameCount;
            }

            set
            {
                this._NameCount = value;
            }
        }
        /// <summary>
        /// For loaded records this equals NamePos plus NameCount, which is where the data bytes
        /// begin.
        /// </summary>
        private int _DataPos;
        public int DataPos
        {
            get
            {
                return this._DataPos;
            }

            set
            {
                this._DataPos = value;
            }
        }
        private int _DataCount;
        public int DataCount
        {
            get
            {
                return this._DataCount;
            }

            set
            {
                this._DataCount = value;
            }
        }
        private byte[] _Data;
        public byte[] Data
        {
            get
            {
                return this._Data;
            }

            set
            {
                this._Data = value;
            }
        }
    }
}
