/*
 * Checks that SetContent stores a stream's bytes as base64, that GetContentAsStream gives the same
 * bytes back, and that FileName is left untouched.
 */
using System.IO;
using System.Threading.Tasks;
using Hag.Base.Blazor.Models.FileInputData;
using Xunit;

namespace Hag.Base.Abstractions.Tests
{
    public class Base64FileInputDataTests
    {
        [Fact]
        public async Task SetContentStoresBase64AndGetContentAsStreamGivesTheBytesBack()
        {
            byte[] bytes = { 0x48, 0x41, 0x47, 0x00, 0xFF };
            var data = new Base64FileInputData { FileName = "hag.bin" };
            IFileInputData input = data;

            await input.SetContent(new MemoryStream(bytes));

            // Five bytes make one full 3-byte group plus a 2-byte remainder, so the base64 is 8
            // characters ending in one '=' pad.
            Assert.Equal("SEFHAP8=", data.Base64Content);
            using var output = new MemoryStream();
            await (await input.GetContentAsStream()).CopyToAsync(output);
            Assert.Equal(bytes, output.ToArray());
            Assert.Equal("hag.bin", input.FileName);
        }
    }
}
