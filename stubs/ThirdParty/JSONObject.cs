// Stand-in for the outside JSONObject library: a JSON tree with the members the game calls. Parsing
// is handed to the framework's JSON reader; text that does not parse gives a NULL object, as the
// library does.
using System.Collections.Generic;
using System.Linq;
using System.Text.Json;
using System.Text.Json.Nodes;

public class JSONObject
{
    public enum Type { NULL, STRING, NUMBER, OBJECT, ARRAY, BOOL }

    public Type type = Type.NULL;
    public string str;
    public double n;
    public bool b;
    public List<JSONObject> list = new List<JSONObject>();
    public List<string> keys = new List<string>();

    public JSONObject() { }

    /// <summary>
    /// maxDepth, storeExcessLevels and strict are ignored: the framework reader always parses the
    /// whole tree, unlike the library, which uses them to stop at a depth, keep deeper levels as
    /// text and choose how strictly it reads.
    /// </summary>
    public JSONObject(string str, int maxDepth = -2, bool storeExcessLevels = false, bool strict = false)
    {
        JsonNode node;
        try { node = JsonNode.Parse(str ?? ""); }
        catch (JsonException) { return; }
        From(node);
    }

    JSONObject(JsonNode node) { From(node); }

    void From(JsonNode node)
    {
        switch (node)
        {
            case JsonObject o:
                type = Type.OBJECT;
                foreach (var pair in o) { keys.Add(pair.Key); list.Add(new JSONObject(pair.Value)); }
                break;
            case JsonArray a:
                type = Type.ARRAY;
                list.AddRange(a.Select(x => new JSONObject(x)));
                break;
            case JsonValue v:
                var e = v.GetValue<JsonElement>();
                if (e.ValueKind == JsonValueKind.String) { type = Type.STRING; str = e.GetString(); }
                else if (e.ValueKind == JsonValueKind.Number) { type = Type.NUMBER; n = e.GetDouble(); }
                else if (e.ValueKind == JsonValueKind.True || e.ValueKind == JsonValueKind.False) { type = Type.BOOL; b = e.GetBoolean(); }
                break;
        }
    }

    public static JSONObject Create(Dictionary<string, string> dic)
    {
        var obj = new JSONObject { type = Type.OBJECT };
        foreach (var pair in dic)
        {
            obj.keys.Add(pair.Key);
            obj.list.Add(new JSONObject { type = Type.STRING, str = pair.Value });
        }
        return obj;
    }

    public bool IsNull { get { return type == Type.NULL; } }
    public JSONObject this[string name] { get { int i = type == Type.OBJECT ? keys.IndexOf(name) : -1; return i < 0 ? null : list[i]; } }

    JsonNode ToNode()
    {
        switch (type)
        {
            case Type.STRING: return JsonValue.Create(str);
            case Type.NUMBER: return JsonValue.Create(n);
            case Type.BOOL: return JsonValue.Create(b);
            case Type.ARRAY: return new JsonArray(list.Select(x => x.ToNode()).ToArray());
            case Type.OBJECT:
                var o = new JsonObject();
                for (int i = 0; i < keys.Count; i++) o[keys[i]] = list[i].ToNode();
                return o;
        }
        return null;
    }

    public override string ToString()
    {
        var node = ToNode();
        return node == null ? "null" : node.ToJsonString();
    }
}
