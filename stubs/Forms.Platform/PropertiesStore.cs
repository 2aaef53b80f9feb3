// Stand-in for the phone's Application.Properties storage: Xamarin.Forms reads and writes them
// through DependencyService IDeserializer; here they are kept in one XML file (DataContract).
using System;
using System.Collections.Generic;
using System.IO;
using System.Runtime.Serialization;
using System.Threading.Tasks;
using Xamarin.Forms.Internals;

namespace WeldaLio.FormsPlatform
{
    class PropertiesStore : IDeserializer
    {
        readonly string _file;

        public PropertiesStore(string file)
        {
            _file = file;
        }

        static DataContractSerializer Serializer() => new DataContractSerializer(typeof(Dictionary<string, object>));

        /// <summary>
        /// Reads the file given to the constructor, not the app's isolated storage that the Android
        /// platform reads the properties from.
        /// </summary>
        public Task<IDictionary<string, object>> DeserializePropertiesAsync()
        {
            IDictionary<string, object> result = null;
            if (File.Exists(_file))
            {
                try
                {
                    using (var stream = File.OpenRead(_file))
                        result = (IDictionary<string, object>)Serializer().ReadObject(stream);
                }
                catch (Exception ex)
                {
                    Console.Error.WriteLine($"[properties] {_file} unreadable: {ex.Message}");
                }
            }
            return Task.FromResult(result ?? new Dictionary<string, object>());
        }

        public Task SerializePropertiesAsync(IDictionary<string, object> properties)
        {
            var dir = Path.GetDirectoryName(Path.GetFullPath(_file));
            Directory.CreateDirectory(dir);
            var temp = _file + ".tmp";
            using (var stream = File.Create(temp))
                Serializer().WriteObject(stream, new Dictionary<string, object>(properties));
            File.Copy(temp, _file, true);
            File.Delete(temp);
            return Task.CompletedTask;
        }
    }
}
