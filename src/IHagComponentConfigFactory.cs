/*
 * Declares an async lookup of a component config by name, which may yield null.
 */
using System.Threading.Tasks;

namespace Hag.Base.Abstractions
{
    public interface IHagComponentConfigFactory
    {
        Task<IHagComponentConfig?> GetConfig(string configName);
    }
}
