/*
 * Checks through reflection that each HagInfo constructor form keeps the description, input name,
 * read-only flag and config name it is given. Any of these left out should default to false or
 * null.
 */
using System.Reflection;
using Hag.Base.Abstractions.Attributes;
using Hag.Base.Abstractions.Constants;
using Xunit;

namespace Hag.Base.Abstractions.Tests
{
    public class HagInfoAttributeTests
    {
        private class Model
        {
            [HagInfo("Name", HagInputBasic.BasicHtmlInput)]
            public string? Name { get; set; }

            [HagInfo("File", HagInputBasic.BasicHTMLFileInput, "File" + HagConstants.ConfigSuffix)]
            public string? File { get; set; }

            [HagInfo("Id", HagInputBasic.BasicHtmlInput, true, "IdConfig")]
            public string? Id { get; set; }
        }

        private static HagInfoAttribute Info(string property)
        {
            // Both null-forgiving operators assume the property exists and carries HagInfo, so a
            // misspelt name fails the test with a NullReferenceException.
            return typeof(Model).GetProperty(property)!.GetCustomAttribute<HagInfoAttribute>()!;
        }

        [Fact]
        public void ConstructorsKeepWhatTheyAreGivenAndDefaultTheRest()
        {
            var name = Info(nameof(Model.Name));
            // The (string?) cast gives the null a type, so the tuple, and with it Assert.Equal's
            // type argument, can be inferred.
            Assert.Equal(("Name", HagInputBasic.BasicHtmlInput, false, (string?)null),
                (name.Description, name.InputName, name.ReadOnly, name.ConfigName));

            var file = Info(nameof(Model.File));
            // Expecting "FileHagInputConfig" from "File" + ConfigSuffix means the suffix constant
            // must be "HagInputConfig".
            Assert.Equal(("File", HagInputBasic.BasicHTMLFileInput, false, (string?)"FileHagInputConfig"),
                (file.Description, file.InputName, file.ReadOnly, file.ConfigName));

            var id = Info(nameof(Model.Id));
            Assert.Equal(("Id", HagInputBasic.BasicHtmlInput, true, (string?)"IdConfig"),
                (id.Description, id.InputName, id.ReadOnly, id.ConfigName));
        }
    }
}
