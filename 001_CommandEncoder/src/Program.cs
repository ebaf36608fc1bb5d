/*
 * Encodes either a saved encoder job or a single media file from the command line. Main lowercases
 * the flag, checks the argument count and any destination directory, then calls LoadJob or
 * LoadMedia. Both of those build a Job and hand it to Encode. Encode sets the output directory,
 * attaches console progress output, applies an optional preset and runs the encode. The specific
 * load, preset and encode exceptions are caught and printed, while any other exception propagates
 * out of Main.
 */
using Microsoft.Expression.Encoder;
using System;
using System.IO;

namespace CommandEncoder
{
    class Program
    {
        static void Main(string[] args)
        {
            // With no arguments, only the usage text is printed and nothing is encoded.
            if (args.Length < 1)
            {
                Console.WriteLine("Usage: CommandEncoder -j[d] <JobItem> [Destination]");
                Console.WriteLine("Usage: CommandEncoder -m[p][d] <MediaItem> [Preset] [Destination]");
                return;
            }
          
            // Lowercasing makes the flags case-insensitive, so "-MPD" matches "-mpd" in the
            // exact-string switch below.
            args[0] = args[0].ToLower();
            
            switch (args[0])
            {
                case "-j":
                   {
                       // "-j" only requires at least two arguments, and any extra arguments are
                       // ignored.
                       if (args.Length < 2)
                       {
                           Console.WriteLine("Invalid Number of Arguments for Command -j");
                           return;
                       }
                       LoadJob(args[1], null);
                       break;
                   }
                
                case "-jd":
                    {
                        // This needs exactly three arguments and an existing directory, and a
                        // missing directory prints this same argument-count message.
                        if (args.Length != 3 || !Directory.Exists(args[2]))
                        {
                            Console.WriteLine("Invalid Number of Arguments for Command -jd");
                            return;
                        }
                        else
                        {
                            LoadJob(args[1], args[2]);
                            break;
                        }
                    }

                case "-m":
                    {
                        if (args.Length < 2)
                        {
                            Console.WriteLine("Invalid Number of Arguments for Command -m");
                            return;
                        }
                        LoadMedia(args[1], null, null);
                        break;
                    }

                case "-mp":
                    {
                        // "-mp" passes a preset but no destination, so Encode falls back to its
                        // fixed default folder.
                        if (args.Length != 3)
                        {
                            Console.WriteLine("Invalid Number of Arguments for Command -mp");
                            return;
                        }
                        else
                        {
                            LoadMedia(args[1], args[2], null);
                            break;
                        }
                    }

                case "-md":
                    {
                        if (args.Length != 3 || !Directory.Exists(args[2]))
                        {
                            Console.WriteLine("Invalid Number of Arguments for Command -md");
                            return;
                        }
                        else
                        {
                            LoadMedia(args[1], null, args[2]);
                            break;
                        }
                    }
                    
                case "-mpd":
                    {
                        // For example, "-mpd clip.wmv MyPreset D:\out" is four arguments, and
                        // args[3] must already exist as a directory.
                        if (args.Length != 4 || !Directory.Exists(args[3]))
                        {
                            Console.WriteLine("Invalid Number of Arguments for Command -mpd");
                            return;
                        }
                        else
                        {
                            LoadMedia(args[1], args[2], args[3]);
                            break;
                        }
                    }

                // Unknown flags end here, including the same letters in another order, such as
                // "-dm" or "-pm".
                default:
                    {
                        Console.WriteLine("Invalid Entry");
                        return;
                    }
            }
        }

        private static void LoadJob(string JobName, string Destination)
        {
            Job j;
            try
            {
                // Only InvalidJobException is caught here, so any other load failure escapes Main.
                j = Job.LoadJob(JobName);
            }
            catch (Microsoft.Expression.Encoder.InvalidJobException)
            {
                Console.WriteLine("Error: Invalid Job or Path");
                return;
            }
            
            // An explicit destination wins, otherwise the job's saved output directory is passed
            // on, because Encode replaces a null destination with its default folder.
            Encode(j, null, Destination ?? j.OutputDirectory);
        }

        private static void LoadMedia(string MediaFile, string PresetName, string Destination)
        {
            MediaItem i;
            try
            {
                i = new MediaItem(MediaFile);
            }
            catch (InvalidMediaFileException)
            {
                Console.WriteLine("Error: Invalid Media File or Path");
                return;
            }
            
            // A new Job wraps the single media item, so both commands share the same Encode path.
            Job j = new Job();
            j.MediaItems.Add(i);

            Encode(j, PresetName, Destination);
        }

        private static void Encode(Job job, string PresetName, string Destination)
        {
            // Encode always assigns OutputDirectory, so a null destination from "-m" or "-mp"
            // writes to the fixed default folder.
            if (Destination != null)
                job.OutputDirectory = Destination;
            else
                job.OutputDirectory = "c:\\output";
            // The handler is attached before Encode runs so that progress is reported while
            // encoding.
            job.EncodeProgress += new EventHandler<EncodeProgressEventArgs>(OnProgress);

            try
            {
                // The preset is applied inside the same try as Encode, so a preset exception
                // caught below skips the encode entirely.
                if (PresetName != null)
                    job.ApplyPreset(Preset.FindPreset(PresetName));

                job.Encode();
            }
            catch(Microsoft.Expression.Encoder.EncodeErrorException ex)
            {
                Console.WriteLine("Encoding Error: " + ex.ToString());
            }
            catch(Microsoft.Expression.Encoder.PresetNotFoundException ex)
            {
                Console.WriteLine("Invalid Preset: " + ex.ToString());
            }
        }

        private static void OnProgress(object sender, EncodeProgressEventArgs e)
        {
            // The "\r" returns to the start of the line, so each update overwrites the last one,
            // and a progress of 42 shows as "42%".
            Console.Write("\r{0}%", e.Progress);
        }
    }
}
