/*
 * Reads and writes the game's state by reflection, for a text console. Set splits a dotted path
 * and tries three readings in order: a public static field of a script type, the active flag of a
 * scene object, then a component found by type name and walked through fields and list indexes.
 * Assign converts the text to the field's type. Show walks the scene roots depth first, then lists
 * the non-constant public static fields of the types in Game's assembly, sorted by type name, and
 * ends with Time.timeScale. Format renders every value for Show.
 */
using System;
using System.Collections;
using System.Globalization;
using System.Linq;
using System.Reflection;
using System.Text;
using UnityEngine;
using UnityEngine.UI;

/// <summary>
/// What Unity's inspector does for the example: sets fields by path and shows the scene.
/// </summary>
public static class Inspector {
    /// <summary>
    /// Sets a static field (CReputation.Reputation), an object's active flag (Peripheral.active)
    /// or a component's field, through lists (Gamemanager.Game.Officez.1.working).
    /// </summary>
    public static void Set (Scene scene, string path, string value) {
        string[] parts = path.Split('.');
        // GetType takes the name as a full type name, so it finds only types outside any
        // namespace, such as CReputation. With two parts a type name wins over an object of the
        // same name; with three or more parts the path goes to the scene instead.
        System.Type type = typeof(Game).Assembly.GetType(parts[0]);
        if (type != null && parts.Length == 2) {
            Assign(type.GetField(parts[1], BindingFlags.Public | BindingFlags.Static), null, value, path);
            return;
        }
        GameObject gameObject = scene.Find(parts[0]);
        if (gameObject != null && parts.Length == 2 && parts[1] == "active") {
            gameObject.SetActive(bool.Parse(value));
            return;
        }
        // For Gamemanager.Game.Officez.1.working this takes the Game component on Gamemanager,
        // then field Officez (an array, so an IList), then element 1, and the last part names the
        // Office field to set. A missing component or field, or an out-of-range index, ends in
        // null, which Assign reports as an unknown path.
        object target = parts.Length < 3 || gameObject == null ? null
            : gameObject.GetComponents<Component>().FirstOrDefault(c => c.GetType().Name == parts[1]);
        for (int i = 2; target != null && i < parts.Length - 1; i++) {
            if (target is IList list && int.TryParse(parts[i], out int index) && index >= 0 && index < list.Count) {
                target = list[index];
            } else {
                target = target.GetType().GetField(parts[i])?.GetValue(target);
            }
        }
        Assign(target?.GetType().GetField(parts[parts.Length - 1]), target, value, path);
    }

    /// <summary>
    /// Enum values are parsed by name. Other types go through Convert.ChangeType with the invariant
    /// culture, so decimals take a point ("0.5"). Text that does not convert throws, and Program
    /// prints the exception.
    /// </summary>
    static void Assign (FieldInfo field, object target, string value, string path) {
        if (field == null) {
            throw new ArgumentException("unknown path " + path);
        }
        field.SetValue(target, field.FieldType.IsEnum ? Enum.Parse(field.FieldType, value)
            : Convert.ChangeType(value, field.FieldType, CultureInfo.InvariantCulture));
    }

    /// <summary>
    /// Each object active in the hierarchy with its text, colour, slider value and its behaviours'
    /// public fields; then the scripts' static fields and Time.timeScale.
    /// </summary>
    public static string Show (Scene scene) {
        StringBuilder text = new StringBuilder();
        foreach (GameObject root in scene.roots) {
            Show(root, "", text);
        }
        foreach (System.Type type in typeof(Game).Assembly.GetTypes().OrderBy(t => t.Name)) {
            // IsLiteral leaves out const fields.
            foreach (FieldInfo field in type.GetFields(BindingFlags.Public | BindingFlags.Static).Where(f => !f.IsLiteral)) {
                text.AppendLine(type.Name + "." + field.Name + " = " + Format(field.GetValue(null)));
            }
        }
        return text.AppendLine("Time.timeScale = " + Format(Time.timeScale)).ToString();
    }

    /// <summary>
    /// An inactive object is skipped together with its whole subtree. A label prints "red" only for
    /// exactly Color.red; any other colour prints as white.
    /// </summary>
    static void Show (GameObject gameObject, string indent, StringBuilder text) {
        if (!gameObject.activeSelf) {
            return;
        }
        text.Append(indent + gameObject.name);
        Text label = gameObject.GetComponent<Text>();
        if (label != null) {
            text.Append(" \"" + label.text + "\" " + (label.color == Color.red ? "red" : "white"));
        }
        Slider slider = gameObject.GetComponent<Slider>();
        if (slider != null) {
            text.Append(" slider " + Format(slider.value) + " of " + Format(slider.maxValue));
        }
        text.AppendLine();
        foreach (MonoBehaviour behaviour in gameObject.GetComponents<MonoBehaviour>()) {
            FieldInfo[] fields = behaviour.GetType().GetFields(BindingFlags.Public | BindingFlags.Instance);
            if (fields.Length > 0) {
                text.AppendLine(indent + "  " + behaviour.GetType().Name + ": " + Fields(behaviour, fields));
            }
        }
        for (int i = 0; i < gameObject.transform.childCount; i++) {
            Show(gameObject.transform.GetChild(i).gameObject, indent + "  ", text);
        }
    }

    static string Fields (object target, FieldInfo[] fields) {
        return string.Join(", ", fields.Select(f => f.Name + "=" + Format(f.GetValue(target))));
    }

    static string Format (object value) {
        if (value == null) {
            return "null";
        }
        if (value is GameObject gameObject) {
            return gameObject.name;
        }
        if (value is Component component) {
            return component.name;
        }
        if (value is IList list) {
            return "[" + string.Join(", ", list.Cast<object>().Select(Format)) + "]";
        }
        // In .NET, primitives and string are marked serializable, so they are excluded by name. A
        // remaining serializable class, such as Office or gamestate, prints its public fields in
        // braces, recursing through Format.
        if (value.GetType().IsDefined(typeof(SerializableAttribute), false) && !value.GetType().IsPrimitive && !value.GetType().IsEnum && !(value is string)) {
            return "{" + Fields(value, value.GetType().GetFields(BindingFlags.Public | BindingFlags.Instance)) + "}";
        }
        return Convert.ToString(value, CultureInfo.InvariantCulture);
    }
}
