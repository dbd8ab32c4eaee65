// The Player's session: one launch of the game, run by commands that do what Unity's scene and a player's hands would.
using System;
using System.Collections.Generic;
using System.Globalization;
using System.Linq;
using System.Reflection;
using System.Text;
using UnityEngine;

public class Session
{
    const BindingFlags Members = BindingFlags.Public | BindingFlags.NonPublic | BindingFlags.Instance | BindingFlags.Static | BindingFlags.FlattenHierarchy;
    static readonly Assembly[] assemblies = { typeof(GameModeController).Assembly, typeof(GameObject).Assembly };
    readonly Dictionary<string, GameObject> named = new Dictionary<string, GameObject>();
    readonly StringBuilder output = new StringBuilder();

    public bool failed;
    public string Output => output.ToString();

    static readonly Dictionary<FieldInfo, object> firstValues = FirstValues();

    // A launch: every static of the game and of the engine starts again from its first value.
    public Session(Action<string> echo = null)
    {
        foreach (var (field, value) in firstValues)
            field.SetValue(null, value is null || value is string || value is Delegate || value.GetType().IsValueType
                ? value : Activator.CreateInstance(value.GetType()));
        Engine.output = line => { output.AppendLine(line); echo?.Invoke(line); };
    }

    static Dictionary<FieldInfo, object> FirstValues()
    {
        var fields = new Dictionary<FieldInfo, object>();
        foreach (var type in assemblies.SelectMany(a => a.GetTypes()).Where(t => !t.IsGenericTypeDefinition))
        {
            System.Runtime.CompilerServices.RuntimeHelpers.RunClassConstructor(type.TypeHandle);
            foreach (var field in type.GetFields(BindingFlags.Static | BindingFlags.Public | BindingFlags.NonPublic | BindingFlags.DeclaredOnly))
                if (!field.IsLiteral && !field.IsInitOnly)
                    fields[field] = field.GetValue(null);
        }
        return fields;
    }

    public void Run(string commands)
    {
        foreach (var line in commands.Split('\n').Select(l => l.Trim()).Where(l => l.Length > 0 && !l.StartsWith("#")))
        {
            if (Engine.quit) return;
            try
            {
                Do(line.Split(' ', StringSplitOptions.RemoveEmptyEntries));
            }
            catch (Exception e)
            {
                failed = true;
                Engine.Print($"error: {line}: {(e as TargetInvocationException)?.InnerException.Message ?? e.Message}");
            }
        }
    }

    void Do(string[] words)
    {
        switch (words[0])
        {
            case "new":
                Put(named[words[1]] = new GameObject(words[1]), words.Skip(2));
                break;
            case "add":
                Put(ObjectAt(words[1]), words.Skip(2));
                break;
            case "link":
                var (owner, member) = MemberAt(words[1]);
                var target = ObjectAt(words[2]);
                var fieldType = ((FieldInfo)member).FieldType;
                member.SetValue(owner, fieldType == typeof(GameObject) ? target : target.GetComponents<Component>().FirstOrDefault(fieldType.IsInstanceOfType) ?? target.AddComponent(fieldType));
                break;
            case "show":
            case "hide":
                ObjectAt(words[1]).SetActive(words[0] == "show");
                break;
            case "set":
                (owner, member) = MemberAt(words[1]);
                var text = string.Join(" ", words.Skip(2));
                member.SetValue(owner, Convert.ChangeType(text, member.ValueType(), CultureInfo.InvariantCulture));
                break;
            case "place":
                var place = words.Skip(2).Select(w => float.Parse(w, CultureInfo.InvariantCulture)).ToArray();
                ObjectAt(words[1]).transform.localPosition = new Vector3(place[0], place[1], place.Length > 2 ? place[2] : 0);
                break;
            case "click":
                Engine.Frame(Click(words[1]));
                break;
            case "touch":
            case "leave":
                var other = new GameObject("other") { tag = words.Length > 2 ? words[2] : "charTag" };
                var touched = ObjectAt(words[1]);
                Engine.Frame(() => Engine.Send(touched, words[0] == "touch" ? "OnCollisionEnter" : "OnCollisionExit", new Collision(other)));
                break;
            case "hold":
            case "release":
                Engine.Hold(Enum.Parse<KeyCode>(words[1] + "Arrow"), words[0] == "hold");
                break;
            case "axis":
                Engine.SetAxis(words[1], float.Parse(words[2], CultureInfo.InvariantCulture));
                break;
            case "wait":
                for (int frame = Frames(words[1]); frame > 0 && !Engine.quit; frame--)
                    Engine.Frame();
                break;
            case "until":
                int frames = Frames(words[3]);
                while (frames-- > 0 && !Engine.quit)
                {
                    Engine.Frame();
                    if (Read(words[1]) == Read(words[2])) return;
                }
                Engine.Print($"until: {words[1]} != {words[2]} after {words[3]} s");
                break;
            case "print":
                Engine.Print($"{words[1]} = {Read(words[1])}");
                break;
            default:
                throw new ArgumentException("unknown command " + words[0]);
        }
    }

    static int Frames(string seconds) => (int)Math.Round(float.Parse(seconds, CultureInfo.InvariantCulture) / Engine.frameLength);

    // The scripts (and engine parts) go on the object with an AudioSource; every public engine-typed field left
    // empty gets its own fresh object, named after the field and hidden, as a scene would hand it.
    static void Put(GameObject gameObject, IEnumerable<string> typeNames)
    {
        var parts = typeNames.Select(n => gameObject.AddComponent(TypeNamed(n))).ToList();
        // Every object built by new or extended by add gets an AudioSource if it has none, whereas
        // a Unity GameObject has one only when the scene or code adds it.
        if (gameObject.GetComponent<AudioSource>() == null) gameObject.AddComponent<AudioSource>();
        foreach (var part in parts)
            foreach (var field in part.GetType().GetFields(BindingFlags.Public | BindingFlags.Instance))
                if (typeof(UnityEngine.Object).IsAssignableFrom(field.FieldType) && field.GetValue(part) == null)
                    field.SetValue(part, Fresh(field.FieldType, field.Name));
    }

    static object Fresh(Type type, string name)
    {
        if (type == typeof(AudioClip)) return new AudioClip { name = name };
        var made = new GameObject(name);
        made.SetActive(false);
        return type == typeof(GameObject) ? made : made.AddComponent(type);
    }

    static Type TypeNamed(string name) =>
        assemblies.SelectMany(a => a.GetTypes()).FirstOrDefault(t => t.Name == name) ?? throw new ArgumentException("no type " + name);

    // A click calls a public method with no arguments, as a UI button does, during the next frame.
    Action Click(string path)
    {
        var parts = path.Split('.');
        var at = Walk(parts, parts.Length - 1);
        var scripts = at as MonoBehaviour is { } script ? new[] { script } : GameObjectOf(at).GetComponents<MonoBehaviour>();
        var owner = scripts.FirstOrDefault(s => s.GetType().GetMethod(parts[^1], BindingFlags.Public | BindingFlags.Instance, Type.EmptyTypes) != null);
        if (owner == null) throw new ArgumentException("no method " + path);
        return () => Engine.Call(owner, parts[^1]);
    }

    public string Read(string path)
    {
        if (path == "scene") return Engine.activeScene;
        if (path.StartsWith("PlayerPrefs.")) return PlayerPrefs.GetString(path.Substring("PlayerPrefs.".Length));
        return Format(Walk(path.Split('.'), path.Split('.').Length));
    }

    static string Format(object value) => value switch
    {
        null => "null",
        bool b => b ? "true" : "false",
        float f => f.ToString("0.###", CultureInfo.InvariantCulture),
        string s => s.Replace("\n", "\\n"),
        GameObject or Component => $"{((UnityEngine.Object)value).name} ({(GameObjectOf(value).activeSelf ? "shown" : "hidden")})",
        UnityEngine.Object o => o.name,
        _ => Convert.ToString(value, CultureInfo.InvariantCulture),
    };

    GameObject ObjectAt(string path) => GameObjectOf(Walk(path.Split('.'), path.Split('.').Length));

    static GameObject GameObjectOf(object at) => at as GameObject ?? ((Component)at).gameObject;

    (object, MemberInfo) MemberAt(string path)
    {
        var parts = path.Split('.');
        var (owner, member) = Find(Walk(parts, parts.Length - 1), parts[^1]);
        return (owner, member ?? throw new ArgumentException("no field " + path));
    }

    // A dotted path: a composed object or a type's statics, then fields, properties, an object's scripts by
    // type name, the fields of an object's scripts, and an Animator's bools.
    object Walk(string[] parts, int count)
    {
        object at = named.TryGetValue(parts[0], out var root) ? root : TypeNamed(parts[0]);
        for (int i = 1; i < count; i++)
        {
            var (owner, member) = Find(at, parts[i]);
            at = member != null ? member.GetValue(owner) : owner ?? ((Animator)at).GetBool(parts[i]);
        }
        return at;
    }

    static (object, MemberInfo) Find(object at, string name)
    {
        var member = MemberNamed(at as Type ?? at.GetType(), name);
        if (member != null) return (at is Type ? null : at, member);
        if (at is Animator || at is Type) return (null, null);
        var gameObject = GameObjectOf(at);
        if ((member = MemberNamed(typeof(GameObject), name)) != null) return (gameObject, member);
        var parts = gameObject.GetComponents<Component>();
        var part = parts.FirstOrDefault(p => p.GetType().Name == name);
        if (part != null) return (part, null);
        foreach (var each in parts)
            if ((member = MemberNamed(each.GetType(), name)) != null)
                return (each, member);
        throw new ArgumentException($"no {name} on {Format(at)}");
    }

    static MemberInfo MemberNamed(Type type, string name) =>
        type.GetMember(name, MemberTypes.Field | MemberTypes.Property, Members).FirstOrDefault();
}

static class MemberValues
{
    public static object GetValue(this MemberInfo member, object owner) =>
        member is FieldInfo field ? field.GetValue(owner) : ((PropertyInfo)member).GetValue(owner);

    public static void SetValue(this MemberInfo member, object owner, object value)
    {
        if (member is FieldInfo field) field.SetValue(owner, value);
        else ((PropertyInfo)member).SetValue(owner, value);
    }

    public static Type ValueType(this MemberInfo member) =>
        member is FieldInfo field ? field.FieldType : ((PropertyInfo)member).PropertyType;
}
