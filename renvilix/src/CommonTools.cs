/*
 * Static helpers that use Newtonsoft.Json to turn any object into a JSON string and parse JSON
 * back into a requested type.
 */
using welmerio.PosService;
using Newtonsoft.Json;

namespace renvilix
{
    public class CommonTools
    {
        public static string ObjectToJson(object value)
        {
            return JsonConvert.SerializeObject(value);
        }
        public static T ObjectFromJson<T>(string json)
        {
            return JsonConvert.DeserializeObject<T>(json);
        }
    }
}
