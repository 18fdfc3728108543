/*
 * Shows the file input model and the form attributes working together. Each command-line path is
 * read into a Base64FileInputData, printed as base64, then read back as a stream. After that,
 * reflection prints the HagInfo settings of every UploadModel property; with no arguments, only
 * this listing runs.
 */
using System;
using System.IO;
using System.Reflection;
using System.Threading.Tasks;
using Hag.Base.Abstractions;
using Hag.Base.Abstractions.Attributes;
using Hag.Base.Abstractions.Constants;
using Hag.Base.Blazor.Models.FileInputData;

namespace Hag.Base.Example
{
    /// <summary>
    /// A small input model marked for a form builder.
    /// </summary>
    public class UploadModel
    {
        [HagInfo("Title of the upload", HagInputBasic.BasicHtmlInput)]
        public string? Title { get; set; }

        /// <summary>
        /// The config name is the property name plus HagConstants.ConfigSuffix, the same pattern
        /// the attribute tests check.
        /// </summary>
        [HagInfo("File to upload", HagInputBasic.BasicHTMLFileInput, nameof(Attachment) + HagConstants.ConfigSuffix)]
        public Base64FileInputData? Attachment { get; set; }

        [HagInfo("Id given by the server", HagInputBasic.BasicHtmlInput, true)]
        public int Id { get; set; }
    }

    public static class Program
    {
        public static async Task Main(string[] args)
        {
            foreach (var path in args)
            {
                var data = new Base64FileInputData { FileName = Path.GetFileName(path) };
                IFileInputData input = data;
                // The file can be closed as soon as SetContent finishes, because the content is
                // then held in Base64Content.
                using (var file = File.OpenRead(path))
                {
                    await input.SetContent(file);
                }
                Console.WriteLine($"{input.FileName}: {data.Base64Content}");

                using var content = await input.GetContentAsStream();
                Console.WriteLine($"{input.FileName}: {content.Length} bytes back");
            }

            foreach (var property in typeof(UploadModel).GetProperties())
            {
                // The null-forgiving operator relies on every UploadModel property carrying
                // HagInfo, and a property without it would throw on the next line.
                var info = property.GetCustomAttribute<HagInfoAttribute>()!;
                Console.WriteLine($"{property.Name}: InputName={info.InputName}, Description={info.Description}, ReadOnly={info.ReadOnly}, ConfigName={info.ConfigName ?? "(none)"}");
            }
        }
    }
}
