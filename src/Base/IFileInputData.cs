using System.IO;
using System.Threading.Tasks;

namespace Hag.Base.Abstractions
{
    /// <summary>
    /// Content moves only as streams, so each implementation chooses how it stores the file.
    /// </summary>
    public interface IFileInputData
    {
        /// <summary>
        /// Gets or sets the file name of the input.
        /// </summary>
        string FileName { get; set; }

        /// <summary>
        /// Sets the content of the input from a stream.
        /// </summary>
        Task SetContent(Stream input);

        /// <summary>
        /// Gets the content of the input as a stream.
        /// </summary>
        Task<Stream> GetContentAsStream();
    }
}
