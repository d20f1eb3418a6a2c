// Stands in for LitJson.JsonMapper: reads JSON into a JsonData tree or into an object's public fields
// and properties (names matched as written, as LitJson does), handing the parsing on to System.Text.Json.
using System.Text.Json;

namespace LitJson
{
	/// <summary>
	/// Malformed JSON throws System.Text.Json's JsonException here, whereas LitJson throws its own
	/// LitJson.JsonException.
	/// </summary>
	public class JsonMapper
	{
		static readonly JsonSerializerOptions options = new JsonSerializerOptions { IncludeFields = true };

		public static JsonData ToObject(string json)
		{
			using (JsonDocument doc = JsonDocument.Parse(json))
			{
				return new JsonData(doc.RootElement.Clone());
			}
		}

		public static T ToObject<T>(string json)
		{
			return JsonSerializer.Deserialize<T>(json, options);
		}
	}
}
