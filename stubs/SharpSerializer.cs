// Stand-in for Polenter.Serialization.SharpSerializer, which NuGet does not serve here.
// It writes the object to the file with its type name through Newtonsoft.Json and reads it back;
// a missing file throws, as the caller expects.
using System.IO;
using Newtonsoft.Json;

namespace Polenter.Serialization
{
    public class SharpSerializer
    {
        static readonly JsonSerializerSettings s_settings = new JsonSerializerSettings { TypeNameHandling = TypeNameHandling.All };

        public void Serialize(object data, string filename)
        {
            File.WriteAllText(filename, JsonConvert.SerializeObject(data, s_settings));
        }

        public object Deserialize(string filename)
        {
            return JsonConvert.DeserializeObject(File.ReadAllText(filename), s_settings);
        }
    }
}
