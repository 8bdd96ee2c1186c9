/*
 * Lets System.Text.Json read and write read-only string-to-object dictionaries by routing both
 * directions through the serializer with the same options.
 */
using System.Text.Json;
using System.Text.Json.Serialization;

namespace JsonConverters;

internal class DictionaryJsonConverter : JsonConverter<IReadOnlyDictionary<string, object>>
{
    public override bool CanConvert(Type typeToConvert)
    {
        // Accepts any type that a Dictionary<string, object> can be assigned to, such as
        // IReadOnlyDictionary or IDictionary, so the concrete dictionary returned by Read always
        // fits.
        return typeToConvert.IsAssignableFrom(typeof(Dictionary<string, object>));
    }

    public override IReadOnlyDictionary<string, object>? Read(ref Utf8JsonReader reader, Type typeToConvert,
        JsonSerializerOptions options)
    {
        // Deserializes into a concrete Dictionary, which also serves as the read-only interface.
        return JsonSerializer.Deserialize<Dictionary<string, object>>(ref reader, options);
    }

    public override void Write(Utf8JsonWriter writer, IReadOnlyDictionary<string, object> value,
        JsonSerializerOptions options)
    {
        var jsonString = JsonSerializer.Serialize(value, options);
        // The serialized text is written as the raw JSON value instead of a quoted string.
        writer.WriteRawValue(jsonString);
    }
}
