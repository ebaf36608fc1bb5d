// Example host: does the CD ripper's part for the metadata plug-in, and no more.
using System;
using HelperFunctionsLib;
using MetadataPlugIn;

namespace MetadataHost
{
    class Program
    {
        [STAThread]
        static void Main(string[] args)
        {
            // Accepts exactly the single argument "options", or two or more arguments; no
            // arguments, or one argument other than "options", prints the usage. For example, "150
            // 20000 40000" gets past this check.
            if (args.Length != 1 && args.Length < 2 || args.Length == 1 && args[0] != "options")
            {
                Console.WriteLine("Usage: MetadataHost options");
                Console.WriteLine("Usage: MetadataHost <track start>... <leadout>");
                return;
            }
            IMetadataRetriever retriever = new MetadataRetriever();
            // If the first of several arguments is "options", the options branch is taken and any
            // further arguments are ignored.
            if (args[0] == "options")
            {
                retriever.ShowOptions();
                return;
            }

            CCDMetadata data = new CCDMetadata();
            // The last argument is the leadout, so every argument before it is a track start. For
            // "150 20000 40000" that gives 2 tracks, starting at 150 and 20000, with the leadout
            // at 40000.
            data.NumberOfTracks = (short)(args.Length - 1);
            for (short i = 0; i < data.NumberOfTracks; i++)
            {
                // Track indexes here are 0-based. int.Parse throws a FormatException on a
                // non-numeric argument, which ends the program.
                data.SetTrackStartPosition(i, int.Parse(args[i]));
            }
            data.LeadoutPosition = int.Parse(args[args.Length - 1]);
            // The plug-in fills the same data object in place, and the lines below read the
            // results back from it.
            retriever.GetCDInformation(data, true, true, false);

            Console.WriteLine("Album: " + data.AlbumTitle);
            Console.WriteLine("Artist: " + data.AlbumArtist);
            Console.WriteLine("Year: " + data.Year);
            Console.WriteLine("Genre: " + data.MP3V2Type + " (CDDB " + data.CDDBMusicType + ", MP3 " + data.MP3Type + ")");
            Console.WriteLine("Extended information: " + data.ExtendedDiscInformation);
            Console.WriteLine("First track number: " + data.FirstTrackNumber);
            // CoverImage stays null when no cover was set, and is then printed as 0 bytes.
            Console.WriteLine("Cover image: " + (data.CoverImage == null ? 0 : data.CoverImage.Length) + " bytes");
            for (short i = 0; i < data.NumberOfTracks; i++)
            {
                Console.WriteLine("Track " + (i + 1) + ": " + data.GetTrackTitle(i) + " | " + data.GetTrackArtist(i) + " | " + data.GetTrackComposer(i) + " | " + data.GetExtendedTrackInformation(i));
            }
        }
    }
}
