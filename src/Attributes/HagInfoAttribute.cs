using System;

namespace Hag.Base.Abstractions.Attributes
{
    public class HagInfoAttribute : Attribute
    {
        /// <summary>
        /// Explicit name for mapping this input to a component
        /// </summary>
        public string InputName { get; }


        /// <summary>
        /// Null unless one of the constructors taking configName is used.
        /// </summary>
        public string? ConfigName { get; }

        /// <summary>
        /// Description of the input
        /// </summary>
        public string Description { get; }

        /// <summary>
        /// Determines if the input is read-only and should not be displayed as part of a form.
        /// </summary>
        public bool ReadOnly { get; }

        public HagInfoAttribute(string description, string inputName, bool readOnly)
        {
            Description = description;
            InputName = inputName;
            ReadOnly = readOnly;
        }

        /// <summary>
        /// Chains to the three-argument constructor so the shared fields are assigned in one place.
        /// </summary>
        public HagInfoAttribute(string description, string inputName, bool readOnly, string configName)
            : this(description, inputName, readOnly)
        {
            ConfigName = configName;
        }

        /// <summary>
        /// ReadOnly defaults to false, so the input is shown in forms.
        /// </summary>
        public HagInfoAttribute(string description, string inputName) 
            : this(description, inputName, false)
        {
        }


        public HagInfoAttribute(string description, string inputName, string configName) 
            : this(description, inputName, false, configName)
        {
        }
    }
}
