/*
 * Reads commands from standard input until it ends, runs each against one Scene and prints one
 * result line. A failing command prints the exception's type and message and does not stop the
 * loop. Run checks the command and its word count, then passes it to Scene or Inspector.
 */
using System;
using System.Globalization;

/// <summary>
/// Plays the scene from typed commands, one a line: press, slide, type, wait, set and show.
/// </summary>
public static class Program {
    static readonly string[] commands = { "show", "press", "wait", "type", "slide", "set" };

    public static void Main () {
        Scene scene = new Scene();
        string line;
        while ((line = Console.ReadLine()) != null) {
            // The split keeps at most three words, so the last one keeps its spaces: "type
            // NameField New Studio" gives the text "New Studio".
            string[] words = line.Trim().Split(' ', 3, StringSplitOptions.RemoveEmptyEntries);
            if (words.Length == 0) {
                continue;
            }
            try {
                Console.WriteLine(Run(scene, words));
            } catch (Exception e) {
                Console.WriteLine(e.GetType().Name + ": " + e.Message);
            }
        }
    }

    static string Run (Scene scene, string[] words) {
        string command = words[0];
        int known = Array.IndexOf(commands, command);
        if (known < 0) {
            return "unknown command " + command;
        }
        // The minimum word count follows the command's place in commands. show needs 1; press,
        // wait and type need 2; slide and set need 3. So type may come with no text, and then it
        // clears the field.
        if (words.Length < (known == 0 ? 1 : known < 4 ? 2 : 3)) {
            return "usage: press BUTTON | slide SLIDER VALUE | type FIELD TEXT | wait SECONDS | set PATH VALUE | show";
        }
        switch (command) {
            case "press":
                scene.Press(words[1]);
                return "pressed " + words[1];
            case "slide":
                return words[1] + " = " + scene.Slide(words[1], float.Parse(words[2], CultureInfo.InvariantCulture)).ToString(CultureInfo.InvariantCulture);
            case "type":
                string text = words.Length > 2 ? words[2] : "";
                scene.Type(words[1], text);
                return words[1] + " = \"" + text + "\"";
            case "wait":
                scene.Wait(float.Parse(words[1], CultureInfo.InvariantCulture));
                return "waited " + words[1] + " s";
            case "set":
                Inspector.Set(scene, words[1], words[2]);
                return words[1] + " = " + words[2];
        }
        return Inspector.Show(scene);
    }
}
