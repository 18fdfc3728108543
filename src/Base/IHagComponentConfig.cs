namespace Hag.Base.Abstractions
{
    /// <summary>
    /// An interface for Hag components that can be configured with a class and style.
    /// </summary>
    public interface IHagComponentConfig
    {
        /// <summary>
        /// Both members are get-only, so callers cannot change a config through this interface.
        /// </summary>
        string Class { get; }
        string Style { get; }
    }
}
