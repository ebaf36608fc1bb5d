/*
 * Tests run the CommandEncoder console program by loading its assembly and calling its non-public
 * static Main through reflection, with Console.Out redirected so its printed text can be compared.
 * Each test instance makes a new temporary working folder holding two small WAV-named text files
 * and an empty out subfolder, so relative paths in the arguments resolve there. The checks cover
 * both the progress or error text and the contents of the files written to the given or default
 * destination.
 */
using System;
using System.IO;
using Xunit;

[assembly: CollectionBehavior(DisableTestParallelization = true)]

namespace Tests
{
    public class CommandEncoderTests : IDisposable
    {
        /// <summary>
        /// Field initializers run before the constructor body, so this holds the directory from
        /// before the switch and Dispose can restore it; the temporary folder itself is left on
        /// disk.
        /// </summary>
        readonly string m_previous = Environment.CurrentDirectory;

        public CommandEncoderTests()
        {
            // The "N" format writes the Guid as 32 hex digits without dashes, giving every test
            // instance its own folder name.
            string dir = Path.Combine(Path.GetTempPath(), "CommandEncoderTests" + Guid.NewGuid().ToString("N"));
            Directory.CreateDirectory(Path.Combine(dir, "out"));
            Environment.CurrentDirectory = dir;
            // The two sources differ in content so a test can tell which one an output file was
            // copied from.
            File.WriteAllText("song.wav", "first");
            File.WriteAllText("other.wav", "second");
        }

        public void Dispose()
        {
            Environment.CurrentDirectory = m_previous;
        }

        static string Run(params string[] args)
        {
            TextWriter console = Console.Out;
            StringWriter output = new StringWriter();
            Console.SetOut(output);
            try
            {
                // Main must be a static non-public method taking the argument array, which is
                // wrapped in an object array as its single parameter; anything Main throws reaches
                // the caller wrapped in a TargetInvocationException.
                System.Reflection.Assembly.Load("CommandEncoder").GetType("CommandEncoder.Program")
                    .GetMethod("Main", System.Reflection.BindingFlags.Static | System.Reflection.BindingFlags.NonPublic)
                    .Invoke(null, new object[] { args });
            }
            finally
            {
                // Restored in finally so a throwing Main does not leave later tests writing into
                // this StringWriter.
                Console.SetOut(console);
            }
            // Normalizing line ends lets expected strings use \n everywhere, while a lone \r from
            // the progress display is kept.
            return output.ToString().Replace(Environment.NewLine, "\n");
        }

        // The folder Program.cs names, as Mono resolves it.
        static string DefaultOutput(string file)
        {
            return Path.Combine(Path.GetFullPath("c:\\output"), file);
        }

        [Fact]
        public void Usage_and_unknown_switch()
        {
            Assert.Equal("Usage: CommandEncoder -j[d] <JobItem> [Destination]\nUsage: CommandEncoder -m[p][d] <MediaItem> [Preset] [Destination]\n", Run());
            Assert.Equal("Invalid Entry\n", Run("-x"));
        }

        [Fact]
        public void Encodes_a_media_file()
        {
            // Progress is printed as \r0% then \r100% with no trailing newline; "-MD" below shows
            // the switch letters are matched regardless of case.
            Assert.Equal("\r0%\r100%", Run("-m", "song.wav"));
            Assert.Equal("first", File.ReadAllText(DefaultOutput("song.wmv")));
            Assert.Equal("\r0%\r100%", Run("-MD", "song.wav", "out"));
            Assert.Equal("first", File.ReadAllText("out/song.wmv"));
            Assert.Equal("Error: Invalid Media File or Path\n", Run("-md", "missing.wav", "out"));
            // A destination that doesn't exist gets the argument-count message, not the path
            // message.
            Assert.Equal("Invalid Number of Arguments for Command -md\n", Run("-md", "song.wav", "nofolder"));
        }

        [Fact]
        public void Encodes_with_a_preset()
        {
            Run("-mp", "song.wav", "WMA High Quality Audio");
            Assert.Equal("first", File.ReadAllText(DefaultOutput("song.wma")));
            Run("-mpd", "song.wav", "H.264 Broadband", "out");
            Assert.Equal("first", File.ReadAllText("out/song.mp4"));
            Assert.StartsWith("Invalid Preset: Microsoft.Expression.Encoder.PresetNotFoundException", Run("-mpd", "song.wav", "Unknown", "out"));
            // The out folder is new for this test, so no song.wmv shows the unknown preset
            // produced no output.
            Assert.False(File.Exists("out/song.wmv"));
        }

        [Fact]
        public void Encodes_a_saved_job_with_progress()
        {
            File.WriteAllText("job.xml", "<Job><MediaItem SourceFileName=\"song.wav\"/><MediaItem SourceFileName=\"other.wav\"/></Job>");
            // A job of two media items reports progress in steps of 50.
            Assert.Equal("\r0%\r50%\r100%", Run("-jd", "job.xml", "out"));
            Assert.Equal("first", File.ReadAllText("out/song.wmv"));
            Assert.Equal("second", File.ReadAllText("out/other.wmv"));
            Run("-j", "job.xml");
            Assert.Equal("second", File.ReadAllText(DefaultOutput("other.wmv")));
            Assert.Equal("Error: Invalid Job or Path\n", Run("-j", "missing.xml"));
            File.WriteAllText("broken.xml", "<Job><MediaItem");
            // Malformed XML gets the same message as a missing job file.
            Assert.Equal("Error: Invalid Job or Path\n", Run("-jd", "broken.xml", "out"));
        }
    }
}
