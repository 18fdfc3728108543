using System;
using System.IO;
using System.Threading.Tasks;
using Hag.Base.Abstractions;

namespace Hag.Base.Blazor.Models.FileInputData
{
    /// <summary>
    /// An input file represented as a base64 encoded string.
    /// </summary>
    public class Base64FileInputData : IFileInputData
    {
        /// <summary>
        /// Gets or sets the file name of the input. 
        /// </summary>
        public string FileName { get; set; }

        /// <summary>
        /// Gets or sets the base64 encoded content of the file.
        /// </summary>
        public string Base64Content { get; set; }

        /// <summary>
        /// <see cref="IFileInputData.SetContent"/>
        /// </summary>
        public async Task SetContent(Stream input)
        {
            byte[] binaryInput;
            using (var ms = new MemoryStream())
            {
                // Buffers the whole input from its current position; the caller still owns and
                // disposes the stream.
                await input.CopyToAsync(ms);
                binaryInput = ms.ToArray();
            }

            // Three bytes become four characters, so 300 bytes give 400.
            Base64Content = Convert.ToBase64String(binaryInput);
        }

        /// <summary>
        /// <see cref="IFileInputData.GetContentAsStream"/>
        /// </summary>
        public Task<Stream> GetContentAsStream()
        {
            // Throws if the content was never set or is not valid base64.
            byte[] binaryInput = Convert.FromBase64String(Base64Content);
            // Each call returns a new stream that the caller may dispose.
            return Task.FromResult<Stream>(new MemoryStream(binaryInput));
        }
    }
}
