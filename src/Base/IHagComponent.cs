using System.Threading.Tasks;

namespace Hag.Base.Abstractions
{
    /// <summary>
    /// An interface for Hag components that identifies them and provides basic data operations.
    /// </summary>
    public interface IHagComponent
    {
        /// <summary>
        /// Configuration for the HAG component. Valid types vary by the <see cref="IHagComponent"/> implementation.
        /// </summary>
        IHagComponentConfig? Config { get; set; }
        
        /// <summary>
        /// Describes the behavior or purpose of the HAG component.
        /// </summary>
        string Description { get; set; }

        /// <summary>
        /// Determines whether the HAG component is read-only.
        /// </summary>
        bool ReadOnly { get; set; }

        /// <summary>
        /// Gets the data from the component as a basic object.
        /// </summary>
        Task<object> GetDataBasic();

        /// <summary>
        /// Sets the data of the component from a basic object.
        /// </summary>
        Task SetDataBasic(object data);
    }

    /// <summary>
    /// An interface for Hag components that can get and set data of a specific type.
    /// </summary>
    public interface IHagComponent<T> : IHagComponent
    {
        /// <summary>
        /// Gets the data from the component.
        /// </summary>
        Task<T> GetData();

        /// <summary>
        /// Sets the data of the component.
        /// </summary>
        Task SetData(T data);
    }

    /// <summary>
    /// An interface for Hag components that can get and update data of a specific type.
    /// </summary>
    public interface IHagComponentUpdatable<T> : IHagComponent<T> where T : class
    {
        /// <summary>
        /// Updates data in the component, but does not save it.
        /// </summary>
        Task<T?> UpdateData(T data);
    }
}
