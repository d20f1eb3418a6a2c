// Stands in for LitJson.JsonData: a read-only view of a parsed JSON value with LitJson's indexers,
// Count and explicit casts (a cast to the wrong kind of value throws, as in LitJson).
using System.Linq;
using System.Text.Json;

namespace LitJson
{
	public class JsonData
	{
		readonly JsonElement element;

		public JsonData(JsonElement element)
		{
			this.element = element;
		}

		public JsonData this[string name]
		{
			get { return new JsonData(element.GetProperty(name)); }
		}

		public JsonData this[int index]
		{
			get { return new JsonData(element[index]); }
		}

		public int Count
		{
			get { return element.ValueKind == JsonValueKind.Array ? element.GetArrayLength() : element.EnumerateObject().Count(); }
		}

		public static explicit operator string(JsonData data)
		{
			return data.element.GetString();
		}

		public static explicit operator int(JsonData data)
		{
			return data.element.GetInt32();
		}

		public static explicit operator long(JsonData data)
		{
			return data.element.GetInt64();
		}

		public static explicit operator double(JsonData data)
		{
			return data.element.GetDouble();
		}

		public static explicit operator bool(JsonData data)
		{
			return data.element.GetBoolean();
		}
	}
}
