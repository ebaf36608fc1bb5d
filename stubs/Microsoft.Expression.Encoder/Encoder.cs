// Stand-in for the Microsoft.Expression.Encoder engine, which is Windows-only and served by no
// package registry. It holds only the members CommandEncoder calls. "Encoding" copies each
// source file's bytes into the output folder under the preset's file extension.
using System;
using System.Collections.Generic;
using System.IO;
using System.Xml.Linq;

namespace Microsoft.Expression.Encoder
{
    public class InvalidJobException : Exception
    {
        public InvalidJobException(string message, Exception inner) : base(message, inner) { }
    }

    public class InvalidMediaFileException : Exception
    {
        public InvalidMediaFileException(string message) : base(message) { }
    }

    public class EncodeErrorException : Exception
    {
        public EncodeErrorException(string message, Exception inner) : base(message, inner) { }
    }

    public class PresetNotFoundException : Exception
    {
        public PresetNotFoundException(string message) : base(message) { }
    }

    public class EncodeProgressEventArgs : EventArgs
    {
        public EncodeProgressEventArgs(double progress)
        {
            Progress = progress;
        }

        public double Progress { get; private set; }
    }

    public class MediaItem
    {
        public MediaItem(string fileName)
        {
            // The check is only that the file exists, and any existing file is accepted whatever
            // its content. The real MediaItem also reads the file as media and throws
            // InvalidMediaFileException for content it cannot decode.
            if (!File.Exists(fileName))
                throw new InvalidMediaFileException("Media file not found: " + fileName);
            SourceFileName = fileName;
        }

        internal string SourceFileName { get; private set; }
    }

    public class Preset
    {
        static readonly Dictionary<string, string> Extensions = new Dictionary<string, string>(StringComparer.OrdinalIgnoreCase)
        {
            { "WMA High Quality Audio", ".wma" },
            { "WMA Good Quality Audio", ".wma" },
            { "VC-1 High Speed Broadband", ".wmv" },
            { "H.264 Broadband", ".mp4" },
        };

        Preset(string extension)
        {
            Extension = extension;
        }

        internal string Extension { get; private set; }

        public static Preset FindPreset(string name)
        {
            string extension;
            if (!Extensions.TryGetValue(name, out extension))
                throw new PresetNotFoundException("No preset named " + name);
            return new Preset(extension);
        }
    }

    public class Job
    {
        const string DefaultExtension = ".wmv";

        Preset m_preset;

        public Job()
        {
            MediaItems = new List<MediaItem>();
        }

        public List<MediaItem> MediaItems { get; private set; }

        public string OutputDirectory { get; set; }

        public event EventHandler<EncodeProgressEventArgs> EncodeProgress;

        /// <summary>
        /// A job file is XML with one MediaItem element per source file, its path in the
        /// SourceFileName attribute: &lt;Job&gt;&lt;MediaItem SourceFileName="a.wav"/&gt;&lt;/Job&gt;.
        /// The Job element's OutputDirectory attribute, if any, is the job's saved output folder.
        /// </summary>
        public static Job LoadJob(string fileName)
        {
            Job job = new Job();
            try
            {
                XElement root = XDocument.Load(fileName).Root;
                job.OutputDirectory = (string)root.Attribute("OutputDirectory");
                foreach (XElement item in root.Elements("MediaItem"))
                    job.MediaItems.Add(new MediaItem((string)item.Attribute("SourceFileName")));
            }
            catch (Exception ex)
            {
                throw new InvalidJobException("Cannot load job " + fileName, ex);
            }
            return job;
        }

        public void ApplyPreset(Preset preset)
        {
            m_preset = preset;
        }

        public void Encode()
        {
            string extension = m_preset != null ? m_preset.Extension : DefaultExtension;
            OnProgress(0);
            for (int i = 0; i < MediaItems.Count; i++)
            {
                string source = MediaItems[i].SourceFileName;
                try
                {
                    Directory.CreateDirectory(OutputDirectory);
                    File.Copy(source, Path.Combine(OutputDirectory, Path.GetFileNameWithoutExtension(source) + extension), true);
                }
                catch (Exception ex)
                {
                    throw new EncodeErrorException("Cannot write output for " + source, ex);
                }
                // Progress is raised only at 0 and once per finished file; for 3 files that is 0,
                // 33.3, 66.7 and 100. The real Job also reports progress while a file is being
                // encoded.
                OnProgress(100.0 * (i + 1) / MediaItems.Count);
            }
        }

        void OnProgress(double progress)
        {
            if (EncodeProgress != null)
                EncodeProgress(this, new EncodeProgressEventArgs(progress));
        }
    }
}
