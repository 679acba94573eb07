using System;
using System.Collections.Generic;
using System.IO;
using System.Linq;
using System.Reflection;
using UnityEngine;
using UnityEngine.Host;
using Xunit;

namespace Game.Tests
{
    /// <summary>Every script of src/ joined to the engine stand-in as the engine would join it.</summary>
    public class ScriptsTests : World
    {
        static readonly Assembly Stubs = typeof(GameObject).Assembly;
        static readonly Assembly Game = typeof(MainMenu).Assembly;

        /// <summary>
        /// Each concrete MonoBehaviour of the game is made on a blank object, run through its life
        /// cycle for a few frames, disabled and destroyed. The engine catches what a script throws
        /// and logs it (Debug.LogException); a script failing on what a bare scene lacks is what the
        /// engine does too, but an exception that starts inside a stand-in is a stand-in fault.
        /// </summary>
        [Fact]
        public void Every_script_runs_its_life_cycle_with_no_fault_starting_in_the_stand_ins()
        {
            var types = Game.GetTypes()
                .Where(t => typeof(MonoBehaviour).IsAssignableFrom(t) && !t.IsAbstract && !t.ContainsGenericParameters)
                .OrderBy(t => t.FullName).ToList();
            MethodInfo create = typeof(SceneBuilder).GetMethod(nameof(SceneBuilder.Create));
            var faults = new List<string>();
            TextWriter console = Console.Out;
            try
            {
                foreach (Type type in types)
                {
                    var log = new StringWriter();
                    Console.SetOut(log);
                    string escaped = null;
                    try
                    {
                        Runtime.Reset(DataPath);
                        var script = (Component)create.MakeGenericMethod(type).Invoke(null, new object[] { type.Name });
                        Runtime.Frames(5);
                        Runtime.FrameStep = 0.25f;   // then some seconds of game time, for timers and coroutines
                        Runtime.Frames(20);
                        script.gameObject.SetActive(false);
                        Runtime.Frame();
                        UnityEngine.Object.Destroy(script.gameObject);
                        Runtime.Frame();
                    }
                    catch (Exception e)
                    {
                        // the engine never lets an exception out of its loop: a stand-in fault wherever it started
                        Exception thrown = e is TargetInvocationException && e.InnerException != null ? e.InnerException : e;
                        escaped = thrown.GetType().Name + " escaped the engine loop: " + thrown.Message + "  "
                            + (thrown.StackTrace ?? "").Split('\n')[0].Trim();
                    }
                    finally
                    {
                        Console.SetOut(console);
                    }
                    foreach (string fault in StandInFaults(log.ToString()))
                        faults.Add(type.Name + ": " + fault);
                    if (escaped != null)
                        faults.Add(type.Name + ": " + escaped);
                }
            }
            finally
            {
                Console.SetOut(console);
                Runtime.Reset(DataPath);
            }

            Assert.True(types.Count > 700, "only " + types.Count + " scripts found");
            Assert.True(faults.Count == 0, faults.Count + " exceptions started in the stand-ins:\n" + string.Join("\n", faults.Distinct()));
        }

        /// <summary>The logged exceptions whose first frame outside the .NET library is a stand-in's.</summary>
        static IEnumerable<string> StandInFaults(string log)
        {
            string[] lines = log.Split('\n');
            for (int i = 0; i < lines.Length; i++)
            {
                if (!lines[i].StartsWith("Exception: ")) continue;
                string exception = lines[i].Substring("Exception: ".Length).Trim();
                for (int j = i + 1; j < lines.Length; j++)
                {
                    if (lines[j].StartsWith("Exception: ")) break;
                    string frame = lines[j].Trim();
                    if (!frame.StartsWith("at ")) continue;
                    string method = frame.Substring(3).Split('(')[0];
                    if (method.StartsWith("System.") || method.StartsWith("Microsoft.")) continue;
                    if (AssemblyOf(method) == Stubs)
                        yield return exception + "  " + frame;
                    break;
                }
            }
        }

        static readonly Dictionary<string, Assembly> TypesByName = Stubs.GetTypes().Concat(Game.GetTypes())
            .GroupBy(t => t.FullName.Replace('+', '.')).ToDictionary(g => g.Key, g => g.First().Assembly);

        /// <summary>The assembly of the longest type name that the frame's method name starts with.</summary>
        static Assembly AssemblyOf(string method)
        {
            string name = method;
            int generic = name.IndexOf('[');
            if (generic >= 0) name = name.Substring(0, generic);
            for (int dot = name.LastIndexOf('.'); dot > 0; dot = name.LastIndexOf('.', dot - 1))
            {
                Assembly found;
                if (TypesByName.TryGetValue(name.Substring(0, dot), out found)) return found;
            }
            return null;
        }
    }
}
