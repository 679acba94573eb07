using System;
using System.IO;
using Xunit;

namespace Game.Tests
{
    /// <summary>The start: the host's typed commands, as a user types them.</summary>
    public class HostTests : World
    {
        string RunHost(string typed)
        {
            Environment.SetEnvironmentVariable("GAME_DATA_PATH", DataPath);
            TextReader stdin = Console.In;
            TextWriter stdout = Console.Out;
            StringWriter output = new StringWriter();
            try
            {
                Console.SetIn(new StringReader(typed));
                Console.SetOut(output);
                Assert.Equal(0, Host.Program.Main(new string[0]));
            }
            finally
            {
                Console.SetIn(stdin);
                Console.SetOut(stdout);
                Environment.SetEnvironmentVariable("GAME_DATA_PATH", null);
            }
            return output.ToString();
        }

        [Fact]
        public void Typed_commands_start_a_new_game_and_print_the_scenes()
        {
            string printed = RunHost("frames 30\nclick MainMenu Start_Game_Medium\nclick MainMenu PlayGame\nframes 400\nquit\n");

            Assert.Contains("scene MainMenu", printed);
            Assert.Contains("scene Intro", printed);
            Assert.True(File.Exists(Path.Combine(DataPath, "MyConfig", "settings.bin")));
        }

        [Fact]
        public void Click_on_a_missing_object_says_so_and_goes_on()
        {
            string printed = RunHost("click Nobody PlayGame\nframes 2\n");

            Assert.Contains("no object Nobody", printed);
        }
    }
}
