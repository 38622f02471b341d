/*
 * Prints the about text from the Resources strings, then looks up each command-line argument as a
 * resource key and prints its text, or a not-found note when the key is unknown.
 */
using System;
using FlowInk.Properties;

namespace FlowInk.Example {
    static class Program {
        static void Main(string[] args) {
            Console.WriteLine(Resources.AboutDialogTitle);
            Console.WriteLine(Resources.AppName + " - " + Resources.LightweightOverlayDrawingTool);
            Console.WriteLine(string.Format(Resources.VersionFormat, typeof(Resources).Assembly.GetName().Version));
            Console.WriteLine(Resources.AboutDescription);
            Console.WriteLine();
            foreach (var key in args) {
                var text = Resources.ResourceManager.GetString(key);
                // GetString returns null for an unknown key.
                Console.WriteLine(text == null ? key + ": no such string" : key + ": " + text);
            }
        }
    }
}
