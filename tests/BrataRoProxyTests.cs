/*
 * Checks the proxy layer in two ways. One test starts the example client contract on a node and
 * reads its log for the answers and notifications it received. The other finds every type
 * TransformBase has a transform for, fills each one by reflection, converts it to the other side
 * and back, and compares the result member by member. Fill and Same both walk types recursively;
 * Fill draws numbers from one shared counter so that different members get different values. Items
 * turns dictionary entries into key and value pairs so Same can compare keyed and plain
 * collections the same way.
 */
using System;
using System.Collections;
using System.Collections.Generic;
using System.Collections.Specialized;
using System.Drawing;
using System.IO;
using System.Linq;
using System.Reflection;
using System.Threading;
using Microsoft.Dss.Core.Attributes;
using Microsoft.Dss.Core.Transforms;
using Xunit;
using proxytree = BrataRo.Utils.TreeItem.Proxy;

namespace Tests
{
    /// <summary>The BrataRo.Utils proxies and transforms, used by a client service.</summary>
    public class BrataRoProxyTests
    {
        [Fact]
        public void ClientGetsAnswersAndNotificationsThroughProxies()
        {
            using (NodeSession node = new NodeSession())
            {
                node.Send("start-contract " + BrataRo.Examples.Client.Contract.Identifier);
                // Waits up to 10 seconds for the client's third loop line; if it never comes, the
                // whole log becomes the failure message, so the asserts below only ever read a log
                // that got that far.
                Assert.True(SpinWait.SpinUntil(() => node.Log.Any(l => l.Contains("loop index 3")), 10000), string.Join("\n", node.Log));
                // Keeps only the client's info lines and strips their prefix, which is exactly 23
                // characters long.
                string[] log = node.Log.Where(l => l.StartsWith("[info] /BrataRoClient: ")).Select(l => l.Substring(23)).ToArray();
                Assert.Contains("pushed three, count 3", log);
                // Where filters in log order, so this checks the pops come out in reverse order of
                // the pushes.
                Assert.Equal(new[] { "popped three", "popped two", "popped one" }, log.Where(l => l.StartsWith("popped")));
                Assert.Equal(new[] { "loop index 1", "loop index 2", "loop index 3" }, log.Where(l => l.StartsWith("loop")));
            }
        }

        /// <summary>
        /// Every type with a registered transform goes to the other side and back with each member
        /// as it was; every proxy data type has one; a tree whose child links back to its parent
        /// converts to a tree with the same link, and is written and read back.
        /// </summary>
        [Fact]
        public void TransformsRoundTripEveryMember()
        {
            using (new NodeSession())
            {
                // Loads both assemblies by name and keeps only the types for which Find returns a
                // transform.
                Type[] types = new[] { "BrataRo.Utils", "BrataRo.Utils.Proxy" }
                    .SelectMany(a => Assembly.Load(a).GetTypes()).Where(t => TransformBase.Find(t) != null).ToArray();
                // A fixed expected count: any type gaining or losing a transform in either
                // assembly changes it, and this number must be updated with it.
                Assert.Equal(378, types.Length);
                // The false argument makes IsDefined look only at the type itself, so a type whose
                // data contract attribute is only inherited is not required to have a transform.
                Assert.DoesNotContain(Assembly.Load("BrataRo.Utils.Proxy").GetTypes(), t => t.IsDefined(typeof(DataContractAttribute), false) && TransformBase.Find(t) == null);
                foreach (Type type in types)
                {
                    object filled = Fill(type, 0);
                    object other = TransformBase.Convert(filled);
                    // The converted object must be of a different type and must itself have a
                    // transform, otherwise the second Convert below could not bring it back.
                    Assert.True(other.GetType() != type && TransformBase.Find(other.GetType()) != null, type.FullName);
                    object back = TransformBase.Convert(other);
                    Assert.True(back.GetType() == type, type.FullName);
                    // Same compares values, so a round trip that builds new objects still passes
                    // as long as every member matches.
                    Assert.True(Same(filled, back), type.FullName);
                }

                proxytree.TreeItem parent = new proxytree.TreeItem { Value = "parent", Childs = new List<proxytree.TreeItem>() };
                parent.Childs.Add(new proxytree.TreeItem { Value = "child", Parent = parent });
                // Converts there and back; Assert.Same then requires the child's Parent to be the
                // very object returned, not a second copy of the parent.
                proxytree.TreeItem copy = (proxytree.TreeItem)TransformBase.Convert(TransformBase.Convert(parent));
                Assert.Same(copy, copy.Childs[0].Parent);
                Assert.Equal("child", copy.Childs[0].Value);
                proxytree.TreeItem clone = (proxytree.TreeItem)parent.Clone();
                Assert.Same(clone, clone.Childs[0].Parent);
                MemoryStream bytes = new MemoryStream();
                parent.Serialize(new BinaryWriter(bytes));
                // Writing leaves the stream at its end; without rewinding, the read would start
                // past the data.
                bytes.Position = 0;
                // Deserialize is called on an empty instance and its return value is what gets
                // checked.
                proxytree.TreeItem read = (proxytree.TreeItem)new proxytree.TreeItem().Deserialize(new BinaryReader(bytes));
                Assert.Equal("child", read.Childs[0].Value);
            }
        }

        /// <summary>
        /// Shared by every Fill call and never reset, so the values Fill produces depend on how
        /// many calls came before.
        /// </summary>
        static int _next;

        /// <summary>A new object of the type with every member set to a value of its own.</summary>
        static object Fill(Type type, int depth)
        {
            // Taken before any type check, so every call advances the counter, even calls that end
            // up returning null or a collection.
            int n = Interlocked.Increment(ref _next);
            if (type == typeof(string) || type == typeof(object))
                return "v" + n;
            if (type == typeof(bool))
                return true;
            // Picks the last value GetValues returns; an enum with no values would make Last
            // throw.
            if (type.IsEnum)
                return Enum.GetValues(type).Cast<object>().Last();
            // n % 100 + 1 keeps the value between 1 and 100, never zero and small enough for byte
            // and sbyte; for example, n = 250 gives 51.
            if (type.IsPrimitive || type == typeof(decimal))
                return Convert.ChangeType(n % 100 + 1, type);
            // Adds n minutes, so each DateTime member gets a different value.
            if (type == typeof(DateTime))
                return new DateTime(2009, 1, 1).AddMinutes(n);
            // Only the width varies (1 to 50) because Same compares bitmaps by size alone; the
            // height is always 2.
            if (type == typeof(Bitmap))
                return new Bitmap(n % 50 + 1, 2);
            // Past depth 3, arrays, collections and objects become null while scalars are still
            // filled; this ends recursion through members that link back, such as a tree's parent.
            if (depth > 3)
                return null;
            // A member declared as the abstract Array type gets a string array, since Array itself
            // cannot be created.
            if (type == typeof(Array))
                type = typeof(string[]);
            if (type.IsArray)
            {
                Array array = Array.CreateInstance(type.GetElementType(), 2);
                for (int i = 0; i < 2; i++)
                    array.SetValue(Fill(type.GetElementType(), depth + 1), i);
                return array;
            }
            // Needs a public parameterless constructor for reference types; without one, Activator
            // throws and the test fails for that type.
            object value = Activator.CreateInstance(type);
            if (value is IEnumerable)
            {
                // Two items, or two keys with their values, put in by the collection's own Add, Push or Enqueue.
                int arguments = value is IDictionary || value is NameValueCollection ? 2 : 1;
                // First throws if the collection has no Add, Push or Enqueue taking that many
                // parameters; when several match, the first one GetMethods returns is used.
                MethodInfo add = type.GetMethods().First(m => new[] { "Add", "Push", "Enqueue" }.Contains(m.Name) && m.GetParameters().Length == arguments);
                for (int i = 0; i < 2; i++)
                    add.Invoke(value, add.GetParameters().Select(p => Fill(p.ParameterType, depth + 1)).ToArray());
                return value;
            }
            // Readonly fields are skipped; public settable non-indexer properties are filled after
            // the fields.
            foreach (FieldInfo f in type.GetFields(BindingFlags.Public | BindingFlags.Instance).Where(f => !f.IsInitOnly))
                f.SetValue(value, Fill(f.FieldType, depth + 1));
            foreach (PropertyInfo p in type.GetProperties(BindingFlags.Public | BindingFlags.Instance).Where(p => p.CanWrite && p.GetIndexParameters().Length == 0))
                p.SetValue(value, Fill(p.PropertyType, depth + 1));
            return value;
        }

        /// <summary>Whether two objects hold the same values, member by member and item by item.</summary>
        static bool Same(object a, object b)
        {
            // Two nulls count as equal; one null and one value do not.
            if (a == null || b == null)
                return a == b;
            Type type = a.GetType();
            // Runtime types must match exactly, so a derived instance never equals its base.
            if (type != b.GetType())
                return false;
            if (type.IsPrimitive || type.IsEnum || a is string || a is decimal || a is DateTime)
                return a.Equals(b);
            // Pixels are not compared, only the size Fill chose.
            if (a is Bitmap)
                return ((Bitmap)a).Size == ((Bitmap)b).Size;
            NameValueCollection names = a as NameValueCollection;
            // Checked before the IEnumerable branch because enumerating a NameValueCollection
            // yields only keys; this compares key order and each key's value string.
            if (names != null)
                return names.AllKeys.SequenceEqual(((NameValueCollection)b).AllKeys) && names.AllKeys.All(k => names[k] == ((NameValueCollection)b)[k]);
            if (a is IEnumerable)
                return Items(a).Count() == Items(b).Count() && Items(a).Zip(Items(b), Same).All(x => x);
            // Falls back to public fields and non-indexer properties, including read-only ones
            // such as counts that Fill never sets.
            return type.GetFields(BindingFlags.Public | BindingFlags.Instance).All(f => Same(f.GetValue(a), f.GetValue(b)))
                && type.GetProperties(BindingFlags.Public | BindingFlags.Instance).Where(p => p.GetIndexParameters().Length == 0).All(p => Same(p.GetValue(a), p.GetValue(b)));
        }

        static IEnumerable<object> Items(object collection)
        {
            // Generic key and value pairs are not DictionaryEntry; they pass through unchanged and
            // Same compares them through their Key and Value properties.
            foreach (object item in (IEnumerable)collection)
                yield return item is DictionaryEntry ? new[] { ((DictionaryEntry)item).Key, ((DictionaryEntry)item).Value } : item;
        }
    }
}
