// Stand-in for the Windows shell's COM library (Shell32), which no registry serves for this
// machine. It holds only the members that ApplicationFinding calls; a shortcut's target is read
// from the .lnk file's Shell Link binary format (header, LinkTargetIDList, LinkInfo).
using System;
using System.IO;
using System.Text;

namespace Shell32
{
    public class ShellClass
    {
        public Folder NameSpace(object folder)
        {
            return new Folder(folder.ToString());
        }
    }

    public class Folder
    {
        private readonly string _path;

        internal Folder(string path)
        {
            _path = path;
        }

        /// <summary>
        /// The item of that name in this folder, or null where no such file exists.
        /// </summary>
        public FolderItem ParseName(string name)
        {
            string file = System.IO.Path.Combine(_path, name);
            return File.Exists(file) ? new FolderItem(file) : null;
        }
    }

    public class FolderItem
    {
        private readonly string _path;

        internal FolderItem(string path)
        {
            _path = path;
        }

        /// <summary>
        /// Reads the item as a shell link; throws when the file is not one.
        /// </summary>
        public object GetLink
        {
            get
            {
                return new ShellLinkObject(File.ReadAllBytes(_path));
            }
        }
    }

    public class ShellLinkObject
    {
        private const int HeaderSize = 0x4C;
        private const int HasLinkTargetIDList = 0x1;
        private const int HasLinkInfo = 0x2;
        private const int VolumeIDAndLocalBasePath = 0x1;
        private static readonly Guid LinkClsid = new Guid("00021401-0000-0000-C000-000000000046");

        private readonly string _path = "";

        internal ShellLinkObject(byte[] data)
        {
            if (data.Length < HeaderSize || BitConverter.ToInt32(data, 0) != HeaderSize)
                throw new InvalidDataException("The file is not a shell link.");
            byte[] clsid = new byte[16];
            Array.Copy(data, 4, clsid, 0, 16);
            if (new Guid(clsid) != LinkClsid)
                throw new InvalidDataException("The file is not a shell link.");

            int flags = BitConverter.ToInt32(data, 20);
            int position = HeaderSize;
            if ((flags & HasLinkTargetIDList) != 0)
                position += 2 + BitConverter.ToUInt16(data, position);
            if ((flags & HasLinkInfo) == 0)
                return;

            int linkInfoFlags = BitConverter.ToInt32(data, position + 8);
            if ((linkInfoFlags & VolumeIDAndLocalBasePath) == 0)
                return;
            string localBasePath = ReadString(data, position + BitConverter.ToInt32(data, position + 16));
            string commonPathSuffix = ReadString(data, position + BitConverter.ToInt32(data, position + 24));
            _path = localBasePath + commonPathSuffix;
        }

        /// <summary>
        /// The link target: LinkInfo's LocalBasePath followed by its CommonPathSuffix.
        /// </summary>
        public string Path
        {
            get
            {
                return _path;
            }
        }

        private static string ReadString(byte[] data, int offset)
        {
            int end = Array.IndexOf(data, (byte)0, offset);
            return Encoding.Default.GetString(data, offset, end - offset);
        }
    }
}
