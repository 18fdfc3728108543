using System;

namespace Hag.Base.Abstractions
{
    /// <summary>
    /// A interface for mapping HAG input names to <see cref="Type"/>
    /// </summary>
    public interface IHagInputTypeFactory
    {
        /// <summary>
        /// Gets the type of the HAG input based on the specified input name.
        /// </summary>
        Type? GetType(string inputName);
    }
}
