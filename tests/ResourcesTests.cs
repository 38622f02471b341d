/*
 * Checks the Resources class by reflection. Its public static string properties must each match
 * the ResourceManager lookup under their own name, every name ending in Format must fill its
 * placeholders, and setting then clearing Culture must leave Eraser equal to the invariant text.
 */
using System.Globalization;
using System.Linq;
using System.Reflection;
using FlowInk.Properties;
using Xunit;

namespace FlowInk.Tests {
    public class ResourcesTests {

        static PropertyInfo[] StringProperties() {
            return typeof(Resources).GetProperties(BindingFlags.Public | BindingFlags.Static)
                .Where(p => p.PropertyType == typeof(string)).ToArray();
        }

        [Fact]
        public void EveryPropertyReadsItsTextAndTheKeyFindsTheSame() {
            var properties = StringProperties();
            // The count pins the set of keys, so adding or removing a string means updating this
            // number.
            Assert.Equal(97, properties.Length);
            foreach (var property in properties) {
                var text = (string)property.GetValue(null);
                Assert.False(string.IsNullOrWhiteSpace(text), property.Name);
                Assert.Equal(text, Resources.ResourceManager.GetString(property.Name));
            }
            Assert.Equal("FlowInk", Resources.AppName);
            Assert.Null(Resources.ResourceManager.GetString("NoSuchKey"));
        }

        [Fact]
        public void EveryFormatStringFillsItsArguments() {
            var formats = StringProperties().Where(p => p.Name.EndsWith("Format")).ToArray();
            Assert.Equal(11, formats.Length);
            foreach (var property in formats) {
                var text = (string)property.GetValue(null);
                // Four arguments cover indexes {0} to {3}; a higher index throws, and a brace left
                // in the result fails the check.
                var filled = string.Format(text, "<arg0>", "<arg1>", "<arg2>", "<arg3>");
                Assert.Contains("<arg0>", filled);
                Assert.DoesNotContain("{", filled);
            }
            Assert.Equal("Version 1.2", string.Format(Resources.VersionFormat, "1.2"));
        }

        [Fact]
        public void CultureOverrideFallsBackToNeutralText() {
            var neutral = Resources.ResourceManager.GetString("Eraser", CultureInfo.InvariantCulture);
            try {
                Resources.Culture = new CultureInfo("de-DE");
                Assert.Equal(neutral, Resources.Eraser);
            } finally {
                // Culture is shared static state, so it is reset here even when the assertion
                // fails.
                Resources.Culture = null;
            }
            Assert.Null(Resources.Culture);
            Assert.Equal(neutral, Resources.Eraser);
        }
    }
}
