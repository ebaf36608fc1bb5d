using System.IO;

namespace MetadataPlugIn
{
    /// <summary>
    /// The plug-in's embedded resources. The logo art is missing, so gd3logo20x20.png is a blank
    /// 20x20 placeholder.
    /// </summary>
    internal class Resource
    {
        internal static byte[] gd3logo20x20
        {
            get
            {
                using (Stream stream = typeof(Resource).Assembly.GetManifestResourceStream("MetadataPlugIn.gd3logo20x20.png"))
                {
                    MemoryStream copy = new MemoryStream();
                    stream.CopyTo(copy);
                    return copy.ToArray();
                }
            }
        }
    }
}
