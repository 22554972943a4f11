using System;
using System.IO;
using System.Runtime.Serialization.Json;

namespace Gesturs.Common
{
    /// <summary>
    /// Reads and writes the program's data files as JSON in the data folder, Gesturs under the
    /// user's application data.
    /// </summary>
    internal static class JsonDataFile
    {
        private static string PathOf(string fileName)
        {
            return Path.Combine(Environment.GetFolderPath(Environment.SpecialFolder.ApplicationData), "Gesturs", fileName);
        }

        /// <summary>
        /// Returns null while the file does not exist.
        /// </summary>
        public static T Read<T>(string fileName) where T : class
        {
            if (!File.Exists(PathOf(fileName)))
                return null;
            using (FileStream stream = File.OpenRead(PathOf(fileName)))
            {
                return (T)new DataContractJsonSerializer(typeof(T)).ReadObject(stream);
            }
        }

        public static void Write<T>(string fileName, T data)
        {
            Directory.CreateDirectory(Path.GetDirectoryName(PathOf(fileName)));
            using (FileStream stream = File.Create(PathOf(fileName)))
            {
                new DataContractJsonSerializer(typeof(T)).WriteObject(stream, data);
            }
        }
    }
}
