// Adapter: the JSON library the program uses under the renamed namespace VDAQ.Json
// (JsonConvert), handing on to the served Newtonsoft.Json package.
namespace VDAQ.Json
{
	/// <summary>Converts objects to and from JSON text.</summary>
	public static class JsonConvert
	{
		public static string SerializeObject(object value)
		{
			return Newtonsoft.Json.JsonConvert.SerializeObject(value);
		}

		public static T DeserializeObject<T>(string value)
		{
			return Newtonsoft.Json.JsonConvert.DeserializeObject<T>(value);
		}
	}
}
