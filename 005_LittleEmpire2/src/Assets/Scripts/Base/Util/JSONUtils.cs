/*
 * Reads a JSON file into nested Dictionary<string, object> and List<object> values and writes such
 * trees back out, using LitJson's streaming reader and writer. Load and Save wrap the two helpers:
 * a failed read is logged and returns null, and a failed write is logged. JsonReaderHelper keeps
 * the container being filled in current, the enclosing containers on a stack, and the last
 * property name in key. JsonWriterHelper walks a value recursively. TryGet and TryGetLong pull
 * typed values out of a parsed dictionary and give the default when the key is absent.
 */
using System;
using System.Collections.Generic;
using System.IO;
using LitJson;
using UnityEngine;

namespace Assets.Scripts.Base.Util {

public static class JSONUtils {

    public static object Load(string path) {
        var jrh = new JsonReaderHelper();
        try {
            return jrh.Read(path);
        }
        catch (Exception e) {
            Debug.LogError("JSONUtils.Load Exception: " + e.Message + " " + e.StackTrace);
        }
        return null;
    }

    public static void Save(object jsonData, string path) {
        var jsw = new JsonWriterHelper();
        jsw.Save(path, jsonData);
    }

    /// <summary>
    /// The stored object is cast directly, so for value types T must match the boxed type exactly.
    /// </summary>
    public static T TryGet<T>(Dictionary<string, object> data, string key) {
        if (data.ContainsKey(key)) {
            return (T) data[key];
        }
        return default(T);
    }

    public static long TryGetLong(Dictionary<string, object> data, string key) {
        if (data.ContainsKey(key)) {
            var ret = data[key];
            // A boxed int cannot be unboxed straight to long, so it is unboxed as int and then
            // widened.
            if (ret is int) {
                return (int) ret;
            }
            return (long) ret;
        }
        return 0;
    }
}

public class JsonReaderHelper {
    private Stack<object> _stack = new Stack<object>();
    private object current;
    private string key = null;

    public JsonReaderHelper() {
    }

    public object Read(string path) {
        if (!File.Exists(path)) {
            return null;
        }

        // Resetting the state lets one helper read several files in turn.
        _stack = new Stack<object>();
        current = null;
        key = null;

        try {
            using (var sr = new StreamReader(path)) {
                var jsonReader = new JsonReader(sr);
                while (jsonReader.Read()) {
                    switch (jsonReader.Token) {
                        case JsonToken.PropertyName:
                            key = (string) jsonReader.Value;
                            break;
                        case JsonToken.ObjectStart:
                            this.StartScope(new Dictionary<string, object>());
                            break;
                        case JsonToken.ObjectEnd:
                            // Pop restores the enclosing container. At the outermost close the
                            // stack is empty, so current stays on the root, and that root is what
                            // Read returns.
                            if (_stack.Count > 0)
                                current = _stack.Pop();
                            break;
                        case JsonToken.ArrayStart:
                            this.StartScope(new List<object>());
                            break;
                        case JsonToken.ArrayEnd:
                            if (_stack.Count > 0)
                                current = _stack.Pop();
                            break;
                        default:
                            // Value tokens go into the current container under the last property
                            // name. A value that comes before any container has no current to go
                            // into and is dropped.
                            AddItem(jsonReader.Value);
                            break;
                    }
                }
            }
        }
        catch (Exception e) {
            Debug.LogError("JsonReaderHelper Exception: " + e.Message + " " + e.StackTrace);
            return null;
        }
        return current;
    }

    /// <summary>
    /// A nested container is added to its parent, and the parent is pushed, before the new
    /// container becomes current. The first container has no parent, so nothing is pushed and it
    /// becomes the root.
    /// </summary>
    void StartScope(object value) {
        if (current != null) {
            _stack.Push(current);
            AddItem(value);
        }

        current = value;
    }

    /// <summary>
    /// In an object, a repeated property name overwrites the earlier value stored under key.
    /// </summary>
    void AddItem(object value) {
        if (current != null) {
            if (current is List<object>) {
                ((List<object>) current).Add(value);
            }
            else {
                ((Dictionary<string, object>) current)[key] = value;
            }
        }
    }
}

public class JsonWriterHelper {

    private LitJson.JsonWriter jsonWriter;

    public JsonWriterHelper() {
    }

    public void Save(string path, object jsonObject) {
        try {
            using (var sw = new StreamWriter(path)) {
                jsonWriter = new LitJson.JsonWriter(sw);
                Write(jsonObject);
            }
        }
        catch (Exception e) {
            Debug.LogError("JsonWriterHelper Exception: " + e.Message + " " + e.StackTrace);
        }
    }

    void Write(string name, object value) {
        jsonWriter.WritePropertyName(name);
        Write(value);
    }

    /// <summary>
    /// IDictionary is tested before ICollection because dictionaries also implement ICollection and
    /// would otherwise be written as arrays.
    /// </summary>
    void Write(object value) {
        if (value == null) {
            jsonWriter.Write((string) null);
        }
        else if (value is System.Collections.IDictionary) {
            jsonWriter.WriteObjectStart();
            var dict = (System.Collections.IDictionary) value;

            // Each key is cast to string, so a key of any other type throws, and Save logs the
            // exception.
            foreach (string key in dict.Keys) {
                Write(key, dict[key]);
            }

            jsonWriter.WriteObjectEnd();
        }
        else if (value is System.Collections.ICollection) {
            jsonWriter.WriteArrayStart();
            var array = (System.Collections.ICollection) value;
            foreach (var element in array) {
                Write(element);
            }

            jsonWriter.WriteArrayEnd();
        }
        else if (value is IJsonItem) {
            // The object returned by ToJsonObject is written by the same rules, so it can itself
            // be a dictionary, a collection or a scalar.
            Write(((IJsonItem) value).ToJsonObject());
        }
        else if (value is string) {
            jsonWriter.Write((string) value);
        }
        else if (value is int) {
            jsonWriter.Write((int) value);
        }
        else if (value is long) {
            jsonWriter.Write((long) value);
        }
        else if (value is float) {
            jsonWriter.Write((float) value);
        }
        else if (value is double) {
            jsonWriter.Write((double) value);
        }
        else if (value is bool) {
            jsonWriter.Write((bool) value);
        }
        else {
            throw new Exception("Not support type:" + value.GetType());
        }
    }
}

}
